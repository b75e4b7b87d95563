/*
 * Stores a start number, an end number, label words and a label number, passed together to the
 * only constructor and then readable and writable through properties.
 */
#region Using directives

using System;

#endregion

namespace CreateLINKProApplication
{
    public class cStartArrows
    {
       

        #region Data Members

        private int iStartNumber;

        private int iEndNumber;

        private String sLabelWords;

        private int iLabelNumber;


        #endregion

        #region Constructor

        /// <summary>
        /// With no parameterless constructor, all four values must be supplied; nothing compares
        /// the start and end numbers, so an end below the start is kept as is.
        /// </summary>
        public cStartArrows(int iStartNumber, int iEndNumber, String sLabelWords,
            int iLabelNumber)
        {
            this.iStartNumber = iStartNumber;
            this.iEndNumber = iEndNumber;
            this.sLabelWords = sLabelWords;
            this.iLabelNumber = iLabelNumber;
        }

        #endregion


        #region Properties

        public int IStartNumber
        {
            get { return iStartNumber; }
            set { iStartNumber = value; }
        }

        public int IEndNumber
        {
            get { return iEndNumber; }
            set { iEndNumber = value; }
        }

        public String SLabelWords
        {
            get { return sLabelWords; }
            set { sLabelWords = value; }
        }

        public int ILabelNumber
        {
            get { return iLabelNumber; }
            set { iLabelNumber = value; }
        }

        #endregion
    }
}
