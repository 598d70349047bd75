using System;
using Microsoft.Win32;
using System.Text;
using System.Runtime.InteropServices;

namespace RsiConfig
{
	/// <summary>
	/// RsiEcatCfg の概要の説明です。
	/// </summary>
	public class RsiEcatCfg
	{
		//[DLL属性    ] 
		//[target.dll ] 'KERNEL32.DLL' file for detecting GetPrivateProfileString 
		//[プロトタイプ宣言]  
		//DWORD GetPrivateProfileString( 
		//  LPCTSTR lpApplicationName, 
		//  LPCTSTR lpKeyName, 
		//  LPCTSTR lpDefault, 
		//  LPTSTR lpReturnedString, 
		//  DWORD nSize, 
		//  LPCTSTR lpFileName 
		//); 
		[DllImport("KERNEL32.DLL", CharSet = CharSet.Auto)]  
		public static extern uint GetPrivateProfileString(  
			string lpAppName,  
			string lpKeyName,  
			string lpDefault,  
			StringBuilder lpReturnedstring,  
			uint nSize,  
			string lpFileName);  

		//[プロトタイプ宣言]  
		//BOOL WritePrivateProfileString( 
		//  LPCTSTR lpApplicationName, 
		//  LPCTSTR lpKeyName, 
		//  LPCTSTR lpString, 
		//  LPCTSTR lpFileName 
		//); 
		[DllImport("KERNEL32.DLL", CharSet = CharSet.Auto)] 
		public static extern byte WritePrivateProfileString( 
			string lpAppName, 
			string lpKeyName, 
			string lpstring, 
			string lpFileName); 


		#region 宣言部

		private string KeyHPE{get;set;} = "HPE2Ifs";
		private string IniFile{get;set;} = "ecatmkpa.ini";
		private	string RegDirInstallPath1{get;set;} = @"SOFTWARE\Ellanor\RSIECAT";
		private	string RegDirInstallPath2{get;set;} = @"SOFTWARE\Ellanor\RSI-ECAT";
		private string RegDirInstallPath1_64{get;set;} =  @"SOFTWARE\Wow6432Node\Ellanor\RSIECAT";
		private	string RegDirInstallPath2_64{get;set;} = @"SOFTWARE\Wow6432Node\Ellanor\RSI-ECAT";
		private	string RegKeyInstallPath{get;set;} = "InstallBin";

		#endregion

		//デストラクタ
		~RsiEcatCfg()
		{
		}

		#region 公開メソッド

		/// <summary>
		/// 
		/// 【引数】
		/// なし
		/// 
		/// 【戻り値】
		/// 文字列：取得したインストールパス
		/// NULL：取得エラー
		/// </summary>
		public string GetInstallPath()
		{
			RegistryKey regKey;

			try
			{
				// OpenSubKey returns null rather than throwing when the key is missing, so the
				// RSI-ECAT path is tried on null as well as on an exception.
				regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegDirInstallPath1) ?? Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegDirInstallPath2);
			}
			catch(Exception)
			{
				try
				{
					regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegDirInstallPath2);
				}
				catch(Exception)
				{
					regKey = null;
				}

			}

			if(regKey == null)
			{
				//Windows64Bit
				try
				{
					regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegDirInstallPath1_64) ?? Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegDirInstallPath2_64);
				}
				catch(Exception)
				{
					regKey = null;
				}

			}

			if(regKey == null)
			{
				//レジストリなし：環境変数から取得
				string strEnv = System.Environment.GetEnvironmentVariable("RSIECAT");
				if(strEnv == null)
				{
					return null;
				}
				else
				{
					// The variable's value is used as is, with "bin" appended directly, so it must
					// already end in a backslash; "C:\Rsi\" gives "C:\Rsi\bin".
					strEnv += @"bin";
					return strEnv;
				}
			}
			else
			{
				try
				{
					try 
					{
						string strRet;
						strRet = regKey.GetValue(RegKeyInstallPath) as string;
						// A missing InstallBin value leaves strRet null, so Replace throws, the
						// catch swallows it and execution falls through to the
						// environment-variable lookup below.
						strRet = strRet.Replace(@"\\", @"\");
						return strRet;
					} 
					catch(Exception)
					{
					}
				}
				finally
				{
					//iniパスを取得時だけレジストリを開くので、ここでクローズする
					regKey.Close(); 
				}
			}

			//インストールパスが取れなかった場合　環境変数
			string strRet2and;
			try
			{
				string strEnv = System.Environment.GetEnvironmentVariable("RSIECAT");
				// Unlike the earlier lookup, an empty variable also yields null here.
				if(string.IsNullOrEmpty(strEnv))
				{
					return null;
				}
				strRet2and = strEnv + @"bin";
			}
			catch(Exception)
			{
				//デフォルト
				strRet2and = "";
			}

			if(strRet2and == "")
			{
				//取得エラー
				return null;
			}
			else
			{
				return strRet2and;
			}

		}

		/// <summary>
		/// 
		/// 【引数】
		/// strArgm：現在のドライバリスト
		/// AddDriver：追加するドライバ名
		/// 
		/// 【戻り値】
		/// 文字列：新たなドライバリスト文字列
		/// </summary>
		public string SortDriverList(string strArgm, string AddDriver)
		{
			// ドライバリスト書き換え
			string strRet = "";
			int iCount = 0;

			//追加ドライバ
			strRet += AddDriver;

			//既存ドライバ
			foreach(string strDrv in strArgm.Split('=')[1].Split(' '))
			{
				//最大６Ch
				if(6 < iCount)
				{
					break;
				}
				// パラメータ部の文字列で判断する（前方一致）
				if(String.Compare(AddDriver, 0, strDrv, 0, AddDriver.Length, true) != 0)
				{
					strRet += " " + strDrv;
					iCount++;
				}
			}

			return strRet;
		}

		/// <summary>
		/// 
		/// 【引数】
		/// NodeName：対象ノード名
		/// DriverName：ドライバ名
		/// InstanceNo：割り当てChNo
		/// 
		/// 【戻り値】
		/// 整数：処理結果
		/// 0 正常終了
		/// 1：該当レジストリなし
		/// 2：該当レジストリ不正
		/// 3：Updateの対象のIni読込失敗（取得エラー）
		/// 4：設定更新失敗
		/// 10：システムエラー
		/// </summary>
		public int SetupConfig(string NodeName, string DriverName, int InstanceNo)
		{
			try
			{
				//インストールパス取得
				string InstPath = "";
				try
				{
					InstPath = GetInstallPath();
				}
				catch(Exception)
				{
					return 1;
				}
				// GetInstallPath returns null, not "", on failure.
				if(string.IsNullOrEmpty(InstPath))
				{
					return 2;
				}

				//iniパス作成
				string strWcpPath;
				string iniPath;
				strWcpPath = string.Format(@"{0}\{1}\{2}", InstPath, NodeName, IniFile);
				// Collapses the doubled separator left when InstPath already ends in a backslash.
				iniPath = strWcpPath.Replace(@"\\", @"\");

				//RSI_ECAT_CPU1：showwcp -p
				StringBuilder sb = new StringBuilder(512);
				try 
				{
					// Returns an empty string when the file or key is missing; values longer than
					// 511 characters are cut off by the buffer size.
					GetPrivateProfileString("KPAMasterINtime", KeyHPE, "", sb, Convert.ToUInt32(sb.Capacity), iniPath);
				}
				catch(System.Exception ex) 
				{
					System.Console.WriteLine(ex.Message); 
					return 3;
				}

				//Driver名＋InstanceNoの文字列作成
				string setWcp;
				string strGeted;
				strGeted = sb.ToString().Trim();
				if(0 != strGeted.Length)
				{
					var strDrvIn = string.Format(@"{0}{1}", DriverName, InstanceNo);
					// Whole entries only: removing "Drv1" leaves "Drv12" as it is.
					var tmpStr = (" " + strGeted + " ").Replace(" " + strDrvIn + " ", " ").Trim();
					string strWork = strDrvIn + " " + tmpStr;
					// Only one pass, so three or more spaces in a row are merely shortened, not
					// reduced to one.
					setWcp = strWork.Replace("  ", " ");
				}
				else
				{
					setWcp = string.Format(@"{0}{1}", DriverName, InstanceNo);
				}
				
				//showwcp -p に、ドライバを追加して、反映
				try 
				{
					// A failed write does not throw; it gives 0.
					if(0 == WritePrivateProfileString("KPAMasterINtime", KeyHPE, setWcp, iniPath))
					{
						return 4;
					}
				}
				catch(System.Exception ex) 
				{
					System.Console.WriteLine(ex.Message); 
					return 4;
				}

			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine(ex.Message); 
				return 10;
			}

			return 0;
		}
		
		/// <summary>
		/// 
		/// 【引数】
		/// NodeName：対象ノード名
		/// DriverName：ドライバ名
		/// InstanceNo：割り当てChNo
		/// 
		/// 【戻り値】
		/// 整数：処理結果
		/// 0 正常終了
		/// 1：該当レジストリなし
		/// 2：該当レジストリ不正
		/// 3：Updateの対象のIni読込失敗（取得エラー）
		/// 10：システムエラー
		/// </summary>
		public int RemoveConfig(string NodeName, string DriverName, int InstanceNo)
		{
			try
			{
				//インストールパス取得
				string InstPath = "";
				try
				{
					InstPath = GetInstallPath();
				}
				catch(Exception)
				{
					return 1;
				}
				if(string.IsNullOrEmpty(InstPath))
				{
					return 2;
				}

				//iniパス作成
				string strWcpPath;
				string iniPath;
				strWcpPath = string.Format(@"{0}\{1}\{2}", InstPath, NodeName, IniFile);
				iniPath = strWcpPath.Replace(@"\\", @"\");

				//RSI_ECAT_CPU1：HPE2Ifs
				StringBuilder sb = new StringBuilder(512);
				try 
				{
					GetPrivateProfileString("KPAMasterINtime", KeyHPE, "", sb, Convert.ToUInt32(sb.Capacity), iniPath);
				}
				catch(System.Exception) 
				{
					return 3;
				}

				//Driver名＋InstanceNoの文字列作成
				string setWcp;
				string strGeted;
				strGeted = sb.ToString().Trim();
				if(0 != strGeted.Length)
				{
					string strDrvOut = string.Format(@"{0}{1}", DriverName, InstanceNo);
					string strDmy = (" " + strGeted + " ").Replace(" " + strDrvOut + " ", " ").Trim();
					setWcp = strDmy.Replace("  ", " ");
				}
				else
				{
					setWcp = "";
				}
				
				//指定したドライバの場所を検索し、該当すれば削除
				int index = setWcp.IndexOf(DriverName, 0);
				if(0 <= index)
				{
					//対象ドライバ存在する

					//ドライバ名の部分を前に詰める
					for(int intIdx=InstanceNo+1; intIdx<32; intIdx++)
					{
						//検索対象：ドライバ名＋連番（次の番号）
						string strTgt = string.Format(@"{0}{1}", DriverName, intIdx);
						//検索
						index = setWcp.IndexOf(strTgt, 0);
						if(0 <= index)
						{
							//見つかったら、直前の番号を付与して、現在の番号を削除
							string strTgtAft = string.Format(@"{0}{1}", DriverName, (intIdx-1));
							// Whole entries only, so "Drv31" is not taken for "Drv3".
							setWcp = (" " + setWcp + " ").Replace(" " + strTgt + " ", " " + strTgtAft + " ").Trim();
						}
					}
				}

				//showwcp -p から、指定したドライバを削除して、反映
				WritePrivateProfileString("KPAMasterINtime", KeyHPE, setWcp, iniPath);
			}
			catch(System.Exception) 
			{
				return 10;
			}

			return 0;
		}

		#endregion

	}
}
