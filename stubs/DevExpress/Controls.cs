// Stands in for the DevExpress WinForms controls: the form, message box and simple controls
// (XtraForm, XtraMessageBox, PanelControl, LabelControl, SimpleButton).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, BottomCenter }

    /// <summary>A Form whose BackgroundImageStore shows as its background image.</summary>
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public Image BackgroundImageStore
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public ImageLayout BackgroundImageLayoutStore
        {
            get { return BackgroundImageLayout; }
            set { BackgroundImageLayout = value; }
        }
    }

    /// <summary>A modal Windows Forms message box.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }

    /// <summary>A panel whose ContentImage is drawn as its background.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        ContentAlignment contentImageAlignment = ContentAlignment.MiddleCenter;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle { get; set; }

        public Image ContentImage
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        /// <summary>TopLeft draws the image unscaled from the corner; anything else centres it.</summary>
        public ContentAlignment ContentImageAlignment
        {
            get { return contentImageAlignment; }
            set
            {
                contentImageAlignment = value;
                BackgroundImageLayout = value == ContentAlignment.TopLeft ? ImageLayout.None : ImageLayout.Center;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A label that sizes itself to its text, drawn over its parent's background.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A push button; DialogResult closes a dialog, ToolTip shows on hover.</summary>
    public class SimpleButton : Button
    {
        string toolTip;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles ButtonStyle { get; set; }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; ToolTips.Set(this, value); }
        }
    }
}
