/*
 * xUnit tests for DeviceCompare: parsing the supported-device list text against a fix list,
 * decoding PCI location strings into packed positions and aliases, numbering a driver's adapters
 * on a node, and deciding whether an adapter is owned by a node. The location test writes under
 * HKLM and reaches a private method through Harness.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevComp;
using Microsoft.Win32;
using UserUtility;
using Xunit;

public class DeviceCompareTests
{
    /// <summary>
    /// Joins the lines with the platform newline, forming the parser's input text.
    /// </summary>
    static string L3f(params string[] lines) { return string.Join(Environment.NewLine, lines); }

    [Fact]
    public void L3fListRules()
    {
        FixList fix = new FixList();
        // An Unsupport entry for ie100m, which the assertions below show clearing that driver's
        // support.
        fix.Add(true, -1, -1, "", "ie100m", FixListItem.ProtocolType.EtherCAT, FixListItem.AlertLevel.Unsupport, "s", "l", "d");
        DeviceCompare d = new DeviceCompare();
        d.fnL3fToList(L3f(
            "ie1g supported devices (ie1g):",
            "List# : Vendor/Device/Revision/Name",
            "0: 8086/10D3/0/ie1g Intel(R) 82574L",
            "1: 8086/1533/0/",
            "3: 8086/1539/0/ie1g after the gap",
            "",
            "ie100m supported devices (ie100m):",
            "List#",
            "0: 8086/1229/0/ie100m Intel(R) PRO/100",
            "",
            "xyz supported devices (xyz):",
            "List#",
            "0: 10EC/8139/0/xyz Other"), "7.0", fix);

        // A gap in the list numbers does not stop parsing. The "List#" header lines yield no
        // entry, and an entry with an empty name gets a name built from the driver and its IDs.
        Assert.Equal(new[] { "Intel(R) 82574L", "ie1g 1Gb Ethernet VEN_8086&DEV_1533", "Intel(R) PRO/100", "Other" }, d.L3fList.Select(i => i.DeviceName));
        DeviceInformation gigabit = d.L3fList[0], fast = d.L3fList[2], other = d.L3fList[3];
        Assert.Equal(0x10D3, gigabit.DeviceID);
        // A listed ie1g adapter with no fix-list match gets MSI value 1, the DS_HPE2 bit and index
        // -1.
        Assert.Equal(new object[] { "ie1g", (ushort)1, DeviceInformation.DS_HPE2, -1 }, new object[] { gigabit.DriverName, gigabit.MsiCapable, gigabit.SupportBit, gigabit.FixListIndex });
        // The fix list's Unsupport entry for the driver clears the support the list gave.
        Assert.Equal(new object[] { (ushort)0, (ushort)0, 0 }, new object[] { fast.MsiCapable, fast.SupportBit, fast.FixListIndex });
        // A driver section that the assertions do not tie to known drivers is kept, but gets no
        // support bits.
        Assert.Equal((ushort)0, other.SupportBit);
    }

    /// <summary>
    /// fnGetPciPosition is called through Harness with an argument array, so the alias it writes to
    /// its out or ref parameter is read back from args[1].
    /// </summary>
    static uint Position(string location, out string alias)
    {
        Harness.Reset();
        using (RegistryKey k = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\INpassTests\Location"))
        {
            k.SetValue("LocationInformation", location);
            object[] args = { k, "" };
            uint pos = (uint)Harness.Call(new DeviceCompare(), "fnGetPciPosition", args);
            alias = (string)args[1];
            return pos;
        }
    }

    [Fact]
    public void PciPositionFromTheThreeFormsOfLocationInformation()
    {
        string alias;
        // The "(3,0,1)" tail packs into 0x030001, and the alias uses two decimal digits for each
        // part.
        Assert.Equal(0x030001u, Position("@system32\\drivers\\pci.sys,#65536;PCI bus %1, device %2, function %3;(3,0,1)", out alias));
        Assert.Equal("PCI030001", alias);
        // Device 31 is 0x1F in the packed value but "31" in the alias, giving "PCI023102".
        Assert.Equal(0x021F02u, Position("PCI bus 2, device 31, function 2", out alias));
        Assert.Equal("PCI023102", alias);
        // The Japanese wording form decodes the same way, to bus 4, device 2, function 1.
        Assert.Equal(0x040201u, Position("PCI デバイス 4,デバイス 2,機能 1", out alias));
        // A non-numeric bus gives position 0 and the all-zero alias.
        Assert.Equal(0u, Position("PCI bus x, device 1, function 0", out alias));
        Assert.Equal("PCI000000", alias);
    }

    static DeviceInformation Nic(uint pos, ushort controller, string node, string rtDriver)
    {
        return new DeviceInformation { PciPosition = pos, Controller = controller, NodeName = node, RtDriverName = rtDriver };
    }

    [Fact]
    public void InstanceCountsTheNodesAdaptersOfTheDriverInPciOrder()
    {
        // Among NodeA's ie1g adapters, at 0x010000, 0x020000 and 0x030000, the target is second,
        // so it is instance 1. The NodeB adapter and the ie100m adapter are not counted.
        DeviceInformation target = Nic(0x020000, 0, "NodeA", "ie1g");
        DeviceCompare d = new DeviceCompare();
        d.NicList = new List<DeviceInformation> {
            Nic(0x030000, 1, "NodeA", "ie1g"), Nic(0x010000, 1, "NodeA", "ie1g"),
            Nic(0x000100, 1, "NodeB", "ie1g"), Nic(0x000200, 1, "NodeA", "ie100m"), target };
        Assert.Equal(1, d.fnGetInstanceNo(target));
        // A device not among them falls back to 0.
        Assert.Equal(0, d.fnGetInstanceNo(Nic(0x050000, 1, "NodeC", "ie1g")));
    }

    [Fact]
    public void OwnerNeedsTheListedAliasAndTheRealTimeDriver()
    {
        // Ownership needs both the alias listed in a node's PassedDevice and the rtdrm driver. The
        // e1g adapter with the same alias, and the rtdrm adapter with an unlisted alias, both give
        // 0.
        List<NodeInfo> nodes = new List<NodeInfo> { new NodeInfo { NodeName = "NodeA", PassedDevice = new List<string> { "PCI040000" } } };
        DeviceInformation passed = new DeviceInformation { DriverName = "rtdrm", RtDrmAlias = "PCI040000", PciPosition = 0x040000 };
        DeviceInformation windows = new DeviceInformation { DriverName = "e1g", RtDrmAlias = "PCI040000", PciPosition = 0x040000 };
        DeviceInformation other = new DeviceInformation { DriverName = "rtdrm", RtDrmAlias = "PCI050000", PciPosition = 0x050000 };
        string node = "x";

        Assert.Equal(1, DeviceCompare.fnGetDeviceOwner(nodes, passed));
        Assert.Equal(0, DeviceCompare.fnGetDeviceOwner(nodes, windows));
        Assert.Equal(0, DeviceCompare.fnGetDeviceOwner(nodes, other));
        // CheckController also returns the owning node's name through node, and sets it to "" when
        // Windows keeps the adapter.
        Assert.Equal(DeviceInformation.DCC_INTIME, passed.CheckController(nodes, ref node));
        Assert.Equal("NodeA", node);
        Assert.Equal(DeviceInformation.DCC_WINDOWS, other.CheckController(nodes, ref node));
        Assert.Equal("", node);
    }
}
