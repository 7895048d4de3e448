// Stand-in for DevExpress.XtraBars and its Ribbon, built on Windows Forms: not the real library,
// only the members that the program uses (see README.md).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
    }

    public class BarItem
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Caption { get; set; }

        public Guid CategoryGuid { get; set; }

        public Image Glyph { get; set; }

        public Image LargeGlyph { get; set; }

        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(object sender)
        {
            ItemClick?.Invoke(sender, new ItemClickEventArgs());
        }
    }

    public class BarButtonItem : BarItem
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum ShowPageHeadersMode { Default, Show, Hide }

    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    /// <summary>
    /// A strip docked at the top of its form with one button, caption over glyph, for each item link
    /// of its pages' groups; a click raises that item's ItemClick. The buttons are made on EndInit,
    /// when the designer has filled the pages.
    /// </summary>
    public class RibbonControl : FlowLayoutPanel, ISupportInitialize
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
        }

        public BarItem ExpandCollapseItem { get; } = new BarItem();

        public List<BarItem> Items { get; } = new List<BarItem>();

        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();

        public bool AllowMinimizeRibbon { get; set; }

        public DefaultBoolean DrawGroupCaptions { get; set; }

        public int MaxItemId { get; set; }

        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }

        public bool ShowQatLocationSelector { get; set; }

        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            foreach (RibbonPage page in Pages)
            {
                foreach (RibbonPageGroup group in page.Groups)
                {
                    foreach (BarItem item in group.ItemLinks)
                    {
                        Button button = new Button
                        {
                            Text = item.Caption,
                            Image = item.Glyph,
                            TextImageRelation = TextImageRelation.ImageAboveText,
                            AutoSize = true,
                            MinimumSize = new Size(0, Height - 10)
                        };
                        button.Click += (sender, e) => item.RaiseItemClick(this);
                        Controls.Add(button);
                    }
                }
            }
        }
    }

    public class RibbonPage
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();

        public string Name { get; set; }

        public string Text { get; set; }
    }

    public class RibbonPageGroup
    {
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();

        public bool AllowTextClipping { get; set; }

        public string Name { get; set; }

        public string Text { get; set; }
    }
}
