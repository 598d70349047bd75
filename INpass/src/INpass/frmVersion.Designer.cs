namespace INpass
{
    partial class frmVersion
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

        private void InitializeComponent()
        {
            this.picINpassLogo = new System.Windows.Forms.PictureBox();
            this.lblINpassVer = new System.Windows.Forms.Label();
            this.lblINpassVerLbl = new System.Windows.Forms.Label();
            this.lblNicListCountLbl = new System.Windows.Forms.Label();
            this.lblNicListCount = new System.Windows.Forms.Label();
            this.lbllsvNicListLbl = new System.Windows.Forms.Label();
            this.lsvNicList = new System.Windows.Forms.ListView();
            this.label3 = new System.Windows.Forms.Label();
            this.btnP0Version = new Ellanor.CircleButton();
            this.btnCopy = new System.Windows.Forms.Button();
            this.picBackImg = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picINpassLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackImg)).BeginInit();
            this.SuspendLayout();
            // 
            // picINpassLogo
            // 
            this.picINpassLogo.Location = new System.Drawing.Point(25, 26);
            this.picINpassLogo.Name = "picINpassLogo";
            this.picINpassLogo.Size = new System.Drawing.Size(255, 51);
            this.picINpassLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picINpassLogo.TabIndex = 0;
            this.picINpassLogo.TabStop = false;
            // 
            // lblINpassVer
            // 
            this.lblINpassVer.AutoSize = true;
            this.lblINpassVer.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblINpassVer.Location = new System.Drawing.Point(132, 108);
            this.lblINpassVer.Name = "lblINpassVer";
            this.lblINpassVer.Size = new System.Drawing.Size(59, 17);
            this.lblINpassVer.TabIndex = 1;
            this.lblINpassVer.Text = "0.0.0.0";
            // 
            // lblINpassVerLbl
            // 
            this.lblINpassVerLbl.AutoSize = true;
            this.lblINpassVerLbl.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblINpassVerLbl.Location = new System.Drawing.Point(22, 108);
            this.lblINpassVerLbl.Name = "lblINpassVerLbl";
            this.lblINpassVerLbl.Size = new System.Drawing.Size(106, 17);
            this.lblINpassVerLbl.TabIndex = 2;
            this.lblINpassVerLbl.Text = "INpass Version : ";
            // 
            // lblNicListCountLbl
            // 
            this.lblNicListCountLbl.AutoSize = true;
            this.lblNicListCountLbl.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblNicListCountLbl.Location = new System.Drawing.Point(22, 136);
            this.lblNicListCountLbl.Name = "lblNicListCountLbl";
            this.lblNicListCountLbl.Size = new System.Drawing.Size(151, 17);
            this.lblNicListCountLbl.TabIndex = 3;
            this.lblNicListCountLbl.Text = "Installed NIC List count : ";
            // 
            // lblNicListCount
            // 
            this.lblNicListCount.AutoSize = true;
            this.lblNicListCount.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNicListCount.Location = new System.Drawing.Point(187, 136);
            this.lblNicListCount.Name = "lblNicListCount";
            this.lblNicListCount.Size = new System.Drawing.Size(17, 17);
            this.lblNicListCount.TabIndex = 4;
            this.lblNicListCount.Text = "0";
            // 
            // lbllsvNicListLbl
            // 
            this.lbllsvNicListLbl.AutoSize = true;
            this.lbllsvNicListLbl.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbllsvNicListLbl.Location = new System.Drawing.Point(22, 177);
            this.lbllsvNicListLbl.Name = "lbllsvNicListLbl";
            this.lbllsvNicListLbl.Size = new System.Drawing.Size(111, 17);
            this.lbllsvNicListLbl.TabIndex = 5;
            this.lbllsvNicListLbl.Text = "Installed NIC List :";
            // 
            // lsvNicList
            // 
            this.lsvNicList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvNicList.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lsvNicList.Location = new System.Drawing.Point(12, 197);
            this.lsvNicList.Name = "lsvNicList";
            this.lsvNicList.Size = new System.Drawing.Size(492, 199);
            this.lsvNicList.TabIndex = 6;
            this.lsvNicList.UseCompatibleStateImageBehavior = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(0, 399);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(516, 2);
            this.label3.TabIndex = 7;
            // 
            // btnP0Version
            // 
            this.btnP0Version.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnP0Version.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnP0Version.DrawFocuse = false;
            this.btnP0Version.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnP0Version.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnP0Version.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnP0Version.FocusIconColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnP0Version.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
            this.btnP0Version.FocusOutsideColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnP0Version.IconColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnP0Version.IconNumber = 2;
            this.btnP0Version.InsideColor = System.Drawing.SystemColors.ButtonFace;
            this.btnP0Version.Location = new System.Drawing.Point(467, 403);
            this.btnP0Version.Name = "btnP0Version";
            this.btnP0Version.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnP0Version.Size = new System.Drawing.Size(45, 45);
            this.btnP0Version.TabIndex = 8;
            this.btnP0Version.Text = "circleButton2";
            this.btnP0Version.UseVisualStyleBackColor = true;
            this.btnP0Version.XIconWidth = 6F;
            this.btnP0Version.Click += new System.EventHandler(this.btnP0Version_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy.AutoSize = true;
            this.btnCopy.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnCopy.Location = new System.Drawing.Point(365, 26);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(126, 28);
            this.btnCopy.TabIndex = 9;
            this.btnCopy.Text = "Copy to clipboard";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // picBackImg
            // 
            this.picBackImg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBackImg.Location = new System.Drawing.Point(286, 55);
            this.picBackImg.Name = "picBackImg";
            this.picBackImg.Size = new System.Drawing.Size(205, 140);
            this.picBackImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBackImg.TabIndex = 10;
            this.picBackImg.TabStop = false;
            // 
            // frmVersion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(516, 452);
            this.Controls.Add(this.picBackImg);
            this.Controls.Add(this.lblNicListCount);
            this.Controls.Add(this.lblINpassVer);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnP0Version);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lsvNicList);
            this.Controls.Add(this.lbllsvNicListLbl);
            this.Controls.Add(this.lblNicListCountLbl);
            this.Controls.Add(this.lblINpassVerLbl);
            this.Controls.Add(this.picINpassLogo);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.Icon = global::INpass.Properties.Resources.inpassv3;
            this.Name = "frmVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "INpass version information";
            this.Load += new System.EventHandler(this.frmVersion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picINpassLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackImg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picINpassLogo;
        private System.Windows.Forms.Label lblINpassVer;
        private System.Windows.Forms.Label lblINpassVerLbl;
        private System.Windows.Forms.Label lblNicListCountLbl;
        private System.Windows.Forms.Label lblNicListCount;
        private System.Windows.Forms.Label lbllsvNicListLbl;
        private System.Windows.Forms.ListView lsvNicList;
        private System.Windows.Forms.Label label3;
        private Ellanor.CircleButton btnP0Version;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.PictureBox picBackImg;
    }
}
