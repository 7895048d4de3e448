// Stand-in for DevExpress.Utils and DevExpress.LookAndFeel, built on Windows Forms: not the real
// library, only the members that the program uses (see README.md).
using System;
using System.ComponentModel;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    /// <summary>Colours and text options of a control; every change calls back its owner.</summary>
    public class AppearanceObject
    {
        private readonly Action changed;
        private System.Drawing.Color backColor;

        public AppearanceObject(Action changed)
        {
            this.changed = changed;
            TextOptions = new TextOptions(changed);
        }

        public System.Drawing.Color BackColor
        {
            get { return backColor; }
            set { backColor = value; changed(); }
        }

        public TextOptions TextOptions { get; }
    }

    public class TextOptions
    {
        private readonly Action changed;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;

        public TextOptions(Action changed)
        {
            this.changed = changed;
        }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set { hAlignment = value; changed(); }
        }

        public VertAlignment VAlignment
        {
            get { return vAlignment; }
            set { vAlignment = value; changed(); }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Holds the skin name only: the stand-in draws plain Windows Forms controls.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }
}
