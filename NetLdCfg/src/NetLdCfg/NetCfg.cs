/*
 * Loads a node's netload.cfg, a list of istack.rta, ifconfig.rta, dhclient.rta and route command
 * lines, into EthInfo adapters holding IPInfo addresses, then edits and writes them back. Every
 * path is the INTIMECFG prefix, the node name, a backslash, strEtc and the file name.
 * fnRead_Net7Cfg fills aryNetload with the raw lines and liaEth with the adapters, then copies
 * host and domain names from sysctl0.cfg into the first adapter. fnCheck_Parameter changes liaEth
 * from driver and remove parameter strings. fnWrite_Net7Cfg rebuilds the command lines from liaEth
 * and merges them into aryNetload, so a read beforehand is what keeps the file's other lines.
 */
namespace NetLdCfg
{
    #region Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text;

    #endregion Directives

    public class NetCfg : IDisposable
    {
        #region Fields

        /// <summary>
        /// strINtimeCfg is either empty or ends with a backslash, so the node name can be appended
        /// directly. strEtc is an optional subfolder between the node folder and the file, and it
        /// needs its own trailing backslash.
        /// </summary>
        public string strINtimeCfg;
        public string strEtc;
        public string strNet7CfgFile;
        #endregion Fields

        /// <summary>
        /// The prefix comes from the INTIMECFG environment variable, the node's configuration
        /// folder; the file is netload.cfg directly in the node's folder.
        /// </summary>
        public NetCfg()
        {
            // For example, INTIMECFG=C:\cfg becomes "C:\cfg\" and node N1 reads
            // "C:\cfg\N1\netload.cfg". If the variable is unset or empty, the prefix is "" and
            // paths are relative to the current directory.
            strINtimeCfg = Environment.GetEnvironmentVariable("INTIMECFG");
            if (string.IsNullOrEmpty(strINtimeCfg))
            {
                strINtimeCfg = "";
            }
            else if (!strINtimeCfg.EndsWith(@"\"))
            {
                strINtimeCfg += @"\";
            }
            strEtc = "";
            strNet7CfgFile = "netload.cfg";
        }

        #region Methods

        private void ds()
        {
        }

        #endregion Methods

        /// <summary>
        /// aryNetload holds the raw lines of the last file read or written. liaEth holds the
        /// adapters in istack order, and that order is the order in which they are written back.
        /// </summary>
        public string[] aryNetload;
        public List<EthInfo> liaEth;
        public List<string> liaEth6;

        /// <summary>
        /// Setting this skips the constructor's backslash handling, so a value without a trailing
        /// backslash joins straight onto the node name.
        /// </summary>
        public string INtimeCfgPath
        {
            get { return strINtimeCfg; }
            set { strINtimeCfg = value; }
        }

        public void fnCheck_Parameter(string[] aryParam)
        {
            EthInfo eiCurrent = null;
            string[] aryCmd;
            int i;
            string tmpStr;
            int Index;
            IPInfo ipCurrent = null;
            string[] arrStr2;
            string strID;
            string strDRIVER = "driver";
            string strIP = "ipv4";
            string strNETMASK = "netmask";
            string strDHCP = "dhcp";
            string strROUTEv4 = "defaultroutev4";
            string strREMOVE = "remove";
            int iDHCP;

            // A missing list is created so parameters can be applied without reading a file first.
            if (liaEth == null)
            {
                liaEth = new List<EthInfo>();
            }

            // eiCurrent and ipCurrent carry over between entries and between parameters. Keys that
            // come before any driver key apply to the adapter chosen earlier. If no adapter was
            // chosen, eiCurrent is null and the ipv4, dhcp and defaultroutev4 keys throw.
            for (Index = 0; Index < aryParam.Length; Index++)
            {
                tmpStr = aryParam[Index];
                // The prefix and the driver key are matched without regard to case; the other
                // key checks below are case-sensitive.
                if (0 == (string.Compare(tmpStr, 0, strDRIVER, 0,
                         strDRIVER.Length, true)))
                {
                    arrStr2 = tmpStr.Split(';');
                    for (i = 0; i < arrStr2.Length; i++)
                    {
                        strID = arrStr2[i];
                        aryCmd = strID.Split(':');
                        if (0 == string.Compare(aryCmd[0], strDRIVER, true))
                        {
                            eiCurrent = null;
                            // The search does not stop at a match, so with duplicate names the
                            // last match is chosen. Name matching is case-sensitive.
                            foreach (EthInfo eth in liaEth)
                            {
                                if (0 == eth.strDriver.CompareTo(aryCmd[1]))
                                {
                                    eiCurrent = eth;
                                }
                            }

                            if (eiCurrent == null)
                            {
                                eiCurrent = new EthInfo(aryCmd[1]);
                                liaEth.Add(eiCurrent);
                            }
                        }
                        else
                        {
                            if (0 == aryCmd[0].CompareTo(strIP))
                            {
                                ipCurrent = new IPInfo(aryCmd[1], "0.0.0.0");
                                eiCurrent.IPs.Add(ipCurrent);
                            }
                            else
                            {
                                if (0 == aryCmd[0].CompareTo(strNETMASK))
                                {
                                    // A netmask before any ipv4 key is ignored. After a switch to
                                    // another driver with no new ipv4 key, netmask still changes
                                    // the previous adapter's last address.
                                    if (ipCurrent != null)
                                    {
                                        ipCurrent.NetMask = aryCmd[1];
                                    }
                                }
                                else
                                {
                                    if (0 == aryCmd[0].CompareTo(strDHCP))
                                    {
                                        // "0" turns DHCP off and 1 to 255 turn it on. Text that is
                                        // not a number, or a number above 255, throws.
                                        iDHCP = Convert.ToByte(aryCmd[1]);
                                        eiCurrent.blDHCP = (iDHCP != 0);
                                    }
                                    else
                                    {
                                        if (0 == aryCmd[0].CompareTo(strROUTEv4))
                                        {
                                            eiCurrent.RouteV4 = aryCmd[1];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Only the first ';' segment is used. Its key must equal "remove" exactly, so
                    // "REMOVE:ie0" passes the case-insensitive prefix test but removes nothing.
                    if (0 == (string.Compare(tmpStr, 0, strREMOVE, 0,
                             strREMOVE.Length, true)))
                    {
                        aryCmd = tmpStr.Split(';');
                        if (0 < aryCmd.Length)
                        {
                            string[] aryRemove = aryCmd[0].Split(':');
                            if (0 == aryRemove[0].CompareTo(strREMOVE))
                            {
                                eiCurrent = null;
                                // Only the first adapter with that name is removed, and an unknown
                                // name changes nothing.
                                foreach (EthInfo eth in liaEth)
                                {
                                    if (0 == eth.strDriver.CompareTo(aryRemove[1]))
                                    {
                                        eiCurrent = eth;
                                        break;
                                    }
                                }

                                if (eiCurrent != null)
                                {
                                    liaEth.Remove(eiCurrent);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads sysctl0.cfg from the same folder as netload.cfg and copies the kern.hostname and
        /// kern.domainname values into eiCurrent. It returns false only when the file cannot be
        /// read. Lines starting with '#' are skipped.
        /// </summary>
        public bool fnRead_sysctl0(string strNode, EthInfo eiCurrent)
        {
            string strSYSCTL0 =
                strINtimeCfg + strNode + @"\" + strEtc + @"sysctl0.cfg";
            string strCurrent;
            int i;
            string[] aryParam = null;
            string[] arr;
            string strHN = "kern.hostname";
            string strDN = "kern.domainname";

            try
            {
                aryParam = File.ReadAllLines(strSYSCTL0, Encoding.Default);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return false;
            }

            for (i = 0; i < aryParam.Length; i++)
            {
                strCurrent = aryParam[i];
                if (0 != string.Compare(
                        strCurrent, 0, "#", 0, 1, true))
                {
                    // The key is matched as a prefix, so any line starting with "kern.hostname"
                    // counts. For "kern.hostname = n1", the value stored is " n1", with its space
                    // kept, because text is split at '=' and not trimmed. Anything after a second
                    // '=' is dropped.
                    if (0 == string.Compare(strCurrent, 0, strHN, 0,
                             strHN.Length, true))
                    {
                        arr = strCurrent.Split('=');
                        if (1 < arr.Length)
                        {
                            eiCurrent.strHost = arr[1];
                        }
                    }
                    else
                    {
                        if (0 == string.Compare(strCurrent, 0, strDN, 0,
                                 strDN.Length, true))
                        {
                            arr = strCurrent.Split('=');
                            if (1 < arr.Length)
                            {
                                eiCurrent.strDomain = arr[1];
                            }
                        }
                    }
                }
            }

            return true;
        }

        public bool fnRead_Net7Cfg(string strNode)
        {
            string strNET7CFG =
                strINtimeCfg + strNode + @"\" + strEtc + strNet7CfgFile;
            string strCurrent;
            int i;
            int iIndex;
            string strTmp;
            string[] arrStr1;
            EthInfo eiTemp;
            string[] arr;

            try
            {
                // The lines are stored before parsing. If the read fails, the method returns
                // before liaEth is reset, so aryNetload and liaEth keep their earlier values.
                aryNetload = File.ReadAllLines(strNET7CFG, Encoding.Default);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return false;
            }

            // 配置在NTX上的乙太網卡資訊
            liaEth = new List<EthInfo>();
            for (iIndex = 0; iIndex < aryNetload.Length; iIndex++)
            {
                strCurrent = aryNetload[iIndex];
                if (0 != string.Compare(
                        strCurrent, 0, "#", 0, 1, true))
                {
                    // "istack.rta -i ie0 lo0" creates adapters ie0 and lo0 in that order. Each
                    // further istack line appends more adapters.
                    if (0 == string.Compare(
                            strCurrent, 0, "istack.rta -i", 0, 13, true))
                    {
                        arrStr1 = strCurrent.Split(' ');
                        for (i = 0; i < arrStr1.Length; i++)
                        {
                            strTmp = arrStr1[i];
                            if (0 != string.Compare(strTmp, 0,
                                    "istack.rta", 0, 10, true) &&
                                0 != string.Compare(strTmp, 0, "-i",
                                    0, 2, true))
                            {
                                eiTemp = new EthInfo(strTmp);
                                liaEth.Add(eiTemp);
                            }
                        }
                    }
                    else
                    {
                        if (0 == string.Compare(strCurrent, 0,
                                "ifconfig.rta", 0, 12, true))
                        {
                            arrStr1 = strCurrent.Split(' ');

                            foreach (EthInfo eth in liaEth)
                            {
                                if (0 == eth.strDriver.CompareTo(arrStr1[1]))
                                {
                                    // No addresses are recorded for lo0, and the break only ends
                                    // the adapter search.
                                    if (0 == arrStr1[1].CompareTo("lo0"))
                                    {
                                        break;
                                    }

                                    if (0 == arrStr1[2].CompareTo("inet6"))
                                    {
                                        eth.IPs.Add(new IPInfo(arrStr1[3],
                                            Convert.ToByte(arrStr1[5])));
                                    }
                                    else
                                    {
                                        if (0 == arrStr1[2].CompareTo("inet"))
                                        {
                                            eth.IPs.Add(new IPInfo(
                                                arrStr1[3], arrStr1[5]));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (0 == string.Compare(strCurrent, 0,
                                    "dhclient.rta", 0, 12, true))
                            {
                                // The form matched is "dhclient.rta -c dhclient.conf ie0", the one
                                // fnWrite_Net7Cfg writes, with the adapter name as token 3.
                                arr = strCurrent.Split(' ');
                                if (0 == string.Compare(
                                        arr[1], 0, "-c", 0, 2, true))
                                {
                                    foreach (EthInfo eth in liaEth)
                                    {
                                        if (0 == eth.strDriver.CompareTo(arr[3]))
                                        {
                                            eth.blDHCP = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Host and domain names go to the first adapter only. The sysctl result is ignored, so
            // a missing sysctl0.cfg does not fail this read.
            if (0 != liaEth.Count)
            {
                fnRead_sysctl0(strNode, liaEth[0]);
            }

            return true;
        }

        /// <summary>
        /// Writes liaEth back to the file fnRead_Net7Cfg reads. The istack, ifconfig, dhclient and
        /// default route lines are replaced by new ones at the place of the first of them; every
        /// other line, and the loopback's ifconfig lines, stay in their order. blRemnant tells
        /// whether an adapter other than lo0 is left.
        /// </summary>
        public void fnWrite_Net7Cfg(string strNode, ref bool blRemnant)
        {
            string strDir = strINtimeCfg + strNode + @"\" + strEtc;
            List<string> liaOut = new List<string>();
            List<string> liaNet = new List<string>();
            string[] arr;
            // iInsert stays -1 until the first line to be replaced is found.
            int iInsert = -1;

            if (liaEth == null)
            {
                liaEth = new List<EthInfo>();
            }

            blRemnant = false;
            // The istack line names every adapter, lo0 included, in list order. An empty list
            // gives "istack.rta -i " with nothing after it.
            liaNet.Add("istack.rta -i " + string.Join(" ", liaEth.Select(eth => eth.strDriver)));
            foreach (EthInfo eth in liaEth)
            {
                if (0 != eth.strDriver.CompareTo("lo0"))
                {
                    blRemnant = true;
                }

                // A DHCP adapter takes its address from the server, so no fixed one is written.
                if (eth.blDHCP)
                {
                    liaNet.Add("dhclient.rta -c dhclient.conf " + eth.strDriver);
                    continue;
                }

                foreach (IPInfo ip in eth.IPs)
                {
                    if (ip.blIPv6)
                    {
                        // These formats put the address at token 3 and the mask or prefix at token
                        // 5, which is where fnRead_Net7Cfg looks for them.
                        liaNet.Add(string.Format("ifconfig.rta {0} inet6 {1} prefixlen {2}", eth.strDriver, ip.strIP, ip.byPrefix));
                    }
                    else
                    {
                        liaNet.Add(string.Format("ifconfig.rta {0} inet {1} netmask {2}", eth.strDriver, ip.strIP, ip.NetMask));
                    }
                }
            }
            // Route lines come after all adapter lines, one for each adapter that has a route.
            foreach (EthInfo eth in liaEth)
            {
                // 0.0.0.0 is what an empty gateway field gives: no route.
                if (!string.IsNullOrEmpty(eth.RouteV4) && eth.RouteV4 != "0.0.0.0")
                {
                    liaNet.Add("route.rta add default " + eth.RouteV4);
                }
            }

            // Without an earlier read, aryNetload is null and the file gets only the generated
            // lines.
            foreach (string strLine in aryNetload ?? new string[0])
            {
                arr = strLine.Split(' ');
                if (strLine.StartsWith("#") ||
                    !(strLine.StartsWith("istack.rta -i", StringComparison.OrdinalIgnoreCase) ||
                      (strLine.StartsWith("ifconfig.rta", StringComparison.OrdinalIgnoreCase) && (arr.Length < 2 || arr[1] != "lo0")) ||
                      strLine.StartsWith("dhclient.rta", StringComparison.OrdinalIgnoreCase) ||
                      strLine.StartsWith("route.rta add default", StringComparison.OrdinalIgnoreCase)))
                {
                    liaOut.Add(strLine);
                }
                else if (iInsert < 0)
                {
                    iInsert = liaOut.Count;
                }
            }
            // If no replaceable line was found, the new block is appended at the end.
            liaOut.InsertRange((iInsert < 0) ? liaOut.Count : iInsert, liaNet);

            // CreateDirectory does nothing when the folder already exists. The file is then
            // overwritten in the same encoding it was read with.
            Directory.CreateDirectory(strDir);
            File.WriteAllLines(strDir + strNet7CfgFile, liaOut.ToArray(), Encoding.Default);
            // Updating aryNetload makes a later write merge against what is now on disk.
            aryNetload = liaOut.ToArray();
        }

        /// <summary>
        /// Derived classes can override this to release their own resources. Dispose calls it with
        /// true and then suppresses finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
