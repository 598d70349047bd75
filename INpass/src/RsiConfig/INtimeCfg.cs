/*
 * Reads and writes real-time node settings through the Windows registry and a network
 * configuration file. GetINtimeVersion reads product and patch strings from the HKLM Version key,
 * falling back to the Wow6432Node view. SetAutoloadState opens a node's Autoload subkey, enables
 * or disables it and fills in missing parameters with defaults, reporting failures as small
 * integer codes. SetUpNetloadCfg builds a boot parameter string from a device's driver and TCP
 * settings and hands it to WriteNetloadCfg. Only when that write succeeds does it call
 * SetAutoloadState for the Network entry.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using NetLdCfg;
using DevComp;

namespace RsiConfig
{
    /* //-------------------------------------------- */
    //  function : INtimeCfg class
    /* //-------------------------------------------- */
    public class INtimeCfg
    {
        // string constant
        public string RegDirAutoload64;
        /// <summary>
        /// Names the value that marks an Autoload entry as disabled. It is set by the constructor
        /// and read by SetAutoloadState.
        /// </summary>
        public string RegKeyAutoload;

        // constructor 
        public INtimeCfg()
        {
            // The two prefixes differ only by Wow6432Node, the registry view that 32-bit software
            // uses on 64-bit Windows. A node name, \Autoload\ and an entry name are appended to
            // either one.
            RegDirAutoload      = "SOFTWARE\\TenAsys\\INtime\\Distributed System Manager\\Configured Locations For Realtime Nodes\\Individuals\\";
            RegDirAutoload64    = "SOFTWARE\\Wow6432Node\\TenAsys\\INtime\\Distributed System Manager\\Configured Locations For Realtime Nodes\\Individuals\\";
            RegKeyAutoload      = "";
        }

        // destructor
        ~INtimeCfg()
        {}

        public string RegDirAutoload
        {
            get;
            set;
        }

        //-------------------------------------------- 
        //  function : GetINtimeVersion
        //  argument : string ProductVer, string PatchVer
        //  retrun   : void
        /* //-------------------------------------------- */
        public void GetINtimeVersion(ref string strProductVer, ref string strPatchVer)
        {
            //-------------------------------------------- 
            //　レジストリディレクトリオープン
            //--------------------------------------------
            Microsoft.Win32.RegistryKey SubKey;

            // On every failure path the ref arguments are left as the caller passed them, so the
            // caller sees its own initial values when the key or a value is missing.
            try
            {
                // OpenSubKey returns null rather than throwing when the key is absent, so the
                // Wow6432Node path is tried on null as well as on an exception.
                SubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\TenAsys\\INtime\\Version") ?? Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\TenAsys\\INtime\\Version");
            }
            catch
            {
                try
                {
                    SubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\TenAsys\\INtime\\Version");
                }
                catch
                {
                    return;
                }
            }
            if (SubKey == null)
                return;

            //-------------------------------------------- 
            //　バージョン情報取得
            //--------------------------------------------
            try
            {
                //  プロダクトバージョン
                object registValue = SubKey.GetValue("ProductVersion");

                // A missing ProductVersion ends the read before PatchLevel is tried, leaving
                // strPatchVer untouched. A value that is not a string yields null through the as
                // cast.
                if (registValue != null)
                {
                    strProductVer = registValue as string;
                }
                else
                {
                    SubKey.Close();
                    return;
                }

                //  パッチレベル
                registValue = SubKey.GetValue("PatchLevel");
                if (registValue != null)
                {
                    strPatchVer = registValue as string;
                }
                else
                {
                    SubKey.Close();
                    return;
                }
                SubKey.Close();
            }
            catch
            {
                return;
            }
        }

        /* //-------------------------------------------- */
        //  function : SetAutoloadState
        //  argument : string AutoloadName BootauLodname
        //             string strNodeName  Nodename
        //             bool blState        AutoloadState
        //  retrun   : int
        //               AUTOLOADIF_NORMAL        =0
        //               AUTOLOADIF_AUTOLOADENTRY =1
        //               AUTOLOADIF_AUTOLOADKEY   =2
        //               AUTOLOADIF_WRITE         =3
        //               AUTOLOADIF_PARAMCHECK    =4
        //               AUTOLOADIF_SHELL64BIT    =5
        //               AUTOLOADIF_MRMWAIT       =16
        /* //-------------------------------------------- */
        public int SetAutoloadState( string strAutoloadName, string strNodeName, bool  blState )
        {
            //-------------------------------------------- 
            //　　パスコード：\SOFTWARE\TenAsys\INtime\Distributed System Manager\Configured Locations For Realtime Nodes\Individuals\[ Node Name/ Autoload\[Network]
            //-------------------------------------------- 
            Microsoft.Win32.RegistryKey SubKey;
            string strState;
            // For example, node NodeA and entry Network give
            // ...\Individuals\NodeA\Autoload\Network under HKLM.
            string strRegNode    = RegDirAutoload   + strNodeName + "\\Autoload\\" + strAutoloadName;
            string strRegNode64  = RegDirAutoload64 + strNodeName + "\\Autoload\\" + strAutoloadName;

            //----------------------------------- 
            // オートロード有無チェック
            //----------------------------------- 
            try
            {
                // The key is opened writable because the state and the defaults are set below. If
                // this throws, the 64-bit-view path is tried and code 1 is returned when that also
                // throws. If this returns null, the same path is tried, returning code 5 if it
                // throws and code 2 if it is also null.
                SubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey( strRegNode, true);
            }
            catch
            {
                try 
                {
                    SubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey( strRegNode64, true);
                }
                catch
                {
                    return( 1);                          // オートロード無し
                }
            }
            if( SubKey==null )
            {
                try 
                {
                    SubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey( strRegNode64, true);
                }
                catch
                {
                    return( 5);
                }

                if (SubKey == null)
                    return (2);                          // オートロード無し
            }

            //-------------------------------------------
            //　オートロード Key 設定 
            //--------------------------------------------
            try
            {
                // Enabling writes the value and then deletes it, so it ends up absent whether or
                // not it existed before. DeleteValue with false does not throw on a missing name.
                // Disabling stores the string Disabled.
                if (blState == true)
                {
                    strState = "";
                    SubKey.SetValue(RegKeyAutoload, strState, RegistryValueKind.String);    // Auto Load enable
                    SubKey.DeleteValue(RegKeyAutoload, false);                              // Auto Load  Disable Parameter missing.
                }
                else
                {
                    strState = "Disabled";
                    SubKey.SetValue(RegKeyAutoload, strState, RegistryValueKind.String);    // Auto Load Disable
                }
            }
            catch ( Exception )
            {
                // Any failure while setting the state gives code 3, and the key is closed before
                // returning.
                SubKey.Close();
                return( 3);
            }

            //-------------------------------------------
            //　その他　Param    
            //--------------------------------------------
            int  iValue;
            try
            {
                // Defaults go only to parameters that are missing, so existing values are kept.
                // The defaults are zero for the four DWORD sizes, an empty Arguments, a two-entry
                // empty Dependencies list and a Filename of "*". Any failure here gives code 4.
                iValue = 0;
                if (SubKey.GetValue("Arguments") == null)
                    SubKey.SetValue("Arguments", "", RegistryValueKind.String);         //  アプリケーション名以外のパラメータ設定

                if (SubKey.GetValue("PoolMin") == null)                                 //  使用するメモリプールのサイズ（最小）
                    SubKey.SetValue("PoolMin", iValue, RegistryValueKind.DWord);

                if (SubKey.GetValue("PoolMax") == null)                                 //  使用するメモリプールのサイズ（最大）
                    SubKey.SetValue("PoolMax", iValue, RegistryValueKind.DWord);

                if (SubKey.GetValue("VsegSize") == null)                                //  Vsegサイズの最小値
                    SubKey.SetValue("VsegSize", iValue, RegistryValueKind.DWord);

                if (SubKey.GetValue("ObjDirSize") == null)                              //  オブジェクトディレクトリ数の最大値(Kernel objects の最大数定義)
                    SubKey.SetValue("ObjDirSize", iValue, RegistryValueKind.DWord);

                if (SubKey.GetValue("Dependencies") == null)                            //　ドライバ
                    SubKey.SetValue("Dependencies", new string[2] { "", "" }, RegistryValueKind.MultiString);

                if (SubKey.GetValue("Filename") == null)                                //  オートロードするモジュールのファイル名
                    SubKey.SetValue("Filename", "*", RegistryValueKind.String);
            }
            catch ( Exception )
            {
                SubKey.Close();
                return( 4);
            }

            try
            {
                // Success returns 0 even if Close throws.
                SubKey.Close();
                return( 0);
            }
            catch
            {
                return( 0);
            }
        }

        /* //-------------------------------------------- */
        //  function : WriteNetloadCfg
        //  argument : string strArgument parameter
        //             string strNodeName Nodename
        //             ref bool blRemnant  残存フラグ
        //  retrun   : string null success, else failed
        /* //-------------------------------------------- */   
        public string WriteNetloadCfg( string strArgument, string strNodeName, ref bool blRemnant)
        {
            // A null argument counts as success and writes nothing. Otherwise the node's file goes
            // through fnRead_Net7Cfg, fnCheck_Parameter and fnWrite_Net7Cfg in that order. The
            // first exception's message is returned in place of null.
            if( strArgument==null)
                return( null);

            NetCfg pcNetCnf;
            string strErr;

            try
            {
                pcNetCnf        = new NetCfg();
                pcNetCnf.fnRead_Net7Cfg(strNodeName);
                pcNetCnf.fnCheck_Parameter(new string[] { strArgument });
                // blRemnant is passed by ref to fnWrite_Net7Cfg, which may change it.
                // SetUpNetloadCfg uses the result to decide whether Network autoload stays
                // enabled.
                pcNetCnf.fnWrite_Net7Cfg(strNodeName, ref blRemnant);
            }
            catch( Exception expError)
            {
                strErr = expError.Message;
                return( strErr);
            }          
            return( null);
        }

        /* //-------------------------------------------- */
        //  function : SetUpNetloadCfg
        //  argument : DeviceCompare dcmDEV
        //             DeviceInformation diTarget
        //             bool blAdd add /  remove
        //  retrun   : int
        /* //-------------------------------------------- */
        public int SetUpNetloadCfg( DevComp.DeviceCompare dcmDEV, DevComp.DeviceInformation diTarget, bool blAdd)
        {
            string strErrmsg;
            string strBootParam;
            RtTCP rtpProtocolInfo;
            int iErrCode;
            // Starts true, so that unless the write clears it, a remove still leaves Network
            // autoload enabled.
            bool blRemnant = true;                 // base value

            try
            {
                // Cast failure, for example a target without RtTCP protocol info, returns 0 and
                // skips all configuration; so does a target with no protocol info.
                rtpProtocolInfo = (RtTCP)diTarget.rtpProtocolInfo;
                if( rtpProtocolInfo == null)
                    return( 0);
            }
            catch
            {
                return( 0);            // add/remove only 
            }

            strBootParam = "";
            // For example, driver name drv and instance 1 give "driver:drv1;" when adding and
            // "remove:drv1;" when removing. With no driver name, the string starts at the IPv4
            // part.
            if( diTarget.RtDriverName != null )
            {
                if( blAdd == true )
                {
                    //  追加
                    strBootParam += String.Format( "driver:{0}{1};", diTarget.RtDriverName, diTarget.Instance);
                }
                else
                {
                    //  削除
                    strBootParam += String.Format( "remove:{0}{1};", diTarget.RtDriverName, diTarget.Instance);
                }
            }
            // The ipv4, netmask and defaultroutev4 entries are added only when IPv4 settings
            // exist, while the dhcp entry is always appended last.
            if( rtpProtocolInfo.IPv4 != null )
            {
                strBootParam += String.Format( "ipv4:{0};netmask:{1};defaultroutev4:{2};", rtpProtocolInfo.IPv4.IP, rtpProtocolInfo.IPv4.NetMask, rtpProtocolInfo.IPv4.DefRoute);
            }
            strBootParam += String.Format( "dhcp:{0};", rtpProtocolInfo.DHCP);

            // A missing node name defaults to NodeA and is written back into diTarget, so later
            // users of the same object see it too.
            if ( diTarget.NodeName == null)
                diTarget.NodeName = "NodeA";

            // A non-null result is an error message. It is shown to the user and 1 is returned,
            // with the registry left untouched.
            strErrmsg = WriteNetloadCfg( strBootParam, diTarget.NodeName, ref blRemnant);
            if( strErrmsg != null)
            {
                System.Windows.Forms.MessageBox.Show(strErrmsg, "Page6.WriteNetloadCfg failed.");
                return( 1);
            }

            //-------------------------------------------- 
            //　オートロード設定登録
            //--------------------------------------------
            INtimeCfg intRegData = new INtimeCfg();
            // Autoload is enabled when adding, or when removing while blRemnant is still true.
            // Only a remove that clears blRemnant disables it.
            if ((blAdd == true) || (blRemnant == true))
            {
                //-------------------------------------------- 
                //　追加時、また残存フラグありは設定
                //--------------------------------------------
                iErrCode = intRegData.SetAutoloadState("Network", diTarget.NodeName, true);
            }
            else
            {
                iErrCode = intRegData.SetAutoloadState("Network", diTarget.NodeName, false);
            }

            if (iErrCode != 0)
            {
                // Autoload codes are tagged with bit 0x10, which keeps them apart from the netload
                // failure code 1. For example, code 2 (key missing) becomes 18 and code 3 becomes
                // 19.
                return (iErrCode | 0x00000010);                 // 0x10 mean return from Write() spacial case MRM check
            }
            return( 0);
        }
    }
}
