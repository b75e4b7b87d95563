/*
 * Tip stores a control together with a heading, a message and a sequence number. All four are
 * passed to the constructor and exposed as read-write properties.
 */
using System.Windows.Forms;


namespace CreateLINKProApplication
{
    class Tip
    {
        public Tip(Control control, string sHeading, string sMessage, int iSequence)
        {
            _Control = control;
            this.sHeading = sHeading;
            this.sMessage = sMessage;
            i_Sequence = iSequence;
        }

        private Control _Control;

        /// <summary>
        /// Each property only reads or replaces its field. No value is checked, so a null control
        /// or null strings are kept as given.
        /// </summary>
        public Control Control
        {
            get { return _Control; }
            set { _Control = value; }
        }

        private string sHeading;

        public string SHeading
        {
            get { return sHeading; }
            set { sHeading = value; }
        }

        private string sMessage;

        public string SMessage
        {
            get { return sMessage; }
            set { sMessage = value; }
        }

        private int i_Sequence;

        public int ISequence
        {
            get { return i_Sequence; }
            set { i_Sequence = value; }
        }
    }
}
