namespace NetLdCfg
{
    #region Directives

    using System.Collections.Generic;

    #endregion Directives

    /// <summary>
    /// One adapter of a node's network startup script, such as "ie1g0", with its addresses.
    /// </summary>
    public class EthInfo
    {
        public string strDriver;
        public List<IPInfo> IPs;
        public bool blDHCP;
        public string RouteV4;
        public string strHost;
        public string strDomain;

        public EthInfo(string driver)
        {
            strDriver = driver;
            IPs = new List<IPInfo>();
        }
    }

    /// <summary>
    /// One address of an adapter: IPv4 with a netmask, or IPv6 with a prefix length.
    /// </summary>
    public class IPInfo
    {
        public string strIP;
        public string NetMask;
        public byte byPrefix;
        public bool blIPv6;

        public IPInfo(string ip, string netmask)
        {
            strIP = ip;
            NetMask = netmask;
        }

        public IPInfo(string ip, byte prefix)
        {
            strIP = ip;
            byPrefix = prefix;
            blIPv6 = true;
        }
    }
}
