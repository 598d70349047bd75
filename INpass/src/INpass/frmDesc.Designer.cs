namespace INpass
{
    partial class frmDesc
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
            this.txtDesc = new System.Windows.Forms.RichTextBox();
            this.btnClose = new Ellanor.CircleButton();
            this.SuspendLayout();
            // 
            // txtDesc
            // 
            this.txtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc.BackColor = System.Drawing.SystemColors.Window;
            this.txtDesc.DetectUrls = false;
            this.txtDesc.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDesc.Location = new System.Drawing.Point(12, 12);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.ReadOnly = true;
            this.txtDesc.Size = new System.Drawing.Size(687, 420);
            this.txtDesc.TabIndex = 1;
            this.txtDesc.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnClose.DrawFocuse = false;
            this.btnClose.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnClose.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnClose.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnClose.FocusIconColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnClose.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClose.FocusOutsideColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnClose.IconColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnClose.IconNumber = 2;
            this.btnClose.InsideColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClose.Location = new System.Drawing.Point(663, 438);
            this.btnClose.Name = "btnClose";
            this.btnClose.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnClose.Size = new System.Drawing.Size(45, 45);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "circleButton2";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.XIconWidth = 6F;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDesc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 486);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtDesc);
            this.Name = "frmDesc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDesc";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox txtDesc;
        private Ellanor.CircleButton btnClose;
    }
}
