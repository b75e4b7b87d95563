/*
 * Holds one title's settings as plain fields, each with a getter and a setter and no check on any
 * value. The label constructor fills nine fields. The book constructor passes those same nine to
 * it through this(...) and then sets the three page fields, so a label title keeps zero pages,
 * zero labels per page and a null page label. Any field can be changed afterwards through its
 * property, whichever constructor built the object.
 */
#region Using directives

using System;

#endregion

namespace CreateLINKProApplication
{
    /// <summary>
    /// One title (profile) the user can choose: the range of RC numbers its sound spots use, how
    /// the spots are labelled and, for books, how they fall on pages. Label titles use the first
    /// constructor, book titles the second.
    /// </summary>
    public class cTitles
    {
        #region Data Members

        private String sTitlesName;
        private String sDescription;
        private String sPublicationType;
        private int iStartNumber;
        private int iLastNumber;
        private int iStartLabelNumber;
        private int iNumberofFiles;
        private String sStartingWord;
        private String sLabelType;
        private int iNumberofPages;
        private String PageLabel;
        private int iLabelobEachPage;

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every string null and every number zero until set.
        /// </summary>
        public cTitles() { }

        /// <summary>
        /// Stores each argument as given, with no range or null check, so a last number below the
        /// start number, a zero file count or null strings pass through unchanged.
        /// </summary>
        public cTitles(String sTitlesName, String sDescription, String sPublicationType,
            int iStartNumber, int iLastNumber, int iStartLabelNumber, int iNumberofFiles,
            String sStartingWord, String sLabelType)
        {
            this.sTitlesName = sTitlesName;
            this.sDescription = sDescription;
            this.sPublicationType = sPublicationType;
            this.iStartNumber = iStartNumber;
            this.iLastNumber = iLastNumber;
            this.iStartLabelNumber = iStartLabelNumber;
            this.iNumberofFiles = iNumberofFiles;
            this.sStartingWord = sStartingWord;
            this.sLabelType = sLabelType;
        }

        /// <summary>
        /// Takes the publication type last rather than third, as the label constructor takes it, so
        /// moving a call from one constructor to the other means moving that argument too.
        /// </summary>
        public cTitles(String sTitlesName, String sDescription, int iStartNumber, int iLastNumber,
            int iStartLabelNumber, int iNumberofFiles, String sStartingWord, String sLabelType,
            int iNumberofPages, String pageLabel, int iLabelobEachPage, String sPublicationType)
            : this(sTitlesName, sDescription, sPublicationType, iStartNumber, iLastNumber,
                iStartLabelNumber, iNumberofFiles, sStartingWord, sLabelType)
        {
            // These are set after the chained constructor has run, so these three are the only
            // fields the book form adds; the label form leaves them at 0, null and 0.
            this.iNumberofPages = iNumberofPages;
            PageLabel = pageLabel;
            this.iLabelobEachPage = iLabelobEachPage;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each property reads and writes its field directly, so a value set here replaces the
        /// constructor's value without any check.
        /// </summary>
        public String STitlesName
        {
            get { return sTitlesName; }
            set { sTitlesName = value; }
        }

        public String SDescription
        {
            get { return sDescription; }
            set { sDescription = value; }
        }

        public String SPublicationType
        {
            get { return sPublicationType; }
            set { sPublicationType = value; }
        }

        public int IStartNumber
        {
            get { return iStartNumber; }
            set { iStartNumber = value; }
        }

        public int ILastNumber
        {
            get { return iLastNumber; }
            set { iLastNumber = value; }
        }

        public int IStartLabelNumber
        {
            get { return iStartLabelNumber; }
            set { iStartLabelNumber = value; }
        }

        public int INumberofFiles
        {
            get { return iNumberofFiles; }
            set { iNumberofFiles = value; }
        }

        public String SStartingWord
        {
            get { return sStartingWord; }
            set { sStartingWord = value; }
        }

        public String SLabelType
        {
            get { return sLabelType; }
            set { sLabelType = value; }
        }

        public int INumberofPages
        {
            get { return iNumberofPages; }
            set { iNumberofPages = value; }
        }

        /// <summary>
        /// Named with a trailing 1 because the backing field already uses the name PageLabel.
        /// </summary>
        public String PageLabel1
        {
            get { return PageLabel; }
            set { PageLabel = value; }
        }

        public int ILabelobEachPage
        {
            get { return iLabelobEachPage; }
            set { iLabelobEachPage = value; }
        }

        #endregion
    }
}
