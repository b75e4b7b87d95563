/*
 * cRCArrow holds a starting label string and an integer number. Both are set in the constructor
 * and can be changed later through plain properties with no validation.
 */
using System.Windows.Forms;

namespace CreateLINKProApplication
{
    public class cRCArrow
    {
        private string s_StartingLable;

        private int i_RCNumber;

        #region Constructor
        public cRCArrow(string sStartingLable, int iRcNumber)
        {
            s_StartingLable = sStartingLable;
            i_RCNumber = iRcNumber;
        }
        #endregion

        #region Properties
        public string SStartingLable
        {
            get { return s_StartingLable; }
            set { s_StartingLable = value; }
        }

        /// <summary>
        /// Stores any int, including zero or negative values.
        /// </summary>
        public int IRcNumber
        {
            get { return i_RCNumber; }
            set { i_RCNumber = value; }
        }
        #endregion
    }
}
