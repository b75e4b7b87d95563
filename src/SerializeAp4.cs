#region Using directives

using System;

#endregion

namespace CreateLINKProApplication
{
    /// <summary>
    /// The project's details as the setup screen holds them: the chosen title and the project
    /// name.
    /// </summary>
    public class SerializeAp4
    {
        #region Data members

        private String sProduct;
        private String sProjectName;

        #endregion

        #region Constructor

        public SerializeAp4() { }

        #endregion

        #region Properties

        public String SProduct
        {
            get { return sProduct; }
            set { sProduct = value; }
        }

        public String SProjectName
        {
            get { return sProjectName; }
            set { sProjectName = value; }
        }

        #endregion
    }
}
