/*
 * Holds one record of ten values for a book entry, set either all at once through the full
 * constructor or one by one through the properties, which read and write the backing fields
 * directly with no checks or conversions. Nothing in the class computes or combines values, so any
 * rule about them rests with the code that fills and reads it.
 */
#region Using directives


#endregion

namespace CreateLINKProApplication
{
    public class cBookAp4Files
    {
        #region Data members

        private string sProjectName;
        private string sIntroMusic;
        private string sProjectNumber;
        private string sPageLabelandNumber;
        private string sLabelNameandNumber;
        private string sLocation;
        private int RCNumber;
        private string Publication;
        private int i_SortOrder;
        private string sStratArrow;

        #endregion


        #region Constructor

        /// <summary>
        /// Leaves every string field null and the two int fields at zero until the properties are
        /// set.
        /// </summary>
        public cBookAp4Files() { }

        /// <summary>
        /// Parameter order differs from field order: location comes before the label name and
        /// number, so a caller passing these two strings in field order would swap them.
        /// </summary>
        public cBookAp4Files(string sProjectName, string sIntroMusic, string sProjectNumber,
            string sPageLabelandNumber, string sLocation, string sLabelNameandNumber,
            int rcNumber, string publication, int iSortOrder, string sStratArrow)
        {
            this.sProjectName = sProjectName;
            this.sIntroMusic = sIntroMusic;
            this.sProjectNumber = sProjectNumber;
            this.sPageLabelandNumber = sPageLabelandNumber;
            this.sLocation = sLocation;
            this.sLabelNameandNumber = sLabelNameandNumber;
            RCNumber = rcNumber;
            Publication = publication;
            i_SortOrder = iSortOrder;
            this.sStratArrow = sStratArrow;
        }

        #endregion


        #region Properties

        public string SProjectName
        {
            get { return sProjectName; }
            set { sProjectName = value; }
        }

        public string SIntroMusic
        {
            get { return sIntroMusic; }
            set { sIntroMusic = value; }
        }

        public string SProjectNumber
        {
            get { return sProjectNumber; }
            set { sProjectNumber = value; }
        }

        public string SPageLabelandNumber
        {
            get { return sPageLabelandNumber; }
            set { sPageLabelandNumber = value; }
        }

        public string SLabelNameandNumber
        {
            get { return sLabelNameandNumber; }
            set { sLabelNameandNumber = value; }
        }

        public string SLocation
        {
            get { return sLocation; }
            set { sLocation = value; }
        }

        /// <summary>
        /// Exposes the field RCNumber as an int; the matching value in cTitleAp4File is kept as a
        /// string.
        /// </summary>
        public int RcNumber
        {
            get { return RCNumber; }
            set { RCNumber = value; }
        }

        public string Publication1
        {
            get { return Publication; }
            set { Publication = value; }
        }

        /// <summary>
        /// Any int, including negative values or values repeated across records, is stored as
        /// given.
        /// </summary>
        public int ISortOrder
        {
            get { return i_SortOrder; }
            set { i_SortOrder = value; }
        }

        public string SStratArrow
        {
            get { return sStratArrow; }
            set { sStratArrow = value; }
        }

        #endregion

    }
}
