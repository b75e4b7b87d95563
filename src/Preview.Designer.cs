namespace CreateLINKProApplication
{
    partial class Preview
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preview));
            this.dg_LabelPreview = new DevExpress.XtraGrid.GridControl();
            this.cTitleAp4FileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSRcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLabelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLabelLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsPublication = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bt_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Close = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_Gridholder = new DevExpress.XtraEditors.PanelControl();
            this.dg_BookPreview = new DevExpress.XtraGrid.GridControl();
            this.cBookAp4FilesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSPageLabelandNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLabelNameandNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsPublication1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISortOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSIntroMusic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSProjectNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lb_PreviewMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dg_LabelPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTitleAp4FileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Gridholder)).BeginInit();
            this.pnl_Gridholder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_BookPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBookAp4FilesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_LabelPreview
            // 
            this.dg_LabelPreview.DataSource = this.cTitleAp4FileBindingSource;
            this.dg_LabelPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_LabelPreview.Location = new System.Drawing.Point(2, 2);
            this.dg_LabelPreview.MainView = this.gridView1;
            this.dg_LabelPreview.Name = "dg_LabelPreview";
            this.dg_LabelPreview.Size = new System.Drawing.Size(703, 501);
            this.dg_LabelPreview.TabIndex = 0;
            this.dg_LabelPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // cTitleAp4FileBindingSource
            // 
            this.cTitleAp4FileBindingSource.DataSource = typeof(cTitleAp4File);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSRcNumber,
            this.colSLabelName,
            this.colSLabelLocation,
            this.colsPublication});
            this.gridView1.GridControl = this.dg_LabelPreview;
            this.gridView1.GroupCount = 1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsPublication, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colSRcNumber
            // 
            this.colSRcNumber.FieldName = "SRcNumber";
            this.colSRcNumber.Name = "colSRcNumber";
            // 
            // colSLabelName
            // 
            this.colSLabelName.Caption = "Label Name";
            this.colSLabelName.FieldName = "SLabelName";
            this.colSLabelName.Name = "colSLabelName";
            this.colSLabelName.Visible = true;
            this.colSLabelName.VisibleIndex = 0;
            // 
            // colSLabelLocation
            // 
            this.colSLabelLocation.Caption = "Location";
            this.colSLabelLocation.FieldName = "SLabelLocation";
            this.colSLabelLocation.Name = "colSLabelLocation";
            this.colSLabelLocation.Visible = true;
            this.colSLabelLocation.VisibleIndex = 1;
            // 
            // colsPublication
            // 
            this.colsPublication.Caption = "Publication";
            this.colsPublication.FieldName = "sPublication";
            this.colsPublication.Name = "colsPublication";
            this.colsPublication.Visible = true;
            this.colsPublication.VisibleIndex = 2;
            // 
            // bt_Preview
            // 
            this.bt_Preview.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bt_Preview.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.bt_Preview.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.bt_Preview.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bt_Preview.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Preview.Appearance.ForeColor = System.Drawing.Color.White;
            this.bt_Preview.Appearance.Options.UseBackColor = true;
            this.bt_Preview.Appearance.Options.UseBorderColor = true;
            this.bt_Preview.Appearance.Options.UseFont = true;
            this.bt_Preview.Appearance.Options.UseForeColor = true;
            this.bt_Preview.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.standard_button_01;
            this.bt_Preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_Preview.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bt_Preview.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_Preview.Location = new System.Drawing.Point(618, 552);
            this.bt_Preview.Name = "bt_Preview";
            this.bt_Preview.Size = new System.Drawing.Size(110, 49);
            this.bt_Preview.TabIndex = 15;
            this.bt_Preview.Text = "Create Ap4";
            this.bt_Preview.Click += new System.EventHandler(this.bt_Preview_Click);
            // 
            // bt_Close
            // 
            this.bt_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_Close.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.bt_Close.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.bt_Close.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bt_Close.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Close.Appearance.ForeColor = System.Drawing.Color.White;
            this.bt_Close.Appearance.Options.UseBackColor = true;
            this.bt_Close.Appearance.Options.UseBorderColor = true;
            this.bt_Close.Appearance.Options.UseFont = true;
            this.bt_Close.Appearance.Options.UseForeColor = true;
            this.bt_Close.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.standard_button_01;
            this.bt_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_Close.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bt_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Close.Location = new System.Drawing.Point(1, 552);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(77, 49);
            this.bt_Close.TabIndex = 16;
            this.bt_Close.Text = "Back";
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // pnl_Gridholder
            // 
            this.pnl_Gridholder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Gridholder.Controls.Add(this.dg_LabelPreview);
            this.pnl_Gridholder.Controls.Add(this.dg_BookPreview);
            this.pnl_Gridholder.Location = new System.Drawing.Point(12, 41);
            this.pnl_Gridholder.Name = "pnl_Gridholder";
            this.pnl_Gridholder.Size = new System.Drawing.Size(707, 505);
            this.pnl_Gridholder.TabIndex = 17;
            // 
            // dg_BookPreview
            // 
            this.dg_BookPreview.DataSource = this.cBookAp4FilesBindingSource;
            this.dg_BookPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_BookPreview.Location = new System.Drawing.Point(2, 2);
            this.dg_BookPreview.MainView = this.gridView2;
            this.dg_BookPreview.Name = "dg_BookPreview";
            this.dg_BookPreview.Size = new System.Drawing.Size(703, 501);
            this.dg_BookPreview.TabIndex = 1;
            this.dg_BookPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // cBookAp4FilesBindingSource
            // 
            this.cBookAp4FilesBindingSource.DataSource = typeof(cBookAp4Files);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSPageLabelandNumber,
            this.colSLabelNameandNumber,
            this.colSLocation,
            this.colRcNumber,
            this.colsPublication1,
            this.colISortOrder,
            this.colSProjectName,
            this.colSIntroMusic,
            this.colSProjectNumber});
            this.gridView2.GridControl = this.dg_BookPreview;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colSPageLabelandNumber
            // 
            this.colSPageLabelandNumber.Caption = "Page";
            this.colSPageLabelandNumber.FieldName = "SPageLabelandNumber";
            this.colSPageLabelandNumber.Name = "colSPageLabelandNumber";
            this.colSPageLabelandNumber.Visible = true;
            this.colSPageLabelandNumber.VisibleIndex = 0;
            // 
            // colSLabelNameandNumber
            // 
            this.colSLabelNameandNumber.Caption = "Label Location";
            this.colSLabelNameandNumber.FieldName = "SLabelNameandNumber";
            this.colSLabelNameandNumber.Name = "colSLabelNameandNumber";
            this.colSLabelNameandNumber.Visible = true;
            this.colSLabelNameandNumber.VisibleIndex = 1;
            // 
            // colSLocation
            // 
            this.colSLocation.Caption = "Location";
            this.colSLocation.FieldName = "SLocation";
            this.colSLocation.Name = "colSLocation";
            this.colSLocation.Visible = true;
            this.colSLocation.VisibleIndex = 2;
            // 
            // colRcNumber
            // 
            this.colRcNumber.FieldName = "RcNumber";
            this.colRcNumber.Name = "colRcNumber";
            // 
            // colsPublication1
            // 
            this.colsPublication1.Caption = "Publication";
            this.colsPublication1.FieldName = "sPublication";
            this.colsPublication1.Name = "colsPublication1";
            this.colsPublication1.Visible = true;
            this.colsPublication1.VisibleIndex = 3;
            // 
            // colISortOrder
            // 
            this.colISortOrder.FieldName = "ISortOrder";
            this.colISortOrder.Name = "colISortOrder";
            // 
            // colSProjectName
            // 
            this.colSProjectName.FieldName = "SProjectName";
            this.colSProjectName.Name = "colSProjectName";
            // 
            // colSIntroMusic
            // 
            this.colSIntroMusic.FieldName = "SIntroMusic";
            this.colSIntroMusic.Name = "colSIntroMusic";
            // 
            // colSProjectNumber
            // 
            this.colSProjectNumber.FieldName = "SProjectNumber";
            this.colSProjectNumber.Name = "colSProjectNumber";
            // 
            // lb_PreviewMessage
            // 
            this.lb_PreviewMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lb_PreviewMessage.Location = new System.Drawing.Point(14, 13);
            this.lb_PreviewMessage.Name = "lb_PreviewMessage";
            this.lb_PreviewMessage.Size = new System.Drawing.Size(288, 14);
            this.lb_PreviewMessage.TabIndex = 18;
            this.lb_PreviewMessage.Text = "Preview of Labels and the allocated audio files.";
            // 
            // Preview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = global::CreateLINKProApplication.Properties.Resources.background_lightest;
            this.ClientSize = new System.Drawing.Size(728, 613);
            this.Controls.Add(this.lb_PreviewMessage);
            this.Controls.Add(this.pnl_Gridholder);
            this.Controls.Add(this.bt_Close);
            this.Controls.Add(this.bt_Preview);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Name = "Preview";
            this.Text = "Preview";
            this.Load += new System.EventHandler(this.Preview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_LabelPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTitleAp4FileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Gridholder)).EndInit();
            this.pnl_Gridholder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_BookPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBookAp4FilesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dg_LabelPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource cTitleAp4FileBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSRcNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSLabelName;
        private DevExpress.XtraGrid.Columns.GridColumn colSLabelLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colsPublication;
        private DevExpress.XtraEditors.SimpleButton bt_Preview;
        private DevExpress.XtraEditors.SimpleButton bt_Close;
        private DevExpress.XtraEditors.PanelControl pnl_Gridholder;
        private DevExpress.XtraGrid.GridControl dg_BookPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.BindingSource cBookAp4FilesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSPageLabelandNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSLabelNameandNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colRcNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colsPublication1;
        private DevExpress.XtraGrid.Columns.GridColumn colISortOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colSProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colSIntroMusic;
        private DevExpress.XtraGrid.Columns.GridColumn colSProjectNumber;
        private DevExpress.XtraEditors.LabelControl lb_PreviewMessage;
    }
}
