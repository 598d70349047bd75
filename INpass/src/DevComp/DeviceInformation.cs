/*
 * Holds what is known about one PCI device and decides whether it stays with Windows or is handed
 * to a node listed in NodeInfo. Setting ProtocolID creates the matching RtProtocol subclass in
 * rtpProtocolInfo, so protocol settings exist only after that assignment. CheckController turns
 * PciPosition into a bus/device/function string and looks for it in each NodeInfo's PassedDevice
 * list. PciPosComparer sorts devices by PciPosition.
 */
using System;
using System.Collections.Generic;

namespace DevComp
{
    public class RtIP
    {
        public string IP;
        public string NetMask;
        public string Root;
        public string DefRoute;
        public byte byPrefix;

        /// <summary>
        /// IPv4 form: fills IP, NetMask and DefRoute, and byPrefix stays 0. The two overloads
        /// differ only in the second parameter's type, string versus byte.
        /// </summary>
        public RtIP( string IP4, string NetMask4, string Gateway)
        {
            IP = IP4;
            NetMask = NetMask4;
            DefRoute = Gateway;
        }
        /// <summary>
        /// IPv6 form: Prefix goes in byPrefix and NetMask stays null.
        /// </summary>
        public RtIP(string IP6, byte Prefix, string DefaultRoute)
        {
            IP = IP6;
            byPrefix = Prefix;
            DefRoute = DefaultRoute;
        }
    }

    public class RtProtocol
    {
        public byte Autoload;

        public RtProtocol()
        {
        }
    }

    public class RtTCP : RtProtocol
    {
        public RtIP IPv4;
        public RtIP IPv6;
        public byte DHCP;
        /// <summary>
        /// IPv4 and IPv6 start null and must be assigned before use; DHCP starts at 0.
        /// </summary>
        public RtTCP() : base()
        {
            DHCP = 0;
        }
    }

    public class RtECAT : RtProtocol
    {
        public RtECAT()
        {
        }
    }

    public class RtOther : RtProtocol
    {
        public RtOther()
        {
        }
    }

    public class DeviceInformation
    {
        // MsiCapable Value
        public const UInt16 DCM_IRQ = 0;    // IRQ
        public const UInt16 DCM_MSI = 1;    // MSI
        // Controller Value
        public const UInt16 DCC_WINDOWS = 0;
        public const UInt16 DCC_INTIME = 1;
        public const UInt16 DCC_NOTPASS = 99;
        // ProtocolID Value
        public const UInt16 DCP_TCPUDP = 0;
        public const UInt16 DCP_RSIECAT = 1;
        public const UInt16 DCP_OTHER = 99;

        // SupportBit Value
        public const UInt16 DS_HPE2 = 0x0001;
        public const UInt16 DS_HPE3 = 0x0002;

        public UInt16 VendorID { get; set; }
        public UInt16 DeviceID { get; set; }
        public UInt16 SsVendorID { get; set; }
        public UInt16 SsDeviceID { get; set; }
        public UInt16 RevisionID { get; set; }
        public UInt16 MsiCapable { get; set; }
        public UInt16 Controller { get; set; }
        public UInt16 SupportBit { get; set; }
        public UInt16 Instance { get; set; }        // Line Number
        public UInt32 PciPosition { get; set; }
        public int IRQ { get; set; }
        public string DriverName { get; set; }
        public string DeviceName { get; set; }
        public string RtDriverName { get; set; }
        public string NodeName { get; set; }
        public string RtDrmAlias { get; set; }     // KernelDrive Alias
        public string DeviceClass { get; set; }

        protected UInt16 woProtocolID;
        public UInt16 ProtocolID
        {
            get
            {
                return this.woProtocolID;
            }
            // Every assignment, even of the current value, replaces rtpProtocolInfo with a new
            // object and drops any settings the old one held. Any value other than DCP_TCPUDP or
            // DCP_RSIECAT yields RtOther, not only DCP_OTHER.
            set
            {
                this.woProtocolID = value;

                switch (value)
                {
                    case DCP_TCPUDP:
                        rtpProtocolInfo = new DevComp.RtTCP();
                        break;
                    case DCP_RSIECAT:
                        rtpProtocolInfo = new DevComp.RtECAT();
                        break;
                    default:
                        rtpProtocolInfo = new DevComp.RtOther();
                        break;
                }
            }
        }

        /// <summary>
        /// Null until ProtocolID is assigned; neither the parameterless nor the seven-argument
        /// constructor assigns it.
        /// </summary>
        public RtProtocol rtpProtocolInfo;
        public string SupportVersion { get; set; }

        public bool SupportState { get; set; }
        public UInt32 ProblemFlag { get; set; }

        public int FixListIndex { get; set; }

        public DeviceInformation ConflictDevice { get; set; }

        public DeviceInformation()
        {
        }

        /// <summary>
        /// Copies the scalar and string fields from Source. ProtocolID goes through its setter, so
        /// the copy gets a new protocol object of the same kind rather than Source's
        /// rtpProtocolInfo. ProblemFlag and ConflictDevice are not copied and keep their defaults.
        /// </summary>
        public DeviceInformation(DeviceInformation Source)
        {
            this.VendorID = Source.VendorID;
            this.DeviceID = Source.DeviceID;
            this.SsVendorID = Source.SsVendorID;
            this.SsDeviceID = Source.SsDeviceID;
            this.RevisionID = Source.RevisionID;
            this.MsiCapable = Source.MsiCapable;
            this.Controller = Source.Controller;
            this.SupportBit = Source.SupportBit;
            this.Instance = Source.Instance;
            this.PciPosition = Source.PciPosition;
            this.IRQ = Source.IRQ;
            this.ProtocolID = Source.ProtocolID;
            this.SupportState = Source.SupportState;
            this.DriverName = Source.DriverName;
            this.DeviceName = Source.DeviceName;
            this.RtDriverName = Source.RtDriverName;
            this.NodeName = Source.NodeName;
            this.RtDrmAlias = Source.RtDrmAlias;
            this.DeviceClass = Source.DeviceClass;
            this.SupportVersion = Source.SupportVersion;
            this.FixListIndex = Source.FixListIndex;
            return;
        }

        /// <summary>
        /// Builds a device owned by Windows. If blHPE2 is true, SupportBit is set to DS_HPE2 alone;
        /// if false, it is cleared. ProtocolID is left unset, so rtpProtocolInfo stays null.
        /// </summary>
        public DeviceInformation( UInt16 Vendor, UInt16 Device, UInt16 MSI, string DevName, string DrvName, bool blHPE2, int FListIndex)
        {
            this.VendorID = Vendor;
            this.DeviceID = Device;
            this.MsiCapable = MSI;
            this.DeviceName = DevName;
            this.DriverName = DrvName;
            this.Controller = DevComp.DeviceInformation.DCC_WINDOWS;
            if (true == blHPE2)
            {
                SupportBit = DeviceInformation.DS_HPE2;
            }
            else
            {
                SupportBit = 0;
            }
            FixListIndex = FListIndex;
            return;
        }

        /// <summary>
        /// Returns DCC_INTIME and sets RtNodeName when the driver name contains "rtdrm" and the PCI
        /// location appears in some node's PassedDevice. In every other case, including null Nodes,
        /// it returns DCC_WINDOWS with RtNodeName left empty.
        /// </summary>
        public UInt16 CheckController(List<NodeInfo> Nodes, ref string RtNodeName)
        {
            RtNodeName = "";

            byte bytBus;
            byte bytDev;
            byte bytFunc;
            string strDeviceLocation;
            int NodeCnt;
            UInt16 wReturn;

            if (Nodes == null)
            {
                return DevComp.DeviceInformation.DCC_WINDOWS;
            }

            // IndexOf(string) is case-sensitive, so only the lowercase "rtdrm" matches.
            if (0 <= this.DriverName.IndexOf( "rtdrm"))
            {
                // PciPosition packs the bus in bits 16–23, the device in bits 8–15 and the
                // function in bits 0–7. For example, 0x00030A01 gives bus 3, device 10 and
                // function 1, formatted as "PCI031001".
                bytBus = (byte)((this.PciPosition >> 16) & 0xff);
                bytDev = (byte)((this.PciPosition >> 8) & 0xff);
                bytFunc = (byte)(this.PciPosition & 0xff);

                strDeviceLocation = string.Format("PCI{0:d2}{1:d2}{2:d2}", bytBus, bytDev, bytFunc);

                // Nodes are searched in list order and the first match wins, so a location listed
                // under two nodes goes to the earlier one.
                for (NodeCnt = 0; NodeCnt < Nodes.Count; NodeCnt++)
                {
                    foreach (string DeviceLocation in Nodes[NodeCnt].PassedDevice)
                    {
                        if (0 == strDeviceLocation.CompareTo(DeviceLocation))
                        {
                            RtNodeName = Nodes[NodeCnt].NodeName;
                            wReturn = DevComp.DeviceInformation.DCC_INTIME;
                            return wReturn;
                        }
                    }
                }
            }
            return DevComp.DeviceInformation.DCC_WINDOWS;
        }

        // Destructor
        ~DeviceInformation()
        {
        }
    }

    // =========================================================================
    // = クラス : PciPosComparer
    // = 機能   : PCI位置比較クラス
    // = 解説　 : IComparer<T>のPciPositionをキーにする比較クラスです。
    // =========================================================================
    public class PciPosComparer : IComparer<DevComp.DeviceInformation>
    {
        /// <summary>
        /// Orders devices ascending by PciPosition. Equal positions compare as 0, and List.Sort
        /// does not keep their original relative order.
        /// </summary>
        public virtual int Compare(DevComp.DeviceInformation x, DevComp.DeviceInformation y)
        {
            if (x.PciPosition == y.PciPosition)
                return 0;

            if (x.PciPosition < y.PciPosition)
                return -1;

            return 1;
        }
    }

    // =========================================================================
    // = クラス : NodeInfo
    // = 機能   : INtime Passed Device
    // =========================================================================
    public class NodeInfo
    {
        public string NodeName { get; set; }
        public List<string> PassedDevice { get; set; }
        public NodeInfo()
        {
        }
    }
}
