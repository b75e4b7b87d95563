#region Using directives

using System.Drawing;

#endregion

namespace CreateLINKProApplication
{
    /// <summary>
    /// Internal by default, so only code in this assembly can use it. The step image is stored by
    /// reference, and this class never disposes it.
    /// </summary>
    class Tuitorial
    {
        private int i_Order;
        private string sProjectLabel;
        private Bitmap stepImage;
        private string sText;

        public Tuitorial(int iOrder, string sProjectLabel, Bitmap stepImage, string sText)
        {
            this.i_Order = iOrder;
            this.sProjectLabel = sProjectLabel;
            this.stepImage = stepImage;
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

        public Bitmap StepImage
        {
            get { return stepImage; }
            set { stepImage = value; }
        }

        public string SText
        {
            get { return sText; }
            set { sText = value; }
        }
    }
}
