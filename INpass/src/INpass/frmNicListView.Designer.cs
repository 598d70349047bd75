namespace INpass
{
    partial class frmNicListView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNicListView));
            this.label2 = new System.Windows.Forms.Label();
            this.cmbNicList = new System.Windows.Forms.ComboBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lsvNicList = new System.Windows.Forms.ListView();
            this.conListViewMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Copy_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnViewClose = new Ellanor.CircleButton();
            this.lblListDetail = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tipFindInfo = new System.Windows.Forms.ToolTip(this.components);
            this.conListViewMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 12);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "NIC List";
            // 
            // cmbNicList
            // 
            this.cmbNicList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbNicList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNicList.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbNicList.FormattingEnabled = true;
            this.cmbNicList.Location = new System.Drawing.Point(84, 7);
            this.cmbNicList.Margin = new System.Windows.Forms.Padding(4);
            this.cmbNicList.MaxDropDownItems = 100;
            this.cmbNicList.Name = "cmbNicList";
            this.cmbNicList.Size = new System.Drawing.Size(408, 27);
            this.cmbNicList.Sorted = true;
            this.cmbNicList.TabIndex = 1;
            this.cmbNicList.SelectedIndexChanged += new System.EventHandler(this.cmbNicList_SelectedIndexChanged);
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtSearch.Location = new System.Drawing.Point(574, 7);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearch.MaxLength = 64;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(302, 27);
            this.txtSearch.TabIndex = 7;
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(511, 12);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 15);
            this.label3.TabIndex = 8;
            this.label3.Text = "Search";
            // 
            // lsvNicList
            // 
            this.lsvNicList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvNicList.ContextMenuStrip = this.conListViewMenu;
            this.lsvNicList.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.lsvNicList.Location = new System.Drawing.Point(14, 43);
            this.lsvNicList.Margin = new System.Windows.Forms.Padding(4);
            this.lsvNicList.Name = "lsvNicList";
            this.lsvNicList.Size = new System.Drawing.Size(892, 456);
            this.lsvNicList.TabIndex = 10;
            this.lsvNicList.UseCompatibleStateImageBehavior = false;
            this.lsvNicList.SelectedIndexChanged += new System.EventHandler(this.lsvNicList_SelectedIndexChanged);
            this.lsvNicList.Click += new System.EventHandler(this.lsvNicList_Click);
            // 
            // conListViewMenu
            // 
            this.conListViewMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Copy_ToolStripMenuItem});
            this.conListViewMenu.Name = "conListViewMenu";
            this.conListViewMenu.Size = new System.Drawing.Size(115, 26);
            // 
            // Copy_ToolStripMenuItem
            // 
            this.Copy_ToolStripMenuItem.Name = "Copy_ToolStripMenuItem";
            this.Copy_ToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.Copy_ToolStripMenuItem.Text = "コピー(&Y)";
            this.Copy_ToolStripMenuItem.Click += new System.EventHandler(this.Copy_ToolStripMenuItem_Click);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.Location = new System.Drawing.Point(876, 6);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(31, 30);
            this.btnFind.TabIndex = 12;
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnViewClose
            // 
            this.btnViewClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewClose.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnViewClose.DrawFocuse = false;
            this.btnViewClose.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnViewClose.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnViewClose.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnViewClose.FocusIconColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnViewClose.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
            this.btnViewClose.FocusOutsideColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnViewClose.IconColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnViewClose.IconNumber = 2;
            this.btnViewClose.InsideColor = System.Drawing.SystemColors.ButtonFace;
            this.btnViewClose.Location = new System.Drawing.Point(866, 507);
            this.btnViewClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnViewClose.Name = "btnViewClose";
            this.btnViewClose.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnViewClose.Size = new System.Drawing.Size(45, 45);
            this.btnViewClose.TabIndex = 11;
            this.btnViewClose.Text = "circleButton1";
            this.btnViewClose.UseVisualStyleBackColor = true;
            this.btnViewClose.XIconWidth = 8F;
            this.btnViewClose.Click += new System.EventHandler(this.btnViewClose_Click);
            // 
            // lblListDetail
            // 
            this.lblListDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblListDetail.AutoSize = true;
            this.lblListDetail.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListDetail.Location = new System.Drawing.Point(195, 503);
            this.lblListDetail.Name = "lblListDetail";
            this.lblListDetail.Size = new System.Drawing.Size(77, 45);
            this.lblListDetail.TabIndex = 13;
            this.lblListDetail.Text = "o : label1\r\n- : label2\r\n  : label3";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 503);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "* List mark detail :";
            // 
            // frmNicListView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(920, 559);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblListDetail);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnViewClose);
            this.Controls.Add(this.lsvNicList);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.cmbNicList);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.Icon = INpass.Properties.Resources.inpassv3;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmNicListView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NIC List Viewer";
            this.Load += new System.EventHandler(this.frmNicListView_Load);
            this.Shown += new System.EventHandler(this.frmNicListView_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNicListView_KeyDown);
            this.conListViewMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.ContextMenuStrip conListViewMenu;
        private System.Windows.Forms.ToolStripMenuItem Copy_ToolStripMenuItem;
        private System.Windows.Forms.Label lblListDetail;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip tipFindInfo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbNicList;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView lsvNicList;
        private Ellanor.CircleButton btnViewClose;
    }
}
