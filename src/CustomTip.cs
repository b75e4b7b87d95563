using System;
using System.Windows.Forms;

namespace CreateLINKProApplication
{
    /// <summary>
    /// The help tip shown under a control: a heading, a message and Previous/Next buttons. A
    /// button press raises Action with the sender "Previous" or "Next".
    /// </summary>
    public partial class CustomTip : UserControl
    {
        public event EventHandler Action;

        public CustomTip()
        {
            InitializeComponent();
        }

        public void SetMessage(string sHeading, string sMessage)
        {
            lb_Heading.Text = sHeading;
            lb_Message.Text = sMessage;
        }

        private void bt_Previous_Click(object sender, EventArgs e)
        {
            if (Action != null)
            {
                Action("Previous", e);
            }
        }

        private void bt_Next_Click(object sender, EventArgs e)
        {
            if (Action != null)
            {
                Action("Next", e);
            }
        }
    }
}
