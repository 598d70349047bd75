/*
 * Describes one fix list entry: which device or driver name it matches, its protocol, its rating
 * and its message texts. FixList reads Enabled, DriverName, DeviceName and Level when matching.
 */
using System.ComponentModel;

using UserProperty;

namespace UserUtility
{
    [TypeConverter(typeof(PropertyDisplayConverter))]
    public class FixListItem
    {
        // KindOf Protocol
        public enum ProtocolType
        {
            TCP_UDP = 0,
            EtherCAT,
            Other,
        }

        // Kind of WarningLevel
        public enum AlertLevel
        {
            /// <summary>
            /// Explicit values are Support 0, Unsupport 1 and Warning 2, so Warning is not
            /// numerically between the other two.
            /// </summary>
            Support = 0,
            Unsupport,
            Warning,
        }

        public bool Enabled { get; set; }
        public int VendorID { get; set; }
        public int DeviceID { get; set; }
        public string DeviceName { get; set; }
        public string DriverName { get; set; }
        public ProtocolType Protocol { get; set; }
        public AlertLevel Level { get; set; }
        public string MessageShort { get; set; }
        public string MessageLong { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. The defaults leave the entry
        /// disabled, so FixList matching skips it; the IDs are -1, the strings are empty, the
        /// protocol is EtherCAT and the level is Warning.
        /// </summary>
        public FixListItem()
        {
            Enabled = false;
            VendorID = (-1);
            DeviceID = (-1);
            DeviceName = "";
            DriverName = "";
            Protocol = ProtocolType.EtherCAT;
            Level = AlertLevel.Warning;
            MessageShort = "";
            MessageLong = "";
            Description = "";
        }

        public FixListItem(bool _Enabled,
                           int _VendorID, int _DeviceID, string _DeviceName, string _DriverName,
                           ProtocolType _Protocol, AlertLevel _Level,
                           string _MessageShort, string _MessageLong, string _Description)
        {
            Enabled = _Enabled;
            VendorID = _VendorID;
            DeviceID = _DeviceID;
            DeviceName = _DeviceName;
            DriverName = _DriverName;
            Protocol = _Protocol;
            Level = _Level;
            MessageShort = _MessageShort;
            MessageLong = _MessageLong;
            Description = _Description;
        }


    } // class FixListItem
}// namespace UserUtility
