#region Using directives

using System.Drawing;

#endregion

namespace CreateLINKProApplication
{
    /// <summary>
    /// Internal by default, so only code in this assembly can use it. The image field holds a
    /// Bitmap despite its name. It is stored by reference, and this class never disposes it.
    /// </summary>
    class Tuitorial
    {
        private int i_Order;
        private string sProjectLabel;
        private Bitmap sImageLocation;
        private string sText;

        public Tuitorial(int iOrder, string sProjectLabel, Bitmap sImageLocation, string sText)
        {
            this.i_Order = iOrder;
            this.sProjectLabel = sProjectLabel;
            this.sImageLocation = sImageLocation;
            this.sText = sText;
        }

        public int IOrder
        {
            get { return i_Order; }
            set { i_Order = value; }
        }

        public string SProjectLabel
        {
            get { return sProjectLabel; }
            set { sProjectLabel = value; }
        }

        public Bitmap SImageLocation
        {
            get { return sImageLocation; }
            set { sImageLocation = value; }
        }

        public string SText
        {
            get { return sText; }
            set { sText = value; }
        }
    }
}
