#region Using directives

using System;

#endregion

namespace CreateLINKProApplication
{
    /// <summary>
    /// One recording the pen may hold for a sound spot: the REC file's name, the name shown for
    /// the spot, where the file lies on the pen, and the spot's RC number.
    /// </summary>
    public class TitleFile
    {
        #region Data members

        private String sTitleName;
        private String sRecordFile;
        private String sRecordName;
        private String sFileLocation;
        private String sLabelLocation;
        private int i_RcNumber;

        #endregion

        #region Constructor

        public TitleFile(String sTitleName, String sRecordFile, String sRecordName,
            String sFileLocation, String sLabelLocation, int iRcNumber)
        {
            this.sTitleName = sTitleName;
            this.sRecordFile = sRecordFile;
            this.sRecordName = sRecordName;
            this.sFileLocation = sFileLocation;
            this.sLabelLocation = sLabelLocation;
            i_RcNumber = iRcNumber;
        }

        #endregion

        #region Properties

        public String FileLocation
        {
            get { return sFileLocation; }
            set { sFileLocation = value; }
        }

        public int RcNumber
        {
            get { return i_RcNumber; }
            set { i_RcNumber = value; }
        }

        #endregion
    }
}
