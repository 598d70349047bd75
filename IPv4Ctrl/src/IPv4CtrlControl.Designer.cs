namespace IPv4Ctrl
{
    partial class IPv4CtrlControl
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPoint1 = new System.Windows.Forms.Label();
            this.txtVal1 = new System.Windows.Forms.TextBox();
            this.txtVal2 = new System.Windows.Forms.TextBox();
            this.lblPoint2 = new System.Windows.Forms.Label();
            this.txtVal3 = new System.Windows.Forms.TextBox();
            this.lblPoint3 = new System.Windows.Forms.Label();
            this.txtVal4 = new System.Windows.Forms.TextBox();
            this.panBs = new System.Windows.Forms.Panel();
            panBs.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPoint1
            // 
            this.lblPoint1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPoint1.BackColor = System.Drawing.SystemColors.Window;
            this.lblPoint1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPoint1.Location = new System.Drawing.Point(41, 3);
            this.lblPoint1.Name = "lblPoint1";
            this.lblPoint1.Size = new System.Drawing.Size(10, 15);
            this.lblPoint1.TabIndex = 0;
            this.lblPoint1.Text = ".";
            this.lblPoint1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPoint1.EnabledChanged += new System.EventHandler(this.lblPointX_EnabledChanged);
            // 
            // txtVal1
            // 
            this.txtVal1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVal1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVal1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVal1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtVal1.Location = new System.Drawing.Point(3, 3);
            this.txtVal1.MaxLength = 3;
            this.txtVal1.Name = "txtVal1";
            this.txtVal1.Size = new System.Drawing.Size(37, 14);
            this.txtVal1.TabIndex = 1;
            this.txtVal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.txtVal1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVal1_KeyPress);
            this.txtVal1.Leave += new System.EventHandler(this.txtValX_Leave);
            // 
            // txtVal2
            // 
            this.txtVal2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVal2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVal2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVal2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtVal2.Location = new System.Drawing.Point(52, 3);
            this.txtVal2.MaxLength = 3;
            this.txtVal2.Name = "txtVal2";
            this.txtVal2.Size = new System.Drawing.Size(37, 14);
            this.txtVal2.TabIndex = 2;
            this.txtVal2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.txtVal2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVal2_KeyPress);
            this.txtVal2.Leave += new System.EventHandler(this.txtValX_Leave);
            // 
            // lblPoint2
            // 
            this.lblPoint2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPoint2.BackColor = System.Drawing.SystemColors.Window;
            this.lblPoint2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPoint2.Location = new System.Drawing.Point(90, 3);
            this.lblPoint2.Name = "lblPoint2";
            this.lblPoint2.Size = new System.Drawing.Size(10, 15);
            this.lblPoint2.TabIndex = 3;
            this.lblPoint2.Text = ".";
            this.lblPoint2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPoint2.EnabledChanged += new System.EventHandler(this.lblPointX_EnabledChanged);
            // 
            // txtVal3
            // 
            this.txtVal3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVal3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVal3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVal3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtVal3.Location = new System.Drawing.Point(101, 3);
            this.txtVal3.MaxLength = 3;
            this.txtVal3.Name = "txtVal3";
            this.txtVal3.Size = new System.Drawing.Size(37, 14);
            this.txtVal3.TabIndex = 5;
            this.txtVal3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.txtVal3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVal3_KeyPress);
            this.txtVal3.Leave += new System.EventHandler(this.txtValX_Leave);
            // 
            // lblPoint3
            // 
            this.lblPoint3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPoint3.BackColor = System.Drawing.SystemColors.Window;
            this.lblPoint3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPoint3.Location = new System.Drawing.Point(138, 3);
            this.lblPoint3.Name = "lblPoint3";
            this.lblPoint3.Size = new System.Drawing.Size(10, 15);
            this.lblPoint3.TabIndex = 4;
            this.lblPoint3.Text = ".";
            this.lblPoint3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPoint3.EnabledChanged += new System.EventHandler(this.lblPointX_EnabledChanged);
            // 
            // txtVal4
            // 
            this.txtVal4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVal4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVal4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVal4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtVal4.Location = new System.Drawing.Point(148, 3);
            this.txtVal4.MaxLength = 3;
            this.txtVal4.Name = "txtVal4";
            this.txtVal4.Size = new System.Drawing.Size(37, 14);
            this.txtVal4.TabIndex = 7;
            this.txtVal4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.txtVal4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVal4_KeyPress);
            this.txtVal4.Leave += new System.EventHandler(this.txtValX_Leave);
            // 
            // panBs
            // 
            panBs.BackColor = System.Drawing.SystemColors.Window;
            panBs.Controls.Add(this.txtVal1);
            panBs.Controls.Add(this.txtVal4);
            panBs.Controls.Add(this.lblPoint1);
            panBs.Controls.Add(this.txtVal3);
            panBs.Controls.Add(this.txtVal2);
            panBs.Controls.Add(this.lblPoint3);
            panBs.Controls.Add(this.lblPoint2);
            panBs.Dock = System.Windows.Forms.DockStyle.Fill;
            panBs.Location = new System.Drawing.Point(0, 0);
            panBs.Margin = new System.Windows.Forms.Padding(0);
            panBs.Name = "panBs";
            panBs.Padding = new System.Windows.Forms.Padding(3);
            panBs.Size = new System.Drawing.Size(187, 20);
            panBs.TabIndex = 8;

            panBs.Paint += new System.Windows.Forms.PaintEventHandler(this.panBs_Paint);
            panBs.Layout += new System.Windows.Forms.LayoutEventHandler(this.panBs_Layout);
            panBs.Resize += new System.EventHandler(this.panBs_Resize);
            // 
            // IPv4CtrlControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(panBs);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "IPv4CtrlControl";
            this.Size = new System.Drawing.Size(187, 20);

            this.Load += new System.EventHandler(this.IPv4CtrlControl_Load);
            this.EnabledChanged += new System.EventHandler(this.IPv4CtrlControl_EnabledChanged);
            this.FontChanged += new System.EventHandler(this.IPv4CtrlControl_FontChanged);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.IPv4CtrlControl_Layout);
            panBs.ResumeLayout(false);
            panBs.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public event System.EventHandler Octet1_Leave;
        public event System.EventHandler Octet2_Leave;
        public event System.EventHandler Octet3_Leave;
        public event System.EventHandler Octet4_Leave;

        private System.Windows.Forms.Label lblPoint1;
        private System.Windows.Forms.TextBox txtVal1;
        private System.Windows.Forms.TextBox txtVal2;
        private System.Windows.Forms.Label lblPoint2;
        private System.Windows.Forms.TextBox txtVal3;
        private System.Windows.Forms.Label lblPoint3;
        private System.Windows.Forms.TextBox txtVal4;
        private System.Windows.Forms.Panel panBs;
    }
}
