/*
 * Runs a help window on a DevExpress form that stacks four panels in the same place: a main menu,
 * a step-by-step tutorial, a contact page and an about page. Each panel is docked to fill the
 * form, and each button raises one panel to the front, so the page on show is whichever was raised
 * last. The constructor builds the controls and then fills a list of three tutorial entries. Each
 * entry holds an order number, a title, a screenshot resource and RTF text. One step counter
 * chooses which entry LoadSteps copies into the tutorial panel, and the Next and Previous pictures
 * move that counter by one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;



namespace CreateLINKProApplication
{
    public class Guide : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnl_guideMain;
        private DevExpress.XtraEditors.PanelControl pnl_Steps;
        private DevExpress.XtraEditors.LabelControl lb_StepTitle;
        private DevExpress.XtraEditors.PictureEdit image_StepImage;
        private DevExpress.XtraEditors.LabelControl lb_StepNumber;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl pnl_ContactUs;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton bt_back;
        private DevExpress.XtraEditors.SimpleButton bt_ContactUs;
        private DevExpress.XtraEditors.SimpleButton bt_stepbystepguide;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pb_Next;
        private DevExpress.XtraEditors.PictureEdit pb_Previous;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private DevExpress.XtraEditors.SimpleButton btAbout;
        private DevExpress.XtraEditors.PanelControl pnl_info;
        private DevExpress.XtraEditors.SimpleButton btBack;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;

        /// <summary>
        /// LoadSteps finds entries by their IOrder value, not by their place in this list. Count
        /// also serves as the last step number, so the orders must run from 1 to Count with no gaps
        /// for the Next picture to hide on the final step.
        /// </summary>
        BindingList<Tuitorial> stepsTuitorial = new BindingList<Tuitorial>();
        /// <summary>
        /// Holds the current 1-based step. It is not reset when the user goes back to the menu, so
        /// reopening the tutorial resumes at the step last shown.
        /// </summary>
        int i_UniversalStep = 1;

        public Guide()
        {
            InitializeComponent();
            // The list must be filled before the tutorial button is clicked. Otherwise LoadSteps
            // finds no match and leaves the placeholder label text on screen.
            LoadTuitorial();
        }

        private void Guide_Load(object sender, EventArgs e)
        {
            // In WinForms the control added first sits on top. InitializeComponent adds pnl_info
            // first, so without this call the about page would show at startup.
            pnl_guideMain.BringToFront();
        }

        /// <summary>
        /// Scans every entry and fills the title, the RTF box and the image from the one whose
        /// IOrder equals i. If no entry matches, nothing on screen changes. The arrow visibility is
        /// judged from i_UniversalStep, which every caller passes as i. With three entries, step 1
        /// hides Previous, step 3 hides Next, and step 2 shows both.
        /// </summary>
        private void LoadSteps(int i)
        {
            foreach (Tuitorial tuitorial in stepsTuitorial)
            {
                if (tuitorial.IOrder == i)
                {
                    lb_StepNumber.Text = "Step " + i.ToString() + " :";
                    lb_StepTitle.Text = tuitorial.SProjectLabel;
                    richTextBox1.Rtf = tuitorial.SText;
                    image_StepImage.Image = tuitorial.StepImage;
                    // Both arrows are shown first and then hidden at the edges. This way an arrow
                    // hidden on an end step comes back once the user moves away from that end.
                    pb_Previous.Visible = true;
                    pb_Next.Visible = true;

                    if (i_UniversalStep == 1)
                    {
                        pb_Previous.Visible = false;
                    }
                    if (i_UniversalStep == stepsTuitorial.Count)
                    {
                        pb_Next.Visible = false;
                    }
                }
            }
        }

        private void stepbystepguide_Click(object sender, EventArgs e)
        {
            // Enlarges the form from its 502x629 client size. The controls on the tutorial panel
            // are anchored, so the screenshot grows with the form. The Go Back handlers do not
            // restore the size.
            Size = new Size(650, 700);
            pnl_Steps.BringToFront(); 
            LoadSteps(i_UniversalStep);
        }

        private void bt_StepNext_Click(object sender, EventArgs e)
        {
            // There is no bound check here. Only the hidden Next picture on the last step keeps
            // the counter from passing Count.
            i_UniversalStep = i_UniversalStep + 1;
            LoadSteps(i_UniversalStep);
        }

        private void bt_StepPrevious_Click(object sender, EventArgs e)
        {
            // The counter is bounded only by the Previous picture being hidden on step 1.
            i_UniversalStep = i_UniversalStep - 1;
            LoadSteps(i_UniversalStep);
        }

        private void bt_GoBack_Click(object sender, EventArgs e)
        {
            pnl_guideMain.BringToFront();
        }

        private void bt_ContactUs_Click(object sender, EventArgs e)
        {
            pnl_ContactUs.BringToFront();
        }

        private void LoadTuitorial()
        {
            // The last argument is assigned to RichTextBox.Rtf, so it has to parse as RTF. The
            // verbatim string keeps the backslash control words, such as \b, \b0 and \par,
            // literal.
            Tuitorial tuitorial1 = new Tuitorial(1, "Create Project", Properties.Resources.helpScreen1,
                @"{\rtf\ansi \b A.\b0  Enter the title of the publication here. If the class has several pens, then you can copy the saved file with this title onto the 'AP4' folder of the next pen and so on.  Use the normal Windows copy and paste system to do so.\par \par \b B.\b0  Select the profile that is appropriate for the project. E.g. for a school assembly book choose 'PhotoBook'; to mark any special school day in the year, select Calendar; to record a class teacher's welcome select 'poster'; or, if you wish to label your favourite picture book, select SET A (or any other set of labels highlighted). please change the title of the field to 'Profile'. Remember, nobody can erase or re-record with authorisation by yourself or your nominee. Pupils can still record on the same sound spot in the 'red' light mode, so a single sound spot can have two publications - one permanent, the other replaceable.\par \par \b C. \b0 First make an audio recording of the title and any collorary notes you wish to communicate. The Hungry Caterpillar (in French). This will be played back on selecting the publication.\par \par \b D. \b0 Hear Preview of the Audio File Selected as the introduction file.\par \par \b E. \b0 Start arrows help to identify a project or publication. They are like the isbn numbers in books. You can buy a set of 30 unique start arrows for £15.00 from our website. Please make an index of all your publications with their start arrow numbers.\par \par \b F.\b0 You can always amend or even delete an existing project. On clicking this button you will see all the projects that are saved unique to this pen. (If you delete a project you can re-use the start arrow number.) \par\par \b G.\b0 CreateLINK allows you to sound enable any other book, picture book, label objects, calendars, photo books, our folktale publications, in a very simple way. All projects are unique to the pen being attached. If you have a set of pens, then one by one connect to CreateLINK and download the project onto the pen.}");

            Tuitorial tuitorial2 = new Tuitorial(2, "Assign Audio Files", Properties.Resources.helpScreen2,
                @"{\rtf\ansi \b H.\b0 Column 1 is defined by the profile you selected. Label 1... relate to recordable stickers SET A. If you had chosen ' Photobook' this column would have Page 1 top, next row Page 1 bottom (since each corner of the book has sound spots)... \par \par \b I.\b0 Double click in this column to allocate the appropriate sound file (.mp3). \par \par \b J. \b0 Display the Status of your PenPAL whether is is connected or not. \par \par \b K.\b0 Preview Selected Rows audio file. \par \par \b L.\b0 Remove the associated file from the selected location. \par \par \b M.\b0 Click here if you wish to finish allocating at a later date. \par \par \b N.\b0 Click here to continue making an audio publication. Do not forget to connect your pen to the computer with the USB cable. \par \par \b O.\b0 Start the project again.\par  ");

            Tuitorial tuitorial3 = new Tuitorial(3, "Preview Assigned Files", Properties.Resources.helpScreen3,
                @"{\rtf\ansi  \b P.\b0 This is a confirmation screen, it displays all the sound spots you have chosed to be sound activated. \par \par \b Q.\b0 Go back to editing. \par \par \b R.\b0 Complete and transfer the compiled project file to PENpal");

            // The order of these calls does not matter to LoadSteps, which matches entries on
            // their order number.
            stepsTuitorial.Add(tuitorial1);
            stepsTuitorial.Add(tuitorial2);
            stepsTuitorial.Add(tuitorial3);
        }

        private void btAbout_Click(object sender, EventArgs e)
        {
            pnl_info.BringToFront();
        }

        private void btBack_Click(object sender, EventArgs e)
        {
            pnl_guideMain.BringToFront();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The components container is disposed only on an explicit dispose. The base call
                // then releases the child controls.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up all controls between paired BeginInit/SuspendLayout and EndInit/ResumeLayout
        /// calls, so properties apply in one batch. The four panels have the same size and are all
        /// docked to fill, so they overlap exactly. Two separate Go Back buttons both return to the
        /// main panel. pb_Next and pb_Previous are pictures that act as buttons through their Click
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_ContactUs = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.bt_back = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pnl_guideMain = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.bt_ContactUs = new DevExpress.XtraEditors.SimpleButton();
            this.bt_stepbystepguide = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_Steps = new DevExpress.XtraEditors.PanelControl();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.pb_Next = new DevExpress.XtraEditors.PictureEdit();
            this.pb_Previous = new DevExpress.XtraEditors.PictureEdit();
            this.lb_StepNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lb_StepTitle = new DevExpress.XtraEditors.LabelControl();
            this.image_StepImage = new DevExpress.XtraEditors.PictureEdit();
            this.btAbout = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_info = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.btBack = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_ContactUs)).BeginInit();
            this.pnl_ContactUs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_guideMain)).BeginInit();
            this.pnl_guideMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Steps)).BeginInit();
            this.pnl_Steps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Next.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Previous.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.image_StepImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_info)).BeginInit();
            this.pnl_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_ContactUs
            // 
            this.pnl_ContactUs.ContentImage = global::CreateLINKProApplication.Properties.Resources.background_lightest;
            this.pnl_ContactUs.Controls.Add(this.pictureEdit5);
            this.pnl_ContactUs.Controls.Add(this.bt_back);
            this.pnl_ContactUs.Controls.Add(this.pictureEdit2);
            this.pnl_ContactUs.Controls.Add(this.pictureEdit1);
            this.pnl_ContactUs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_ContactUs.Location = new System.Drawing.Point(0, 0);
            this.pnl_ContactUs.Name = "pnl_ContactUs";
            this.pnl_ContactUs.Size = new System.Drawing.Size(502, 629);
            this.pnl_ContactUs.TabIndex = 8;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = global::CreateLINKProApplication.Properties.Resources.address;
            this.pictureEdit5.Location = new System.Drawing.Point(43, 153);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pictureEdit5.Size = new System.Drawing.Size(416, 231);
            this.pictureEdit5.TabIndex = 17;
            // 
            // bt_back
            // 
            this.bt_back.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bt_back.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.bt_back.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.bt_back.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bt_back.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_back.Appearance.ForeColor = System.Drawing.Color.White;
            this.bt_back.Appearance.Options.UseBackColor = true;
            this.bt_back.Appearance.Options.UseBorderColor = true;
            this.bt_back.Appearance.Options.UseFont = true;
            this.bt_back.Appearance.Options.UseForeColor = true;
            this.bt_back.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.standard_button_01;
            this.bt_back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_back.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bt_back.Location = new System.Drawing.Point(200, 575);
            this.bt_back.Name = "bt_back";
            this.bt_back.Size = new System.Drawing.Size(89, 49);
            this.bt_back.TabIndex = 16;
            this.bt_back.Text = "Go Back";
            this.bt_back.Click += new System.EventHandler(this.bt_GoBack_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = global::CreateLINKProApplication.Properties.Resources.logo_03;
            this.pictureEdit2.Location = new System.Drawing.Point(149, 34);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit2.Size = new System.Drawing.Size(323, 96);
            this.pictureEdit2.TabIndex = 4;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::CreateLINKProApplication.Properties.Resources.logo_02;
            this.pictureEdit1.Location = new System.Drawing.Point(43, 34);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(100, 96);
            this.pictureEdit1.TabIndex = 3;
            // 
            // pnl_guideMain
            // 
            this.pnl_guideMain.Appearance.Image = global::CreateLINKProApplication.Properties.Resources.background_lightest;
            this.pnl_guideMain.Appearance.Options.UseImage = true;
            this.pnl_guideMain.ContentImage = global::CreateLINKProApplication.Properties.Resources.background_lightest;
            this.pnl_guideMain.Controls.Add(this.btAbout);
            this.pnl_guideMain.Controls.Add(this.pictureEdit4);
            this.pnl_guideMain.Controls.Add(this.pictureEdit3);
            this.pnl_guideMain.Controls.Add(this.bt_ContactUs);
            this.pnl_guideMain.Controls.Add(this.bt_stepbystepguide);
            this.pnl_guideMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_guideMain.Location = new System.Drawing.Point(0, 0);
            this.pnl_guideMain.Name = "pnl_guideMain";
            this.pnl_guideMain.Size = new System.Drawing.Size(502, 629);
            this.pnl_guideMain.TabIndex = 4;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = global::CreateLINKProApplication.Properties.Resources.logo_03;
            this.pictureEdit4.Location = new System.Drawing.Point(200, 23);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit4.Size = new System.Drawing.Size(272, 96);
            this.pictureEdit4.TabIndex = 19;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = global::CreateLINKProApplication.Properties.Resources.logo_02;
            this.pictureEdit3.Location = new System.Drawing.Point(43, 23);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit3.Size = new System.Drawing.Size(100, 96);
            this.pictureEdit3.TabIndex = 18;
            // 
            // bt_ContactUs
            // 
            this.bt_ContactUs.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bt_ContactUs.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.bt_ContactUs.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.bt_ContactUs.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bt_ContactUs.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_ContactUs.Appearance.ForeColor = System.Drawing.Color.White;
            this.bt_ContactUs.Appearance.Options.UseBackColor = true;
            this.bt_ContactUs.Appearance.Options.UseBorderColor = true;
            this.bt_ContactUs.Appearance.Options.UseFont = true;
            this.bt_ContactUs.Appearance.Options.UseForeColor = true;
            this.bt_ContactUs.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.standard_button_01;
            this.bt_ContactUs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_ContactUs.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bt_ContactUs.Location = new System.Drawing.Point(146, 242);
            this.bt_ContactUs.Name = "bt_ContactUs";
            this.bt_ContactUs.Size = new System.Drawing.Size(213, 49);
            this.bt_ContactUs.TabIndex = 17;
            this.bt_ContactUs.Text = "Contact Us";
            this.bt_ContactUs.Click += new System.EventHandler(this.bt_ContactUs_Click);
            // 
            // bt_stepbystepguide
            // 
            this.bt_stepbystepguide.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bt_stepbystepguide.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.bt_stepbystepguide.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.bt_stepbystepguide.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bt_stepbystepguide.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_stepbystepguide.Appearance.ForeColor = System.Drawing.Color.White;
            this.bt_stepbystepguide.Appearance.Options.UseBackColor = true;
            this.bt_stepbystepguide.Appearance.Options.UseBorderColor = true;
            this.bt_stepbystepguide.Appearance.Options.UseFont = true;
            this.bt_stepbystepguide.Appearance.Options.UseForeColor = true;
            this.bt_stepbystepguide.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.standard_button_01;
            this.bt_stepbystepguide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_stepbystepguide.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bt_stepbystepguide.Location = new System.Drawing.Point(146, 178);
            this.bt_stepbystepguide.Name = "bt_stepbystepguide";
            this.bt_stepbystepguide.Size = new System.Drawing.Size(213, 49);
            this.bt_stepbystepguide.TabIndex = 16;
            this.bt_stepbystepguide.Text = "Step by Step Guide";
            this.bt_stepbystepguide.Click += new System.EventHandler(this.stepbystepguide_Click);
            // 
            // pnl_Steps
            // 
            this.pnl_Steps.ContentImage = global::CreateLINKProApplication.Properties.Resources.background_lightest;
            this.pnl_Steps.Controls.Add(this.richTextBox1);
            this.pnl_Steps.Controls.Add(this.pb_Next);
            this.pnl_Steps.Controls.Add(this.pb_Previous);
            this.pnl_Steps.Controls.Add(this.lb_StepNumber);
            this.pnl_Steps.Controls.Add(this.labelControl1);
            this.pnl_Steps.Controls.Add(this.lb_StepTitle);
            this.pnl_Steps.Controls.Add(this.image_StepImage);
            this.pnl_Steps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Steps.Location = new System.Drawing.Point(0, 0);
            this.pnl_Steps.Name = "pnl_Steps";
            this.pnl_Steps.Size = new System.Drawing.Size(502, 629);
            this.pnl_Steps.TabIndex = 5;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(13, 415);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(477, 160);
            this.richTextBox1.TabIndex = 9;
            this.richTextBox1.Text = "";
            // 
            // pb_Next
            // 
            this.pb_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_Next.EditValue = global::CreateLINKProApplication.Properties.Resources.Nextstep;
            this.pb_Next.Location = new System.Drawing.Point(407, 578);
            this.pb_Next.Name = "pb_Next";
            this.pb_Next.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pb_Next.Properties.Appearance.Options.UseBackColor = true;
            this.pb_Next.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pb_Next.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pb_Next.Size = new System.Drawing.Size(89, 46);
            this.pb_Next.TabIndex = 8;
            this.pb_Next.Click += new System.EventHandler(this.bt_StepNext_Click);
            // 
            // pb_Previous
            // 
            this.pb_Previous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pb_Previous.EditValue = global::CreateLINKProApplication.Properties.Resources.Previous;
            this.pb_Previous.Location = new System.Drawing.Point(13, 581);
            this.pb_Previous.Name = "pb_Previous";
            this.pb_Previous.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pb_Previous.Properties.Appearance.Options.UseBackColor = true;
            this.pb_Previous.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pb_Previous.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pb_Previous.Size = new System.Drawing.Size(73, 42);
            this.pb_Previous.TabIndex = 7;
            this.pb_Previous.Click += new System.EventHandler(this.bt_StepPrevious_Click);
            // 
            // lb_StepNumber
            // 
            this.lb_StepNumber.Location = new System.Drawing.Point(13, 14);
            this.lb_StepNumber.Name = "lb_StepNumber";
            this.lb_StepNumber.Size = new System.Drawing.Size(73, 13);
            this.lb_StepNumber.TabIndex = 6;
            this.lb_StepNumber.Text = "lb_StepNumber";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(13, 390);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(97, 19);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Instructions";
            // 
            // lb_StepTitle
            // 
            this.lb_StepTitle.Location = new System.Drawing.Point(92, 14);
            this.lb_StepTitle.Name = "lb_StepTitle";
            this.lb_StepTitle.Size = new System.Drawing.Size(63, 13);
            this.lb_StepTitle.TabIndex = 3;
            this.lb_StepTitle.Text = "labelControl1";
            // 
            // image_StepImage
            // 
            this.image_StepImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.image_StepImage.EditValue = global::CreateLINKProApplication.Properties.Resources.helpScreen1;
            this.image_StepImage.Location = new System.Drawing.Point(13, 33);
            this.image_StepImage.Name = "image_StepImage";
            this.image_StepImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.image_StepImage.Size = new System.Drawing.Size(477, 335);
            this.image_StepImage.TabIndex = 2;
            // 
            // btAbout
            // 
            this.btAbout.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btAbout.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btAbout.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btAbout.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btAbout.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAbout.Appearance.ForeColor = System.Drawing.Color.White;
            this.btAbout.Appearance.Options.UseBackColor = true;
            this.btAbout.Appearance.Options.UseBorderColor = true;
            this.btAbout.Appearance.Options.UseFont = true;
            this.btAbout.Appearance.Options.UseForeColor = true;
            this.btAbout.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.standard_button_01;
            this.btAbout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAbout.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btAbout.Location = new System.Drawing.Point(145, 302);
            this.btAbout.Name = "btAbout";
            this.btAbout.Size = new System.Drawing.Size(213, 49);
            this.btAbout.TabIndex = 20;
            this.btAbout.Text = "About";
            this.btAbout.Click += new System.EventHandler(this.btAbout_Click);
            // 
            // pnl_info
            // 
            this.pnl_info.ContentImage = global::CreateLINKProApplication.Properties.Resources.background_lightest;
            this.pnl_info.Controls.Add(this.pictureEdit6);
            this.pnl_info.Controls.Add(this.pictureEdit7);
            this.pnl_info.Controls.Add(this.btBack);
            this.pnl_info.Controls.Add(this.memoEdit1);
            this.pnl_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_info.Location = new System.Drawing.Point(0, 0);
            this.pnl_info.Name = "pnl_info";
            this.pnl_info.Size = new System.Drawing.Size(502, 629);
            this.pnl_info.TabIndex = 9;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.memoEdit1.EditValue = "CreateLINK Pro uses Lame and Sox (libmp3lame.dll) for encoding \r\n\r\nLame can be downloaded from www.mp3dev.org\r\n\r\nFor more inforamtion visit\r\nhttp://lame.sourceforge.net/";
            this.memoEdit1.Location = new System.Drawing.Point(5, 149);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Size = new System.Drawing.Size(492, 174);
            this.memoEdit1.TabIndex = 0;
            // 
            // btBack
            // 
            this.btBack.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btBack.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btBack.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btBack.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btBack.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btBack.Appearance.ForeColor = System.Drawing.Color.White;
            this.btBack.Appearance.Options.UseBackColor = true;
            this.btBack.Appearance.Options.UseBorderColor = true;
            this.btBack.Appearance.Options.UseFont = true;
            this.btBack.Appearance.Options.UseForeColor = true;
            this.btBack.BackgroundImage = global::CreateLINKProApplication.Properties.Resources.standard_button_01;
            this.btBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btBack.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btBack.Location = new System.Drawing.Point(207, 366);
            this.btBack.Name = "btBack";
            this.btBack.Size = new System.Drawing.Size(89, 49);
            this.btBack.TabIndex = 17;
            this.btBack.Text = "Go Back";
            this.btBack.Click += new System.EventHandler(this.btBack_Click);
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = global::CreateLINKProApplication.Properties.Resources.logo_03;
            this.pictureEdit6.Location = new System.Drawing.Point(162, 5);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit6.Size = new System.Drawing.Size(272, 96);
            this.pictureEdit6.TabIndex = 21;
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = global::CreateLINKProApplication.Properties.Resources.logo_02;
            this.pictureEdit7.Location = new System.Drawing.Point(5, 5);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit7.Size = new System.Drawing.Size(100, 96);
            this.pictureEdit7.TabIndex = 20;
            // 
            // Guide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 629);
            this.Controls.Add(this.pnl_info);
            this.Controls.Add(this.pnl_ContactUs);
            this.Controls.Add(this.pnl_guideMain);
            this.Controls.Add(this.pnl_Steps);
            this.Name = "Guide";
            this.Text = "Guide";
            this.Load += new System.EventHandler(this.Guide_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_ContactUs)).EndInit();
            this.pnl_ContactUs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_guideMain)).EndInit();
            this.pnl_guideMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Steps)).EndInit();
            this.pnl_Steps.ResumeLayout(false);
            this.pnl_Steps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Next.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Previous.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.image_StepImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_info)).EndInit();
            this.pnl_info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
