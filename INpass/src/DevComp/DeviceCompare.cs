using System;
using System.Collections.Generic;
using Microsoft.Win32;
using UserUtility;

namespace DevComp
{
	public class DeviceCompare
	{
		public List<DeviceInformation> L3fList;		// Compatible device list on an l3f file (including unknown devices).
		public List<DeviceInformation> PcList;		// PCI device list in a PC (excluding devices shown as system in the device manager and unknown devices).
		public List<DeviceInformation> NicList;		// Network device list in a PC (excluding unknown device).
		public List<string> INtimeNodes;	// INtime node name list in a PC.
		public List<NodeInfo> NodeInfos;	// INtime node information list in a PC.
		public FixList	FList;

		public DeviceCompare()
		{
			FList = new FixList();
		}

		~DeviceCompare()
		{
		}

		//=========================================================================
		//	Check all devices defined in the RtDrm sub-key of a specified node.
		//	Input	: A node name
		//	Return	: A list of passed devices if exists REG_SZ pair
		//			  Otherwise a null value
		//=========================================================================
		/// <summary>
        /// Check all devices defined in the RtDrm sub-key of a specified node.
        /// </summary>
        /// <param name="strNodeName">A node name</param>
        /// <returns>A list of passed devices if exists REG_SZ pair.　Otherwise a null value</returns>
		public List<string> fnGetPassedDevice(string strNodeName)
		{
			// The native path is tried first, then the Wow6432Node path. This covers both a null
			// result and a thrown exception, so both registry views are searched.
			string strSubKey1	= @"SOFTWARE\TenAsys\INtime\Distributed System Manager\Configured Locations For Realtime Nodes\Individuals\";
			string strSubKey2	= @"SOFTWARE\Wow6432Node\TenAsys\INtime\Distributed System Manager\Configured Locations For Realtime Nodes\Individuals\";
			List<string> passedDev	= new List<string>();
			RegistryKey regEntry;

			try {
				regEntry = Registry.LocalMachine.OpenSubKey(strSubKey1 + strNodeName + @"\RtDrm");
			}
			catch {
				try {
					regEntry = Registry.LocalMachine.OpenSubKey(strSubKey2 + strNodeName + @"\RtDrm");
				}
				catch {
					return null;	// Do nothing.
				}
			}
			if (regEntry == null) {
				try {
					regEntry = Registry.LocalMachine.OpenSubKey(strSubKey2 + strNodeName + @"\RtDrm");
				}
				catch {
					return null;	// Do nothing.
				}
				if (regEntry == null) {
					return null;
				}
			}
			foreach (string deviceName in regEntry.GetValueNames()) {
				passedDev.Add(deviceName);
			}
			regEntry.Close();
			// A node with an RtDrm key that holds no values is reported as null, the same as a
			// node with no key, so callers only keep nodes that have at least one passed device.
			if (passedDev.Count == 0) {
				return null;
			}
			return passedDev;
		}

		//=========================================================================
		//	Check which node owns a designated device.
		//	Input	: Nodes	- List of INtime Nodes
		//			  Device- Device infomation to check
		//	Return	: 1 if a node owns the designated device.
		//			  0 when no node own the target device. 
		//=========================================================================
		/// <summary>
        /// Check which node owns a designated device.
        /// </summary>
        /// <param name="Nodes">List of INtime Nodes.</param>
        /// <param name="Device">Device infomation to check</param>
        /// <returns>1 if a node owns the designated device. 0 when no node own the target device.</returns>
		public static ushort fnGetDeviceOwner(List<NodeInfo> Nodes, DeviceInformation Device)
		{
			string strRtDrm1	= "rtdrm.sys";
			string strRtDrm2	= "rtdrm64.sys";
			string strRtDrm3	= "rtdrm";
			string strRtDrm4	= "rtdrm64";

			if (Nodes == null) {
				return 0;
			}
			foreach (NodeInfo node in Nodes) {
				// Ownership needs both things: the alias must be listed under some node, and the
				// Windows driver must be one of the four rtdrm names. The comparisons are
				// case-sensitive.
				foreach (string rtDrmAlias in node.PassedDevice) {
					if (Device.RtDrmAlias.CompareTo(rtDrmAlias) == 0) {
						if (Device.DriverName.CompareTo(strRtDrm1) == 0 || Device.DriverName.CompareTo(strRtDrm2) == 0 ||
							Device.DriverName.CompareTo(strRtDrm3) == 0 || Device.DriverName.CompareTo(strRtDrm4) == 0) {
							return 1;
						}
					}
				}
			}
			return 0;
		}

		//=========================================================================
		//	Check which nodes exist in the Nodes sub-key.
		//	Input	: An INtimeNode as a return Value
		//	Return	: A INtimeNode if exists when no error
		//			  Otherwise a null value
		//=========================================================================
		/// <summary>
        /// Check which nodes exist in the Nodes sub-key.
        /// </summary>
        /// <returns>A INtimeNode if exists when no error. Otherwise a null value.</returns>
		public List<string> fnGetINtimeNodes()
		{
			string strSubKey1		= @"SOFTWARE\TenAsys\INtime\Distributed System Manager\Realtime Nodes";
			string strSubKey2		= @"SOFTWARE\Wow6432Node\TenAsys\INtime\Distributed System Manager\Realtime Nodes";
			string strSubKey3		= @"SOFTWARE\TenAsys\INtime\Distributed System Manager\Configured Locations For Realtime Nodes\Individuals";
			string strSubKey4		= @"SOFTWARE\WOW6432Node\TenAsys\INtime\Distributed System Manager\Configured Locations For Realtime Nodes\Individuals";
			RegistryKey regNodes;
			RegistryKey regNode	= null;
			string strChannel;
			List<string> passedDev;
			NodeInfo nodeInfo;

			if (INtimeNodes != null) {
				INtimeNodes 	= null;
			}
			INtimeNodes = new List<string>();
			NodeInfos	= new List<NodeInfo>();
			try {
				regNodes = Registry.LocalMachine.OpenSubKey(strSubKey1);
			}
			catch {
				try {
					regNodes = Registry.LocalMachine.OpenSubKey(strSubKey2);
				}
				catch {
					return null;	// Do nothing
				}
			}
			try {
				if (regNodes == null) {
					try {
						regNodes = Registry.LocalMachine.OpenSubKey(strSubKey2);
					}
					catch {
						return null;	// Do nothing
					}
					if (regNodes == null) {
						return null;
					}
				}
				foreach (string subKeyName in regNodes.GetSubKeyNames()) {
					try {
						if (regNode != null) regNode.Close();	// the previous node's key
						regNode	= regNodes.OpenSubKey(subKeyName);
					}
					catch {
						continue;
					}
					try {
					strChannel = Convert.ToString(regNode.GetValue("Channel"));
					// Only subkeys whose Channel value starts with "OSEM", compared ignoring case,
					// count as real-time nodes. A missing Channel becomes an empty string and does
					// not match.
					if (String.Compare(strChannel, 0, "OSEM", 0, 4, true) == 0) {
							INtimeNodes.Add(subKeyName);
							// Check passed devices
							passedDev = fnGetPassedDevice(subKeyName);
							if (passedDev != null) {
								nodeInfo = new NodeInfo();
								nodeInfo.NodeName = subKeyName;
								nodeInfo.PassedDevice = passedDev;
								NodeInfos.Add(nodeInfo);
							}
						}
					}
					catch {}
				}
				// If the Realtime Nodes key yields no nodes, the per-node configuration key is
				// scanned with the same Channel test.
				if (INtimeNodes.Count == 0) {
					//	Github Issue #61
					regNodes.Close();
					try {
						regNodes = Registry.LocalMachine.OpenSubKey(strSubKey3);
					}
					catch {
						try {
							regNodes = Registry.LocalMachine.OpenSubKey(strSubKey4);
						}
						catch {
							return null;	// Do nothing
						}
					}
					if (regNodes == null) {
						try {
							regNodes = Registry.LocalMachine.OpenSubKey(strSubKey4);
						}
						catch {
							return null;	// Do nothing
						}
						if (regNodes == null) {
							return null;
						}
					}
					foreach (string subKeyName in regNodes.GetSubKeyNames()) {
						try {
							if (regNode != null) regNode.Close();	// the previous node's key
							regNode	= regNodes.OpenSubKey(subKeyName);
						}
						catch {
							continue;
						}
						try {
						strChannel = Convert.ToString(regNode.GetValue("Channel"));
							if (String.Compare(strChannel, 0, "OSEM", 0, 4, true) == 0) {
								INtimeNodes.Add(subKeyName);
								// Check passed devices
								passedDev = fnGetPassedDevice(subKeyName);
								if (passedDev != null) {
									nodeInfo = new NodeInfo();
									nodeInfo.NodeName = subKeyName;
									nodeInfo.PassedDevice = passedDev;
									NodeInfos.Add(nodeInfo);
								}
							}
						}
						catch {}
					}
				}
				//	If no node exists, set NodeA as a default node name
				if (INtimeNodes.Count == 0) {
					// "NodeA" is added to INtimeNodes only. No NodeInfo is created for it, so no
					// device is ever treated as owned by it.
					INtimeNodes.Add("NodeA");
				}
				try {
					if (regNode != null) {
						regNode.Close();
					}
					if (regNodes != null) {
						regNodes.Close();
					}
				}
				catch {}	// Do nothing
			}
			catch {
				return null;
			}
			return INtimeNodes;
		}

		//=========================================================================
		//	Check which node passed the target device.
		//	Input	: diTarget			- The target device for inquiry
		//			  strTargetAlias	- RtDRM Alias of the target device
		//	Return	: INtime Node Name if target device is passed to a INtime node.
		//			  Otherwise a null value.
		//=========================================================================
		/// <summary>
        /// Check which node passed the target device.
        /// </summary>
        /// <param name="diTarget">The target device for inquiry</param>
        /// <param name="strTargetAlias">RtDRM Alias of the target device</param>
        /// <returns>INtime Node Name if target device is passed to a INtime node.Otherwise a null value.</returns>
		public string fnGetPassedNode(DeviceInformation diTarget, string strTargetAlias)
		{
			// The lookup order is reversed compared with the other methods: Wow6432Node is tried
			// first here.
			string strSubKey1		= @"SOFTWARE\Wow6432Node\TenAsys\INtime\Distributed System Manager\Configured Locations For Realtime Nodes\Individuals";
			string strSubKey2		= @"SOFTWARE\TenAsys\INtime\Distributed System Manager\Configured Locations For Realtime Nodes\Individuals";
			RegistryKey regNodes;
			RegistryKey regNode;
			string strSubKey;

			try {
				regNodes	= Registry.LocalMachine.OpenSubKey(strSubKey1);
			}
			catch {
				try {
					regNodes	= Registry.LocalMachine.OpenSubKey(strSubKey2);
				}
				catch {
					return null;
				}
			}
			try {
				if (regNodes == null) {
					try {
						regNodes	= Registry.LocalMachine.OpenSubKey(strSubKey2);
					}
					catch {
						return null;
					}
					if (regNodes == null) {
						return null;
					}
				}
				foreach (string subKeyName in regNodes.GetSubKeyNames()) {
					strSubKey	= subKeyName + @"\RtDrm";
					try {
						regNode	= regNodes.OpenSubKey(strSubKey);
					}
					catch {
						continue;
					}
					try {
						foreach (string valueName in regNode.GetValueNames()) {
							// Aliases are matched exactly. The first node found in subkey order is
							// returned, even if the alias is listed under more than one node.
							if (valueName.CompareTo(strTargetAlias) == 0) {
								regNode.Close();
								regNodes.Close();
								return subKeyName;
							}
						}
					}
					catch {
					}
					try {
						regNode.Close();
					}
					catch {
					}
				}
				try {
					regNodes.Close();
				}
				catch {
				}
			} 
			catch {
			}
			return null;
		}

		//=========================================================================
		//	Get an instance number of the target device among the devices
		//	handled by the same realtime driver.
		//	Input	: diTarget			- The target device for inquiry
		//	Return	: An instance number of the target device
		//=========================================================================
		/// <summary>
        /// Get an instance number of the target device among the devices handled by the same realtime driver.
        /// </summary>
        /// <param name="diTarget">The target device for inquiry</param>
        /// <returns>An instance number of the target device</returns>
		public ushort fnGetInstanceNo(DeviceInformation diTarget)
		{
			List<DeviceInformation> sameDrivers	= new List<DeviceInformation>();
			// A target whose Controller is 0 is not picked up by the NicList loop below, so it is
			// added here by hand so that it can still be found after sorting.
			if (diTarget.Controller == DeviceInformation.DCC_WINDOWS) {
				sameDrivers.Add(diTarget);
			}
			foreach (DeviceInformation diNIC in NicList) {
				if (diNIC.Controller == DeviceInformation.DCC_WINDOWS) {
					continue;
				}
				if (diNIC.NodeName != diTarget.NodeName) {
					continue;
				}
				if (diNIC.RtDriverName.CompareTo(diTarget.RtDriverName) == 0) {
					sameDrivers.Add(diNIC);
				}
			}
			// Instances are numbered by PCI position order. For example, three devices with the
			// same driver at positions 0x010000, 0x020000 and 0x030000 get instances 0, 1 and 2.
			sameDrivers.Sort(new PciPosComparer());
			ushort instanceNo	= 0;
			foreach (DeviceInformation diNIC in sameDrivers) {
				// Reference equality is used on purpose: two adapters of the same model can hold
				// equal field values, and only the object itself tells which one is the target.
				if ((object)diNIC == (object)diTarget) {
					diTarget.Instance = instanceNo;
					return instanceNo;
				}
				instanceNo++;
			}
			// If the target is not among the collected devices, it falls back to instance 0.
			diTarget.Instance = 0;
			return 0;
		}

		//=========================================================================
		//	Check whether the device supports message signal interrupts
		//	Input	: A regitry entry of a device
		//	Return	: 1 : Message signal interrupts are supported.
		//			: 0 : Otherwise
		//=========================================================================
		/// <summary>
        /// Check whether the device supports message signal interrupts
        /// </summary>
        /// <param name="regEntry">A regitry entry of a device</param>
        /// <returns>1 : Message signal interrupts are supported. 0 : Otherwise.</returns>
		private ushort fnCheckMSISupport(RegistryKey regEntry) 
		{
			RegistryKey	Mdi;
			ushort		retVal = 0;

			try {
				Mdi	= regEntry.OpenSubKey(@"Device Parameters\Interrupt Management\MessageSignaledInterruptProperties");
			}
			catch {
				return 0;
			}
			if (Mdi == null) {
				return 0;
			}
			object objMSISupport;
			ulong uiCapabilities;
			try {
				objMSISupport = Mdi.GetValue("MSISupported");
				Mdi.Close();
				if (objMSISupport != null) {
					uiCapabilities	= Convert.ToUInt32(objMSISupport);
				} else {
					uiCapabilities	= 0;
				}
				// Only bit 0 of MSISupported is tested, so a value of 2 counts as not supported.
				if (0 != (uiCapabilities & 0x0001)) {	// Only bit0 points MSI-support condition.
					retVal = 1;
				} else {
					retVal = 0;
				}
			}
			catch {
				return 0;
			}
			return retVal;
		}

		//=========================================================================
		//	Get a current interrupt setting of a device
		//	Input	: A registry entry of a device
		//	Return	: A current interrupt vector number
		//=========================================================================
		/// <summary>
        /// Get a current interrupt setting of a device
        /// </summary>
        /// <param name="regEntry">A registry entry of a device</param>
        /// <returns>A current interrupt vector number</returns>
		private int fnGetIRQ(RegistryKey regEntry) 
		{
			RegistryKey	RoutingInfo;
			int			retVal, resListIrq;
			string		strKeyName;

			try {
				strKeyName = regEntry.ToString();
				strKeyName = strKeyName.Substring(strKeyName.IndexOf(@"\") + 1) + @"\Control";
				// The key path with its hive prefix removed, plus "\Control", is passed so that
				// the vector in AllocConfig is preferred. A result of 0 falls through to the
				// StaticVector value under Routing Info.
				resListIrq = (int)RegEx.RegResList.GetRegVectorInResourceList(@"", strKeyName, "AllocConfig");
				if (resListIrq != 0) {
					return resListIrq;
				}
			}
			catch {}	// Do nothing

			try {
				RoutingInfo	= regEntry.OpenSubKey(@"Device Parameters\Interrupt Management\Routing Info");
			}
			catch {
				return 0;	// Routing Infomarin key may not exist.
			}
			if (RoutingInfo == null) {
				return 0;
			}
			object objStatVec;
			try {
				objStatVec = RoutingInfo.GetValue("StaticVector");
				RoutingInfo.Close();
				if (objStatVec != null) {
					// This cast only succeeds for a DWORD value. Any other registry type throws
					// and returns 0.
					retVal	= (int)objStatVec;
				} else {
					retVal 	= 0;
				}
			}
			catch {
				return 0;
			}
			return retVal;
		}

		//=========================================================================
		//	Split device information into each member.
		//	Input:		strDevice	- Device information in "VEN_nnnn&DEV_nnnn" format
		//	Output:		DevInfo		- Splited device informations
		//=========================================================================
		/// <summary>
        /// Split device information into each member.
        /// </summary>
        /// <param name="strDevice">Device information in "VEN_nnnn&DEV_nnnn" format</param>
        /// <param name="DevInfo">Splited device informations</param>
		private void fnSplitDevInfo(string strDevice, ref DeviceInformation DevInfo)
		{
			int 	index;
			ulong 	deviceCode;
			string[] DevList;

			// Key names are case-insensitive and some registries (Mono's) return them in lower case.
			DevList = strDevice.ToUpper().Split('&');
			// A part that fails to parse is skipped on its own, so the fields set before it keep
			// their values. Because the same tempDev is reused by the caller, a field that is
			// missing or fails here keeps the previous device's value.
			foreach (string item in DevList) {
				try {
					if (0 <= (index = item.IndexOf("VEN_"))) {
						DevInfo.VendorID	= Convert.ToUInt16(item.Substring(index + 4, 4), 16);
					}
					else if (0 <= (index = item.IndexOf("DEV_"))) {
						DevInfo.DeviceID	= Convert.ToUInt16(item.Substring(index + 4, 4), 16);
					}
					else if (0 <= (index = item.IndexOf("SUBSYS_"))) {
						// SUBSYS holds 8 hex digits. The high 16 bits are the subsystem vendor and
						// the low 16 bits are the subsystem device. For example, 0x12345678 gives
						// SsVendorID 0x1234 and SsDeviceID 0x5678.
						deviceCode			= Convert.ToUInt32(item.Substring(index + 7, 8), 16);
						DevInfo.SsDeviceID	= (ushort)deviceCode;
						DevInfo.SsVendorID	= (ushort)(deviceCode >> 16);
					}
					else if (0 <= (index = item.IndexOf("REV_"))) {
						DevInfo.RevisionID	= Convert.ToUInt16(item.Substring(index + 4), 16);
					}
				}
				catch (Exception)
				{
				}
			}
		}

		//=========================================================================
		//	Retreive a device name from a configured registry entry.
		//	Input:	regEntry	- A handle of a registry entry
		//	Output:		A device name, if a device name can not be retrieved
		//				This function will return a string such as 
		//				"Unkown device".
		//	Notes: If "FriendlyName" value exists, return the value. If not, 
		//	"DeviceDesc" value will be added after ";." If both values do not
		//	exist, return "Unkown device".
		//=========================================================================
		/// <summary>
        /// Retreive a device name from a configured registry entry.
        /// </summary>
        /// <param name="regEntry">A handle of a registry entry</param>
        /// <returns>A device name, if a device name can not be retrieved. This function will return a string such as "Unkown device".</returns>
		private string fnGetDevName(RegistryKey regEntry)
		{
			string strFriendlyName;
			string strDevName = "";
			string strDeviceDesc;
			int index;

			try {
				strFriendlyName = Convert.ToString(regEntry.GetValue("FriendlyName"));
				if (!String.IsNullOrEmpty(strFriendlyName)) {
					strDevName	= strFriendlyName;
				} else {
					strDeviceDesc = Convert.ToString(regEntry.GetValue("DeviceDesc"));
					if (String.IsNullOrEmpty(strDeviceDesc)) {
						strDevName = "Unkown device";
					} else {
						// DeviceDesc can hold an INF reference before the ";". The text after the
						// first semicolon is kept as the display name.
						if (0 <= (index = strDeviceDesc.IndexOf(";"))) {
							strDevName = strDeviceDesc.Substring(index + 1);
						} else {
							strDevName = strDeviceDesc;
						}
					}
				}
			} catch {
				return "Unkown device";
			}
			return strDevName;
		}

		//=========================================================================
		//	Retreive a Windows driver image file name from a configured registry entry.
		//	Input:	regAlive	- A handle of an "Alive" registry entry
		//			regDrvInfo	- A handle of an "Driver Info" registry entry
		//	Output:		An Windows driver image file name.
		//				If a device name can not be retrieved
		//				return a string such as "Unkown driver".
		//	Notes:
		//	1) Check current active service in the service list of
		//	SYSTEM\CurrentControlSet\Services registry entry. If current active
		//	service exsists return it.
		//	2) If the value of current active service does not exist, check default
		//	service in the "Driver Info" registry entry of target device.
		//	By having the value of the default service, get the path of the driver
		//	image file. The path in the registry entry is "ImagePath".
		//=========================================================================
		/// <summary>
        /// Retreive a Windows driver image file name from a configured registry entry.
        /// </summary>
        /// <param name="regAlive">A handle of an "Alive" registry entry</param>
        /// <param name="regDrvInfo">A handle of an "Driver Info" registry entry</param>
        /// <returns>An Windows driver image file name.If a device name can not be retrieved, return a string such as "Unkown driver".</returns>
		private string fnGetWinDrvName(RegistryKey regAlive, RegistryKey regDrvInfo)
		{
			string strRetVal;
			string strServiceName;
			string strDriverPath;
			RegistryKey	Services;
			int	PathIndex;

			try {
				strRetVal = Convert.ToString(regAlive.GetValue("ActiveService"));
				if (String.IsNullOrEmpty(strRetVal)) {
					strServiceName = Convert.ToString(regDrvInfo.GetValue("Service"));
					if (String.IsNullOrEmpty(strServiceName)) {
						return "Unkown driver";
					}
					try {
						// OpenSubKey returns null for a missing service, so the GetValue call
						// below then throws and is caught as "Unkown driver".
						Services = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + strServiceName);
					}
					catch {
						return "Unkown driver";
					}
					strDriverPath	= Convert.ToString(Services.GetValue("ImagePath"));
					Services.Close();
					if (String.IsNullOrEmpty(strDriverPath)) {
						return "Unkown driver";
					}
					// Only the file name after the last backslash is kept. For example,
					// "\SystemRoot\System32\drivers\e1g.sys" gives "e1g.sys". A path with no
					// backslash, or one that starts with a backslash at index 0, is returned
					// whole.
					PathIndex		= strDriverPath.LastIndexOf(@"\");
					if (0 < PathIndex) {
						strRetVal	= strDriverPath.Substring(PathIndex + 1);
					} else {
						strRetVal	= strDriverPath;
					}
				}
			} catch {
				return "Unkown driver";
			}
			return strRetVal;
		}

		//=========================================================================
		//	Get PCI bus, device and function position from "LocationInformation"  under a registry path of the device.
		//	Input:	regEntry	- A handle of a registry entry of target devices
		//	Output:	strAlias	- RtDrm device alias name
		//	Return:	The PCI bus, device and function value. In the format "Bus|Slot|Function-bytes"
		//=========================================================================
		/// <summary>
        /// Get PCI bus, device and function position from "LocationInformation"  under a registry path of the device.
        /// </summary>
        /// <param name="regEntry">A handle of a registry entry of target devices</param>
        /// <param name="strAlias">RtDrm device alias name</param>
        /// <returns>The PCI bus, device and function value. In the format "Bus|Slot|Function-bytes"</returns>
		private uint fnGetPciPosition(RegistryKey regEntry, ref string strAlias)
		{
			string strLocationInformation	= String.Empty;
			string strBDF;
			string[] strDevFunc, strBusSlot;
			int Index1, Index2;
			uint uiPciPosition				= 0;
			byte ucBus 						= 0, ucSlot, ucFunc;

			try {
				strLocationInformation = Convert.ToString(regEntry.GetValue("LocationInformation"));
			}
			catch {
			}
			if (String.IsNullOrEmpty(strLocationInformation)) {
				// When there is no LocationInformation, this default text ends in "(0,0,0)", so it
				// takes the parenthesis branch below and gives position 0 with alias "PCI000000".
				strLocationInformation = "@system32\\drivers\\pci.sys,#65536;PCI bus %1, device %2, function %3;(0,0,0)";
			}
			// The Japanese form of the text has no parenthesized triple, so the numbers are taken
			// from the second word of each comma-separated part instead of the third.
			if (-1 == strLocationInformation.IndexOf("PCI デバイス")) {		// Github issue #199
				Index1 = strLocationInformation.LastIndexOf("(");
				Index2 = strLocationInformation.LastIndexOf(")");
				// Without a "(...)" tuple, the numbers are taken from the third word of each
				// comma-separated part of the text.
				if (Index1 < 0 || Index2 < 0) {
					try {
						strDevFunc	= strLocationInformation.Split(',');
						strBusSlot	= strDevFunc[0].Split(' ');
						ucBus		= Convert.ToByte(strBusSlot[2]);
						strBusSlot	= strDevFunc[1].Split(' ');
						ucSlot		= Convert.ToByte(strBusSlot[2]);
						strBusSlot	= strDevFunc[2].Split(' ');
						ucFunc		= Convert.ToByte(strBusSlot[2]);
						// The bus, slot and function are packed into one value as bus << 16 | slot
						// << 8 | function. For example, bus 2, slot 0 and function 1 give
						// 0x020001, and the alias becomes "PCI020001".
						uiPciPosition		 = (uint)ucBus << 16;
						uiPciPosition		|= (uint)ucSlot<< 8;
						uiPciPosition		|= ucFunc;
                    	// The d2 format only pads to two digits. A value of 100 or more widens the
                    	// alias, so the alias length is not fixed.
                    	strAlias			 = String.Format("PCI{0:d2}{1:d2}{2:d2}", ucBus, ucSlot, ucFunc);
					} catch {
						uiPciPosition 	= 0;
						strAlias		= "PCI000000";
					}
				} else {
					// This step skips past the "(" so that the substring holds only the
					// "bus,slot,function" digits.
					Index1++;
					try {
						strBDF			= strLocationInformation.Substring(Index1, Index2 - Index1);
						strDevFunc		= strBDF.Split(',');
						ucBus			= Convert.ToByte(strDevFunc[0]);
						ucSlot 			= Convert.ToByte(strDevFunc[1]);
						ucFunc 			= Convert.ToByte(strDevFunc[2]);
						uiPciPosition	= (uint)ucBus << 16;
						uiPciPosition  |= (uint)ucSlot<< 8;
						uiPciPosition  |= ucFunc;
						strAlias		 = String.Format("PCI{0:d2}{1:d2}{2:d2}", ucBus, ucSlot, ucFunc);
					} catch {
						uiPciPosition	= 0;
						strAlias		= "PCI000000";
					}
				}
			} else {
				try {
					strDevFunc		= strLocationInformation.Split(',');
					strBusSlot		= strDevFunc[0].Split(' ');
					if (3 <= strBusSlot.Length) {
						ucBus		= Convert.ToByte(strBusSlot[2]);
					} else if (2 <= strBusSlot.Length) {
						ucBus		= Convert.ToByte(strBusSlot[1]);
					}
					strBusSlot		= strDevFunc[1].Split(' ');
					ucSlot			= Convert.ToByte(strBusSlot[1]);
					strBusSlot		= strDevFunc[2].Split(' ');
					ucFunc			= Convert.ToByte(strBusSlot[1]);
					uiPciPosition	= (uint)ucBus << 16;
					uiPciPosition  |= (uint)ucSlot<< 8;
					uiPciPosition  |= ucFunc;
					strAlias		 = String.Format("PCI{0:d2}{1:d2}{2:d2}", ucBus, ucSlot, ucFunc);
				} catch {
					uiPciPosition	= 0;
					strAlias		= "PCI000000";
				}
			}
			return uiPciPosition;
		}

		//=========================================================================
		//	Get device class from "ClassGUID" under a registry path of the device.
		//	Input:	regEntry	- A handle of a registry entry of target devices
		//	Return:	The device class name such as "Net"
		//=========================================================================
		/// <summary>
        /// Get device class from "ClassGUID" under a registry path of the device.
        /// </summary>
        /// <param name="regEntry">A handle of a registry entry of target devices</param>
        /// <returns>The device class name such as "Net"</returns>
		private string fnGetDeviceClass(RegistryKey regEntry)
		{
			string strDeviceClass	= "";
			string strClassGuid		= string.Empty;

			try {
				strClassGuid = Convert.ToString(regEntry.GetValue("ClassGUID"));
			}
			catch {
			}
			if (string.IsNullOrEmpty(strClassGuid)) {
				strDeviceClass	= "none";
				return strDeviceClass;
			}
			strClassGuid			= strClassGuid.ToLower();
			if (strClassGuid.CompareTo("{72631e54-78a4-11d0-bcf7-00aa00b7b32a}") == 0) {
				strDeviceClass 		= "Battery";
			} else if (strClassGuid.CompareTo("{53d29ef7-377c-4d14-864b-eb3a85769359}") == 0) {
				strDeviceClass 		= "Biometric";
			} else if (strClassGuid.CompareTo("{e0cbf06c-cd8b-4647-bb8a-263b43f0f974}") == 0) {
				strDeviceClass 		= "Bluetooth";
			} else if (strClassGuid.CompareTo("{4d36e965-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "CDROM";
			} else if (strClassGuid.CompareTo("{4d36e967-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "DiskDrive";
			} else if (strClassGuid.CompareTo("{4d36e968-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "Display";
			} else if (strClassGuid.CompareTo("{4d36e969-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "FDC";
			} else if (strClassGuid.CompareTo("{4d36e980-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "FloppyDisk";
			} else if (strClassGuid.CompareTo("{6bdd1fc3-810f-11d0-bec7-08002be2092f}") == 0) {
				strDeviceClass 		= "GPS";
			} else if (strClassGuid.CompareTo("{4d36e96a-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "HDC";
			} else if (strClassGuid.CompareTo("{745a17a0-74d3-11d0-b6fe-00a0c90f57da}") == 0) {
				strDeviceClass 		= "HIDClass";
			} else if (strClassGuid.CompareTo("{48721b56-6795-11d2-b1a8-0080c72e74a2}") == 0) {
				strDeviceClass 		= "Dot4";
			} else if (strClassGuid.CompareTo("{49ce6ac8-6f86-11d2-b1e5-0080c72e74a2}") == 0) {
				strDeviceClass 		= "Dot4Print";
			} else if (strClassGuid.CompareTo("{7ebefbc0-3200-11d2-b4c2-00a0c9697d07}") == 0) {
				strDeviceClass 		= "61883";
			} else if (strClassGuid.CompareTo("{c06ff265-ae09-48f0-812c-16753d7cba83}") == 0) {
				strDeviceClass 		= "AVC";
			} else if (strClassGuid.CompareTo("{d48179be-ec20-11d1-b6b8-00c04fa372a7}") == 0) {
				strDeviceClass 		= "SBP2";
			} else if (strClassGuid.CompareTo("{6bdd1fc1-810f-11d0-bec7-08002be2092f}") == 0) {
				strDeviceClass 		= "1394";
			} else if (strClassGuid.CompareTo("{6bdd1fc6-810f-11d0-bec7-08002be2092f}") == 0) {
				strDeviceClass 		= "Image";
			} else if (strClassGuid.CompareTo("{6bdd1fc5-810f-11d0-bec7-08002be2092f}") == 0) {
				strDeviceClass 		= "Infrared";
			} else if (strClassGuid.CompareTo("{4d36e96b-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "Keyboard";
			} else if (strClassGuid.CompareTo("{ce5939ae-ebde-11d0-b181-0000f8753ec4}") == 0) {
				strDeviceClass 		= "MediumChanger";
			} else if (strClassGuid.CompareTo("{4d36e970-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "MTD";
			} else if (strClassGuid.CompareTo("{4d36e96d-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "Modem";
			} else if (strClassGuid.CompareTo("{4d36e96e-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "Monitor";
			} else if (strClassGuid.CompareTo("{4d36e96f-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "Mouse";
			} else if (strClassGuid.CompareTo("{4d36e971-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "Multifunction";
			} else if (strClassGuid.CompareTo("{4d36e96c-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "Media";
			} else if (strClassGuid.CompareTo("{50906cb8-ba12-11d1-bf5d-0000f805f530}") == 0) {
				strDeviceClass		= "MultiportSerial";
			} else if (strClassGuid.CompareTo("{4d36e972-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "Net";
			} else if (strClassGuid.CompareTo("{4d36e973-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "NetClient";
			} else if (strClassGuid.CompareTo("{4d36e974-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "NetService";
			} else if (strClassGuid.CompareTo("{4d36e975-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "NetTrans";
			} else if (strClassGuid.CompareTo("{268c95a1-edfe-11d3-95c3-0010dc4050a5}") == 0) {
				strDeviceClass 		= "SecurityAccelerator";
			} else if (strClassGuid.CompareTo("{4d36e977-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "PCMCIA";
			} else if (strClassGuid.CompareTo("{4d36e978-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "Ports";
			} else if (strClassGuid.CompareTo("{4d36e979-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "Printer";
			} else if (strClassGuid.CompareTo("{4658ee7e-f050-11d1-b6bd-00c04fa372a7}") == 0) {
				strDeviceClass 		= "PNPPrinters";
			} else if (strClassGuid.CompareTo("{50127dc3-0f36-415e-a6cc-4cb3be910b65}") == 0) {
				strDeviceClass 		= "Processor";
			} else if (strClassGuid.CompareTo("{4d36e97b-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "SCSIAdapter";
			} else if (strClassGuid.CompareTo("{5175d334-c371-4806-b3ba-71fd53c9258d}") == 0) {
				strDeviceClass 		= "Sensor";
			} else if (strClassGuid.CompareTo("{50dd5230-ba8a-11d1-bf5d-0000f805f530}") == 0) {
				strDeviceClass 		= "SmartCardReader";
			} else if (strClassGuid.CompareTo("{71a27cdd-812a-11d0-bec7-08002be2092f}") == 0) {
				strDeviceClass 		= "Volume";
			} else if (strClassGuid.CompareTo("{4d36e97d-e325-11ce-bfc1-08002be10318}") == 0) {
				strDeviceClass 		= "System";
			} else if (strClassGuid.CompareTo("{6d807884-7d21-11cf-801c-08002be10318}") == 0) {
				strDeviceClass 		= "TapeDrive";
			} else if (strClassGuid.CompareTo("{88bae032-5a81-49f0-bc3d-a4ff138216d6}") == 0) {
				strDeviceClass 		= "USBDevice";
			} else if (strClassGuid.CompareTo("{25dbce51-6c8f-4a72-8a6d-b54c2b4fc835}") == 0) {
				strDeviceClass 		= "WCEUSBS";
			} else if (strClassGuid.CompareTo("{eec5ad98-8080-425f-922a-dabf3de3f69a}") == 0) {
				strDeviceClass 		= "WPD";
			} else if (strClassGuid.CompareTo("{997b5d8d-c442-4f2e-baf3-9c8e671e9e21}") == 0) {
				strDeviceClass 		= "SideShow";
			} else if (strClassGuid.CompareTo("{c1e0888c-b477-4f30-8776-a28a69fe749f}") == 0) {
				strDeviceClass 		= "INtimeHardware";
			} else {
				strDeviceClass 		= "none";
			}
			return strDeviceClass;
		}

		//=========================================================================
		//	Create a device list from PCI device list registry. After creating a device list,
		//	the list can be accessed by PcList.
		//	Input	: None.
		//	Return	: 0 - No error
		//			  1 - PCI device key is not found.
		//			  2 - Fail to get subkey name
		//			  10 - Unexpected error
		//=========================================================================
		/// <summary>
        /// Create a device list from PCI device list registry. After creating a device list
		/// </summary>
        /// <returns>0 - No error. 1 - PCI device key is not found. 2 - Fail to get subkey name. 10 - Unexpected error</returns>
		public int fnCreatePcDeviceList()
		{
			RegistryKey regPnp;
			RegistryKey regDevice;
			RegistryKey regAlive;
			RegistryKey regDrvInfo;
			string[] strSubKeyNames;
			string[] strDeviceSubKeyNames;
			DeviceInformation tempDev;
			DeviceInformation newDev;
			string strDeviceName;
			string strSystemDriver;
			string strRtDrmAlias	= "";
			string strDeviceClass;
			ushort msiCapable;
			uint   pciPosition;
			int    RegVector;

			try {
				tempDev	= new DeviceInformation();
				if (PcList != null) {
					PcList	= null;
				}
				PcList	= new List<DeviceInformation>();
				try {
					regPnp	= Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\PCI");
				} catch {
					// OpenSubKey returns null when the key is missing, so return 2 covers that
					// case. Return 1 is only reached when opening the key throws.
					return 1;	// If PCI device key is not found. This system may be virtual.
				}
				if (regPnp == null) {
					return 2;
				}
				strSubKeyNames = regPnp.GetSubKeyNames();
				foreach (string item in strSubKeyNames) {
					try {
						regDevice = regPnp.OpenSubKey(item, false);
					}
					catch {
						continue;
					}
					if (regDevice != null) {
						try {
							strDeviceSubKeyNames = regDevice.GetSubKeyNames();
						}
						catch {
							regDevice.Close();
							continue;
						}					
						foreach (string subItem in strDeviceSubKeyNames) {
							try {
								regAlive = regDevice.OpenSubKey(subItem);
							} catch {
								continue;
							}
							if (regAlive != null) {
								try {
									regDrvInfo = regAlive.OpenSubKey("Control");
								} catch {
									regAlive.Close();
									continue;
								}
								// Only instances that have a Control subkey are listed, and keys
								// without one are skipped.
								if (regDrvInfo == null) {
									regAlive.Close();
								} else {
									// strRtDrmAlias is shared across devices. If parsing throws
									// before it is set, the alias is overwritten with "PCI000000"
									// in the catch, so a stale alias never carries over.
									pciPosition	= fnGetPciPosition(regAlive, ref strRtDrmAlias);
									msiCapable	= fnCheckMSISupport(regAlive);
									// The two keys are passed in the opposite order to the
									// parameter names: the Control key is used for ActiveService
									// and the device key is used for Service.
									strSystemDriver	= fnGetWinDrvName(regDrvInfo, regAlive);
									fnSplitDevInfo(item, ref tempDev);
									strDeviceName = fnGetDevName(regAlive);
									strDeviceClass = fnGetDeviceClass(regAlive);
									RegVector	= fnGetIRQ(regAlive);
									if (regDrvInfo != null) {
										regDrvInfo.Close();
									}
									if (regAlive != null) {
										regAlive.Close();
									}
									//	Create a device list
									try {
										newDev	 			 = new DeviceInformation(tempDev.VendorID, tempDev.DeviceID, msiCapable, strDeviceName, strSystemDriver, false, -1);
										newDev.PciPosition   = pciPosition;
										newDev.RtDrmAlias    = strRtDrmAlias;
										newDev.DeviceClass	 = strDeviceClass;
										newDev.IRQ			 = RegVector;
										PcList.Add(newDev);
									}
									catch (Exception) { }
								}
							}
						}
						regDevice.Close();
					}
				}
				regPnp.Close();
			}
			catch (Exception) 
			{
				return 10;
			}
			return 0;
		}

		//=========================================================================
		//	Create a device list compatible with INtime on an l3f file information
		//	Input	: strBinary  - octets for extracting device list.
		//			  strVersion - the information of INtime version.
		//			  blList     - the black device list per OS.
		//	Return	: 0 - No error
		//=========================================================================
		/// <summary>
        /// Create a device list compatible with INtime on an l3f file information
        /// </summary>
        /// <param name="strBinary">octets for extracting device list.</param>
        /// <param name="strVersion">the information of INtime version.</param>
        /// <param name="blList">the black device list per OS.</param>
        /// <returns>0 - No error.</returns>
		public int fnL3fToList(string strBinary, string strVersion, FixList blList)
		{
			int index				= 0;
			int commentIndex;
			int index1				= 0;
			int endIndex			= 0;
			int startIndex			= 0;
			int driverEndIndex		= 0;
			int entryCount;
			int patternNumber;
			int colonIndex;
			string vendorID			= "";
			string deviceID			= "";
			string deviceFullName;
			string driverName;
			string strEntryCount;
			string strDevelopper;
			string strComment;
			string strEntries;
			bool support;
			string[] LineSplit;
			string[] EntrySplit;
			string[] sTemp;

			if (L3fList != null) {
				L3fList = null;
			}
			L3fList = new List<DeviceInformation>();
			try {
				index = 0;
				// Loop1 For Lists
				while (true) {
					// Search the start index of the list
					index = strBinary.IndexOf("supported devices", index);
					if (index < 0) {
						break;
					}
					// Search the End of each list
					startIndex = strBinary.LastIndexOf(Environment.NewLine, index);
					if (startIndex < 0) {
						startIndex = 0;
					} else {
						startIndex += Environment.NewLine.Length;
					}
					// With no "):" after the heading, the search goes on one character further so
					// that the next heading is found, instead of stopping the whole scan.
					driverEndIndex = endIndex = strBinary.IndexOf("):", startIndex);
					if (endIndex < 0) {
						// If Developer information does not exist for a version, 
						// an exception will overflow the pointer to char string 
						index++;
						continue;
					}
					// Driver name mapping
					// Search the driver name
					driverEndIndex = strBinary.LastIndexOf(" (", driverEndIndex);
					if (driverEndIndex < 0) {	// If driver does not exist.
						// For Github Issue #30
												// Now end-of-string represents driver name.
						strDevelopper	= strBinary.Substring(startIndex);
						driverEndIndex	= 0;
					} else {
												// Get development's name.
						strDevelopper	= strBinary.Substring(startIndex, driverEndIndex - startIndex -1);
					}
					strDevelopper	= strDevelopper.Trim();
					driverName		= "";
					sTemp = strDevelopper.Split(' ');
					foreach (string line in sTemp) {
						driverName = line.Trim();
						break;
					}
					//
					strEntryCount	= strBinary.Substring(driverEndIndex + 2, endIndex - driverEndIndex - 2);
					commentIndex	= strEntryCount.IndexOf("/");
					if (commentIndex < 0) {
						strComment = strEntryCount;
					} else {
						strComment	= strEntryCount.Substring(0, commentIndex);
					}
					strComment = strComment.Trim();
					// Search the "List#"
					index1 = strBinary.IndexOf("List#", index);
					if (index1 < 0) {
						index++;
						continue;
					}
					index1 = strBinary.IndexOf(Environment.NewLine, index1);
					// Loop2 For the List
					if (index1 < 0) {
						break;
					}
					entryCount	= 0;
					while (true) {	// Enumerate deviec IDs
						index1 += Environment.NewLine.Length;
						startIndex = index1;
						index1 = strBinary.IndexOf(Environment.NewLine, startIndex);
						if (index1 < 0) {
							index1 = strBinary.Length;
						}
						endIndex = index1;
						if (endIndex <= startIndex) {
							break;
						}
						strEntries = strBinary.Substring(startIndex, endIndex - startIndex);
						LineSplit		= strEntries.Split(':');
						if (LineSplit.Length < 2) {
							break;
						}
						strEntryCount = LineSplit[0].Trim();
						try {
							colonIndex = Convert.ToInt32(strEntryCount);
						}
						catch {
							break;
						}
						// Entries must be numbered 0, 1, 2 and so on without gaps. The first line
						// that is out of sequence or badly formed ends the current list.
						if (entryCount != colonIndex) {
							break;
						}
						EntrySplit = LineSplit[1].Split('/');
						// Each entry needs at least four "/" fields. Field 0 is the vendor ID in
						// hex, field 1 is the device ID in hex, field 2 is ignored, and field 3
						// onward is the name.
						if (EntrySplit.Length < 4) {
							break;
						}
						colonIndex			= 0;
						deviceFullName		= "";
						foreach (string item in EntrySplit) {
							patternNumber				= colonIndex;
							switch (colonIndex) {
								case 0 :
									vendorID		= item.Trim();
									break;
								case 1 :
									deviceID		= item.Trim();
									break;
								case 2 :
									break;
								case 3 :
									sTemp	= item.Split(' ');
									// When field 3 has several words, the first word is dropped
									// and the rest form the name. Any further fields are added
									// back with "/".
									if (1 < sTemp.Length) {
										//	Github Issue #201
										sTemp[0]			= "";
										deviceFullName		= String.Join(" ", sTemp);
									}
									else {
										deviceFullName	+= item;
									}
									break;
								default :
									deviceFullName	=deviceFullName + "/" + item;
									break;
							}
							colonIndex++;
						}
						deviceFullName	= deviceFullName.Trim(new char[] {'.', ' '});
						if (deviceFullName == "") {
                            // For the databese improvement in Sep. 2016
                            // Create a device name by Model and Bit Number in SYSTEM CTL as much as possible.
                            patternNumber   = strComment.IndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' });
							// When no name is given, one is built from the first digit onward in
							// the comment. For example, driver "ie1g" with comment "ie1g" gives
							// "ie1g 1Gb Ethernet VEN_8086&DEV_10D3".
							if (-1 != patternNumber) {
								deviceFullName	= driverName + " " + strComment.Substring(patternNumber).ToUpper() + "b Ethernet ";
							}
							else {
								deviceFullName	= driverName + " Ethernet ";
							}
							deviceFullName		= deviceFullName + "VEN_" + vendorID.ToUpper() + "&DEV_" + deviceID.ToUpper();
						}
						// This lowercases strComment in place, so every later entry in the same
						// list also sees the lowercase form.
						strComment				= strComment.ToLower();
						// The third constructor argument sets MsiCapable: 1 for the listed 1G and
						// 2.5G drivers, and 0 for the 100M drivers.
						if (strComment.CompareTo("ie1g") == 0) {
							support = true;
							colonIndex = 1;
						} else if (strComment.CompareTo("ie25g") == 0) {
							support = true;
							colonIndex = 1;
						} else if (strComment.CompareTo("rtl1g") == 0) {
							support = true;
							colonIndex = 1;
						} else if (strComment.CompareTo("ie100m") == 0) {
							support = true;
							colonIndex = 0;
						} else if (strComment.CompareTo("rtl100m") == 0) {
							support = true;
							colonIndex = 0;
						} else {
							support = false;
							colonIndex = 0;
						}

						index1			   = -1;
						if (blList != null) {
							// The fix list can override support, first by driver and then by
							// device name. The index of the matching entry is stored, and it stays
							// -1 when nothing matches.
							index1 = blList.IsDriverHit(strComment, ref support);
							if (-1 == index1) {
								index1 = blList.IsNameHit(deviceFullName, ref support);
							}
						}
						// A vendor or device field that is not valid hex throws at this point and
						// ends the whole parse through the outer catch, which keeps only the
						// entries read so far and still returns 0.
						DeviceInformation newInst = new DeviceInformation(
							Convert.ToUInt16(vendorID,16), Convert.ToUInt16(deviceID,16), (ushort)colonIndex,
							deviceFullName, strComment, support, index1);
						newInst.SupportVersion	= strVersion;
						L3fList.Add(newInst);
						// エントリ数の加算
						index1	= endIndex;
						entryCount++;
					}
					index++;
				}
			} catch {
			}
			return 0;
		}
		//=========================================================================
		//	Create a list of compatible devices for INtime.
		//	An L3F parsing function and a PC PCI device list creation function should be
		//	run befere call this function
		//	Input	: None.
		//	Return	: 0 - No error
		//			  1 - L3F device list does not exist
		//			  2 - PC device list does not exist
		//=========================================================================
		/// <summary>
        /// Create a list of compatible devices for INtime.
        /// </summary>
        /// <returns>0 - No error. 1 - L3F device list does not exist. 2 - PC device list does not exist.</returns>
		public int fnCreateCompatibleList()
		{
			if (L3fList == null) {					// L3fParse function should be called.
				return 1;
			}
			if (PcList == null) {					// fnRegPciDevices function should be called.
				return 2;
			}
			if (NicList != null) {					// Remove existing list.
				NicList = null;
			}
			NicList = new List<DeviceInformation>();
			// NodeInfos is needed by CheckController below, so the node scan is run once if it has
			// not yet been done.
			if (NodeInfos == null) {
				fnGetINtimeNodes();
			}
			for (int PcCount = 0; PcCount < PcList.Count; PcCount++) {
				// SupportState is reset before matching so that a device that matched in an
				// earlier call does not stay marked as supported after the L3F list changes.
				PcList[PcCount].SupportState = false;
				string strNodeName;
				foreach (DeviceInformation item in L3fList) {

					// Only the first L3F entry with the same vendor and device ID is applied to a
					// PC device, because the loop breaks after the match; later duplicates in the
					// L3F list are ignored.
					if (PcList[PcCount].VendorID == item.VendorID && PcList[PcCount].DeviceID == item.DeviceID) {
						PcList[PcCount].MsiCapable	= (ushort)(PcList[PcCount].MsiCapable | item.MsiCapable);
						PcList[PcCount].RtDriverName = item.DriverName;
						PcList[PcCount].SupportBit	= item.SupportBit;
						PcList[PcCount].SupportVersion = item.SupportVersion;
						PcList[PcCount].SupportState = true;
						PcList[PcCount].ProblemFlag  = 0;
						PcList[PcCount].FixListIndex = item.FixListIndex;
						strNodeName					 = "";
						// Controller and NodeName are only set for matched devices, so an
						// unmatched device keeps whatever Controller and NodeName it had from
						// construction.
						PcList[PcCount].Controller	 = PcList[PcCount].CheckController(NodeInfos, ref strNodeName);
						PcList[PcCount].NodeName	 = strNodeName;
						break;
					}
				}
				// Unsupported devices of class Net are added to NicList as well, with SupportState
				// false, so NicList holds every network device and not just the compatible ones.
				if (PcList[PcCount].DeviceClass.CompareTo("Net") == 0) {
					NicList.Add(PcList[PcCount]);
				}
			}
			return 0;
		}

    }
}
