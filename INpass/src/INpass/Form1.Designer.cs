using Ellanor;

namespace INpass
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// コンポーネント デザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true。</param>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.btnP0ListView = new Ellanor.CircleButton();
			this.btnP0Next = new Ellanor.CircleButton();
			this.btnP0Version = new Ellanor.CircleButton();
			this.btnP1Next = new Ellanor.CircleButton();
			this.btnP2Exit = new Ellanor.CircleButton();
			this.btnP2Export = new Ellanor.CircleButton();
			this.btnP2Next = new Ellanor.CircleButton();
			this.btnP3Back = new Ellanor.CircleButton();
			this.btnP3Next = new Ellanor.CircleButton();
			this.btnP4Back = new Ellanor.CircleButton();
			this.btnP4Next = new Ellanor.CircleButton();
			this.btnP5Back = new Ellanor.CircleButton();
			this.btnP5Next = new Ellanor.CircleButton();
			this.btnP6Next = new Ellanor.CircleButton();
			this.btnP7Next = new Ellanor.CircleButton();
			this.btnSelect = new System.Windows.Forms.Button();
			this.cmbP3Intr = new System.Windows.Forms.ComboBox();
			this.cmbP3Node = new System.Windows.Forms.ComboBox();
			this.imgSmallList = new System.Windows.Forms.ImageList(this.components);
			this.lblCautionTitle = new System.Windows.Forms.Label();
			this.lblP0Line = new System.Windows.Forms.Label();
			this.lblP0Msg = new System.Windows.Forms.Label();
			this.lblP0Title = new System.Windows.Forms.Label();
			this.lblP1Another1 = new System.Windows.Forms.Label();
			this.lblP1Line = new System.Windows.Forms.Label();
			this.lblP1Msg = new System.Windows.Forms.Label();
			this.lblP1Step1 = new System.Windows.Forms.Label();
			this.lblP1Step2 = new System.Windows.Forms.Label();
			this.lblP1Step3 = new System.Windows.Forms.Label();
			this.lblP1Step4 = new System.Windows.Forms.Label();
			this.lblP2Line = new System.Windows.Forms.Label();
			this.lblP2Msg = new System.Windows.Forms.Label();
			this.lblP3Info1 = new System.Windows.Forms.Label();
			this.lblP3Info2 = new System.Windows.Forms.Label();
			this.lblP3Line = new System.Windows.Forms.Label();
			this.lblP3Msg = new System.Windows.Forms.Label();
			this.lblP4IPv4 = new System.Windows.Forms.Label();
			this.lblP4IPv4Gateway = new System.Windows.Forms.Label();
			this.lblP4IPv4Mask = new System.Windows.Forms.Label();
			this.lblP4Line = new System.Windows.Forms.Label();
			this.lblP4Msg = new System.Windows.Forms.Label();
			this.lblP4RdoHints0 = new System.Windows.Forms.Label();
			this.lblP4RdoHints1 = new System.Windows.Forms.Label();
			this.lblP5Line = new System.Windows.Forms.Label();
			this.lblP5Msg = new System.Windows.Forms.Label();
			this.lblP6Line = new System.Windows.Forms.Label();
			this.lblP6Msg = new System.Windows.Forms.Label();
			this.lblP6Step1 = new System.Windows.Forms.Label();
			this.lblP6Step2 = new System.Windows.Forms.Label();
			this.lblP7Line = new System.Windows.Forms.Label();
			this.lblP7Msg = new System.Windows.Forms.Label();
			this.lblP7Title = new System.Windows.Forms.Label();
			this.lsbP1L3f = new System.Windows.Forms.ListBox();
			this.lsvCautionList = new System.Windows.Forms.ListView();
			this.lsvDevice = new System.Windows.Forms.ListView();
			this.P2CtxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.P2CtxMenu_Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.lvP5List = new System.Windows.Forms.ListView();
			this.panP2ListBase = new System.Windows.Forms.Panel();
			this.btnP2InfoEx = new System.Windows.Forms.Button();
			this.lblNoteDetail = new System.Windows.Forms.Label();
			this.panP4Ethernet = new System.Windows.Forms.Panel();
			this.panP4StaticIPv4 = new System.Windows.Forms.Panel();
			this.txtP4IPv4 = new IPv4Ctrl.IPv4CtrlControl();
			this.txtP4IPv4Gateway = new IPv4Ctrl.IPv4CtrlControl();
			this.txtP4IPv4Mask = new IPv4Ctrl.IPv4CtrlControl();
			this.rdoP4IpType_0 = new System.Windows.Forms.RadioButton();
			this.rdoP4IpType_1 = new System.Windows.Forms.RadioButton();
			this.panP5ListBase = new System.Windows.Forms.Panel();
			this.panPage0 = new System.Windows.Forms.Panel();
			this.picLeftImgFrame = new System.Windows.Forms.PictureBox();
			this.panPage1 = new System.Windows.Forms.Panel();
			this.picP1Step4 = new System.Windows.Forms.PictureBox();
			this.picP1Another1 = new System.Windows.Forms.PictureBox();
			this.picP1Step3 = new System.Windows.Forms.PictureBox();
			this.picP1Step2 = new System.Windows.Forms.PictureBox();
			this.picP1Step1 = new System.Windows.Forms.PictureBox();
			this.panPage2 = new System.Windows.Forms.Panel();
			this.panPage3 = new System.Windows.Forms.Panel();
			this.panPage4 = new System.Windows.Forms.Panel();
			this.rdoP4EthType_1 = new System.Windows.Forms.RadioButton();
			this.rdoP4EthType_0 = new System.Windows.Forms.RadioButton();
			this.panPage5 = new System.Windows.Forms.Panel();
			this.panPage6 = new System.Windows.Forms.Panel();
			this.picP6Step2 = new System.Windows.Forms.PictureBox();
			this.picP6Step1 = new System.Windows.Forms.PictureBox();
			this.panPage7 = new System.Windows.Forms.Panel();
			this.tabBase = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.P2CtxMenu.SuspendLayout();
			this.panP2ListBase.SuspendLayout();
			this.panP4Ethernet.SuspendLayout();
			this.panP4StaticIPv4.SuspendLayout();
			this.panP5ListBase.SuspendLayout();
			this.panPage0.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLeftImgFrame)).BeginInit();
			this.panPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picP1Step4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picP1Another1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picP1Step3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picP1Step2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picP1Step1)).BeginInit();
			this.panPage2.SuspendLayout();
			this.panPage3.SuspendLayout();
			this.panPage4.SuspendLayout();
			this.panPage5.SuspendLayout();
			this.panPage6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picP6Step2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picP6Step1)).BeginInit();
			this.panPage7.SuspendLayout();
			this.tabBase.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnP0ListView
			// 
			this.btnP0ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnP0ListView.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP0ListView.DrawFocuse = false;
			this.btnP0ListView.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP0ListView.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP0ListView.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP0ListView.FocusIconColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnP0ListView.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP0ListView.FocusOutsideColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnP0ListView.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP0ListView.IconNumber = ((ushort)(4));
			this.btnP0ListView.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP0ListView.Location = new System.Drawing.Point(815, 408);
			this.btnP0ListView.Name = "btnP0ListView";
			this.btnP0ListView.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP0ListView.Size = new System.Drawing.Size(45, 45);
			this.btnP0ListView.TabIndex = 5;
			this.btnP0ListView.Text = "circleButton2";
			this.btnP0ListView.UseVisualStyleBackColor = true;
			this.btnP0ListView.XIconWidth = 2F;
			this.btnP0ListView.Click += new System.EventHandler(this.btnP0ListView_Click);
			// 
			// btnP0Next
			// 
			this.btnP0Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnP0Next.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP0Next.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnP0Next.DrawFocuse = true;
			this.btnP0Next.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP0Next.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP0Next.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP0Next.FocusIconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP0Next.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP0Next.FocusOutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP0Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP0Next.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP0Next.IconNumber = ((ushort)(0));
			this.btnP0Next.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP0Next.Location = new System.Drawing.Point(866, 408);
			this.btnP0Next.Name = "btnP0Next";
			this.btnP0Next.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP0Next.Size = new System.Drawing.Size(45, 45);
			this.btnP0Next.TabIndex = 0;
			this.btnP0Next.Text = ">";
			this.btnP0Next.UseVisualStyleBackColor = true;
			this.btnP0Next.XIconWidth = 8F;
			this.btnP0Next.Click += new System.EventHandler(this.btnNextP0_Click);
			// 
			// btnP0Version
			// 
			this.btnP0Version.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnP0Version.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP0Version.DrawFocuse = false;
			this.btnP0Version.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP0Version.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP0Version.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP0Version.FocusIconColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnP0Version.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP0Version.FocusOutsideColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnP0Version.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP0Version.IconNumber = ((ushort)(5));
			this.btnP0Version.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP0Version.Location = new System.Drawing.Point(2, 408);
			this.btnP0Version.Name = "btnP0Version";
			this.btnP0Version.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP0Version.Size = new System.Drawing.Size(45, 45);
			this.btnP0Version.TabIndex = 6;
			this.btnP0Version.Text = "circleButton2";
			this.btnP0Version.UseVisualStyleBackColor = true;
			this.btnP0Version.XIconWidth = 8F;
			this.btnP0Version.Click += new System.EventHandler(this.btnP0Version_Click);
			// 
			// btnP1Next
			// 
			this.btnP1Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnP1Next.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP1Next.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnP1Next.DrawFocuse = true;
			this.btnP1Next.Enabled = false;
			this.btnP1Next.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP1Next.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP1Next.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP1Next.FocusIconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP1Next.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP1Next.FocusOutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP1Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP1Next.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP1Next.IconNumber = ((ushort)(0));
			this.btnP1Next.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP1Next.Location = new System.Drawing.Point(863, 411);
			this.btnP1Next.Name = "btnP1Next";
			this.btnP1Next.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP1Next.Size = new System.Drawing.Size(45, 45);
			this.btnP1Next.TabIndex = 14;
			this.btnP1Next.Text = ">";
			this.btnP1Next.UseVisualStyleBackColor = true;
			this.btnP1Next.XIconWidth = 8F;
			this.btnP1Next.Click += new System.EventHandler(this.btnP1Next_Click);
			// 
			// btnP2Exit
			// 
			this.btnP2Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnP2Exit.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP2Exit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnP2Exit.DrawFocuse = true;
			this.btnP2Exit.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP2Exit.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP2Exit.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP2Exit.FocusIconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP2Exit.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP2Exit.FocusOutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP2Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP2Exit.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP2Exit.IconNumber = ((ushort)(2));
			this.btnP2Exit.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP2Exit.Location = new System.Drawing.Point(3, 411);
			this.btnP2Exit.Name = "btnP2Exit";
			this.btnP2Exit.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP2Exit.Size = new System.Drawing.Size(45, 45);
			this.btnP2Exit.TabIndex = 17;
			this.btnP2Exit.Text = ">";
			this.btnP2Exit.UseVisualStyleBackColor = true;
			this.btnP2Exit.XIconWidth = 6F;
			this.btnP2Exit.Click += new System.EventHandler(this.btnP2Exit_Click);
			// 
			// btnP2Export
			// 
			this.btnP2Export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnP2Export.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP2Export.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnP2Export.DrawFocuse = true;
			this.btnP2Export.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP2Export.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP2Export.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP2Export.FocusIconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP2Export.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP2Export.FocusOutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP2Export.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP2Export.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP2Export.IconNumber = ((ushort)(3));
			this.btnP2Export.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP2Export.Location = new System.Drawing.Point(813, 411);
			this.btnP2Export.Name = "btnP2Export";
			this.btnP2Export.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP2Export.Size = new System.Drawing.Size(45, 45);
			this.btnP2Export.TabIndex = 18;
			this.btnP2Export.Text = ">";
			this.btnP2Export.UseVisualStyleBackColor = true;
			this.btnP2Export.XIconWidth = 8F;
			this.btnP2Export.Click += new System.EventHandler(this.btnP2Export_Click);
			// 
			// btnP2Next
			// 
			this.btnP2Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnP2Next.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP2Next.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnP2Next.DrawFocuse = true;
			this.btnP2Next.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP2Next.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP2Next.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP2Next.FocusIconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP2Next.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP2Next.FocusOutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP2Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP2Next.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP2Next.IconNumber = ((ushort)(0));
			this.btnP2Next.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP2Next.Location = new System.Drawing.Point(864, 411);
			this.btnP2Next.Name = "btnP2Next";
			this.btnP2Next.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP2Next.Size = new System.Drawing.Size(45, 45);
			this.btnP2Next.TabIndex = 16;
			this.btnP2Next.Text = ">";
			this.btnP2Next.UseVisualStyleBackColor = true;
			this.btnP2Next.XIconWidth = 8F;
			this.btnP2Next.Click += new System.EventHandler(this.btnP2Next_Click);
			// 
			// btnP3Back
			// 
			this.btnP3Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnP3Back.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP3Back.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnP3Back.DrawFocuse = true;
			this.btnP3Back.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP3Back.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP3Back.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP3Back.FocusIconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP3Back.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP3Back.FocusOutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP3Back.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP3Back.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP3Back.IconNumber = ((ushort)(1));
			this.btnP3Back.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP3Back.Location = new System.Drawing.Point(3, 414);
			this.btnP3Back.Name = "btnP3Back";
			this.btnP3Back.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP3Back.Size = new System.Drawing.Size(45, 45);
			this.btnP3Back.TabIndex = 29;
			this.btnP3Back.Text = "<";
			this.btnP3Back.UseVisualStyleBackColor = true;
			this.btnP3Back.XIconWidth = 8F;
			this.btnP3Back.Click += new System.EventHandler(this.btnP3Back_Click);
			// 
			// btnP3Next
			// 
			this.btnP3Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnP3Next.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP3Next.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnP3Next.DrawFocuse = true;
			this.btnP3Next.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP3Next.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP3Next.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP3Next.FocusIconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP3Next.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP3Next.FocusOutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP3Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP3Next.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP3Next.IconNumber = ((ushort)(0));
			this.btnP3Next.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP3Next.Location = new System.Drawing.Point(867, 414);
			this.btnP3Next.Name = "btnP3Next";
			this.btnP3Next.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP3Next.Size = new System.Drawing.Size(45, 45);
			this.btnP3Next.TabIndex = 15;
			this.btnP3Next.Text = ">";
			this.btnP3Next.UseVisualStyleBackColor = true;
			this.btnP3Next.XIconWidth = 8F;
			this.btnP3Next.Click += new System.EventHandler(this.btnP3Next_Click);
			// 
			// btnP4Back
			// 
			this.btnP4Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnP4Back.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP4Back.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnP4Back.DrawFocuse = true;
			this.btnP4Back.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP4Back.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP4Back.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP4Back.FocusIconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP4Back.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP4Back.FocusOutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP4Back.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP4Back.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP4Back.IconNumber = ((ushort)(1));
			this.btnP4Back.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP4Back.Location = new System.Drawing.Point(3, 410);
			this.btnP4Back.Name = "btnP4Back";
			this.btnP4Back.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP4Back.Size = new System.Drawing.Size(45, 45);
			this.btnP4Back.TabIndex = 28;
			this.btnP4Back.Text = "<";
			this.btnP4Back.UseVisualStyleBackColor = true;
			this.btnP4Back.XIconWidth = 8F;
			this.btnP4Back.Click += new System.EventHandler(this.btnP4Back_Click);
			// 
			// btnP4Next
			// 
			this.btnP4Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnP4Next.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP4Next.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnP4Next.DrawFocuse = true;
			this.btnP4Next.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP4Next.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP4Next.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP4Next.FocusIconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP4Next.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP4Next.FocusOutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP4Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP4Next.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP4Next.IconNumber = ((ushort)(0));
			this.btnP4Next.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP4Next.Location = new System.Drawing.Point(867, 410);
			this.btnP4Next.Name = "btnP4Next";
			this.btnP4Next.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP4Next.Size = new System.Drawing.Size(45, 45);
			this.btnP4Next.TabIndex = 27;
			this.btnP4Next.Text = ">";
			this.btnP4Next.UseVisualStyleBackColor = true;
			this.btnP4Next.XIconWidth = 8F;
			this.btnP4Next.Click += new System.EventHandler(this.btnP4Next_Click);
			// 
			// btnP5Back
			// 
			this.btnP5Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnP5Back.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP5Back.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnP5Back.DrawFocuse = true;
			this.btnP5Back.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP5Back.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP5Back.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP5Back.FocusIconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP5Back.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP5Back.FocusOutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP5Back.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP5Back.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP5Back.IconNumber = ((ushort)(1));
			this.btnP5Back.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP5Back.Location = new System.Drawing.Point(3, 414);
			this.btnP5Back.Name = "btnP5Back";
			this.btnP5Back.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP5Back.Size = new System.Drawing.Size(45, 45);
			this.btnP5Back.TabIndex = 18;
			this.btnP5Back.Text = "<";
			this.btnP5Back.UseVisualStyleBackColor = true;
			this.btnP5Back.XIconWidth = 8F;
			this.btnP5Back.Click += new System.EventHandler(this.btnP5Back_Click);
			// 
			// btnP5Next
			// 
			this.btnP5Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnP5Next.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP5Next.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnP5Next.DrawFocuse = true;
			this.btnP5Next.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP5Next.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP5Next.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP5Next.FocusIconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP5Next.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP5Next.FocusOutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP5Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP5Next.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP5Next.IconNumber = ((ushort)(0));
			this.btnP5Next.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP5Next.Location = new System.Drawing.Point(867, 414);
			this.btnP5Next.Name = "btnP5Next";
			this.btnP5Next.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP5Next.Size = new System.Drawing.Size(45, 45);
			this.btnP5Next.TabIndex = 16;
			this.btnP5Next.Text = ">";
			this.btnP5Next.UseVisualStyleBackColor = true;
			this.btnP5Next.XIconWidth = 8F;
			this.btnP5Next.Click += new System.EventHandler(this.btnP5Next_Click);
			// 
			// btnP6Next
			// 
			this.btnP6Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnP6Next.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP6Next.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnP6Next.DrawFocuse = true;
			this.btnP6Next.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP6Next.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP6Next.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP6Next.FocusIconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP6Next.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP6Next.FocusOutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP6Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP6Next.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP6Next.IconNumber = ((ushort)(0));
			this.btnP6Next.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP6Next.Location = new System.Drawing.Point(867, 414);
			this.btnP6Next.Name = "btnP6Next";
			this.btnP6Next.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP6Next.Size = new System.Drawing.Size(45, 45);
			this.btnP6Next.TabIndex = 16;
			this.btnP6Next.Text = ">";
			this.btnP6Next.UseVisualStyleBackColor = true;
			this.btnP6Next.XIconWidth = 8F;
			this.btnP6Next.Click += new System.EventHandler(this.btnP6Next_Click);
			// 
			// btnP7Next
			// 
			this.btnP7Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnP7Next.AntiAliasColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP7Next.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnP7Next.DrawFocuse = true;
			this.btnP7Next.EnterColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnP7Next.EnterIconColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnP7Next.FloatColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnP7Next.FocusIconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP7Next.FocusInsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP7Next.FocusOutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP7Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP7Next.IconColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP7Next.IconNumber = ((ushort)(2));
			this.btnP7Next.InsideColor = System.Drawing.SystemColors.ButtonFace;
			this.btnP7Next.Location = new System.Drawing.Point(867, 414);
			this.btnP7Next.Name = "btnP7Next";
			this.btnP7Next.OutsideColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnP7Next.Size = new System.Drawing.Size(45, 45);
			this.btnP7Next.TabIndex = 16;
			this.btnP7Next.Text = "-";
			this.btnP7Next.UseVisualStyleBackColor = true;
			this.btnP7Next.XIconWidth = 6F;
			this.btnP7Next.Click += new System.EventHandler(this.btnP7Next_Click);
			// 
			// btnSelect
			// 
			this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSelect.AutoSize = true;
			this.btnSelect.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.btnSelect.Location = new System.Drawing.Point(557, 283);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new System.Drawing.Size(126, 30);
			this.btnSelect.TabIndex = 18;
			this.btnSelect.Text = "Use selected list";
			this.btnSelect.UseVisualStyleBackColor = true;
			this.btnSelect.Visible = false;
			this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
			// 
			// cmbP3Intr
			// 
			this.cmbP3Intr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbP3Intr.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.cmbP3Intr.Location = new System.Drawing.Point(33, 94);
			this.cmbP3Intr.Name = "cmbP3Intr";
			this.cmbP3Intr.Size = new System.Drawing.Size(350, 28);
			this.cmbP3Intr.TabIndex = 18;
			this.cmbP3Intr.SelectedIndexChanged += new System.EventHandler(this.cmbP3Intr_SelectedIndexChanged);
			// 
			// cmbP3Node
			// 
			this.cmbP3Node.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbP3Node.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.cmbP3Node.Location = new System.Drawing.Point(33, 171);
			this.cmbP3Node.Name = "cmbP3Node";
			this.cmbP3Node.Size = new System.Drawing.Size(350, 28);
			this.cmbP3Node.TabIndex = 19;
			// 
			// imgSmallList
			// 
			this.imgSmallList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imgSmallList.ImageSize = new System.Drawing.Size(16, 16);
			this.imgSmallList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// lblCautionTitle
			// 
			this.lblCautionTitle.AutoSize = true;
			this.lblCautionTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblCautionTitle.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblCautionTitle.Location = new System.Drawing.Point(25, 284);
			this.lblCautionTitle.Name = "lblCautionTitle";
			this.lblCautionTitle.Size = new System.Drawing.Size(31, 20);
			this.lblCautionTitle.TabIndex = 32;
			this.lblCautionTitle.Text = "List";
			// 
			// lblP0Line
			// 
			this.lblP0Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblP0Line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblP0Line.Location = new System.Drawing.Point(0, 409);
			this.lblP0Line.Margin = new System.Windows.Forms.Padding(0);
			this.lblP0Line.Name = "lblP0Line";
			this.lblP0Line.Size = new System.Drawing.Size(921, 2);
			this.lblP0Line.TabIndex = 3;
			// 
			// lblP0Msg
			// 
			this.lblP0Msg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblP0Msg.BackColor = System.Drawing.Color.Transparent;
			this.lblP0Msg.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblP0Msg.Location = new System.Drawing.Point(274, 83);
			this.lblP0Msg.Name = "lblP0Msg";
			this.lblP0Msg.Size = new System.Drawing.Size(629, 170);
			this.lblP0Msg.TabIndex = 2;
			this.lblP0Msg.Text = "Welcome to Message Information.";
			// 
			// lblP0Title
			// 
			this.lblP0Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblP0Title.BackColor = System.Drawing.Color.Transparent;
			this.lblP0Title.Font = new System.Drawing.Font("Georgia", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblP0Title.Location = new System.Drawing.Point(278, 20);
			this.lblP0Title.Name = "lblP0Title";
			this.lblP0Title.Size = new System.Drawing.Size(625, 51);
			this.lblP0Title.TabIndex = 1;
			this.lblP0Title.Text = "Title Message";
			this.lblP0Title.DoubleClick += new System.EventHandler(this.lblP0Title_DoubleClick);
			// 
			// lblP1Another1
			// 
			this.lblP1Another1.BackColor = System.Drawing.Color.Transparent;
			this.lblP1Another1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP1Another1.Location = new System.Drawing.Point(83, 188);
			this.lblP1Another1.Name = "lblP1Another1";
			this.lblP1Another1.Size = new System.Drawing.Size(750, 20);
			this.lblP1Another1.TabIndex = 12;
			this.lblP1Another1.Text = "Another 1 : aaaaaaaaaaa";
			this.lblP1Another1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblP1Another1.Visible = false;
			// 
			// lblP1Line
			// 
			this.lblP1Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblP1Line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblP1Line.Location = new System.Drawing.Point(0, 412);
			this.lblP1Line.Margin = new System.Windows.Forms.Padding(0);
			this.lblP1Line.Name = "lblP1Line";
			this.lblP1Line.Size = new System.Drawing.Size(918, 2);
			this.lblP1Line.TabIndex = 4;
			// 
			// lblP1Msg
			// 
			this.lblP1Msg.AutoSize = true;
			this.lblP1Msg.BackColor = System.Drawing.Color.Transparent;
			this.lblP1Msg.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP1Msg.Location = new System.Drawing.Point(25, 25);
			this.lblP1Msg.Name = "lblP1Msg";
			this.lblP1Msg.Size = new System.Drawing.Size(50, 20);
			this.lblP1Msg.TabIndex = 9;
			this.lblP1Msg.Text = "label1";
			// 
			// lblP1Step1
			// 
			this.lblP1Step1.BackColor = System.Drawing.Color.Transparent;
			this.lblP1Step1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP1Step1.Location = new System.Drawing.Point(54, 71);
			this.lblP1Step1.Name = "lblP1Step1";
			this.lblP1Step1.Size = new System.Drawing.Size(800, 20);
			this.lblP1Step1.TabIndex = 5;
			this.lblP1Step1.Text = "Step 1 : aaaaaaaaaaa";
			this.lblP1Step1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblP1Step2
			// 
			this.lblP1Step2.BackColor = System.Drawing.Color.Transparent;
			this.lblP1Step2.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP1Step2.Location = new System.Drawing.Point(54, 100);
			this.lblP1Step2.Name = "lblP1Step2";
			this.lblP1Step2.Size = new System.Drawing.Size(800, 20);
			this.lblP1Step2.TabIndex = 6;
			this.lblP1Step2.Text = "Step 2 : aaaaaaaaaaa";
			this.lblP1Step2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblP1Step3
			// 
			this.lblP1Step3.BackColor = System.Drawing.Color.Transparent;
			this.lblP1Step3.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP1Step3.Location = new System.Drawing.Point(54, 129);
			this.lblP1Step3.Name = "lblP1Step3";
			this.lblP1Step3.Size = new System.Drawing.Size(800, 20);
			this.lblP1Step3.TabIndex = 7;
			this.lblP1Step3.Text = "Step 3 : aaaaaaaaaaa";
			this.lblP1Step3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblP1Step4
			// 
			this.lblP1Step4.BackColor = System.Drawing.Color.Transparent;
			this.lblP1Step4.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP1Step4.Location = new System.Drawing.Point(54, 159);
			this.lblP1Step4.Name = "lblP1Step4";
			this.lblP1Step4.Size = new System.Drawing.Size(800, 20);
			this.lblP1Step4.TabIndex = 15;
			this.lblP1Step4.Text = "Step 4 : aaaaaaaaaaa";
			this.lblP1Step4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblP2Line
			// 
			this.lblP2Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblP2Line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblP2Line.Location = new System.Drawing.Point(0, 412);
			this.lblP2Line.Margin = new System.Windows.Forms.Padding(0);
			this.lblP2Line.Name = "lblP2Line";
			this.lblP2Line.Size = new System.Drawing.Size(919, 2);
			this.lblP2Line.TabIndex = 4;
			// 
			// lblP2Msg
			// 
			this.lblP2Msg.AutoSize = true;
			this.lblP2Msg.BackColor = System.Drawing.Color.Transparent;
			this.lblP2Msg.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblP2Msg.Location = new System.Drawing.Point(25, 22);
			this.lblP2Msg.Name = "lblP2Msg";
			this.lblP2Msg.Size = new System.Drawing.Size(43, 51);
			this.lblP2Msg.TabIndex = 10;
			this.lblP2Msg.Text = "label1\r\nlabel1\r\nlabel1";
			// 
			// lblP3Info1
			// 
			this.lblP3Info1.AutoSize = true;
			this.lblP3Info1.BackColor = System.Drawing.Color.Transparent;
			this.lblP3Info1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP3Info1.Location = new System.Drawing.Point(29, 71);
			this.lblP3Info1.Name = "lblP3Info1";
			this.lblP3Info1.Size = new System.Drawing.Size(140, 20);
			this.lblP3Info1.TabIndex = 20;
			this.lblP3Info1.Text = "Select Interrupt-line";
			// 
			// lblP3Info2
			// 
			this.lblP3Info2.AutoSize = true;
			this.lblP3Info2.BackColor = System.Drawing.Color.Transparent;
			this.lblP3Info2.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP3Info2.Location = new System.Drawing.Point(29, 148);
			this.lblP3Info2.Name = "lblP3Info2";
			this.lblP3Info2.Size = new System.Drawing.Size(50, 20);
			this.lblP3Info2.TabIndex = 21;
			this.lblP3Info2.Text = "label1";
			// 
			// lblP3Line
			// 
			this.lblP3Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblP3Line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblP3Line.Location = new System.Drawing.Point(0, 415);
			this.lblP3Line.Margin = new System.Windows.Forms.Padding(0);
			this.lblP3Line.Name = "lblP3Line";
			this.lblP3Line.Size = new System.Drawing.Size(922, 2);
			this.lblP3Line.TabIndex = 4;
			// 
			// lblP3Msg
			// 
			this.lblP3Msg.AutoSize = true;
			this.lblP3Msg.BackColor = System.Drawing.Color.Transparent;
			this.lblP3Msg.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP3Msg.Location = new System.Drawing.Point(25, 25);
			this.lblP3Msg.Name = "lblP3Msg";
			this.lblP3Msg.Size = new System.Drawing.Size(53, 20);
			this.lblP3Msg.TabIndex = 10;
			this.lblP3Msg.Text = "Label1";
			// 
			// lblP4IPv4
			// 
			this.lblP4IPv4.AutoSize = true;
			this.lblP4IPv4.BackColor = System.Drawing.Color.Transparent;
			this.lblP4IPv4.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP4IPv4.Location = new System.Drawing.Point(5, 8);
			this.lblP4IPv4.Name = "lblP4IPv4";
			this.lblP4IPv4.Size = new System.Drawing.Size(69, 20);
			this.lblP4IPv4.TabIndex = 21;
			this.lblP4IPv4.Text = "IPPPPPPP";
			// 
			// lblP4IPv4Gateway
			// 
			this.lblP4IPv4Gateway.AutoSize = true;
			this.lblP4IPv4Gateway.BackColor = System.Drawing.Color.Transparent;
			this.lblP4IPv4Gateway.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP4IPv4Gateway.Location = new System.Drawing.Point(5, 62);
			this.lblP4IPv4Gateway.Name = "lblP4IPv4Gateway";
			this.lblP4IPv4Gateway.Size = new System.Drawing.Size(69, 20);
			this.lblP4IPv4Gateway.TabIndex = 23;
			this.lblP4IPv4Gateway.Text = "IPPPPPPP";
			this.lblP4IPv4Gateway.Visible = false;
			// 
			// lblP4IPv4Mask
			// 
			this.lblP4IPv4Mask.AutoSize = true;
			this.lblP4IPv4Mask.BackColor = System.Drawing.Color.Transparent;
			this.lblP4IPv4Mask.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP4IPv4Mask.Location = new System.Drawing.Point(5, 35);
			this.lblP4IPv4Mask.Name = "lblP4IPv4Mask";
			this.lblP4IPv4Mask.Size = new System.Drawing.Size(69, 20);
			this.lblP4IPv4Mask.TabIndex = 22;
			this.lblP4IPv4Mask.Text = "IPPPPPPP";
			// 
			// lblP4Line
			// 
			this.lblP4Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblP4Line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblP4Line.Location = new System.Drawing.Point(0, 411);
			this.lblP4Line.Margin = new System.Windows.Forms.Padding(0);
			this.lblP4Line.Name = "lblP4Line";
			this.lblP4Line.Size = new System.Drawing.Size(922, 2);
			this.lblP4Line.TabIndex = 4;
			// 
			// lblP4Msg
			// 
			this.lblP4Msg.AutoSize = true;
			this.lblP4Msg.BackColor = System.Drawing.Color.Transparent;
			this.lblP4Msg.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP4Msg.Location = new System.Drawing.Point(25, 25);
			this.lblP4Msg.Name = "lblP4Msg";
			this.lblP4Msg.Size = new System.Drawing.Size(208, 20);
			this.lblP4Msg.TabIndex = 11;
			this.lblP4Msg.Text = "Please chooce a network type.";
			// 
			// lblP4RdoHints0
			// 
			this.lblP4RdoHints0.AutoSize = true;
			this.lblP4RdoHints0.BackColor = System.Drawing.Color.Transparent;
			this.lblP4RdoHints0.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP4RdoHints0.ForeColor = System.Drawing.Color.Red;
			this.lblP4RdoHints0.Location = new System.Drawing.Point(235, 72);
			this.lblP4RdoHints0.Name = "lblP4RdoHints0";
			this.lblP4RdoHints0.Size = new System.Drawing.Size(81, 20);
			this.lblP4RdoHints0.TabIndex = 29;
			this.lblP4RdoHints0.Text = "...CAUTION";
			this.lblP4RdoHints0.Visible = false;
			// 
			// lblP4RdoHints1
			// 
			this.lblP4RdoHints1.AutoSize = true;
			this.lblP4RdoHints1.BackColor = System.Drawing.Color.Transparent;
			this.lblP4RdoHints1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP4RdoHints1.ForeColor = System.Drawing.Color.Red;
			this.lblP4RdoHints1.Location = new System.Drawing.Point(235, 97);
			this.lblP4RdoHints1.Name = "lblP4RdoHints1";
			this.lblP4RdoHints1.Size = new System.Drawing.Size(81, 20);
			this.lblP4RdoHints1.TabIndex = 30;
			this.lblP4RdoHints1.Text = "...CAUTION";
			this.lblP4RdoHints1.Visible = false;
			// 
			// lblP5Line
			// 
			this.lblP5Line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblP5Line.Location = new System.Drawing.Point(0, 335);
			this.lblP5Line.Margin = new System.Windows.Forms.Padding(0);
			this.lblP5Line.Name = "lblP5Line";
			this.lblP5Line.Size = new System.Drawing.Size(600, 2);
			this.lblP5Line.TabIndex = 4;
			// 
			// lblP5Msg
			// 
			this.lblP5Msg.AutoSize = true;
			this.lblP5Msg.BackColor = System.Drawing.Color.Transparent;
			this.lblP5Msg.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP5Msg.Location = new System.Drawing.Point(25, 25);
			this.lblP5Msg.Name = "lblP5Msg";
			this.lblP5Msg.Size = new System.Drawing.Size(243, 20);
			this.lblP5Msg.TabIndex = 12;
			this.lblP5Msg.Text = "The following contents are applied.";
			// 
			// lblP6Line
			// 
			this.lblP6Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblP6Line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblP6Line.Location = new System.Drawing.Point(0, 415);
			this.lblP6Line.Margin = new System.Windows.Forms.Padding(0);
			this.lblP6Line.Name = "lblP6Line";
			this.lblP6Line.Size = new System.Drawing.Size(922, 2);
			this.lblP6Line.TabIndex = 4;
			// 
			// lblP6Msg
			// 
			this.lblP6Msg.AutoSize = true;
			this.lblP6Msg.BackColor = System.Drawing.Color.Transparent;
			this.lblP6Msg.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP6Msg.Location = new System.Drawing.Point(25, 25);
			this.lblP6Msg.Name = "lblP6Msg";
			this.lblP6Msg.Size = new System.Drawing.Size(195, 20);
			this.lblP6Msg.TabIndex = 13;
			this.lblP6Msg.Text = "This is advancing the setup...";
			// 
			// lblP6Step1
			// 
			this.lblP6Step1.BackColor = System.Drawing.Color.Transparent;
			this.lblP6Step1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP6Step1.Location = new System.Drawing.Point(54, 71);
			this.lblP6Step1.Name = "lblP6Step1";
			this.lblP6Step1.Size = new System.Drawing.Size(526, 20);
			this.lblP6Step1.TabIndex = 17;
			this.lblP6Step1.Text = "Step 1 : aaaaaaaaaaa";
			this.lblP6Step1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblP6Step2
			// 
			this.lblP6Step2.BackColor = System.Drawing.Color.Transparent;
			this.lblP6Step2.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP6Step2.Location = new System.Drawing.Point(54, 100);
			this.lblP6Step2.Name = "lblP6Step2";
			this.lblP6Step2.Size = new System.Drawing.Size(526, 20);
			this.lblP6Step2.TabIndex = 18;
			this.lblP6Step2.Text = "Step 2 : aaaaaaaaaaa";
			this.lblP6Step2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblP7Line
			// 
			this.lblP7Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblP7Line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblP7Line.Location = new System.Drawing.Point(0, 415);
			this.lblP7Line.Margin = new System.Windows.Forms.Padding(0);
			this.lblP7Line.Name = "lblP7Line";
			this.lblP7Line.Size = new System.Drawing.Size(922, 2);
			this.lblP7Line.TabIndex = 4;
			// 
			// lblP7Msg
			// 
			this.lblP7Msg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblP7Msg.BackColor = System.Drawing.Color.Transparent;
			this.lblP7Msg.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lblP7Msg.Location = new System.Drawing.Point(244, 83);
			this.lblP7Msg.Name = "lblP7Msg";
			this.lblP7Msg.Size = new System.Drawing.Size(660, 322);
			this.lblP7Msg.TabIndex = 5;
			this.lblP7Msg.Text = "label1";
			// 
			// lblP7Title
			// 
			this.lblP7Title.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblP7Title.BackColor = System.Drawing.Color.Transparent;
			this.lblP7Title.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblP7Title.Location = new System.Drawing.Point(244, 20);
			this.lblP7Title.Name = "lblP7Title";
			this.lblP7Title.Size = new System.Drawing.Size(660, 131);
			this.lblP7Title.TabIndex = 4;
			this.lblP7Title.Text = "The setup was completed.";
			// 
			// lsbP1L3f
			// 
			this.lsbP1L3f.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lsbP1L3f.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lsbP1L3f.FormattingEnabled = true;
			this.lsbP1L3f.ItemHeight = 20;
			this.lsbP1L3f.Location = new System.Drawing.Point(267, 227);
			this.lsbP1L3f.Name = "lsbP1L3f";
			this.lsbP1L3f.Size = new System.Drawing.Size(416, 84);
			this.lsbP1L3f.TabIndex = 17;
			this.lsbP1L3f.Visible = false;
			this.lsbP1L3f.SelectedIndexChanged += new System.EventHandler(this.lsbP1L3f_SelectedIndexChanged);
			// 
			// lsvCautionList
			// 
			this.lsvCautionList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lsvCautionList.Location = new System.Drawing.Point(29, 307);
			this.lsvCautionList.Name = "lsvCautionList";
			this.lsvCautionList.Size = new System.Drawing.Size(855, 97);
			this.lsvCautionList.TabIndex = 31;
			this.lsvCautionList.UseCompatibleStateImageBehavior = false;
			// 
			// lsvDevice
			// 
			this.lsvDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lsvDevice.BackColor = System.Drawing.SystemColors.Window;
			this.lsvDevice.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lsvDevice.FullRowSelect = true;
			this.lsvDevice.GridLines = true;
			this.lsvDevice.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lsvDevice.HideSelection = false;
			this.lsvDevice.LabelWrap = false;
			this.lsvDevice.Location = new System.Drawing.Point(12, 8);
			this.lsvDevice.MultiSelect = false;
			this.lsvDevice.Name = "lsvDevice";
			this.lsvDevice.Size = new System.Drawing.Size(886, 266);
			this.lsvDevice.TabIndex = 11;
			this.lsvDevice.UseCompatibleStateImageBehavior = false;
			this.lsvDevice.View = System.Windows.Forms.View.Tile;
			this.lsvDevice.SelectedIndexChanged += new System.EventHandler(this.lsvDevice_SelectedIndexChanged);
			// 
			// P2CtxMenu
			// 
			this.P2CtxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.P2CtxMenu_Copy});
			this.P2CtxMenu.Name = "P4CtxMenu";
			this.P2CtxMenu.Size = new System.Drawing.Size(102, 26);
			this.P2CtxMenu.Opened += new System.EventHandler(this.P2CtxMenu_Opened);
			// 
			// P2CtxMenu_Copy
			// 
			this.P2CtxMenu_Copy.Name = "P2CtxMenu_Copy";
			this.P2CtxMenu_Copy.Size = new System.Drawing.Size(101, 22);
			this.P2CtxMenu_Copy.Text = "Copy";
			this.P2CtxMenu_Copy.Click += new System.EventHandler(this.P2CtxMenu_Copy_Click);
			// 
			// lvP5List
			// 
			this.lvP5List.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lvP5List.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.lvP5List.FullRowSelect = true;
			this.lvP5List.GridLines = true;
			this.lvP5List.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvP5List.HideSelection = false;
			this.lvP5List.LabelWrap = false;
			this.lvP5List.Location = new System.Drawing.Point(12, 12);
			this.lvP5List.Name = "lvP5List";
			this.lvP5List.Scrollable = false;
			this.lvP5List.Size = new System.Drawing.Size(889, 343);
			this.lvP5List.TabIndex = 17;
			this.lvP5List.UseCompatibleStateImageBehavior = false;
			this.lvP5List.View = System.Windows.Forms.View.Details;
			// 
			// panP2ListBase
			// 
			this.panP2ListBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panP2ListBase.BackColor = System.Drawing.Color.Transparent;
			this.panP2ListBase.Controls.Add(this.btnP2InfoEx);
			this.panP2ListBase.Controls.Add(this.lblNoteDetail);
			this.panP2ListBase.Controls.Add(this.lsvDevice);
			this.panP2ListBase.Location = new System.Drawing.Point(0, 85);
			this.panP2ListBase.Name = "panP2ListBase";
			this.panP2ListBase.Padding = new System.Windows.Forms.Padding(12);
			this.panP2ListBase.Size = new System.Drawing.Size(910, 326);
			this.panP2ListBase.TabIndex = 12;
			// 
			// btnP2InfoEx
			// 
			this.btnP2InfoEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnP2InfoEx.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnP2InfoEx.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP2InfoEx.Location = new System.Drawing.Point(864, 304);
			this.btnP2InfoEx.Name = "btnP2InfoEx";
			this.btnP2InfoEx.Size = new System.Drawing.Size(29, 16);
			this.btnP2InfoEx.TabIndex = 19;
			this.btnP2InfoEx.Text = "...";
			this.btnP2InfoEx.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnP2InfoEx.UseMnemonic = false;
			this.btnP2InfoEx.UseVisualStyleBackColor = true;
			this.btnP2InfoEx.Visible = false;
			this.btnP2InfoEx.Click += new System.EventHandler(this.btnP2InfoEx_Click);
			// 
			// lblNoteDetail
			// 
			this.lblNoteDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblNoteDetail.BackColor = System.Drawing.SystemColors.Window;
			this.lblNoteDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblNoteDetail.ContextMenuStrip = this.P2CtxMenu;
			this.lblNoteDetail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoteDetail.Location = new System.Drawing.Point(12, 277);
			this.lblNoteDetail.Name = "lblNoteDetail";
			this.lblNoteDetail.Size = new System.Drawing.Size(886, 46);
			this.lblNoteDetail.TabIndex = 12;
			this.lblNoteDetail.Text = "label1\r\nlabel1";
			// 
			// panP4Ethernet
			// 
			this.panP4Ethernet.BackColor = System.Drawing.Color.Transparent;
			this.panP4Ethernet.Controls.Add(this.panP4StaticIPv4);
			this.panP4Ethernet.Controls.Add(this.rdoP4IpType_0);
			this.panP4Ethernet.Controls.Add(this.rdoP4IpType_1);
			this.panP4Ethernet.Location = new System.Drawing.Point(29, 121);
			this.panP4Ethernet.Name = "panP4Ethernet";
			this.panP4Ethernet.Size = new System.Drawing.Size(531, 140);
			this.panP4Ethernet.TabIndex = 26;
			// 
			// panP4StaticIPv4
			// 
			this.panP4StaticIPv4.BackColor = System.Drawing.Color.Transparent;
			this.panP4StaticIPv4.Controls.Add(this.txtP4IPv4);
			this.panP4StaticIPv4.Controls.Add(this.txtP4IPv4Gateway);
			this.panP4StaticIPv4.Controls.Add(this.txtP4IPv4Mask);
			this.panP4StaticIPv4.Controls.Add(this.lblP4IPv4Mask);
			this.panP4StaticIPv4.Controls.Add(this.lblP4IPv4);
			this.panP4StaticIPv4.Controls.Add(this.lblP4IPv4Gateway);
			this.panP4StaticIPv4.Location = new System.Drawing.Point(34, 50);
			this.panP4StaticIPv4.Name = "panP4StaticIPv4";
			this.panP4StaticIPv4.Size = new System.Drawing.Size(497, 87);
			this.panP4StaticIPv4.TabIndex = 29;
			// 
			// txtP4IPv4
			// 
			this.txtP4IPv4.BackColor = System.Drawing.SystemColors.Window;
			this.txtP4IPv4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtP4IPv4.Location = new System.Drawing.Point(114, 10);
			this.txtP4IPv4.Margin = new System.Windows.Forms.Padding(0);
			this.txtP4IPv4.Name = "txtP4IPv4";
			this.txtP4IPv4.Size = new System.Drawing.Size(201, 18);
			this.txtP4IPv4.TabIndex = 28;
			this.txtP4IPv4.Value = new int[] {
        0,
        0,
        0,
        0};
			this.txtP4IPv4.ValueString = "0.0.0.0";
			// 
			// txtP4IPv4Gateway
			// 
			this.txtP4IPv4Gateway.BackColor = System.Drawing.SystemColors.Window;
			this.txtP4IPv4Gateway.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtP4IPv4Gateway.Location = new System.Drawing.Point(114, 64);
			this.txtP4IPv4Gateway.Margin = new System.Windows.Forms.Padding(0);
			this.txtP4IPv4Gateway.Name = "txtP4IPv4Gateway";
			this.txtP4IPv4Gateway.Size = new System.Drawing.Size(201, 18);
			this.txtP4IPv4Gateway.TabIndex = 30;
			this.txtP4IPv4Gateway.Value = new int[] {
        0,
        0,
        0,
        0};
			this.txtP4IPv4Gateway.ValueString = "0.0.0.0";
			this.txtP4IPv4Gateway.Visible = false;
			// 
			// txtP4IPv4Mask
			// 
			this.txtP4IPv4Mask.BackColor = System.Drawing.SystemColors.Window;
			this.txtP4IPv4Mask.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtP4IPv4Mask.Location = new System.Drawing.Point(114, 37);
			this.txtP4IPv4Mask.Margin = new System.Windows.Forms.Padding(0);
			this.txtP4IPv4Mask.Name = "txtP4IPv4Mask";
			this.txtP4IPv4Mask.Size = new System.Drawing.Size(201, 18);
			this.txtP4IPv4Mask.TabIndex = 29;
			this.txtP4IPv4Mask.Value = new int[] {
        0,
        0,
        0,
        0};
			this.txtP4IPv4Mask.ValueString = "0.0.0.0";
			// 
			// rdoP4IpType_0
			// 
			this.rdoP4IpType_0.AutoSize = true;
			this.rdoP4IpType_0.BackColor = System.Drawing.Color.Transparent;
			this.rdoP4IpType_0.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.rdoP4IpType_0.Location = new System.Drawing.Point(19, 3);
			this.rdoP4IpType_0.Name = "rdoP4IpType_0";
			this.rdoP4IpType_0.Size = new System.Drawing.Size(114, 24);
			this.rdoP4IpType_0.TabIndex = 19;
			this.rdoP4IpType_0.Text = "radioButton0";
			this.rdoP4IpType_0.UseVisualStyleBackColor = false;
			this.rdoP4IpType_0.CheckedChanged += new System.EventHandler(this.rdoP4IpType_0_CheckedChanged);
			// 
			// rdoP4IpType_1
			// 
			this.rdoP4IpType_1.AutoSize = true;
			this.rdoP4IpType_1.BackColor = System.Drawing.Color.Transparent;
			this.rdoP4IpType_1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.rdoP4IpType_1.Location = new System.Drawing.Point(19, 25);
			this.rdoP4IpType_1.Name = "rdoP4IpType_1";
			this.rdoP4IpType_1.Size = new System.Drawing.Size(114, 24);
			this.rdoP4IpType_1.TabIndex = 20;
			this.rdoP4IpType_1.Text = "radioButton0";
			this.rdoP4IpType_1.UseVisualStyleBackColor = false;
			this.rdoP4IpType_1.CheckedChanged += new System.EventHandler(this.rdoP4IpType_1_CheckedChanged);
			// 
			// panP5ListBase
			// 
			this.panP5ListBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panP5ListBase.BackColor = System.Drawing.Color.Transparent;
			this.panP5ListBase.Controls.Add(this.lvP5List);
			this.panP5ListBase.Location = new System.Drawing.Point(0, 48);
			this.panP5ListBase.Name = "panP5ListBase";
			this.panP5ListBase.Padding = new System.Windows.Forms.Padding(12);
			this.panP5ListBase.Size = new System.Drawing.Size(913, 367);
			this.panP5ListBase.TabIndex = 19;
			// 
			// panPage0
			// 
			this.panPage0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panPage0.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.panPage0.Controls.Add(this.lblP0Msg);
			this.panPage0.Controls.Add(this.lblP0Title);
			this.panPage0.Controls.Add(this.picLeftImgFrame);
			this.panPage0.Controls.Add(this.btnP0Version);
			this.panPage0.Controls.Add(this.btnP0ListView);
			this.panPage0.Controls.Add(this.btnP0Next);
			this.panPage0.Controls.Add(this.lblP0Line);
			this.panPage0.Location = new System.Drawing.Point(1, 4);
			this.panPage0.Margin = new System.Windows.Forms.Padding(0);
			this.panPage0.Name = "panPage0";
			this.panPage0.Size = new System.Drawing.Size(913, 453);
			this.panPage0.TabIndex = 0;
			// 
			// picLeftImgFrame
			// 
			this.picLeftImgFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.picLeftImgFrame.InitialImage = null;
			this.picLeftImgFrame.Location = new System.Drawing.Point(0, 14);
			this.picLeftImgFrame.Name = "picLeftImgFrame";
			this.picLeftImgFrame.Size = new System.Drawing.Size(285, 395);
			this.picLeftImgFrame.TabIndex = 7;
			this.picLeftImgFrame.TabStop = false;
			// 
			// panPage1
			// 
			this.panPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.panPage1.Controls.Add(this.btnSelect);
			this.panPage1.Controls.Add(this.lsbP1L3f);
			this.panPage1.Controls.Add(this.picP1Step4);
			this.panPage1.Controls.Add(this.lblP1Step4);
			this.panPage1.Controls.Add(this.btnP1Next);
			this.panPage1.Controls.Add(this.picP1Another1);
			this.panPage1.Controls.Add(this.lblP1Another1);
			this.panPage1.Controls.Add(this.picP1Step3);
			this.panPage1.Controls.Add(this.picP1Step2);
			this.panPage1.Controls.Add(this.lblP1Msg);
			this.panPage1.Controls.Add(this.picP1Step1);
			this.panPage1.Controls.Add(this.lblP1Step3);
			this.panPage1.Controls.Add(this.lblP1Step2);
			this.panPage1.Controls.Add(this.lblP1Step1);
			this.panPage1.Controls.Add(this.lblP1Line);
			this.panPage1.Location = new System.Drawing.Point(3, 3);
			this.panPage1.Margin = new System.Windows.Forms.Padding(0);
			this.panPage1.Name = "panPage1";
			this.panPage1.Size = new System.Drawing.Size(910, 456);
			this.panPage1.TabIndex = 1;
			// 
			// picP1Step4
			// 
			this.picP1Step4.BackColor = System.Drawing.Color.Transparent;
			this.picP1Step4.Location = new System.Drawing.Point(29, 159);
			this.picP1Step4.Name = "picP1Step4";
			this.picP1Step4.Size = new System.Drawing.Size(20, 20);
			this.picP1Step4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picP1Step4.TabIndex = 16;
			this.picP1Step4.TabStop = false;
			// 
			// picP1Another1
			// 
			this.picP1Another1.BackColor = System.Drawing.Color.Transparent;
			this.picP1Another1.Location = new System.Drawing.Point(57, 188);
			this.picP1Another1.Name = "picP1Another1";
			this.picP1Another1.Size = new System.Drawing.Size(20, 20);
			this.picP1Another1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picP1Another1.TabIndex = 13;
			this.picP1Another1.TabStop = false;
			this.picP1Another1.Visible = false;
			// 
			// picP1Step3
			// 
			this.picP1Step3.BackColor = System.Drawing.Color.Transparent;
			this.picP1Step3.Location = new System.Drawing.Point(29, 129);
			this.picP1Step3.Name = "picP1Step3";
			this.picP1Step3.Size = new System.Drawing.Size(20, 20);
			this.picP1Step3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picP1Step3.TabIndex = 11;
			this.picP1Step3.TabStop = false;
			// 
			// picP1Step2
			// 
			this.picP1Step2.BackColor = System.Drawing.Color.Transparent;
			this.picP1Step2.Location = new System.Drawing.Point(29, 100);
			this.picP1Step2.Name = "picP1Step2";
			this.picP1Step2.Size = new System.Drawing.Size(20, 20);
			this.picP1Step2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picP1Step2.TabIndex = 10;
			this.picP1Step2.TabStop = false;
			// 
			// picP1Step1
			// 
			this.picP1Step1.BackColor = System.Drawing.Color.Transparent;
			this.picP1Step1.Location = new System.Drawing.Point(29, 71);
			this.picP1Step1.Name = "picP1Step1";
			this.picP1Step1.Size = new System.Drawing.Size(20, 20);
			this.picP1Step1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picP1Step1.TabIndex = 8;
			this.picP1Step1.TabStop = false;
			// 
			// panPage2
			// 
			this.panPage2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.panPage2.Controls.Add(this.btnP2Export);
			this.panPage2.Controls.Add(this.btnP2Exit);
			this.panPage2.Controls.Add(this.btnP2Next);
			this.panPage2.Controls.Add(this.panP2ListBase);
			this.panPage2.Controls.Add(this.lblP2Msg);
			this.panPage2.Controls.Add(this.lblP2Line);
			this.panPage2.Location = new System.Drawing.Point(3, 3);
			this.panPage2.Margin = new System.Windows.Forms.Padding(0);
			this.panPage2.Name = "panPage2";
			this.panPage2.Size = new System.Drawing.Size(911, 456);
			this.panPage2.TabIndex = 2;
			// 
			// panPage3
			// 
			this.panPage3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.panPage3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.panPage3.Controls.Add(this.btnP3Back);
			this.panPage3.Controls.Add(this.lblP3Info2);
			this.panPage3.Controls.Add(this.lblP3Info1);
			this.panPage3.Controls.Add(this.cmbP3Node);
			this.panPage3.Controls.Add(this.cmbP3Intr);
			this.panPage3.Controls.Add(this.btnP3Next);
			this.panPage3.Controls.Add(this.lblP3Msg);
			this.panPage3.Controls.Add(this.lblP3Line);
			this.panPage3.Location = new System.Drawing.Point(0, 0);
			this.panPage3.Margin = new System.Windows.Forms.Padding(0);
			this.panPage3.Name = "panPage3";
			this.panPage3.Size = new System.Drawing.Size(914, 459);
			this.panPage3.TabIndex = 2;
			// 
			// panPage4
			// 
			this.panPage4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.panPage4.Controls.Add(this.lblCautionTitle);
			this.panPage4.Controls.Add(this.lsvCautionList);
			this.panPage4.Controls.Add(this.lblP4RdoHints1);
			this.panPage4.Controls.Add(this.lblP4RdoHints0);
			this.panPage4.Controls.Add(this.btnP4Back);
			this.panPage4.Controls.Add(this.btnP4Next);
			this.panPage4.Controls.Add(this.panP4Ethernet);
			this.panPage4.Controls.Add(this.rdoP4EthType_1);
			this.panPage4.Controls.Add(this.rdoP4EthType_0);
			this.panPage4.Controls.Add(this.lblP4Msg);
			this.panPage4.Controls.Add(this.lblP4Line);
			this.panPage4.Location = new System.Drawing.Point(0, 4);
			this.panPage4.Margin = new System.Windows.Forms.Padding(0);
			this.panPage4.Name = "panPage4";
			this.panPage4.Size = new System.Drawing.Size(914, 455);
			this.panPage4.TabIndex = 2;
			// 
			// rdoP4EthType_1
			// 
			this.rdoP4EthType_1.AutoSize = true;
			this.rdoP4EthType_1.BackColor = System.Drawing.Color.Transparent;
			this.rdoP4EthType_1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.rdoP4EthType_1.Location = new System.Drawing.Point(29, 96);
			this.rdoP4EthType_1.Name = "rdoP4EthType_1";
			this.rdoP4EthType_1.Size = new System.Drawing.Size(114, 24);
			this.rdoP4EthType_1.TabIndex = 18;
			this.rdoP4EthType_1.Text = "radioButton1";
			this.rdoP4EthType_1.UseVisualStyleBackColor = false;
			this.rdoP4EthType_1.CheckedChanged += new System.EventHandler(this.rdoP4EthType_1_CheckedChanged);
			// 
			// rdoP4EthType_0
			// 
			this.rdoP4EthType_0.AutoSize = true;
			this.rdoP4EthType_0.BackColor = System.Drawing.Color.Transparent;
			this.rdoP4EthType_0.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.rdoP4EthType_0.Location = new System.Drawing.Point(29, 71);
			this.rdoP4EthType_0.Name = "rdoP4EthType_0";
			this.rdoP4EthType_0.Size = new System.Drawing.Size(114, 24);
			this.rdoP4EthType_0.TabIndex = 17;
			this.rdoP4EthType_0.Text = "radioButton0";
			this.rdoP4EthType_0.UseVisualStyleBackColor = false;
			this.rdoP4EthType_0.CheckedChanged += new System.EventHandler(this.rdoP4EthType_0_CheckedChanged);
			// 
			// panPage5
			// 
			this.panPage5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.panPage5.Controls.Add(this.panP5ListBase);
			this.panPage5.Controls.Add(this.btnP5Back);
			this.panPage5.Controls.Add(this.btnP5Next);
			this.panPage5.Controls.Add(this.lblP5Msg);
			this.panPage5.Controls.Add(this.lblP5Line);
			this.panPage5.Location = new System.Drawing.Point(0, 0);
			this.panPage5.Margin = new System.Windows.Forms.Padding(0);
			this.panPage5.Name = "panPage5";
			this.panPage5.Size = new System.Drawing.Size(914, 459);
			this.panPage5.TabIndex = 2;
			// 
			// panPage6
			// 
			this.panPage6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.panPage6.Controls.Add(this.picP6Step2);
			this.panPage6.Controls.Add(this.picP6Step1);
			this.panPage6.Controls.Add(this.lblP6Step2);
			this.panPage6.Controls.Add(this.lblP6Step1);
			this.panPage6.Controls.Add(this.btnP6Next);
			this.panPage6.Controls.Add(this.lblP6Msg);
			this.panPage6.Controls.Add(this.lblP6Line);
			this.panPage6.Location = new System.Drawing.Point(0, 0);
			this.panPage6.Margin = new System.Windows.Forms.Padding(0);
			this.panPage6.Name = "panPage6";
			this.panPage6.Size = new System.Drawing.Size(914, 459);
			this.panPage6.TabIndex = 2;
			// 
			// picP6Step2
			// 
			this.picP6Step2.BackColor = System.Drawing.Color.Transparent;
			this.picP6Step2.Location = new System.Drawing.Point(29, 100);
			this.picP6Step2.Name = "picP6Step2";
			this.picP6Step2.Size = new System.Drawing.Size(20, 20);
			this.picP6Step2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picP6Step2.TabIndex = 20;
			this.picP6Step2.TabStop = false;
			// 
			// picP6Step1
			// 
			this.picP6Step1.BackColor = System.Drawing.Color.Transparent;
			this.picP6Step1.Location = new System.Drawing.Point(29, 71);
			this.picP6Step1.Name = "picP6Step1";
			this.picP6Step1.Size = new System.Drawing.Size(20, 20);
			this.picP6Step1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picP6Step1.TabIndex = 19;
			this.picP6Step1.TabStop = false;
			// 
			// panPage7
			// 
			this.panPage7.BackColor = System.Drawing.Color.White;
			this.panPage7.Controls.Add(this.lblP7Msg);
			this.panPage7.Controls.Add(this.lblP7Title);
			this.panPage7.Controls.Add(this.lblP7Line);
			this.panPage7.Controls.Add(this.btnP7Next);
			this.panPage7.Location = new System.Drawing.Point(0, 0);
			this.panPage7.Margin = new System.Windows.Forms.Padding(0);
			this.panPage7.Name = "panPage7";
			this.panPage7.Size = new System.Drawing.Size(914, 459);
			this.panPage7.TabIndex = 7;
			// 
			// tabBase
			// 
			this.tabBase.Controls.Add(this.tabPage1);
			this.tabBase.Controls.Add(this.tabPage2);
			this.tabBase.Controls.Add(this.tabPage3);
			this.tabBase.Controls.Add(this.tabPage4);
			this.tabBase.Controls.Add(this.tabPage5);
			this.tabBase.Controls.Add(this.tabPage6);
			this.tabBase.Controls.Add(this.tabPage7);
			this.tabBase.Controls.Add(this.tabPage8);
			this.tabBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tabBase.Location = new System.Drawing.Point(-4, -40);
			this.tabBase.Margin = new System.Windows.Forms.Padding(0);
			this.tabBase.Multiline = true;
			this.tabBase.Name = "tabBase";
			this.tabBase.SelectedIndex = 0;
			this.tabBase.Size = new System.Drawing.Size(944, 506);
			this.tabBase.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabBase.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.panPage0);
			this.tabPage1.Location = new System.Drawing.Point(4, 24);
			this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(936, 478);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "P0";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.panPage1);
			this.tabPage2.Location = new System.Drawing.Point(4, 24);
			this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(936, 478);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "P1";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.panPage2);
			this.tabPage3.Location = new System.Drawing.Point(4, 24);
			this.tabPage3.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(936, 478);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "P2";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.panPage3);
			this.tabPage4.Location = new System.Drawing.Point(4, 24);
			this.tabPage4.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(936, 478);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "P3";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.panPage4);
			this.tabPage5.Location = new System.Drawing.Point(4, 24);
			this.tabPage5.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(936, 478);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "P4";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.panPage5);
			this.tabPage6.Location = new System.Drawing.Point(4, 24);
			this.tabPage6.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(936, 478);
			this.tabPage6.TabIndex = 5;
			this.tabPage6.Text = "P5";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.panPage6);
			this.tabPage7.Location = new System.Drawing.Point(4, 24);
			this.tabPage7.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Size = new System.Drawing.Size(936, 478);
			this.tabPage7.TabIndex = 6;
			this.tabPage7.Text = "P6";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.panPage7);
			this.tabPage8.Location = new System.Drawing.Point(4, 24);
			this.tabPage8.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Size = new System.Drawing.Size(936, 478);
			this.tabPage8.TabIndex = 7;
			this.tabPage8.Text = "P7";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// Form1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(914, 441);
			this.Controls.Add(this.tabBase);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.Form1_Load);
			this.P2CtxMenu.ResumeLayout(false);
			this.panP2ListBase.ResumeLayout(false);
			this.panP4Ethernet.ResumeLayout(false);
			this.panP4Ethernet.PerformLayout();
			this.panP4StaticIPv4.ResumeLayout(false);
			this.panP4StaticIPv4.PerformLayout();
			this.panP5ListBase.ResumeLayout(false);
			this.panPage0.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picLeftImgFrame)).EndInit();
			this.panPage1.ResumeLayout(false);
			this.panPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picP1Step4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picP1Another1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picP1Step3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picP1Step2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picP1Step1)).EndInit();
			this.panPage2.ResumeLayout(false);
			this.panPage2.PerformLayout();
			this.panPage3.ResumeLayout(false);
			this.panPage3.PerformLayout();
			this.panPage4.ResumeLayout(false);
			this.panPage4.PerformLayout();
			this.panPage5.ResumeLayout(false);
			this.panPage5.PerformLayout();
			this.panPage6.ResumeLayout(false);
			this.panPage6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picP6Step2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picP6Step1)).EndInit();
			this.panPage7.ResumeLayout(false);
			this.tabBase.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage7.ResumeLayout(false);
			this.tabPage8.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#region #ユーザ宣言
		public IPv4Ctrl.IPv4CtrlControl txtP4IPv4;
		public IPv4Ctrl.IPv4CtrlControl txtP4IPv4Gateway;
		public IPv4Ctrl.IPv4CtrlControl txtP4IPv4Mask;
		public Ellanor.CircleButton btnP0ListView;
		public Ellanor.CircleButton btnP0Next;
		public Ellanor.CircleButton btnP0Version;
		public Ellanor.CircleButton btnP1Next;
		public Ellanor.CircleButton btnP2Exit;
		public Ellanor.CircleButton btnP2Export;
		public Ellanor.CircleButton btnP2Next;
		public Ellanor.CircleButton btnP3Back;
		public Ellanor.CircleButton btnP3Next;
		public Ellanor.CircleButton btnP4Back;
		public Ellanor.CircleButton btnP4Next;
		public Ellanor.CircleButton btnP5Back;
		public Ellanor.CircleButton btnP5Next;
		public Ellanor.CircleButton btnP6Next;
		public Ellanor.CircleButton btnP7Next;
		public System.Windows.Forms.Button btnSelect;
		public System.Windows.Forms.ComboBox cmbP3Intr;
		public System.Windows.Forms.ComboBox cmbP3Node;
		public System.Windows.Forms.ImageList imgSmallList;
		public System.Windows.Forms.Label lblCautionTitle;
		public System.Windows.Forms.Label lblP0Line;
		public System.Windows.Forms.Label lblP0Msg;
		public System.Windows.Forms.Label lblP0Title;
		public System.Windows.Forms.Label lblP1Another1;
		public System.Windows.Forms.Label lblP1Line;
		public System.Windows.Forms.Label lblP1Msg;
		public System.Windows.Forms.Label lblP1Step1;
		public System.Windows.Forms.Label lblP1Step2;
		public System.Windows.Forms.Label lblP1Step3;
		public System.Windows.Forms.Label lblP1Step4;
		public System.Windows.Forms.Label lblP2Line;
		public System.Windows.Forms.Label lblP2Msg;
		public System.Windows.Forms.Label lblP3Info1;
		public System.Windows.Forms.Label lblP3Info2;
		public System.Windows.Forms.Label lblP3Line;
		public System.Windows.Forms.Label lblP3Msg;
		public System.Windows.Forms.Label lblP4IPv4;
		public System.Windows.Forms.Label lblP4IPv4Gateway;
		public System.Windows.Forms.Label lblP4IPv4Mask;
		public System.Windows.Forms.Label lblP4Line;
		public System.Windows.Forms.Label lblP4Msg;
		public System.Windows.Forms.Label lblP4RdoHints0;
		public System.Windows.Forms.Label lblP4RdoHints1;
		public System.Windows.Forms.Label lblP5Line;
		public System.Windows.Forms.Label lblP5Msg;
		public System.Windows.Forms.Label lblP6Line;
		public System.Windows.Forms.Label lblP6Msg;
		public System.Windows.Forms.Label lblP6Step1;
		public System.Windows.Forms.Label lblP6Step2;
		public System.Windows.Forms.Label lblP7Line;
		public System.Windows.Forms.Label lblP7Msg;
		public System.Windows.Forms.Label lblP7Title;
		public System.Windows.Forms.ListBox lsbP1L3f;
		public System.Windows.Forms.ListView lsvCautionList;
		public System.Windows.Forms.ListView lsvDevice;
		public System.Windows.Forms.ListView lvP5List;
		public System.Windows.Forms.Panel panP2ListBase;
		public System.Windows.Forms.Panel panP4Ethernet;
		public System.Windows.Forms.Panel panP4StaticIPv4;
		public System.Windows.Forms.Panel panP5ListBase;
		public System.Windows.Forms.Panel panPage0;
		public System.Windows.Forms.Panel panPage1;
		public System.Windows.Forms.Panel panPage2;
		public System.Windows.Forms.Panel panPage3;
		public System.Windows.Forms.Panel panPage4;
		public System.Windows.Forms.Panel panPage5;
		public System.Windows.Forms.Panel panPage6;
		public System.Windows.Forms.Panel panPage7;
		public System.Windows.Forms.PictureBox picLeftImgFrame;
		public System.Windows.Forms.PictureBox picP1Step1;
		public System.Windows.Forms.PictureBox picP6Step1;
		public System.Windows.Forms.RadioButton rdoP4EthType_0;
		public System.Windows.Forms.RadioButton rdoP4EthType_1;
		public System.Windows.Forms.RadioButton rdoP4IpType_0;
		public System.Windows.Forms.RadioButton rdoP4IpType_1;
		public System.Windows.Forms.TabControl tabBase;
		public System.Windows.Forms.TabPage tabPage1;
		public System.Windows.Forms.TabPage tabPage2;
		public System.Windows.Forms.TabPage tabPage3;
		public System.Windows.Forms.TabPage tabPage4;
		public System.Windows.Forms.TabPage tabPage5;
		public System.Windows.Forms.TabPage tabPage6;
		public System.Windows.Forms.TabPage tabPage7;
		public System.Windows.Forms.TabPage tabPage8;
		public System.Windows.Forms.PictureBox picP1Another1;
		public System.Windows.Forms.PictureBox picP1NowStep;
		public System.Windows.Forms.PictureBox picP1Step2;
		public System.Windows.Forms.PictureBox picP1Step3;
		public System.Windows.Forms.PictureBox picP1Step4;
		public System.Windows.Forms.PictureBox picP6Step2;
		public System.Windows.Forms.Label lblNoteDetail;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.ContextMenuStrip P2CtxMenu;
		private System.Windows.Forms.ToolStripMenuItem P2CtxMenu_Copy;
		private System.Windows.Forms.Button btnP2InfoEx;
		#endregion
	}
}
