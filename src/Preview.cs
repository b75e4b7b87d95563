/*
 * Shows the incoming label files or book files in one of two grids stacked in the same panel. Each
 * constructor stores its list, records the kind in sPubType and brings the matching grid to the
 * front; Preview_Load then binds only that grid. When shown with ShowDialog, Create Ap4 returns OK
 * and Back returns Cancel through the designer's DialogResult settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using DevExpress.Skins; //For splash..
using DevExpress.XtraSplashScreen; //For splash

namespace CreateLINKProApplication
{
    public partial class Preview : DevExpress.XtraEditors.XtraForm
    {
        List<cTitleAp4File> LoadedFiles = new List<cTitleAp4File>();
        List<cBookAp4Files> LoadedBookFiles = new List<cBookAp4Files>();
        /// <summary>
        /// Holds "Label" or "Book"; any other value would leave both grids unbound at load.
        /// </summary>
        string sPubType;
        public Preview(List<cTitleAp4File> previewFiles)
        {
            this.LoadedFiles = previewFiles;
            sPubType="Label";
            InitializeComponent();
            //Make sure we bring Label Preview Grid To front as it has the same starting position.
            dg_LabelPreview.BringToFront(); 
        }

        public Preview(List<cBookAp4Files> lMasterBookFiles)
        {
            LoadedBookFiles = lMasterBookFiles;
            sPubType= "Book";
            InitializeComponent();
            dg_BookPreview.BringToFront();
        }


        private void Preview_Load(object sender, EventArgs e)
        {
            // This replaces the designer's binding source with the list itself, so column
            // FieldName values must match property names on the list's items.
            if (sPubType == "Label")
                dg_LabelPreview.DataSource = LoadedFiles;
            if (sPubType=="Book")
                dg_BookPreview.DataSource=LoadedBookFiles;
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_Preview_Click(object sender, EventArgs e)
        {

        }
    }
}
