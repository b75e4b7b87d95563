/*
 * Carries seven string values for a title record, set through the full constructor or singly
 * through properties that pass values straight to and from the fields.
 */
#region Using directives
#endregion

namespace CreateLINKProApplication
{
    public class cTitleAp4File
    {
        private string sProjectName;
        private string sIntroMusic;
        private string sStartArrow;
        private string sLabelName;
        private string sLabelLocation;
        private string sRCNumber;
        private string Publication;
       
        /// <summary>
        /// Leaves all seven fields null until they are set.
        /// </summary>
        public cTitleAp4File() { }

        /// <summary>
        /// The start arrow is the third argument, between intro music and label name; all
        /// arguments, the RC number included, are strings, and none is checked for null or empty.
        /// </summary>
        public cTitleAp4File(string sProjectName, string sIntroMusic, string sStartArrow, 
            string sLabelName, string sLabelLocation, string sRcNumber, string publication)
        {
            this.sProjectName = sProjectName;
            this.sIntroMusic = sIntroMusic;
            this.sStartArrow = sStartArrow;
            this.sLabelName = sLabelName;
            this.sLabelLocation = sLabelLocation;
            sRCNumber = sRcNumber;
            Publication = publication;
        }

        public string SProjectName
        {
            get { return sProjectName; }
            set { sProjectName = value; }
        }

        public string SStartArrow
        {
            get { return sStartArrow; }
            set { sStartArrow = value; }
        }

        public string SLabelName
        {
            get { return sLabelName; }
            set { sLabelName = value; }
        }

        public string SLabelLocation
        {
            get { return sLabelLocation; }
            set { sLabelLocation = value; }
        }

        /// <summary>
        /// Returns the RC number as text with no parsing, unlike the int RcNumber of cBookAp4Files.
        /// </summary>
        public string SRcNumber
        {
            get { return sRCNumber; }
            set { sRCNumber = value; }
        }

        public string Publication1
        {
            get { return Publication; }
            set { Publication = value; }
        }

        public string SIntroMusic
        {
            get { return sIntroMusic; }
            set { sIntroMusic = value; }
        }
    }
}
