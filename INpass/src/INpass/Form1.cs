/*
 * Drives a page-by-page setup wizard for network devices. Eight panels sit in a hidden tab
 * control, and the Next/Back handlers dock one of them onto the form at a time through
 * fnWizExchange, changing usWndIndex by the same number of pages. Startup reads a registry
 * version, then the command line, then the UI culture, and can run the first pages unattended:
 * either to export a CSV device list and quit, or to advance past P1 automatically. A single
 * DeviceCompare instance, passed by reference to the page objects, holds the device list. P2 picks
 * an entry by name into inTargetIndex, and later pages fill in its node, protocol, IP settings and
 * instance before P5 shows them and P6 receives them. Leaving the last page may set blReboot,
 * which the ApplicationExit handler turns into a system restart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using IPv4Ctrl;
using CustomPage;

namespace INpass
{
	/// <summary>
	/// メインのフォームです。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// An empty string means "use the current UI culture". CheckParameter may set it to "en-US"
		/// or "ja-JP", and after Form1_Load it always holds the name of the culture actually in
		/// use.
		/// </summary>
		public String g_LanguageType { get; set; }

		/// <summary>
		/// InitializeComponent must run before InitializeUserSystem, because the page objects are
		/// built around the controls it creates.
		/// </summary>
		public Form1()
		{
			// Set before any parsing, so that without a "-lang:" option the empty value leaves the
			// system culture in place.
			this.g_LanguageType = "";

			//
			//コンポーネントの初期化
			//		

			//フォーム コンポーネントが初期化された
			InitializeComponent();

			//ユーザ コードの初期化はここに追加します
			InitializeUserSystem();
		}

		/// <summary>
		/// JP言語時のフォント設定
		/// </summary>
		private void SetFonts_jaJP()
		{
			// [外部ウインドウ]
			this.btnSelect.Font = new Font("Meiryo UI", 11.25F);
			// Each line keeps the designer's size, style and unit for that control and changes
			// only the face. Sizes must stay in step with the designer values to avoid layout
			// shifts under ja-JP.
			this.cmbP3Intr.Font = new Font("Meiryo UI", 11.25F);
			this.cmbP3Node.Font = new Font("Meiryo UI", 11.25F);
			this.lblCautionTitle.Font = new Font("Meiryo UI", 11.25F);
			this.lblNoteDetail.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblP0Msg.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblP0Title.Font = new Font("Meiryo UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblP1Another1.Font = new Font("Meiryo UI", 11.25F);
			this.lblP1Msg.Font = new Font("Meiryo UI", 11.25F);
			this.lblP1Step1.Font = new Font("Meiryo UI", 11.25F);
			this.lblP1Step2.Font = new Font("Meiryo UI", 11.25F);
			this.lblP1Step3.Font = new Font("Meiryo UI", 11.25F);
			this.lblP1Step4.Font = new Font("Meiryo UI", 11.25F);
			this.lblP2Msg.Font = new Font("Meiryo UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblP3Info1.Font = new Font("Meiryo UI", 11.25F);
			this.lblP3Info2.Font = new Font("Meiryo UI", 11.25F);
			this.lblP3Msg.Font = new Font("Meiryo UI", 11.25F);
			this.lblP4IPv4.Font = new Font("Meiryo UI", 11.25F);
			this.lblP4IPv4Gateway.Font = new Font("Meiryo UI", 11.25F);
			this.lblP4IPv4Mask.Font = new Font("Meiryo UI", 11.25F);
			this.lblP4Msg.Font = new Font("Meiryo UI", 11.25F);
			this.lblP4RdoHints0.Font = new Font("Meiryo UI", 11.25F);
			this.lblP4RdoHints1.Font = new Font("Meiryo UI", 11.25F);
			this.lblP5Msg.Font = new Font("Meiryo UI", 11.25F);
			this.lblP6Msg.Font = new Font("Meiryo UI", 11.25F);
			this.lblP6Step1.Font = new Font("Meiryo UI", 11.25F);
			this.lblP6Step2.Font = new Font("Meiryo UI", 11.25F);
			this.lblP7Msg.Font = new Font("Meiryo UI", 11.25F);
			this.lblP7Title.Font = new Font("Meiryo UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lsbP1L3f.Font = new Font("Meiryo UI", 11.25F);
			this.lsvDevice.Font = new Font("Meiryo UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lvP5List.Font = new Font("Meiryo UI", 11.25F);
			this.rdoP4EthType_0.Font = new Font("Meiryo UI", 11.25F);
			this.rdoP4EthType_1.Font = new Font("Meiryo UI", 11.25F);
			this.rdoP4IpType_0.Font = new Font("Meiryo UI", 11.25F);
			this.rdoP4IpType_1.Font = new Font("Meiryo UI", 11.25F);
			this.txtP4IPv4.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtP4IPv4Gateway.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtP4IPv4Mask.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		}

		/// <summary>
		/// フォーム内のユーザオブジェクトを初期化します。
		/// </summary>
		private void InitializeUserSystem()
		{
			// Runs from the constructor, before Form1_Load and CheckParameter, so a "-test" option
			// or a later reboot choice overwrites these defaults and is not overwritten by them.
			this.blReboot = false;
			this.boTestMode = false;
			// class
			this.dcpDevice = new DevComp.DeviceCompare();

			// vars.
			this.strINtimeInstalled = "";

			//P0をグローバルで使用する
			this.pgPage0 = new Page0(this.panPage0, this.lblP0Msg, this.lblP0Title, this.lblP0Line, this, this.picLeftImgFrame);

			//グローバル変数で使用できるPage1
			this.pgPage1 = new Page1(this.panPage1,
									 this.lblP1Msg,
									 this.lblP1Step1,
									 this.lblP1Step2,
									 this.lblP1Step3,
									 this.lblP1Step4,
									 this.lblP1Another1,
									 this.picP1Step1,
									 this.picP1Step2,
									 this.picP1Step3,
									 this.picP1Step4,
									 this.picP1Another1,
									 this.btnP1Next,
									 ref this.dcpDevice,
									 this.lblP1Line,
									 this,
									 this.lsbP1L3f,
									 this.btnSelect);

			//グローバル変数で使用できるPage2
			this.pgPage2 = new Page2(this.panPage2, this.lblP2Msg, this.lsvDevice, this.imgSmallList, ref this.dcpDevice, this);

			//グローバル変数で使用できるPage3
			this.pgPage3 = new Page3(this.panPage3, this.lblP3Msg, this.lblP3Info1, this.lblP3Info2, this.cmbP3Intr, this.cmbP3Node, this);

			//グローバル変数で使用できるPage4
			this.pgPage4 = new Page4(this.panPage4, this.lblP4Msg, this.rdoP4EthType_0, this.rdoP4EthType_1, this.rdoP4IpType_0, this.rdoP4IpType_1, 
									 this.lblP4IPv4, this.lblP4IPv4Mask, this.lblP4IPv4Gateway, this, this.lblP4RdoHints0);

			//グローバル変数で使用できるPage5
			this.pgPage5 = new Page5(this.panPage5, this.lblP5Msg, this.lvP5List, this);

			//グローバル変数で使用できるPage6
			this.pgPage6 = new Page6(this.panPage6, this.lblP6Msg, this.picP6Step1, this.picP6Step2, this.btnP6Next, this.lblP6Step1, this.lblP6Step2, this);

			//グローバル変数で使用できるPage7
			this.pgPage7 = new Page7(this.panPage7, this.lblP7Msg, this.lblP7Title, this.lblP7Line, this, this.picLeftImgFrame);

			// アプリケーション終了イベント
			Application.ApplicationExit += new EventHandler(ApplicationPreExit);
		}

		/// <summary>
		/// Subscribed to Application.ApplicationExit in InitializeUserSystem, so it runs on every
		/// exit path, including export mode and the P2 and P7 exits.
		/// </summary>
		private void ApplicationPreExit(object sender, EventArgs e)
		{
			// Only btnP7Next_Click sets this to true, so the other exits never restart the PC.
			if (this.blReboot)
			{
				// リブート指示が出ている場合は、PCを再起動する。
				ClrUtil.WEndCtrl.fnResetWindows();
			}
		}

		/// <summary>
		/// コマンドライン解析
		/// </summary>
		private void CheckParameter()
		{
			// GetCommandLineArgs includes the executable path as its first element, so that word
			// also goes through every test below.
			string[] commands = System.Environment.GetCommandLineArgs();
			// Set by a "-x" word and consumed by the next word, which is then taken as the export
			// path.
			bool nextIsExport = false;
			// Marks that the current word is a recognised option, so that the word after "-x" is
			// not taken as the path when it is one.
			bool forceOverwrite = false;

			// Only reset here. blForced and blPassSkip are reset in Form1_Load before this call,
			// so flags from the command line survive.
			this.blAuto = false;

			// Options are matched case-insensitively. Several checks compare only a prefix, for
			// example "-i" or "-x", so longer words starting with those letters also match.
			foreach (string command in commands)
			{
				// Set only by an option in this same word, which is then no export path.
				forceOverwrite = false;

				// 自動選択
				if( (0 == String.Compare(command, "useirq", true)) || (0 == String.Compare(command, "-q", true)) )
				{
					// This option sets nothing else here. It only counts as an option for the
					// export-path rule.
					forceOverwrite = true;
				}

				// 表示言語の強制
				if ( 0 == String.Compare(command, 0, "-lang:", 0, 6, true))
				{
					// The prefix includes the colon, so Split(':')[1] always exists. For example
					// "-lang:" gives an empty value that matches neither code.
					forceOverwrite = true;
					String values = command.Split(':')[1];
					// Values are applied in order, so the last recognised code wins. For example
					// "-lang:en,jp" ends as "ja-JP", and unknown codes are ignored.
					foreach (string value in values.Split(','))
					{
						if (0 == value.CompareTo("en"))
						{
							this.g_LanguageType = "en-US";
						}
						else if (0 == value.CompareTo("jp"))
						{
							this.g_LanguageType = "ja-JP";
						}
					}
				}

				// 自動実行
				if (0 == String.Compare(command, "-auto", true))
				{
					// This only marks auto mode. Form1_Load hides P0 and calls Form_AutoRun when
					// the flag is set.
					this.blAuto = true;
				}

				// 範囲外デバイスでのフォース
				if (0 == String.Compare(command, "-f", true))
				{
					this.blForced = true;
				}

				// テストモード
				if (0 == String.Compare(command, "-test", true))
				{
					this.boTestMode = true;
				}

				// 稼動モードの指定
				if ( 0 == String.Compare(command, "-ni", true))
				{
					forceOverwrite = true;
					this.strINtimeInstalled = "";
				}
				// "-i" overrides the registry value read in Form1_Load, because CheckParameter
				// runs after CheckINtimeInstalled.
				if ( 0 == String.Compare(command, 0, "-i", 0, 2, true))
				{
					forceOverwrite = true;
					try
					{
						// "-i" with no colon gives one part and gets the fixed default. "-i:x"
						// gives "x". "-i:a:b" keeps only "a".
						String[] subString = command.Split(':');
						if (2 > subString.Length)
						{
							this.strINtimeInstalled = "5.2.14234.4";
						}
						else
						{
							this.strINtimeInstalled = subString[1];
						}
					}
					catch
					{
						this.strINtimeInstalled = "5.2.14234.4";
					}
				}

				// 各種機能のSKIP
				if ( 0 == String.Compare(command, 0, "-skip:", 0, 6, true))
				{
					forceOverwrite = true;

					String values = command.Split(':')[1];
					foreach (string value in values.Split(','))
					{
						if (0 == value.CompareTo("pass"))
						{
							this.blPassSkip = true;
						}
					}
				}

				// エクスポートファイル指定
				if (nextIsExport)
				{
					//この場合のコマンド語はエクスポートファイルのパス
					if (false == forceOverwrite)
					{
						// An option right after "-x" ("-q", "-lang:", "-ni", "-i" or "-skip:") is no
						// path, so the export goes to SystemDrive. For example, "-x -q" exports to
						// "c:\niclist.csv" when SystemDrive is "c:".
						this.strExportPath = command;
					}
					else
					{
						// Falls back to the system drive, for example "c:", which then takes the
						// drive-only branch below and becomes "c:\niclist.csv".
						this.strExportPath = System.Environment.GetEnvironmentVariable("SystemDrive");
					}

					// フォルダのみ・ドライブのみならファイル名を付加
					int n = this.strExportPath.LastIndexOf("\\");
					// No backslash: the path is either empty, a drive letter, a drive with colon,
					// or a bare name. For example "d" becomes "d:\niclist.csv", "d:" becomes
					// "d:\niclist.csv", and "out" becomes the current directory plus "\out".
					if (0 > n)
					{
						// "\" も見つからない
						int n2 = this.strExportPath.IndexOf(":");
						if (0 > n2)
						{
							// ":" も見つからない
							if (0 == this.strExportPath.Length)
							{
								// Reached when "-x" is followed by an empty argument.
								this.strExportPath = "c:\\niclist.csv";
							}
							else if (1 == this.strExportPath.Length)
							{
								// ドライブのみ
								this.strExportPath = this.strExportPath + ":\\niclist.csv";
							}
							else
							{
								// フォルダのみ
								this.strExportPath = System.Environment.CurrentDirectory + "\\" + this.strExportPath;
							}
						}
						else
						{
							// ドライブのみ
							this.strExportPath = this.strExportPath + "\\niclist.csv";
						}
					}
					else if (n == (this.strExportPath.Length - 1))
					{
						// フォルダのみ
						this.strExportPath = this.strExportPath + "niclist.csv";
					}

					// Both flags are cleared so that only one word after each "-x" is used as the
					// path.
					nextIsExport = false;
					forceOverwrite = false;
				}

				//"-x" なら次のコマンド語はエクスポートファイル
				if (0 == String.Compare(command, 0, "-x", 0, 2, true))
				{
					// Tested after the export block, so the "-x" word itself is never taken as a
					// path. A second "-x" right after the first is taken as the path, and then
					// starts another wait for a path.
					nextIsExport = true;
				}
			}

			// Covers "-x" as the last word, when no following word was seen.
			if (nextIsExport)
			{
				//'-x' 指定があるがファイル指定なしの場合、デフォルト値を設定する。
				this.strExportPath = System.Environment.GetEnvironmentVariable("SystemDrive") + "\\niclist.csv";
			}
		}

		/// <summary>
		/// INtime 未導入/導入判定ロジック
		/// </summary>
		private string CheckINtimeInstalled(ref string strPatchLevel)
		{
			// Returns the ProductVersion text, or an empty string when the key or value cannot be
			// read. PatchLevel goes out through the ref parameter.
			RegistryKey regkeyVersion;
			String strProductVersion = "";

			// Cleared first, so every early return leaves the caller with an empty patch level.
			strPatchLevel = "";

			//Versionをオープン
			try
			{
				// Read from the 64/32-bit view that this process uses by default. A missing key
				// gives null, which is handled just below.
				regkeyVersion = Registry.LocalMachine.OpenSubKey("SOFTWARE\\TenAsys\\INtime\\Version");
			}
			catch
			{
				return "";
			}

			if (null == regkeyVersion)
			{
				return "";
			}

			//ProductVersion取得
			object tempObject;
			try
			{
				// A value that is not a string becomes null through "as", so the result can be
				// null as well as empty. Callers test with IsNullOrEmpty.
				tempObject = regkeyVersion.GetValue("ProductVersion");
				if (null != tempObject)
				{
					strProductVersion = tempObject as string;
				}
				else
				{
					strProductVersion = "";
				}
			}
			catch
			{
				if (null != regkeyVersion)
				{
					regkeyVersion.Close();
				}
				return "";
			}

			//PatchLevel取得
			try
			{
				tempObject = regkeyVersion.GetValue("PatchLevel");
				// The key is closed and set to null before the patch level is checked, so the
				// catch below does not close it a second time.
				regkeyVersion.Close();
				regkeyVersion = null;
				if (null != tempObject)
				{
					strPatchLevel = tempObject as string;
				}
				else
				{
					strPatchLevel = "";
				}

			}
			catch
			{
				if (null != regkeyVersion)
				{
					regkeyVersion.Close();
				}
				return "";
			}
			// The product version is returned even when PatchLevel was missing.
			return strProductVersion;
		}

		/// <summary>
		/// ロード時の処理
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			// usWndIndex starts at 0 for P0. Each wizard step then adds or subtracts the number of
			// pages it jumps.
			this.usWndIndex = 0;
			this.blForced = false;
			this.blPassSkip = false;

			//表示されるまで隠しておく
			this.tabBase.Visible = false;

			//INtimeがインストールされているかを最初に見て後で使う
			strINtimeInstalled = CheckINtimeInstalled(ref this.strINtimePatchLevel);

			//コマンドライン取得
			this.CheckParameter();

			// 言語設定
			if (0 != System.String.Compare("", this.g_LanguageType))
			{
				//カスタム言語処理も追加
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(this.g_LanguageType);
			}
			// The actual culture name is stored back, so later code such as frmVersion sees
			// "en-US" or the system name rather than an empty string.
			this.g_LanguageType = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;

			// The fonts are replaced only after the culture is set, so a "-lang:jp" option also
			// switches the fonts.
			if ("ja-JP" == System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
			{
				//カスタムフォント
				this.SetFonts_jaJP();
			}

			//動的生成
			this.pgPage0.fnPage0_Load();
			//Constructorで生成されたObjをここで動的に貼り付ける
			this.panPage0.Dock = DockStyle.Fill;
			// P0 is moved out of its tab page onto the form itself. fnWizExchange later moves it
			// back to tabPage1 when another page takes its place.
			this.panPage0.Parent = this;
			this.panPage0.BackColor = Color.White;

			// 表示状態の制御
			if (this.blAuto)
			{
				// In auto mode P0 stays hidden, and Form_AutoRun advances past it right away.
				this.panPage0.Visible = false;
			}
			else
			{
				this.panPage0.Visible = true;
			}

			//タイトルテキストをリソースから取得
			this.Text = Properties.Resources.FORM_CAPTION;

			//元アイコン追加
			this.imgSmallList.Images.Add(Properties.Resources.PX_SAFE);
			// Image order matters: images are added at indexes 0, 1 and 2, which Page2 can refer
			// to by index.
			this.imgSmallList.Images.Add(Properties.Resources.PX_OUT);
			this.imgSmallList.Images.Add(Properties.Resources.PX_CHECK);

			//IPv4 Control追加
			txtP4IPv4.Octet1_Leave += new EventHandler(txtP4IPv4_Octet1_Leave);

			//リストエクスポートモード
			if( !String.IsNullOrEmpty(this.strExportPath) )
			{
				// Export mode takes priority over auto mode: the export runs, the application
				// exits with code 0, and the return skips Form_AutoRun.
				this.Form_ExportMode(sender, e);
				Environment.ExitCode = 0;
				System.Windows.Forms.Application.Exit();
				return;
			}

			// 自動実行モード
			if (this.blAuto)
			{
				this.Form_AutoRun(sender, e);
			}
		}

		/// <summary>
		/// P0～P2まで操作してデバイス一覧をエクスポートする
		/// </summary>
		private void Form_ExportMode(object sender, EventArgs e)
		{
			// 以下のP0～P2の処理をすべて自動で進める
			//(0)P0
			Application.DoEvents();
			// The same Next handlers as the buttons are called directly, so each page loads
			// exactly as it does for a user click.
			this.btnNextP0_Click(sender, e);
			Application.DoEvents();
			// The loop pumps messages until btnP1Next becomes enabled, which lets P1's checks
			// complete first. It ends only when that button is enabled.
			while (true)
			{
				if (true == this.btnP1Next.Enabled)
				{
					break;
				}
				Application.DoEvents();
			}

			//(1)P1
			this.btnP1Next_Click(sender, e);
			Application.DoEvents();

			//(2)エクスポート処理呼び出し
			this.btnP2Export_Click(sender, e);
			Application.DoEvents();
		}

		/// <summary>
		/// P0～P1は操作してP1の検査だけは進める
		/// </summary>
		private void Form_AutoRun(object sender, EventArgs e)
		{
			// 以下のP0〜P1の処理をすべて自動で進める。（ボタンを押す動作、正常動作前提）
			// P0
			Application.DoEvents();
			// Same sequence as export mode, but it stops on P2 instead of exporting.
			this.btnNextP0_Click(sender, e);
			Application.DoEvents();
			// Waits the same way for btnP1Next to become enabled before moving past P1.
			while (true)
			{
				if (true == this.btnP1Next.Enabled)
				{
					break;
				}
				Application.DoEvents();
			}

			// P1
			this.btnP1Next_Click(sender, e);
			Application.DoEvents();
		}

		/// <summary>
		/// 通常の画面切り替え処理
		/// </summary>
		private int fnWizExchange(Panel panNow, Panel panNext)
		{
			//次のを貼り付ける
			panNext.Dock = DockStyle.Fill;
			// Setting Parent to the form moves the panel out of its tab page. Because tabBase is
			// hidden, only the docked panel is seen.
			panNext.Parent = this;
			panNext.Visible = true;

			// 今のやつは消す！
			panNow.Parent = this.tabPage1;
			// The outgoing panel is moved back into tabPage1 and hidden. Any page can later be
			// brought back by the same call.
			panNow.Visible = false;

			// Always returns 0. No caller checks the value.
			return (0);
		}

		/// <summary>
		/// 自動進行時の画面切り替え処理
		/// </summary>
		private int fnWizExchange_AutoMode(Panel panNow, Panel panNext)
		{
			//次のを貼り付ける
			panNext.Dock = DockStyle.Fill;
			panNext.Parent = this;
			// Same as fnWizExchange, but the incoming panel stays hidden, so auto mode moves past
			// P1 without showing it.
			panNext.Visible = false;

			// 今のやつは消す！
			panNow.Parent = this.tabPage1;
			panNow.Visible = false;

			return (0);
		}
		#region #画面コントロール処理

		/// <summary>
		/// Records the selected device by its list text and fills the detail label. Exceptions are
		/// swallowed, so a failure only leaves the previous detail.
		/// </summary>
		private void lsvDevice_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ListView listView = sender as ListView;

				// Fires when an item is deselected as well as when one is selected. The empty case
				// returns before touching the detail or btnP2Next.
				if (0 == listView.SelectedIndices.Count)
				{
					//未選択
					return;
				}

				// MultiSelect is off in the designer, so there is at most one selected index.
				ListViewItem lvItem = listView.Items[listView.SelectedIndices[0]];

				// btnP2Next_Click later finds the device by this name, not by index.
				strTargetDevice = lvItem.Text;

				// The detail, the "..." button and p2sel_devinfo are cleared together, so
				// btnP2InfoEx_Click never acts on an earlier device.
				this.lblNoteDetail.Text = "";
				this.btnP2InfoEx.Visible = false;
				this.p2sel_devinfo = null;

				// Items without a Tag never enable btnP2Next.
				if(null == lvItem.Tag)
				{
					return;
				}

				// The Tag holds an index into NicList. The name comparison below confirms that the
				// index still points at the same device.
				int nicID = (int)lvItem.Tag;
				DevComp.DeviceInformation devinfo = this.dcpDevice.NicList[nicID];

				if (devinfo.DeviceName.CompareTo(strTargetDevice) == 0)
				{
					// Bit 0x1 is tested first, so a device with both 0x1 and 0x80 set shows only
					// the conflict detail.
					if ((1U & devinfo.ProblemFlag) != 0U)
					{
						// オーバーラップ
						this.p2sel_devinfo = this.dcpDevice.NicList[nicID];
						this.lblNoteDetail.Text = this.lblNoteDetail.Text + String.Format(Properties.Resources.P2_NOTE_0X01_DETAIL, devinfo.IRQ, devinfo.ConflictDevice.DeviceName);
						this.btnP2InfoEx.Visible = true;
					}
					else if ((128U & devinfo.ProblemFlag) != 0U)
					{
						// 拡張メッセージ
						if ((-1 != devinfo.FixListIndex) && (devinfo.FixListIndex < this.dcpDevice.FList.Count))
						{
							// The fix-list message is used only when FixListIndex is not -1 and is
							// below FList.Count.
							this.p2sel_devinfo = this.dcpDevice.NicList[nicID];
							this.lblNoteDetail.Text = this.lblNoteDetail.Text + this.dcpDevice.FList[devinfo.FixListIndex].MessageLong;
							this.btnP2InfoEx.Visible = true;
						}
					}
				}

				// Any tagged item enables Next, whether or not a problem note was shown.
				this.btnP2Next.Enabled = true;

			}
			catch
			{
				//Form1_Loadで読んでいるから落ちたっておかしくならない
			}
		}
		#endregion

		#region #ボタンコントロール
		/// <summary>
		/// If fnPage1_Load returns non-zero, the wizard stays on P0 and nothing is changed.
		/// </summary>
		private void btnNextP0_Click(object sender, EventArgs e)
		{
			//P1の初期化
			if (this.pgPage1.fnPage1_Load() != 0)
			{
				return;
			}
			
			if (this.blAuto == false)
			{
				this.fnWizExchange(this.panPage0, this.panPage1);
			}
			else
			{
				this.fnWizExchange_AutoMode(this.panPage0, this.panPage1);
			}

			//P1にデータセットタイミング合わせ
			this.pgPage1.boTestMode = this.boTestMode;
			// These flags are copied after the panel swap and before fnPage1_StepProcess, so the
			// step process sees them.
			this.pgPage1.blAuto = this.blAuto;
			// usWndIndex goes from 0 to 1 for P1.
			this.pgPage1.fnPage1_StepProcess();
			usWndIndex++;
		}

		/// <summary>
		/// Loads the device list into P2 and swaps to it. Next stays disabled until
		/// lsvDevice_SelectedIndexChanged enables it.
		/// </summary>
		private void btnP1Next_Click(object sender, EventArgs e)
		{
			this.pgPage2.fnPage2_Load();
			this.btnP2Next.Enabled = false;

			// With no version detected and no "-i" option, Next is hidden, so from P2 only export
			// and exit remain.
			if (string.IsNullOrEmpty(this.strINtimeInstalled))
			{
				this.btnP2Next.Visible = false;
			}

			this.fnWizExchange(this.panPage1, this.panPage2);
			usWndIndex++;
		}

		/// <summary>
		/// Resolves the chosen device to inTargetIndex, then jumps to P3, P4 or P5 depending on the
		/// device and the node count.
		/// </summary>
		private void btnP2Next_Click(object sender, EventArgs e)
		{
			//選択した対象を探す
			int index = 0;
			// Takes the first entry whose DeviceName equals strTargetDevice. If none matches,
			// inTargetIndex keeps its previous value, which starts at 0.
			foreach (DevComp.DeviceInformation devinfo in this.dcpDevice.NicList)
			{
				if (devinfo.DeviceName.CompareTo(this.strTargetDevice) == 0)
				{
					this.inTargetIndex = index;
					break;
				}
				index++;
			}

			//見つからなかったらオカシイんだけど、listViewで被らないようにしてるからきっと大丈夫です

			//GPIOの場合、P3・P4をスキップする
			if (this.dcpDevice.NicList[this.inTargetIndex].Controller == DevComp.DeviceInformation.DCC_INTIME)
			{
				// Devices with controller DCC_INTIME skip node and network pages, get protocol
				// DCP_OTHER, and go straight to P5.
				DevComp.DeviceInformation gpioCFG = this.dcpDevice.NicList[this.inTargetIndex];
				gpioCFG.ProtocolID = DevComp.DeviceInformation.DCP_OTHER;
				gpioCFG.Instance = this.dcpDevice.fnGetInstanceNo(gpioCFG);
				pgPage5.fnPage5_Load(gpioCFG);
				//Constructorで生成されたObjをここで動的に貼り付ける   P2 --> P5へ。P3・P4をスキップしている為、usWndIndexは+3する
				this.fnWizExchange(this.panPage2, this.panPage5);
				// P2 to P5 is three pages, so the index moves from 2 to 5. btnP5Back_Click
				// subtracts the same 3.
				usWndIndex += 3;
				return;
			}

			//Nodeが1つ以下の場合はNode0固定とする
			if (2 > this.dcpDevice.INtimeNodes.Count)
			{
				// With zero or one node there is nothing to choose. The only node is used, or
				// "NodeA" when the list is empty.
				DevComp.DeviceInformation nicCFG = this.dcpDevice.NicList[this.inTargetIndex];
				// For example, a node list of ["NodeB"] gives "NodeB", and an empty list gives
				// "NodeA".
				nicCFG.NodeName = (0 < this.dcpDevice.INtimeNodes.Count) ? this.dcpDevice.INtimeNodes[0] : "NodeA";
				nicCFG.Instance = this.dcpDevice.fnGetInstanceNo(nicCFG);
				pgPage3.fnPage3_Load(this.dcpDevice, nicCFG);
				pgPage4.fnPage4_Load(nicCFG, this.blForced);
				//Constructorで生成されたObjをここで動的に貼り付ける
				this.fnWizExchange(this.panPage2, this.panPage4);
				// P3 is loaded but skipped, so the index moves from 2 to 4. btnP4Back_Click checks
				// the node count again to go back by 2.
				usWndIndex += 2;
				return;
			}

			//選択した対象を使ってPage3を初期化
			this.pgPage3.fnPage3_Load(this.dcpDevice, this.dcpDevice.NicList[this.inTargetIndex]);

			//Constructorで生成されたObjをここで動的に貼り付ける
			this.fnWizExchange(this.panPage2, this.panPage3);
			usWndIndex++;
		}

		/// <summary>
		/// Asks for Yes/No confirmation. Only Yes exits, with code 0.
		/// </summary>
		private void btnP2Exit_Click(object sender, EventArgs e)
		{
			// 作業実行の確認（#8330）
			DialogResult dlgRes = MessageBox.Show(Properties.Resources.P2_EXIT_CHECK, Properties.Resources.FORM_CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
			if (dlgRes != System.Windows.Forms.DialogResult.Yes)
			{
				//何もしない
				return;
			}

			//終了処理
			Environment.ExitCode = 0;
			System.Windows.Forms.Application.Exit();
		}

		/// <summary>
		/// Stores the chosen node in the target device and loads P4 for it.
		/// </summary>
		private void btnP3Next_Click(object sender, EventArgs e)
		{
			DevComp.DeviceInformation selDevInfo = this.dcpDevice.NicList[this.inTargetIndex];
			try
			{
				// The combo index is used directly as an index into INtimeNodes. A SelectedIndex
				// of -1 throws, and NodeName keeps its earlier value.
				selDevInfo.NodeName = this.dcpDevice.INtimeNodes[this.cmbP3Node.SelectedIndex];
			}
			catch
			{
				//INtimeがインストールされてないから、こない
			}

			// The instance is recomputed after NodeName is set, because fnGetInstanceNo receives
			// the updated device info.
			selDevInfo.Instance = this.dcpDevice.fnGetInstanceNo(selDevInfo);

			//Node選択により選択されたNIC管理情報を初期化
			this.pgPage4.fnPage4_Load(selDevInfo, this.blForced);

			//Constructorで生成されたObjをここで動的に貼り付ける
			this.fnWizExchange(this.panPage3, this.panPage4);
			usWndIndex++;
		}

		/// <summary>
		/// Returns to P2 without changing any device data already stored.
		/// </summary>
		private void btnP3Back_Click(object sender, EventArgs e)
		{
			//Constructorで生成されたObjをここで動的に貼り付ける
			this.fnWizExchange(this.panPage3, this.panPage2);
			usWndIndex--;
		}

		/// <summary>
		/// Writes the protocol and IP settings into the target device, picks its node again, and
		/// loads P5 with the result.
		/// </summary>
		private void btnP4Next_Click(object sender, EventArgs e)
		{
			// Gets the NicList entry itself, so these changes stay on the shared device list.
			DevComp.DeviceInformation selDevInfo = this.dcpDevice.NicList[this.inTargetIndex];

			//#8391 事前情報取得
			if (true == this.rdoP4EthType_0.Checked)
			{
				//実動作
				selDevInfo.ProtocolID = DevComp.DeviceInformation.DCP_RSIECAT;
			}
			else
			{
				//テスト動作
				selDevInfo.ProtocolID = DevComp.DeviceInformation.DCP_TCPUDP;

				//TCP
				DevComp.RtTCP tcp = (DevComp.RtTCP)selDevInfo.rtpProtocolInfo;

				// rdoP4IpType_0 sets DHCP to 1. Any other state, including neither button checked,
				// takes the static path.
				if (true == this.rdoP4IpType_0.Checked)
				{
					// 0:Static // 1:DHCP
					// [DHCPの場合]
					tcp.DHCP = 1;
				}
				else
				{
					// [Staticの場合]
					tcp.DHCP = 0;
					tcp.IPv4 = new DevComp.RtIP(this.txtP4IPv4.ValueString, this.txtP4IPv4Mask.ValueString, this.txtP4IPv4Gateway.ValueString);
				}
			}

			// The node is resolved again here because this page can be reached straight from P2,
			// when P3 is skipped.
			if (2 > this.dcpDevice.INtimeNodes.Count)
			{
				try
				{
					// An empty node list throws here, and the catch falls back to "NodeA".
					selDevInfo.NodeName = this.dcpDevice.INtimeNodes[0];
				}
				catch
				{
					selDevInfo.NodeName = "NodeA";
				}
			}
			else
			{
				try
				{
					selDevInfo.NodeName = this.dcpDevice.INtimeNodes[this.cmbP3Node.SelectedIndex];
				}
				catch
				{
					//INtimeがインストールされてないから、こない
					selDevInfo.NodeName = "NodeA";
				}
			}

			selDevInfo.Instance = this.dcpDevice.fnGetInstanceNo(selDevInfo);

			//選択された情報について、P5に表示する情報を取得
			this.pgPage5.fnPage5_Load(selDevInfo);

			this.fnWizExchange(this.panPage4, this.panPage5);
			usWndIndex++;
		}

		/// <summary>
		/// Mirrors the forward jump: with fewer than two nodes P3 was skipped, so Back goes to P2
		/// and subtracts 2.
		/// </summary>
		private void btnP4Back_Click(object sender, EventArgs e)
		{
			//Constructorで生成されたObjをここで動的に貼り付ける
			if (2 > this.dcpDevice.INtimeNodes.Count)
			{
				//Node選択スキップ
				this.fnWizExchange(this.panPage4, this.panPage2);
				usWndIndex -= 2;
				return;
			}

			//Constructorで生成されたObjをここで動的に貼り付ける
			this.fnWizExchange(this.panPage4, this.panPage3);
			usWndIndex--;
		}

		/// <summary>
		/// CheckedChanged fires on both check and uncheck. The warning appears only when this
		/// button becomes checked while its red hint label is visible.
		/// </summary>
		private void rdoP4EthType_0_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rdo = sender as RadioButton;

			// The dialog defaults to No (Button2), so pressing Enter does not accept the warning.
			if ((true == rdo.Checked) && (true == lblP4RdoHints0.Visible))
			{
				DialogResult res;
				String msg = "";
				// Bit 0x80 selects the fix-list note text. Otherwise the generic caution and force
				// question are shown.
				if ((128U & this.dcpDevice.NicList[this.inTargetIndex].ProblemFlag) == 0U)
				{
					msg = Properties.Resources.P4_CAUTION_ETHERCAT + Environment.NewLine + Properties.Resources.P4_FORCE_CHECK;
				}
				else
				{
					msg = Properties.Resources.P4_NOTE_NIC + Environment.NewLine + Properties.Resources.P4_NOTE_CHECK;
				}

				res = MessageBox.Show(msg,
									   Properties.Resources.P4_FORCE_CHECK_TITLE,
									   MessageBoxButtons.YesNo,
									   MessageBoxIcon.Exclamation,
									   MessageBoxDefaultButton.Button2);

				if (DialogResult.No == res)
				{
					// Unchecking here raises this handler again with Checked false, which skips
					// the dialog.
					rdo.Checked = false;

					//もう一方が選択可能ならそちらを選択
					if ((true == this.rdoP4EthType_1.Enabled) && (false == this.lblP4RdoHints1.Visible))
					{
						// Switches to the other type only if it is enabled and has no warning of
						// its own, so no second dialog can appear.
						this.rdoP4EthType_1.Checked = true;
					}
				}
			}

			// Choosing this type disables the IP settings panel, and rdoP4EthType_1 enables it
			// again.
			if (true == rdo.Checked)
			{
				//Ethernet設定は使わない
				this.panP4Ethernet.Enabled = false;
			}

			//強制指定時、またはIRQ競合がない場合は次へボタンを更新
			if ((true == this.blForced) || (1U != (1U & this.dcpDevice.NicList[this.inTargetIndex].ProblemFlag)))
			{
				// Without "-f", a device with conflict bit 0x1 set never has btnP4Next changed
				// here, so its state depends on fnPage4_Load.
				this.btnP4Next.Enabled = (this.rdoP4EthType_0.Checked | this.rdoP4EthType_1.Checked);
			}
		}

		/// <summary>
		/// Same rules as rdoP4EthType_0_CheckedChanged, with the roles of the two radio buttons and
		/// their hint labels swapped.
		/// </summary>
		private void rdoP4EthType_1_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rdo = sender as RadioButton;

			if (true == rdo.Checked && true == this.lblP4RdoHints1.Visible)
			{
				DialogResult res;
				String msg = "";
				if( (128U & dcpDevice.NicList[inTargetIndex].ProblemFlag) == 0U)
				{
					msg = Properties.Resources.P4_CAUTION_INTIME + Environment.NewLine + Properties.Resources.P4_FORCE_CHECK;
				}
				else
				{
					msg = Properties.Resources.P4_NOTE_NIC + Environment.NewLine + Properties.Resources.P4_NOTE_CHECK;
				}
				res = MessageBox.Show( msg,
									   Properties.Resources.P4_FORCE_CHECK_TITLE,
									   MessageBoxButtons.YesNo,
									   MessageBoxIcon.Exclamation,
									   MessageBoxDefaultButton.Button2);

				if (DialogResult.No == res)
				{
					rdo.Checked = false;

					//もう一方が選択可能ならそちらを選択
					if ((true == this.rdoP4EthType_0.Enabled) && (false == this.lblP4RdoHints0.Visible))
					{
						this.rdoP4EthType_0.Checked = true;
					}
				}
			}

			if (true == rdo.Checked)
			{
				//Ethernet設定を使う
				this.panP4Ethernet.Enabled = true;
			}

			//強制指定時、またはIRQ競合がない場合は次へボタンを更新
			if ((true == this.blForced) || (1U != (1U & this.dcpDevice.NicList[this.inTargetIndex].ProblemFlag)))
			{
				this.btnP4Next.Enabled = (this.rdoP4EthType_0.Checked | this.rdoP4EthType_1.Checked);
			}
		}

		/// <summary>
		/// Each IP-type handler sets the panel state whether its own button was checked or
		/// unchecked.
		/// </summary>
		private void rdoP4IpType_0_CheckedChanged(object sender, EventArgs e)
		{
			//DHCPの場合
			this.panP4StaticIPv4.Enabled = false;
		}

		private void rdoP4IpType_1_CheckedChanged(object sender, EventArgs e)
		{
			//Staticの場合
			this.panP4StaticIPv4.Enabled = true;
		}

		private void txtP4IPv4_Octet1_Leave(object sender, EventArgs e)
		{
			//#5 サブネットマスクをオクテットによって変更する
			try
			{		// SubnetMask に入っている文字列
				// A mask the user already typed is never overwritten.
				if (0 != System.String.Compare(this.txtP4IPv4Mask.ValueString, "0.0.0.0"))
				{
					return;
				}

				IPv4CtrlControl ipCtrl = (IPv4CtrlControl)sender;

				String[] subnet = this.txtP4IPv4Mask.ValueString.Split('.');	// SubnetMask 文字列を . で分解
				// Any parse failure, for example a first octet above 255, goes to the empty catch
				// and leaves the mask unchanged.
				Byte byte1 = Convert.ToByte(ipCtrl.ValueString.Split('.')[0]);
				if (byte1 == 0)
				{
					return;
				}
				else if (172 > byte1)
				{
					subnet[0] = "255";
					// Do Nothing : subnet[1,2,3] はデフォルトで 0 だから
				}
				else if (192 > byte1)
				{
					subnet[0] = "255";
					subnet[1] = "255";
					// Do Nothing : subnet[2,3] はデフォルトで 0
				}
				else
				{
					subnet[0] = "255";
					subnet[1] = "255";
					subnet[2] = "255";
					// Do Nothing : subnet[3] はデフォルトで 0
				}

				this.txtP4IPv4Mask.ValueString = String.Join(".", subnet);
			}
			catch
			{
				//何もしない
			}
		}
		/// <summary>
		/// Needs OK on a confirmation dialog. Then it collects the P5 rows, picks the P6 mode from
		/// the protocol, and starts P6's steps.
		/// </summary>
		private void btnP5Next_Click(object sender, EventArgs e)
		{
			// 設定実行前の確認（#8343）
			DialogResult dlgRes = MessageBox.Show( Properties.Resources.P5_PREP6_CHECK, Properties.Resources.FORM_CAPTION, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
			if (dlgRes != System.Windows.Forms.DialogResult.OK)
			{
				//何もしない
				return;
			}
			//Page5から次へ進む
			String strInfo = "";
			//P5でユーザに確認させた内容を文字列にまとめる
			foreach (ListViewItem lvi in this.lvP5List.Items)
			{
				// Each row becomes "name:value" plus a newline. For example, two rows give
				// "A:1\r\nB:2\r\n".
				strInfo = strInfo + lvi.SubItems[0].Text + ":" + lvi.SubItems[1].Text + Environment.NewLine;
			}
			this.strPassInfo = strInfo;

			// DCP_OTHER, set for the DCC_INTIME path in btnP2Next_Click, has no case of its own
			// and uses the default.
			switch (this.dcpDevice.NicList[this.inTargetIndex].ProtocolID)
			{
				case DevComp.DeviceInformation.DCP_TCPUDP:
					//Test
					this.pgPage6.fnPage6_Load(DevComp.DeviceInformation.DCP_TCPUDP);
					break;

				case DevComp.DeviceInformation.DCP_RSIECAT:
					//Actual
					this.pgPage6.fnPage6_Load(DevComp.DeviceInformation.DCP_RSIECAT);
					break;

				default:
					//ありえないけど念のため
					this.pgPage6.fnPage6_Load(DevComp.DeviceInformation.DCP_TCPUDP);
					break;
			}

			//Constructorで生成されたObjをここで動的に貼り付ける
			this.fnWizExchange(this.panPage5, this.panPage6);
			usWndIndex++;
			
			// The step process is started after the swap, so P6 is already docked while it runs.
			this.pgPage6.fnPage6_StepProcess(this.dcpDevice, this.dcpDevice.NicList[this.inTargetIndex], this.blPassSkip, this.strPassInfo);
		}

		/// <summary>
		/// Mirrors btnP2Next_Click: DCC_INTIME devices skipped P3 and P4, so Back goes to P2.
		/// </summary>
		private void btnP5Back_Click(object sender, EventArgs e)
		{
			//Constructorで生成されたObjをここで動的に貼り付ける
			//GPIOの場合はP4を経由しない
			if (DevComp.DeviceInformation.DCC_INTIME == this.dcpDevice.NicList[this.inTargetIndex].Controller)
			{
				// GPIOの場合、P2に戻る
				this.fnWizExchange(this.panPage5, this.panPage2);
				// Undoes the +3 jump from P2 to P5.
				usWndIndex -= 3;
				return;
			}


			this.fnWizExchange(this.panPage5, this.panPage4);
			usWndIndex--;
		}

		/// <summary>
		/// Loads and shows the last page. Nothing is saved to the device here.
		/// </summary>
		private void btnP6Next_Click(object sender, EventArgs e)
		{
			//最後のページ
			this.pgPage7.fnPage7_Load();

			//Constructorで生成されたObjをここで動的に貼り付ける
			this.fnWizExchange(this.panPage6, this.panPage7);
			usWndIndex++;
		}

		/// <summary>
		/// OK sets blReboot, and ApplicationPreExit then restarts the PC. Cancel shows a warning
		/// and exits without a restart.
		/// </summary>
		private void btnP7Next_Click(object sender, EventArgs e)
		{
			// ユーザ向けメッセージ変更で相談結果(#8343)
			DialogResult dlgRes = MessageBox.Show(Properties.Resources.P7_PREREBOOT, Properties.Resources.FORM_CAPTION, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
			if (dlgRes != System.Windows.Forms.DialogResult.OK)
			{
				this.blReboot = false;

				// リブートしない状態での終了なので、再度メッセージを出力する
				MessageBox.Show(Properties.Resources.P7_DOESNOTREBOOT, Properties.Resources.FORM_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				this.blReboot = true;
			}
			// Both choices exit with code 0, and only blReboot differs.
			Environment.ExitCode = 0;
			System.Windows.Forms.Application.Exit();
		}
		/// <summary>
		/// Writes a 13-column CSV of supported and non-supported devices, sorted by PCI position.
		/// Export mode uses strExportPath, and a manual click asks for a file.
		/// </summary>
		private void btnP2Export_Click(object sender, EventArgs e)
		{
			string fileName;


			// A command-line path suppresses the dialog, so export mode never waits for input.
			if (!String.IsNullOrEmpty(this.strExportPath))
			{
				fileName = this.strExportPath;
			}
			else
			{
				// Cancelling the dialog returns before any file is written.
				SaveFileDialog sfDialog = new SaveFileDialog();
				sfDialog.Filter = "CSV File(*.csv)|*.csv|Text File(*.txt)|*.txt|All file(*.*)|*.*";
				sfDialog.FileName = "niclist.csv";

				if (DialogResult.OK != sfDialog.ShowDialog())
				{
					return;
				}
				fileName = sfDialog.FileName;
			}

			// 出力する行を集める
			System.Collections.ArrayList fileLines = new System.Collections.ArrayList();


			// ここにデバイスリスト記述

			String actLine;
			ushort instanceNo;
			String none = "-";
			String subject;
			String hpe;
			int cntIndex = 0;

			String[] sysAllocation = { "Windows", "INtime" };
			String[] bol = { "No", "Yes" };
			// The copy holds the same device objects, so the Instance, Controller and MsiCapable
			// changes below also change the shared NicList entries.
			List<DevComp.DeviceInformation> listEx = new List<DevComp.DeviceInformation>(this.dcpDevice.NicList);
			listEx.Sort(new DevComp.PciPosComparer());

			//バージョン情報の取得、出力
			hpe = "";
			// Every text row is padded with commas to 13 fields, so it lines up with the device
			// rows.
			System.Diagnostics.FileVersionInfo fileInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
			if (null != fileInfo)
			{
				fileLines.Add("INpass version," + fileInfo.ProductVersion + ",,,,,,,,,,,");
			}
			else
			{
				fileLines.Add("INpass version,Failed to get version,,,,,,,,,,,");
			}

			//ファイル名の出力
			fileLines.Add($"Selected L3F File,{pgPage1.strL3fName},,,,,,,,,,,");

			//ヘッダ行記述
			fileLines.Add("Supported list,,,,,,,,,,,,");
			fileLines.Add("No,Device name,VendorID,DeviceID,Controler,Bus:Dev:Fnc,Driver,RT Driver,Instance,MSI Capable,RT Version,HPE,IRQ");

			//情報記述
			foreach (DevComp.DeviceInformation devInf in listEx)
			{
				// Only devices with SupportState true and a SupportVersion are listed here. A
				// device with exactly one of these conditions appears in neither list.
				if ((true == devInf.SupportState) && (null != devInf.SupportVersion))
				{
					//PCIVENDでCSV Export時、当該論理IDをGENERIC_xxxx固定にするために上塗り
					instanceNo = this.dcpDevice.fnGetInstanceNo(devInf);	// 項番26
					// The instance is stored back into the device, so later pages see the same
					// value that was exported.
					devInf.Instance = instanceNo;

					// Controller and MsiCapable are limited to 1 so they stay valid indexes into
					// the two-element sysAllocation and bol arrays.
					if (1 < devInf.Controller){ devInf.Controller = 1; }	// 項番12
					if (1 < devInf.MsiCapable) { devInf.MsiCapable = 1; }	// 項番21

					//表示前に変換して

					if (DevComp.DeviceInformation.DCC_WINDOWS == devInf.Controller)
					{
						subject = none;
					}
					else
					{
						subject = Convert.ToString(devInf.Instance);
					}

					// The first character is the major version. The minor version skips one
					// character when the string has fewer than 3 characters, otherwise two. For
					// example "62" gives 6.2 and "6.10" gives 6.10.
					string rtMajor = devInf.SupportVersion.Substring(0, 1);
					string rtMinor;
					if (3 > devInf.SupportVersion.Length)
					{
						rtMinor = devInf.SupportVersion.Substring(1);
					}
					else
					{
						rtMinor = devInf.SupportVersion.Substring(2);
					}

					// HPEテキスト（#6595）
					hpe = "";
					// Gives "HPE2", " HPE3" (with a leading space), "HPE2 HPE3", or "-" when
					// neither bit is set.
					if (DevComp.DeviceInformation.DS_HPE2 == (devInf.SupportBit & DevComp.DeviceInformation.DS_HPE2))
					{
						hpe += "HPE2";
					}

					if (DevComp.DeviceInformation.DS_HPE3 == (devInf.SupportBit & DevComp.DeviceInformation.DS_HPE3))
					{
						hpe += " HPE3";
					}

					if (0 >= hpe.Length) hpe = "-";


					// Bus, device and function are bits 16-23, 8-15 and 0-7. For example,
					// PciPosition 0x00030200 prints "3:2:0", and VendorID 0x1234 prints "0x1234".
					actLine = string.Format("#{0},{1},0x{2:X4},0x{3:X4},{4},{5}:{6}:{7},{8},{9},{10},{11},{12}.{13},{14},{15}",		//アウトライン作成
							++cntIndex,						// 項番
							devInf.DeviceName,				// デバイス名
							devInf.VendorID,				// ベンダID
							devInf.DeviceID,				// デバイスID
							sysAllocation[devInf.Controller],	// 制御系統
							((devInf.PciPosition >> 16) & 0xFF),		// PCI情報:バス番号
							((devInf.PciPosition >> 8) & 0xFF),			// PCI情報:デバイス番号
							((devInf.PciPosition) & 0xFF),				// PCI情報:ファンクション番号
							devInf.DriverName,				//Windowsで割り当ててる中身（Nullのとき有り）
							devInf.RtDriverName,            //RT用のドライバ名
							subject,						// 論理ID
							bol[devInf.MsiCapable],			// MSI可否
							rtMajor,						// RT対応バージョン(Major)
							rtMinor,						// RT対応バージョン(Minor)
							hpe,							// HPE
							devInf.IRQ						// IRQ
						);
					fileLines.Add(actLine);
				}
			}

			// Numbering restarts at #1 for the second table.
			cntIndex = 0;
			fileLines.Add(",,,,,,,,,,,,");
			fileLines.Add("Non-supported list,,,,,,,,,,,,");
			fileLines.Add("No,Device name,VendorID,DeviceID,Controler,Bus:Dev:Fnc,Driver,RT Driver,Instance,MSI Capable,RT Version,HPE,IRQ");

			//情報記述(非対応)
			listEx = new List<DevComp.DeviceInformation>(this.dcpDevice.NicList);
			listEx.Sort(new DevComp.PciPosComparer());

			foreach (DevComp.DeviceInformation devInf in listEx)
			{
				// Rows here have "-" for both the RT version and HPE, because these devices have
				// no version.
				if ((false == devInf.SupportState) && (null == devInf.SupportVersion))
				{
					if (1 < devInf.Controller) { devInf.Controller = 1; }	// 項番12
					if (1 < devInf.MsiCapable) { devInf.MsiCapable = 1; }	// 項番21

					//表示前に変換して
					if (DevComp.DeviceInformation.DCC_WINDOWS == devInf.Controller)
					{
						subject = none;
					}
					else
					{
						subject = Convert.ToString(devInf.Instance);
					}

					// Controller and MsiCapable were already limited above, so the same array
					// indexing stays in range.
					actLine = string.Format("#{0},{1},0x{2:X4},0x{3:X4},{4},{5}:{6}:{7},{8},{9},{10},{11},-,-,{12}",		//アウトライン作成
							++cntIndex,                     // 項番
							devInf.DeviceName,              // デバイス名
							devInf.VendorID,                // ベンダID
							devInf.DeviceID,                // デバイスID
							sysAllocation[devInf.Controller],   // 制御系統
							((devInf.PciPosition >> 16) & 0xFF),        // PCI情報:バス番号
							((devInf.PciPosition >> 8) & 0xFF),         // PCI情報:デバイス番号
							((devInf.PciPosition) & 0xFF),              // PCI情報:ファンクション番号
							devInf.DriverName,              //Windowsで割り当ててる中身（Nullのとき有り）
							devInf.RtDriverName,            //RT用のドライバ名
							subject,                        // 論理ID
							bol[devInf.MsiCapable],         // MSI可否
							devInf.IRQ                      // IRQ
						);
					fileLines.Add(actLine);
				}
			}

			String[] allLines;
			try
			{
				// Any failure here ends the export silently, without a file or a message.
				allLines = fileLines.ToArray(typeof(string)) as String[];
			}
			catch
			{
				//メモリが足りないとかそんな
				//ここで落ちても害はない
				return;
			}


			//出力
			try
			{
				// Encoding.Default writes in the system ANSI code page. An existing file is
				// replaced. Write errors are swallowed, so export mode still exits with code 0.
				System.IO.File.WriteAllLines(fileName, allLines, System.Text.Encoding.Default);
			}
			catch (DirectoryNotFoundException)
			{
				//パスが不正でException.
				//コマンドラインの指定ミスとかだ。逃げる。
				return;
			}
			catch (Exception)
			{
				//権限がなかったり、Diskがいっぱいだったり。何もせず終了する
				return;
			}

			return;
		}

		/// <summary>
		/// L3Fファイル一覧でのシングルクリック処理
		/// </summary>
		private void lsbP1L3f_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only enables Select when an item is chosen. Disabling happens in btnSelect_Click.
			try
			{
				ListBox lsb = sender as ListBox;
				int nId = lsb.SelectedIndex;

				if (0 <= nId)
				{
					this.btnSelect.Enabled = true;
				}
			}
			catch
			{
				//Form1_Loadで読んでいるから落ちたっておかしくならない
			}
		}
		/// <summary>
		/// L3Fファイル一覧で、Selectボタン押下時のクリック処理
		/// </summary>
		private void btnSelect_Click(object sender, EventArgs e)
		{
			// The list item text becomes Page1's chosen file. An empty name leaves both controls
			// enabled.
			this.pgPage1.strSelectFile = this.lsbP1L3f.SelectedItem.ToString();
			if ("" == this.pgPage1.strSelectFile)
			{
				return;
			}

			// Both controls are locked so the choice cannot change while Page1 acts on
			// blListSelected.
			this.btnSelect.Enabled = false;
			this.lsbP1L3f.Enabled = false;
			// 詳細チェックはバックグラウンドで実行される
			this.pgPage1.blListSelected = true;
		}

		/// <summary>
		/// NIC一覧表示ボタン（ハイディングコマンド）
		/// </summary>
		private void btnP0ListView_Click(object sender, EventArgs e)
		{
			// Each form is shown modally and disposed right after it closes.
			frmNicListView frmNLV = new frmNicListView();
			frmNLV.ShowDialog();
			frmNLV.Dispose();
		}

		/// <summary>
		/// バージョン情報ボタン
		/// </summary>
		private void btnP0Version_Click(object sender, EventArgs e)
		{
			frmVersion frmVer = new frmVersion(this.boTestMode, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
			frmVer.ShowDialog();
			frmVer.Dispose();
		}

		/// <summary>
		/// Copies the text of the label on which the context menu was opened.
		/// </summary>
		private void P2CtxMenu_Copy_Click(object sender, EventArgs e)
		{
			if (null == this.P2CtxMenu_SourceControl)
			{
				return;
			}
			// The exact type must be Label, so subclasses of Label are not copied.
			if (this.P2CtxMenu_SourceControl.GetType() == typeof(Label))
			{
				Label label = (Label)this.P2CtxMenu_SourceControl;
				String buf = label.Text;
				// Clipboard.SetText rejects null or empty strings, so empty text is skipped.
				if (!String.IsNullOrEmpty(buf))
				{
					Clipboard.SetText(buf);
				}
			}
		}

		/// <summary>
		/// Records which control opened the menu, so that the Copy handler knows what to copy.
		/// </summary>
		private void P2CtxMenu_Opened(object sender, EventArgs e)
		{
			ContextMenuStrip cms = (ContextMenuStrip)sender;
			P2CtxMenu_SourceControl = cms.SourceControl;
		}

		/// <summary>
		/// Set in P2CtxMenu_Opened and read in P2CtxMenu_Copy_Click. It is null until the menu
		/// opens for the first time.
		/// </summary>
		private Control P2CtxMenu_SourceControl;

		/// <summary>
		/// #8402 Page3にてコンボボックス(2)変更時の処理
		/// </summary>
		private void cmbP3Intr_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Shows the long description for the device that lsvDevice_SelectedIndexChanged stored in
		/// p2sel_devinfo.
		/// </summary>
		private void btnP2InfoEx_Click(object sender, EventArgs e)
		{
			DevComp.DeviceInformation selDevInfo = this.p2sel_devinfo;
			if (null == selDevInfo)
			{
				return;
			}

			// Same priority as in lsvDevice_SelectedIndexChanged: conflict bit 0x1 first, then
			// fix-list bit 0x80.
			if ((1U & selDevInfo.ProblemFlag) != 0U)
			{
				String htmlData = Properties.Resources.P2_NOTE_0X01_DESCRIPTION;
				String title = Properties.Resources.DESC_TITLE_HEADER + selDevInfo.DeviceName;
				frmDesc.ShowDescription(htmlData, title);
				return;
			}

			if ((128U & selDevInfo.ProblemFlag) != 0U)
			{
				if ((-1 != selDevInfo.FixListIndex) && (selDevInfo.FixListIndex < this.dcpDevice.FList.Count))
				{
					// Fix-list descriptions may contain placeholders, which fnConvertDescCode
					// fills from this device.
					String convData = this.fnConvertDescCode(this.dcpDevice.FList[selDevInfo.FixListIndex].Description, selDevInfo);
					String title = Properties.Resources.DESC_TITLE_HEADER + selDevInfo.DeviceName;
					frmDesc.ShowDescription(convData, title);
					return;
				}
			}

			return;
		}

		/// <summary>
		/// 制御コード：{DeviceName}
		/// 制御コード：{VendorID}
		/// 制御コード：{DeviceID}
		/// 制御コード：{IRQ}
		/// 制御コード：{MSI}
		/// 制御コード：{BusNo}
		/// 制御コード：{DeviceNo}
		/// 制御コード：{FunctionNo}
		/// 制御コード：&br;
		/// </summary>
		private String fnConvertDescCode(String src, DevComp.DeviceInformation dev)
		{
			// All four case forms of "&br;" are replaced, which covers every mix of upper and
			// lower case in "br".
			String resString = src.Replace("&br;", Environment.NewLine);
			resString = resString.Replace("&Br;", Environment.NewLine);
			resString = resString.Replace("&bR;", Environment.NewLine);
			resString = resString.Replace("&BR;", Environment.NewLine);

			// Without a device, only the line breaks are converted and the placeholders are left
			// as they are.
			if (null == dev) return (resString);

			// For example, PciPosition 0x00010A03 gives BusNo 1, DeviceNo 10 and FunctionNo 3.
			Byte BusNo = (Byte)((dev.PciPosition >> 16) & 0xFF);
			Byte DeviceNo = (Byte)((dev.PciPosition >> 8) & 0xFF);
			Byte FuncNumber = (Byte)((dev.PciPosition) & 0xFF);

			// "{DeviceName}" cannot match inside "{ConflictDeviceName}" because of the opening
			// brace, so the order of replacements is safe for those names.
			resString = resString.Replace("{DeviceName}", dev.DeviceName);								//デバイス名
			resString = resString.Replace("{VendorID}", String.Format("0x{0:X4}", dev.VendorID));		//ベンダID
			resString = resString.Replace("{DeviceID}", String.Format("0x{0:X4}", dev.DeviceID));		//デバイスID
			resString = resString.Replace("{IRQ}", String.Format("{0}", dev.IRQ));						//IRQ
			resString = resString.Replace("{MSI}", ((0 != dev.MsiCapable)? "Enabled" : "Disabled"));		//MSI
			resString = resString.Replace("{BusNo}", String.Format("{0}", BusNo));						//バス番号
			resString = resString.Replace("{DeviceNo}", String.Format("{0}", DeviceNo));				//デバイス番号
			resString = resString.Replace("{FunctionNo}", String.Format("{0}", FuncNumber));			//ファンクション番号

			// Without a conflicting device, the "{Conflict...}" placeholders stay in the text
			// unchanged.
			if( null != dev.ConflictDevice )
			{
				resString = resString.Replace("{ConflictDeviceName}", dev.ConflictDevice.DeviceName);								//デバイス名
				resString = resString.Replace("{ConflictVendorID}", String.Format("0x{0:X4}", dev.ConflictDevice.VendorID));		//ベンダID
				resString = resString.Replace("{ConflictDeviceID}", String.Format("0x{0:X4}", dev.ConflictDevice.DeviceID));		//デバイスID
				resString = resString.Replace("{ConflictIRQ}", String.Format("{0}", dev.ConflictDevice.IRQ));						//IRQ

				BusNo = (Byte)((dev.ConflictDevice.PciPosition >> 16) & 0xFF);
				DeviceNo = (Byte)((dev.ConflictDevice.PciPosition >> 8) & 0xFF);
				FuncNumber = (Byte)((dev.ConflictDevice.PciPosition) & 0xFF);

				resString = resString.Replace("{ConflictBusNo}", String.Format("{0}", BusNo));						//バス番号
				resString = resString.Replace("{ConflictDeviceNo}", String.Format("{0}", DeviceNo));				//デバイス番号
				resString = resString.Replace("{ConflictFunctionNo}", String.Format("{0}", FuncNumber));			//ファンクション番号
			}

			return (resString);
		}

		private void lblP0Title_DoubleClick(object sender, EventArgs e)
		{
			this.inDbModeClickCount++;
		}

		#endregion

		#region #ユーザ宣言フィールド
		/// <summary>
		/// Current page number, 0 to 7. Each move changes it by the same number of pages the move
		/// jumps.
		/// </summary>
		public ushort usWndIndex;

		//それぞれの画面別にクラスでがっつり情報管理（望むのは）
		public CustomPage.Page0 pgPage0;
		/// <summary>
		/// Built once in InitializeUserSystem and reused each time a page is visited.
		/// </summary>
		public CustomPage.Page1 pgPage1;
		public CustomPage.Page2 pgPage2;
		public CustomPage.Page3 pgPage3;
		public CustomPage.Page4 pgPage4;
		public CustomPage.Page5 pgPage5;
		public CustomPage.Page6 pgPage6;
		public CustomPage.Page7 pgPage7;

		/// <summary>
		/// Name of the device selected on P2. btnP2Next_Click converts it to inTargetIndex.
		/// </summary>
		public String strTargetDevice;
		/// <summary>
		/// Index into dcpDevice.NicList used by every handler from P3 onward. It keeps its value
		/// when no name matches.
		/// </summary>
		public int inTargetIndex;
		public Boolean blAuto;
		public Boolean blForced;
		public Boolean blPassSkip;
		/// <summary>
		/// Empty means none was detected or "-ni" was given. In that case P2's Next button is
		/// hidden.
		/// </summary>
		public String strINtimeInstalled;
		public String strINtimePatchLevel;
		/// <summary>
		/// Set only from "-x". When non-empty, Form1_Load runs export mode and exits.
		/// </summary>
		public String strExportPath;
		/// <summary>
		/// Read only by ApplicationPreExit.
		/// </summary>
		public Boolean blReboot;
		public Boolean boTestMode;
		/// <summary>
		/// Built in btnP5Next_Click from the rows shown on P5 and passed to Page6.
		/// </summary>
		public String strPassInfo;
		public int inDbModeClickCount;

		/// <summary>
		/// Device whose "..." details are available on P2. It is null when no note is shown.
		/// </summary>
		private DevComp.DeviceInformation p2sel_devinfo;
		#endregion

		#region #ユーザ宣言物理IF
		//指名で作る
		public DevComp.DeviceCompare dcpDevice;

		#endregion
	}
}
