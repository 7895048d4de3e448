// Stand-in for DevExpress.XtraEditors, built on Windows Forms: not the real library, only the
// members that the program uses (see README.md).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// This adds nothing to Form, while DevExpress's XtraForm paints its frame and client area with
    /// the current skin.
    /// </summary>
    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    public class SimpleButton : Button
    {
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            // This shows the standard Windows Forms MessageBox, while DevExpress draws its own
            // skinned dialog window.
            return MessageBox.Show(text, caption, buttons);
        }
    }

    /// <summary>
    /// This derives straight from TextBox, so a search for TextBox controls finds it, unlike
    /// DevExpress's TextEdit, which is not a TextBox subclass.
    /// </summary>
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>
    /// A Label that applies its Appearance, its border and its auto-size mode: Default and Horizontal
    /// size it to its text, None keeps its size, Vertical keeps its width and fits its height to the
    /// wrapped text.
    /// </summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;
        private BorderStyles borderStyle;

        public LabelControl()
        {
            Appearance = new AppearanceObject(ApplyAppearance);
            AutoSizeMode = LabelAutoSizeMode.Default;
        }

        public AppearanceObject Appearance { get; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                FitHeight();
            }
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D
                    : value == BorderStyles.Default || value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        private void FitHeight()
        {
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
            {
                Height = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height;
            }
        }

        private void ApplyAppearance()
        {
            if (!Appearance.BackColor.IsEmpty)
            {
                BackColor = Appearance.BackColor;
            }
            HorzAlignment h = Appearance.TextOptions.HAlignment;
            VertAlignment v = Appearance.TextOptions.VAlignment;
            int column = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            TextAlign = (ContentAlignment)(1 << (column + 4 * row));
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Style3D, Office2003 }

    public enum ProgressViewStyle { Solid, Broken }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox owner;

        public RepositoryItemTextEdit(TextBox owner)
        {
            this.owner = owner;
        }

        public char PasswordChar
        {
            get { return owner.PasswordChar; }
            set { owner.PasswordChar = value; }
        }
    }

    /// <summary>Only holds its settings: no grid column of the program shows it.</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public ProgressViewStyle ProgressViewStyle { get; set; }

        public bool ReadOnly { get; set; }
    }
}
