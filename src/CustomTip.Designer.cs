namespace CreateLINKProApplication
{
    partial class CustomTip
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lb_Heading = new DevExpress.XtraEditors.LabelControl();
            this.lb_Message = new DevExpress.XtraEditors.LabelControl();
            this.bt_Previous = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Next = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lb_Heading
            // 
            this.lb_Heading.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lb_Heading.Location = new System.Drawing.Point(8, 6);
            this.lb_Heading.Name = "lb_Heading";
            this.lb_Heading.Size = new System.Drawing.Size(224, 16);
            this.lb_Heading.TabIndex = 0;
            // 
            // lb_Message
            // 
            this.lb_Message.Location = new System.Drawing.Point(8, 28);
            this.lb_Message.Name = "lb_Message";
            this.lb_Message.Size = new System.Drawing.Size(224, 32);
            this.lb_Message.TabIndex = 1;
            // 
            // bt_Previous
            // 
            this.bt_Previous.Location = new System.Drawing.Point(8, 66);
            this.bt_Previous.Name = "bt_Previous";
            this.bt_Previous.Size = new System.Drawing.Size(75, 23);
            this.bt_Previous.TabIndex = 2;
            this.bt_Previous.Text = "Previous";
            this.bt_Previous.Click += new System.EventHandler(this.bt_Previous_Click);
            // 
            // bt_Next
            // 
            this.bt_Next.Location = new System.Drawing.Point(157, 66);
            this.bt_Next.Name = "bt_Next";
            this.bt_Next.Size = new System.Drawing.Size(75, 23);
            this.bt_Next.TabIndex = 3;
            this.bt_Next.Text = "Next";
            this.bt_Next.Click += new System.EventHandler(this.bt_Next_Click);
            // 
            // CustomTip
            // 
            this.BackColor = System.Drawing.Color.LightYellow;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.bt_Next);
            this.Controls.Add(this.bt_Previous);
            this.Controls.Add(this.lb_Message);
            this.Controls.Add(this.lb_Heading);
            this.Name = "CustomTip";
            this.Size = new System.Drawing.Size(240, 96);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lb_Heading;
        private DevExpress.XtraEditors.LabelControl lb_Message;
        private DevExpress.XtraEditors.SimpleButton bt_Previous;
        private DevExpress.XtraEditors.SimpleButton bt_Next;
    }
}
