using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;

namespace CreateLINKProApplication
{
    partial class CreateLinkPro
	{

		#region Windows Form Designer generated code

	    private System.ComponentModel.IContainer components;
		
		SplashScreenManager splashScreenManager3 = new SplashScreenManager();

	    /// <summary>
	    /// Clean up any resources being used.
	    /// </summary>
	    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	    protected override void Dispose(bool disposing)
	    {
	        if (disposing && (components != null))
	        {
	            components.Dispose();
	        }
	        base.Dispose(disposing);
	    }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            SplashScreenManager splashScreenManager1 = new SplashScreenManager(this, null, true, true);
            SerializableAppearanceObject buttonAppearance = new SerializableAppearanceObject();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CreateLinkPro));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pc_ScanFile = new DevExpress.XtraEditors.PanelControl();
            this.tb_fileBowser = new DevExpress.XtraEditors.ButtonEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.lb_PenStatus = new DevExpress.XtraBars.BarStaticItem();
            this.toolStripStatusLabel1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.btScanStartArrow = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Play = new DevExpress.XtraEditors.SimpleButton();
            this.cb_ShowHelp = new DevExpress.XtraEditors.CheckEdit();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btOpenExisting = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbstartArrow = new DevExpress.XtraEditors.LabelControl();
            this.tb_BookNumber = new DevExpress.XtraEditors.TextEdit();
            this.lkp_ChooseStartArrow = new DevExpress.XtraEditors.LookUpEdit();
            this.cRCArrowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tb_ProjectName = new DevExpress.XtraEditors.TextEdit();
            this.dd_ChooseProduct = new DevExpress.XtraEditors.LookUpEdit();
            this.cTitlesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dg_TitleAp4List = new DevExpress.XtraGrid.GridControl();
            this.cTitleAp4FileBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSRcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLabelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLabelLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dg_BookTitles = new DevExpress.XtraGrid.GridControl();
            this.cBookAp4FilesBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSPageLabelandNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLabelNameandNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSorting = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnl_SoundSpots = new DevExpress.XtraEditors.PanelControl();
            this.btScanpen = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.bt_PlayPause = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lbStartArrowName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbPubName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lbProjectName = new DevExpress.XtraEditors.LabelControl();
            this.lbProje = new DevExpress.XtraEditors.LabelControl();
            this.bt_StartOver = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.bt_SaveLater = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pb_PenImage = new DevExpress.XtraEditors.PictureEdit();
            this.cBookAp4FilesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cTitleAp4FileBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.cTitlesBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.cTitleAp4FileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.splashScreenManager2 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.cBookAp4FilesBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.updateController1 = new Kjs.AppLife.Update.Controller.UpdateController(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_ScanFile)).BeginInit();
            this.pc_ScanFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_fileBowser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ShowHelp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_BookNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkp_ChooseStartArrow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRCArrowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dd_ChooseProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTitlesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_TitleAp4List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTitleAp4FileBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_BookTitles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBookAp4FilesBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_SoundSpots)).BeginInit();
            this.pnl_SoundSpots.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_PenImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBookAp4FilesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTitleAp4FileBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTitlesBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTitleAp4FileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBookAp4FilesBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseImage = true;
            this.panelControl1.AutoSize = true;
            this.panelControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl1.ContentImage = global::CreateLINKProApplication.Properties.Resources.background_lightest;
            this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.panelControl1.Controls.Add(this.pc_ScanFile);
            this.panelControl1.Controls.Add(this.cb_ShowHelp);
            this.panelControl1.Controls.Add(this.axWindowsMediaPlayer1);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btOpenExisting);
            this.panelControl1.Controls.Add(this.pictureBox2);
            this.panelControl1.Controls.Add(this.pictureBox1);
            this.panelControl1.Controls.Add(this.lbstartArrow);
            this.panelControl1.Controls.Add(this.tb_BookNumber);
            this.panelControl1.Controls.Add(this.lkp_ChooseStartArrow);
            this.panelControl1.Controls.Add(this.tb_ProjectName);
            this.panelControl1.Controls.Add(this.dd_ChooseProduct);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(987, 694);
            this.panelControl1.TabIndex = 0;
            // 
            // pc_ScanFile
            // 
            this.pc_ScanFile.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.pc_ScanFile.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pc_ScanFile.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.pc_ScanFile.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.pc_ScanFile.Appearance.Options.UseBackColor = true;
            this.pc_ScanFile.Appearance.Options.UseBorderColor = true;
            this.pc_ScanFile.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_ScanFile.Controls.Add(this.tb_fileBowser);
            this.pc_ScanFile.Controls.Add(this.btScanStartArrow);
            this.pc_ScanFile.Controls.Add(this.bt_Play);
            this.pc_ScanFile.Location = new System.Drawing.Point(12, 330);
            this.pc_ScanFile.Name = "pc_ScanFile";
            this.pc_ScanFile.Size = new System.Drawing.Size(931, 74);
            this.pc_ScanFile.TabIndex = 18;
            // 
            // tb_fileBowser
            // 
            this.tb_fileBowser.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.tb_fileBowser.EditValue = "Audio Introducing the Title(Mandatory)";
            this.tb_fileBowser.Location = new System.Drawing.Point(3, 3);
            this.tb_fileBowser.MenuManager = this.barManager1;
            this.tb_fileBowser.Name = "tb_fileBowser";
            this.tb_fileBowser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.tb_fileBowser.Properties.Appearance.Options.UseFont = true;
            this.tb_fileBowser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Browse File", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonAppearance, "", null, null, true)});
            this.tb_fileBowser.Properties.NullText = "Audio Introducing the Title";
            this.tb_fileBowser.Properties.NullValuePrompt = "Audio Introducing the Title";
            this.tb_fileBowser.Properties.NullValuePromptShowForEmptyValue = true;
            this.tb_fileBowser.Size = new System.Drawing.Size(887, 30);
            this.tb_fileBowser.TabIndex = 4;
            this.tb_fileBowser.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tb_fileBowser_Click);
            this.tb_fileBowser.Enter += new System.EventHandler(this.tb_fileBowser_Enter);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.lb_PenStatus,
            this.toolStripStatusLabel1,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barEditItem1});
            this.barManager1.MaxItemId = 13;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemRadioGroup1,
            this.repositoryItemCheckedComboBoxEdit1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lb_PenStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolStripStatusLabel1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // lb_PenStatus
            // 
            this.lb_PenStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.lb_PenStatus.Caption = "Pen Not Connected";
            this.lb_PenStatus.Id = 1;
            this.lb_PenStatus.Name = "lb_PenStatus";
            this.lb_PenStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.toolStripStatusLabel1.Caption = "Version";
            this.toolStripStatusLabel1.Id = 3;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Help";
            this.barStaticItem2.Id = 6;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem2.ItemClick += new ItemClickEventHandler(this.barStaticItem2_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Language";
            this.barEditItem1.Edit = this.repositoryItemCheckedComboBoxEdit1;
            this.barEditItem1.Id = 12;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(987, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 694);
            this.barDockControlBottom.Size = new System.Drawing.Size(987, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 694);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(987, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 694);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Help";
            this.barStaticItem1.Id = 5;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barEnglish";
            this.barButtonItem1.Id = 9;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barGerman";
            this.barButtonItem2.Id = 10;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // btScanStartArrow
            // 
            this.btScanStartArrow.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btScanStartArrow.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btScanStartArrow.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btScanStartArrow.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btScanStartArrow.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btScanStartArrow.Appearance.ForeColor = System.Drawing.Color.White;
            this.btScanStartArrow.Appearance.Options.UseBackColor = true;
            this.btScanStartArrow.Appearance.Options.UseBorderColor = true;
            this.btScanStartArrow.Appearance.Options.UseFont = true;
            this.btScanStartArrow.Appearance.Options.UseForeColor = true;
            this.btScanStartArrow.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.standard_button_01;
            this.btScanStartArrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btScanStartArrow.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btScanStartArrow.Location = new System.Drawing.Point(811, 38);
            this.btScanStartArrow.Name = "btScanStartArrow";
            this.btScanStartArrow.Size = new System.Drawing.Size(78, 31);
            this.btScanStartArrow.TabIndex = 16;
            this.btScanStartArrow.Text = "Scan Pen";
            this.btScanStartArrow.Click += new System.EventHandler(this.btScanStartArrow_Click);
            // 
            // bt_Play
            // 
            this.bt_Play.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.bt_Play.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.bt_Play.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.bt_Play.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bt_Play.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bt_Play.Appearance.ForeColor = System.Drawing.Color.White;
            this.bt_Play.Appearance.Options.UseBackColor = true;
            this.bt_Play.Appearance.Options.UseBorderColor = true;
            this.bt_Play.Appearance.Options.UseFont = true;
            this.bt_Play.Appearance.Options.UseForeColor = true;
            this.bt_Play.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.play_button1;
            this.bt_Play.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_Play.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bt_Play.Location = new System.Drawing.Point(897, 2);
            this.bt_Play.Name = "bt_Play";
            this.bt_Play.Size = new System.Drawing.Size(31, 33);
            this.bt_Play.TabIndex = 15;
            this.bt_Play.Click += new System.EventHandler(this.bt_PlayButton_Click);
            // 
            // cb_ShowHelp
            // 
            this.cb_ShowHelp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cb_ShowHelp.Location = new System.Drawing.Point(4, 604);
            this.cb_ShowHelp.MenuManager = this.barManager1;
            this.cb_ShowHelp.Name = "cb_ShowHelp";
            this.cb_ShowHelp.Properties.Caption = "Show Help";
            this.cb_ShowHelp.Size = new System.Drawing.Size(75, 19);
            this.cb_ShowHelp.TabIndex = 17;
            this.cb_ShowHelp.Visible = false;
            this.cb_ShowHelp.CheckedChanged += new System.EventHandler(this.cb_ShowHelp_CheckedChanged);
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(685, 554);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(75, 23);
            this.axWindowsMediaPlayer1.TabIndex = 6;
            this.axWindowsMediaPlayer1.Visible = false;
            this.axWindowsMediaPlayer1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.mp_PlayFiles_PlayStateChange);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton1.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.simpleButton1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseBorderColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.standard_button_01;
            this.simpleButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.simpleButton1.Location = new System.Drawing.Point(213, 410);
            this.simpleButton1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(168, 53);
            this.simpleButton1.TabIndex = 13;
            this.simpleButton1.Text = "Create Project";
            this.simpleButton1.Click += new System.EventHandler(this.bt_LoadPublication_Click);
            // 
            // btOpenExisting
            // 
            this.btOpenExisting.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btOpenExisting.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btOpenExisting.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btOpenExisting.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btOpenExisting.Appearance.ForeColor = System.Drawing.Color.White;
            this.btOpenExisting.Appearance.Options.UseBackColor = true;
            this.btOpenExisting.Appearance.Options.UseBorderColor = true;
            this.btOpenExisting.Appearance.Options.UseFont = true;
            this.btOpenExisting.Appearance.Options.UseForeColor = true;
            this.btOpenExisting.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.standard_button_01;
            this.btOpenExisting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btOpenExisting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btOpenExisting.Location = new System.Drawing.Point(16, 411);
            this.btOpenExisting.Name = "btOpenExisting";
            this.btOpenExisting.Size = new System.Drawing.Size(176, 53);
            this.btOpenExisting.TabIndex = 12;
            this.btOpenExisting.Text = "Open Saved Project";
            this.btOpenExisting.Click += new System.EventHandler(this.btOpenExisting_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::CreateLINKProApplication.Properties.Resources.logo_02;
            this.pictureBox2.Location = new System.Drawing.Point(15, 14);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 92);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CreateLINKProApplication.Properties.Resources.logo_03;
            this.pictureBox1.Location = new System.Drawing.Point(156, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(228, 92);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // lbstartArrow
            // 
            this.lbstartArrow.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lbstartArrow.Location = new System.Drawing.Point(18, 227);
            this.lbstartArrow.Name = "lbstartArrow";
            this.lbstartArrow.Size = new System.Drawing.Size(256, 13);
            this.lbstartArrow.TabIndex = 9;
            this.lbstartArrow.Text = "Enter Start Arrow Number printed on your Publication";
            this.lbstartArrow.Visible = false;
            // 
            // tb_BookNumber
            // 
            this.tb_BookNumber.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.tb_BookNumber.EditValue = "";
            this.tb_BookNumber.Location = new System.Drawing.Point(15, 293);
            this.tb_BookNumber.MenuManager = this.barManager1;
            this.tb_BookNumber.Name = "tb_BookNumber";
            this.tb_BookNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.tb_BookNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.tb_BookNumber.Properties.Appearance.Options.UseFont = true;
            this.tb_BookNumber.Properties.NullText = "Enter Start Arrow Number";
            this.tb_BookNumber.Properties.NullValuePrompt = "Enter Start Arrow Number";
            this.tb_BookNumber.Properties.NullValuePromptShowForEmptyValue = true;
            this.tb_BookNumber.Size = new System.Drawing.Size(925, 30);
            this.tb_BookNumber.TabIndex = 5;
            this.tb_BookNumber.ToolTip = "Enter the Book Number";
            this.tb_BookNumber.Visible = false;
            // 
            // lkp_ChooseStartArrow
            // 
            this.lkp_ChooseStartArrow.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.lkp_ChooseStartArrow.Location = new System.Drawing.Point(15, 243);
            this.lkp_ChooseStartArrow.MenuManager = this.barManager1;
            this.lkp_ChooseStartArrow.Name = "lkp_ChooseStartArrow";
            this.lkp_ChooseStartArrow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lkp_ChooseStartArrow.Properties.Appearance.Options.UseFont = true;
            this.lkp_ChooseStartArrow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkp_ChooseStartArrow.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SStartingLable", "Choose Arrow", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lkp_ChooseStartArrow.Properties.DataSource = this.cRCArrowBindingSource;
            this.lkp_ChooseStartArrow.Properties.DisplayMember = "SStartingLable";
            this.lkp_ChooseStartArrow.Properties.NullText = "Select Start Arrow";
            this.lkp_ChooseStartArrow.Properties.NullValuePrompt = "Select Start Arrow";
            this.lkp_ChooseStartArrow.Properties.ValueMember = "IRcNumber";
            this.lkp_ChooseStartArrow.Size = new System.Drawing.Size(925, 30);
            this.lkp_ChooseStartArrow.TabIndex = 3;
            // 
            // tb_ProjectName
            // 
            this.tb_ProjectName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.tb_ProjectName.Cursor = System.Windows.Forms.Cursors.Default;
            this.tb_ProjectName.EditValue = "";
            this.tb_ProjectName.Location = new System.Drawing.Point(15, 127);
            this.tb_ProjectName.MenuManager = this.barManager1;
            this.tb_ProjectName.Name = "tb_ProjectName";
            this.tb_ProjectName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.tb_ProjectName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.tb_ProjectName.Properties.Appearance.Options.UseFont = true;
            this.tb_ProjectName.Properties.NullText = "Enter your Project Title";
            this.tb_ProjectName.Properties.NullValuePrompt = "Enter your Project Title";
            this.tb_ProjectName.Properties.NullValuePromptShowForEmptyValue = true;
            this.tb_ProjectName.Size = new System.Drawing.Size(928, 30);
            this.tb_ProjectName.TabIndex = 1;
            this.tb_ProjectName.ToolTip = "Enter the Project Name here, this will be the same name that will appear on the ";
            this.tb_ProjectName.ToolTipTitle = "Step 1";
            // 
            // dd_ChooseProduct
            // 
            this.dd_ChooseProduct.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.dd_ChooseProduct.Location = new System.Drawing.Point(15, 185);
            this.dd_ChooseProduct.MenuManager = this.barManager1;
            this.dd_ChooseProduct.Name = "dd_ChooseProduct";
            this.dd_ChooseProduct.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.dd_ChooseProduct.Properties.Appearance.Options.UseFont = true;
            this.dd_ChooseProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dd_ChooseProduct.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STitlesName", "STitles Name", 132, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dd_ChooseProduct.Properties.DataSource = this.cTitlesBindingSource;
            this.dd_ChooseProduct.Properties.DisplayMember = "STitlesName";
            this.dd_ChooseProduct.Properties.NullText = "Select Profile";
            this.dd_ChooseProduct.Properties.NullValuePrompt = "Select Profile";
            this.dd_ChooseProduct.Size = new System.Drawing.Size(925, 30);
            this.dd_ChooseProduct.TabIndex = 2;
            this.dd_ChooseProduct.EditValueChanged += new System.EventHandler(this.dd_ChooseProduct_EditValueChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.dg_TitleAp4List);
            this.panelControl2.Controls.Add(this.dg_BookTitles);
            this.panelControl2.Location = new System.Drawing.Point(150, 37);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(793, 596);
            this.panelControl2.TabIndex = 7;
            // 
            // dg_TitleAp4List
            // 
            this.dg_TitleAp4List.DataSource = this.cTitleAp4FileBindingSource2;
            this.dg_TitleAp4List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_TitleAp4List.Location = new System.Drawing.Point(2, 2);
            this.dg_TitleAp4List.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.dg_TitleAp4List.MainView = this.gridView1;
            this.dg_TitleAp4List.MenuManager = this.barManager1;
            this.dg_TitleAp4List.Name = "dg_TitleAp4List";
            this.dg_TitleAp4List.Size = new System.Drawing.Size(789, 592);
            this.dg_TitleAp4List.TabIndex = 6;
            this.dg_TitleAp4List.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.dg_TitleAp4List.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(87)))), ((int)(((byte)(138)))));
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(87)))), ((int)(((byte)(138)))));
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(220)))));
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(109)))), ((int)(((byte)(158)))));
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(109)))), ((int)(((byte)(158)))));
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(220)))));
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(220)))));
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(234)))), ((int)(((byte)(237)))));
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(87)))), ((int)(((byte)(138)))));
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(87)))), ((int)(((byte)(138)))));
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(220)))));
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(220)))));
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(87)))), ((int)(((byte)(138)))));
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(178)))), ((int)(((byte)(185)))));
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(87)))), ((int)(((byte)(138)))));
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(87)))), ((int)(((byte)(138)))));
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(87)))), ((int)(((byte)(138)))));
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(220)))));
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(87)))), ((int)(((byte)(138)))));
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(87)))), ((int)(((byte)(138)))));
            this.gridView1.Appearance.GroupButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(220)))));
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(109)))), ((int)(((byte)(158)))));
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(109)))), ((int)(((byte)(158)))));
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(220)))));
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(220)))));
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(109)))), ((int)(((byte)(158)))));
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(109)))), ((int)(((byte)(158)))));
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(220)))));
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(109)))), ((int)(((byte)(158)))));
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(109)))), ((int)(((byte)(158)))));
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkBlue;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(153)))), ((int)(((byte)(195)))));
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(220)))));
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(178)))), ((int)(((byte)(185)))));
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(251)))), ((int)(((byte)(252)))));
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(248)))));
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(87)))), ((int)(((byte)(138)))));
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(251)))), ((int)(((byte)(252)))));
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(220)))));
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(133)))), ((int)(((byte)(179)))));
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(220)))));
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(178)))), ((int)(((byte)(185)))));
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSRcNumber,
            this.colSLabelName,
            this.colSLabelLocation});
            this.gridView1.GridControl = this.dg_TitleAp4List;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSRcNumber
            // 
            this.colSRcNumber.FieldName = "SRcNumber";
            this.colSRcNumber.Name = "colSRcNumber";
            this.colSRcNumber.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSLabelName
            // 
            this.colSLabelName.Caption = "Label Name";
            this.colSLabelName.FieldName = "SLabelName";
            this.colSLabelName.Name = "colSLabelName";
            this.colSLabelName.Visible = true;
            this.colSLabelName.VisibleIndex = 0;
            this.colSLabelName.Width = 168;
            // 
            // colSLabelLocation
            // 
            this.colSLabelLocation.Caption = "Browse Location";
            this.colSLabelLocation.FieldName = "SLabelLocation";
            this.colSLabelLocation.Name = "colSLabelLocation";
            this.colSLabelLocation.OptionsColumn.AllowEdit = false;
            this.colSLabelLocation.Visible = true;
            this.colSLabelLocation.VisibleIndex = 1;
            this.colSLabelLocation.Width = 1133;
            // 
            // dg_BookTitles
            // 
            this.dg_BookTitles.DataSource = this.cBookAp4FilesBindingSource2;
            this.dg_BookTitles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_BookTitles.Location = new System.Drawing.Point(2, 2);
            this.dg_BookTitles.MainView = this.gridView2;
            this.dg_BookTitles.MenuManager = this.barManager1;
            this.dg_BookTitles.Name = "dg_BookTitles";
            this.dg_BookTitles.Size = new System.Drawing.Size(789, 592);
            this.dg_BookTitles.TabIndex = 7;
            this.dg_BookTitles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.dg_BookTitles.DoubleClick += new System.EventHandler(this.dg_BookTitles_DoubleClick);
            // 
            // cBookAp4FilesBindingSource2
            // 
            this.cBookAp4FilesBindingSource2.DataSource = typeof(CreateLINKProApplication.cBookAp4Files);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSPageLabelandNumber,
            this.colSLabelNameandNumber,
            this.colSLocation,
            this.cSorting,
            this.colRcNumber});
            this.gridView2.GridControl = this.dg_BookTitles;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colSPageLabelandNumber
            // 
            this.colSPageLabelandNumber.Caption = "Page";
            this.colSPageLabelandNumber.FieldName = "SPageLabelandNumber";
            this.colSPageLabelandNumber.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSPageLabelandNumber.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colSPageLabelandNumber.Name = "colSPageLabelandNumber";
            this.colSPageLabelandNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colSPageLabelandNumber.Visible = true;
            this.colSPageLabelandNumber.VisibleIndex = 0;
            // 
            // colSLabelNameandNumber
            // 
            this.colSLabelNameandNumber.Caption = "Label";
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
            this.colSLocation.ToolTip = "Double Click on this Column to select an MP3 for a particular sound spot.";
            this.colSLocation.Visible = true;
            this.colSLocation.VisibleIndex = 2;
            // 
            // cSorting
            // 
            this.cSorting.FieldName = "ISortOrder";
            this.cSorting.Name = "cSorting";
            this.cSorting.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // colRcNumber
            // 
            this.colRcNumber.FieldName = "RcNumber";
            this.colRcNumber.Name = "colRcNumber";
            // 
            // pnl_SoundSpots
            // 
            this.pnl_SoundSpots.Appearance.BackColor = System.Drawing.Color.White;
            this.pnl_SoundSpots.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.pnl_SoundSpots.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.pnl_SoundSpots.Appearance.Image = global::CreateLINKProApplication.Properties.Resources.background_lightest;
            this.pnl_SoundSpots.Appearance.Options.UseBackColor = true;
            this.pnl_SoundSpots.Appearance.Options.UseBorderColor = true;
            this.pnl_SoundSpots.Appearance.Options.UseImage = true;
            this.pnl_SoundSpots.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_SoundSpots.ContentImage = global::CreateLINKProApplication.Properties.Resources.background_lightest;
            this.pnl_SoundSpots.ContentImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.pnl_SoundSpots.Controls.Add(this.labelControl2);
            this.pnl_SoundSpots.Controls.Add(this.panelControl2);
            this.pnl_SoundSpots.Controls.Add(this.btScanpen);
            this.pnl_SoundSpots.Controls.Add(this.bt_Remove);
            this.pnl_SoundSpots.Controls.Add(this.bt_PlayPause);
            this.pnl_SoundSpots.Controls.Add(this.pictureEdit1);
            this.pnl_SoundSpots.Controls.Add(this.lbStartArrowName);
            this.pnl_SoundSpots.Controls.Add(this.labelControl1);
            this.pnl_SoundSpots.Controls.Add(this.lbPubName);
            this.pnl_SoundSpots.Controls.Add(this.labelControl3);
            this.pnl_SoundSpots.Controls.Add(this.lbProjectName);
            this.pnl_SoundSpots.Controls.Add(this.lbProje);
            this.pnl_SoundSpots.Controls.Add(this.bt_StartOver);
            this.pnl_SoundSpots.Controls.Add(this.bt_Preview);
            this.pnl_SoundSpots.Controls.Add(this.bt_SaveLater);
            this.pnl_SoundSpots.Controls.Add(this.pictureEdit3);
            this.pnl_SoundSpots.Controls.Add(this.pb_PenImage);
            this.pnl_SoundSpots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_SoundSpots.Location = new System.Drawing.Point(0, 0);
            this.pnl_SoundSpots.Name = "pnl_SoundSpots";
            this.pnl_SoundSpots.Size = new System.Drawing.Size(987, 694);
            this.pnl_SoundSpots.TabIndex = 1;
            // 
            // btScanpen
            // 
            this.btScanpen.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btScanpen.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btScanpen.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btScanpen.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btScanpen.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btScanpen.Appearance.ForeColor = System.Drawing.Color.White;
            this.btScanpen.Appearance.Options.UseBackColor = true;
            this.btScanpen.Appearance.Options.UseBorderColor = true;
            this.btScanpen.Appearance.Options.UseFont = true;
            this.btScanpen.Appearance.Options.UseForeColor = true;
            this.btScanpen.BackgroundImage = global::CreateLINKProApplication.Properties.Resources._1202207608;
            this.btScanpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btScanpen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btScanpen.Location = new System.Drawing.Point(946, 249);
            this.btScanpen.Name = "btScanpen";
            this.btScanpen.Size = new System.Drawing.Size(35, 38);
            this.btScanpen.TabIndex = 27;
            this.btScanpen.Text = " ";
            this.btScanpen.ToolTip = "Scan PenPAL for recordings";
            this.btScanpen.Click += new System.EventHandler(this.btScanpen_Click);
            // 
            // bt_Remove
            // 
            this.bt_Remove.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.bt_Remove.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.bt_Remove.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.bt_Remove.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bt_Remove.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bt_Remove.Appearance.ForeColor = System.Drawing.Color.White;
            this.bt_Remove.Appearance.Options.UseBackColor = true;
            this.bt_Remove.Appearance.Options.UseBorderColor = true;
            this.bt_Remove.Appearance.Options.UseFont = true;
            this.bt_Remove.Appearance.Options.UseForeColor = true;
            this.bt_Remove.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.cross_button;
            this.bt_Remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_Remove.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bt_Remove.Location = new System.Drawing.Point(946, 348);
            this.bt_Remove.Name = "bt_Remove";
            this.bt_Remove.Size = new System.Drawing.Size(35, 38);
            this.bt_Remove.TabIndex = 26;
            this.bt_Remove.Text = " ";
            this.bt_Remove.Click += new System.EventHandler(this.bt_Remove_Click);
            // 
            // bt_PlayPause
            // 
            this.bt_PlayPause.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.bt_PlayPause.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.bt_PlayPause.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.bt_PlayPause.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bt_PlayPause.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bt_PlayPause.Appearance.ForeColor = System.Drawing.Color.White;
            this.bt_PlayPause.Appearance.Options.UseBackColor = true;
            this.bt_PlayPause.Appearance.Options.UseBorderColor = true;
            this.bt_PlayPause.Appearance.Options.UseFont = true;
            this.bt_PlayPause.Appearance.Options.UseForeColor = true;
            this.bt_PlayPause.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.play_button;
            this.bt_PlayPause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_PlayPause.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bt_PlayPause.Location = new System.Drawing.Point(947, 304);
            this.bt_PlayPause.Name = "bt_PlayPause";
            this.bt_PlayPause.Size = new System.Drawing.Size(35, 38);
            this.bt_PlayPause.TabIndex = 25;
            this.bt_PlayPause.Text = " ";
            this.bt_PlayPause.Click += new System.EventHandler(this.bt_PlyPause_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::CreateLINKProApplication.Properties.Resources.logo_02;
            this.pictureEdit1.Location = new System.Drawing.Point(12, 1);
            this.pictureEdit1.MenuManager = this.barManager1;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(100, 85);
            this.pictureEdit1.TabIndex = 24;
            // 
            // lbStartArrowName
            // 
            this.lbStartArrowName.Location = new System.Drawing.Point(15, 288);
            this.lbStartArrowName.Name = "lbStartArrowName";
            this.lbStartArrowName.Size = new System.Drawing.Size(56, 13);
            this.lbStartArrowName.TabIndex = 21;
            this.lbStartArrowName.Text = "Start Arrow";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(15, 266);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 19);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Start Arrow ";
            // 
            // lbPubName
            // 
            this.lbPubName.Location = new System.Drawing.Point(15, 233);
            this.lbPubName.Name = "lbPubName";
            this.lbPubName.Size = new System.Drawing.Size(81, 13);
            this.lbPubName.TabIndex = 19;
            this.lbPubName.Text = "Publication Name";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(15, 209);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(119, 19);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "Profile Selected";
            // 
            // lbProjectName
            // 
            this.lbProjectName.Location = new System.Drawing.Point(15, 175);
            this.lbProjectName.Name = "lbProjectName";
            this.lbProjectName.Size = new System.Drawing.Size(64, 13);
            this.lbProjectName.TabIndex = 17;
            this.lbProjectName.Text = "Project Name";
            // 
            // lbProje
            // 
            this.lbProje.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbProje.Location = new System.Drawing.Point(15, 153);
            this.lbProje.Name = "lbProje";
            this.lbProje.Size = new System.Drawing.Size(102, 19);
            this.lbProje.TabIndex = 16;
            this.lbProje.Text = "Project Name";
            // 
            // bt_StartOver
            // 
            this.bt_StartOver.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.bt_StartOver.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.bt_StartOver.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.bt_StartOver.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bt_StartOver.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bt_StartOver.Appearance.ForeColor = System.Drawing.Color.White;
            this.bt_StartOver.Appearance.Options.UseBackColor = true;
            this.bt_StartOver.Appearance.Options.UseBorderColor = true;
            this.bt_StartOver.Appearance.Options.UseFont = true;
            this.bt_StartOver.Appearance.Options.UseForeColor = true;
            this.bt_StartOver.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.standard_button_01;
            this.bt_StartOver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_StartOver.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bt_StartOver.Location = new System.Drawing.Point(5, 641);
            this.bt_StartOver.Name = "bt_StartOver";
            this.bt_StartOver.Size = new System.Drawing.Size(107, 48);
            this.bt_StartOver.TabIndex = 15;
            this.bt_StartOver.Text = "Start Over";
            this.bt_StartOver.Click += new System.EventHandler(this.bt_StartOver_Click);
            // 
            // bt_Preview
            // 
            this.bt_Preview.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.bt_Preview.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.bt_Preview.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.bt_Preview.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bt_Preview.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bt_Preview.Appearance.ForeColor = System.Drawing.Color.White;
            this.bt_Preview.Appearance.Options.UseBackColor = true;
            this.bt_Preview.Appearance.Options.UseBorderColor = true;
            this.bt_Preview.Appearance.Options.UseFont = true;
            this.bt_Preview.Appearance.Options.UseForeColor = true;
            this.bt_Preview.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.standard_button_01;
            this.bt_Preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_Preview.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bt_Preview.Location = new System.Drawing.Point(867, 639);
            this.bt_Preview.Name = "bt_Preview";
            this.bt_Preview.Size = new System.Drawing.Size(108, 49);
            this.bt_Preview.TabIndex = 14;
            this.bt_Preview.Text = "Continue";
            this.bt_Preview.Click += new System.EventHandler(this.bt_Preview_Click);
            // 
            // bt_SaveLater
            // 
            this.bt_SaveLater.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.bt_SaveLater.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.bt_SaveLater.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.bt_SaveLater.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bt_SaveLater.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bt_SaveLater.Appearance.ForeColor = System.Drawing.Color.White;
            this.bt_SaveLater.Appearance.Options.UseBackColor = true;
            this.bt_SaveLater.Appearance.Options.UseBorderColor = true;
            this.bt_SaveLater.Appearance.Options.UseFont = true;
            this.bt_SaveLater.Appearance.Options.UseForeColor = true;
            this.bt_SaveLater.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.standard_button_01;
            this.bt_SaveLater.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_SaveLater.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bt_SaveLater.Location = new System.Drawing.Point(746, 641);
            this.bt_SaveLater.Name = "bt_SaveLater";
            this.bt_SaveLater.Size = new System.Drawing.Size(103, 48);
            this.bt_SaveLater.TabIndex = 13;
            this.bt_SaveLater.Text = "Save Project";
            this.bt_SaveLater.Click += new System.EventHandler(this.bt_SaveLater_Click);
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = global::CreateLINKProApplication.Properties.Resources.logo_03;
            this.pictureEdit3.Location = new System.Drawing.Point(3, 83);
            this.pictureEdit3.MenuManager = this.barManager1;
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit3.Size = new System.Drawing.Size(138, 50);
            this.pictureEdit3.TabIndex = 5;
            // 
            // pb_PenImage
            // 
            this.pb_PenImage.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.pb_PenImage.EditValue = global::CreateLINKProApplication.Properties.Resources.pen_cross;
            this.pb_PenImage.Location = new System.Drawing.Point(5, 568);
            this.pb_PenImage.MenuManager = this.barManager1;
            this.pb_PenImage.Name = "pb_PenImage";
            this.pb_PenImage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pb_PenImage.Properties.Appearance.Options.UseBackColor = true;
            this.pb_PenImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pb_PenImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pb_PenImage.Size = new System.Drawing.Size(126, 59);
            this.pb_PenImage.TabIndex = 1;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // cBookAp4FilesBindingSource1
            // 
            this.cBookAp4FilesBindingSource1.DataSource = typeof(CreateLINKProApplication.cBookAp4Files);
            // 
            // updateController1
            // 
            this.updateController1.ApplicationId = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.updateController1.BypassProxyOnLocal = true;
            this.updateController1.ElevationType = Kjs.AppLife.Update.Controller.UpdateElevationType.Administrator;
            this.updateController1.PublicKeyToken = ((string)(resources.GetObject("updateController1.PublicKeyToken")));
            this.updateController1.UpdateLocation = "http://updates.example/createlinkpro/";
            this.updateController1.UseHostAssemblyVersion = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(156, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(598, 13);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "Double click on the Browse Location row to add MP3\'s or click on the magnifying gl" +
                "ass to add your recordings from TalkingPEN";
            // 
            // CreateLinkPro
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(987, 719);
            this.Controls.Add(this.pnl_SoundSpots);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "VS2010";
            this.MaximizeBox = false;
            this.Name = "CreateLinkPro";
            this.Text = "CreateLINK Pro - Example Publishing ";
            this.Load += new System.EventHandler(this.CreateLINKPro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_ScanFile)).EndInit();
            this.pc_ScanFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tb_fileBowser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ShowHelp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_BookNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkp_ChooseStartArrow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRCArrowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dd_ChooseProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTitlesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_TitleAp4List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTitleAp4FileBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_BookTitles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBookAp4FilesBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_SoundSpots)).EndInit();
            this.pnl_SoundSpots.ResumeLayout(false);
            this.pnl_SoundSpots.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_PenImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBookAp4FilesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTitleAp4FileBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTitlesBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTitleAp4FileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBookAp4FilesBindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

	    private readonly USBWatcher m_UsbWatcher;
        private string selectedType;
        BindingList<cTitleAp4File> l_ap4Files = new BindingList<cTitleAp4File>();
        BindingList<cBookAp4Files> _BookFiles = new BindingList<cBookAp4Files>();
        readonly List<cTitles> l_AvailableTitles = new List<cTitles>();
        private SerializeAp4 thisProjectDetails = new SerializeAp4();
        private System.Text.RegularExpressions.Regex _rgxPenId;
        readonly Dictionary<string, string> d_PenFinder = new Dictionary<string, string>();
        bool b_PenConnected;
        int _nConnectedPens;
        string s_selectedDrive;
        List<Tip> l_HelpTips = new List<Tip>();
        private cStartArrows classArrow;
        private cStartArrows controlMAT1;
        private cStartArrows controlMAT2;
        private cStartArrows summerSoundsMAT;
        Helper _hlpr = new Helper();
        private string sCSVFile;
        String rSelectedOpeningFile;
        bool _bApfneeded;
        String sApplicationFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\CreateLINKPro";
        String savePath;

        private List<cTitleAp4File> l_MasterFiles;
        private List<cBookAp4Files> l_MasterBookFiles;
        private List<TitleFile> l_PenFiles;

        // For saving files to local library
        String sProjectName;
        String sIntroMusic;
        String sPublication;
        String sStartArrow;

        private GridView selectedGrid;
        private int iHelpCount;
        private CustomTip cHelpTip = new CustomTip();
        private SplashScreenManager splashScreenManager2;
        private PanelControl panelControl1;
        private PanelControl pnl_SoundSpots;
        private ButtonEdit tb_fileBowser;
        private BarManager barManager1;
        private Bar bar3;
        private BarStaticItem lb_PenStatus;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarStaticItem toolStripStatusLabel1;
        private LookUpEdit dd_ChooseProduct;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private LookUpEdit lkp_ChooseStartArrow;
        private TextEdit tb_ProjectName;
        private PictureEdit pb_PenImage;
        private PictureEdit pictureEdit3;
        private BarStaticItem barStaticItem1;
        private BindingSource titlesBindingSource;
        private BindingSource titleAp4FileBindingSource;
        private GridControl dg_TitleAp4List;
        private GridView gridView1;
        private GridColumn colSRcNumber;
        private GridColumn colSLabelName;
        private GridColumn colSLabelLocation;
        private BindingSource cRCArrowBindingSource;
        private BindingSource cTitleAp4FileBindingSource;
        private BindingSource cTitlesBindingSource;
        private BindingSource cTitlesBindingSource1;
        private BindingSource cTitleAp4FileBindingSource1;
        private PanelControl panelControl2;
        private GridControl dg_BookTitles;
        private BindingSource cBookAp4FilesBindingSource;
        private GridView gridView2;
        private GridColumn colSPageLabelandNumber;
        private GridColumn colSLabelNameandNumber;
        private GridColumn colSLocation;
        private GridColumn colRcNumber;
        private TextEdit tb_BookNumber;
        private LabelControl lbstartArrow;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private SimpleButton btOpenExisting;
        private SimpleButton simpleButton1;
        private SimpleButton bt_StartOver;
        private SimpleButton bt_Preview;
        private SimpleButton bt_SaveLater;
        private BindingSource cTitleAp4FileBindingSource2;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private LabelControl lbStartArrowName;
        private LabelControl labelControl1;
        private LabelControl lbPubName;
        private LabelControl labelControl3;
        private LabelControl lbProjectName;
        private LabelControl lbProje;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private GridColumn cSorting;
        private BindingSource cBookAp4FilesBindingSource1;
        private BindingSource cBookAp4FilesBindingSource2;
        private SimpleButton bt_Play;
	    private PictureEdit pictureEdit1;
        private SimpleButton bt_Remove;
        private SimpleButton bt_PlayPause;
        private Kjs.AppLife.Update.Controller.UpdateController updateController1;
        private SimpleButton btScanpen;
        private SimpleButton btScanStartArrow;
        private CheckEdit cb_ShowHelp;
        private PanelControl pc_ScanFile;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private LabelControl labelControl2;

		#endregion
    }
}
