/*
 * Exercises the two writers that page 6 uses. INtimeCfg.SetUpNetloadCfg edits a node's netload.cfg
 * for one adapter, and RsiEcatCfg edits the HPE2Ifs list in the EtherCAT master's ini. Each test
 * starts from Reset's files and registry keys. It then checks the file after each call, so every
 * step builds on what the step before it left behind.
 */
using DevComp;
using Microsoft.Win32;
using RsiConfig;
using Xunit;

/// <summary>The node's network startup file and the EtherCAT master's ini, as page 6 writes them.</summary>
public class NodeSettingsTests
{
    static DeviceInformation Adapter(string node, byte dhcp, RtIP ip)
    {
        // The interface name checked below is the driver plus the instance, ie1g0. The cast that
        // follows expects ProtocolID = DCP_TCPUDP to give RtTCP protocol info.
        DeviceInformation di = new DeviceInformation { RtDriverName = "ie1g", Instance = 0, NodeName = node, ProtocolID = DeviceInformation.DCP_TCPUDP };
        RtTCP tcp = (RtTCP)di.rtpProtocolInfo;
        tcp.DHCP = dhcp;
        tcp.IPv4 = ip;
        return di;
    }

    [Fact]
    public void NetworkStartupFileTakesAddsSwitchesAndRemoves()
    {
        Harness.Reset();
        Harness.Write("intimecfg/nodea/netload.cfg", "# comment", "istack.rta -i lo0", "loader.rta other.rta");
        INtimeCfg cfg = new INtimeCfg();

        // A static address appends ie1g0 to the istack line, then inserts the ifconfig and
        // default-route lines right after it, ahead of the remaining lines.
        Assert.Equal(0, cfg.SetUpNetloadCfg(null, Adapter("nodea", 0, new RtIP("192.168.10.5", "255.255.255.0", "192.168.10.1")), true));
        Assert.Equal(new[] { "# comment", "istack.rta -i lo0 ie1g0", "ifconfig.rta ie1g0 inet 192.168.10.5 netmask 255.255.255.0",
                             "route.rta add default 192.168.10.1", "loader.rta other.rta" }, Harness.Lines("intimecfg/nodea/netload.cfg"));

        // Switching to DHCP replaces the ifconfig and route lines with one dhclient line; ie1g0 is
        // not added to istack a second time.
        Assert.Equal(0, cfg.SetUpNetloadCfg(null, Adapter("nodea", 1, null), true));
        Assert.Equal(new[] { "# comment", "istack.rta -i lo0 ie1g0", "dhclient.rta -c dhclient.conf ie1g0", "loader.rta other.rta" },
                     Harness.Lines("intimecfg/nodea/netload.cfg"));

        // false removes ie1g0 from the istack line, drops the lines for it and sets the node's
        // Autoload Network value to Disabled.
        Assert.Equal(0, cfg.SetUpNetloadCfg(null, Adapter("nodea", 0, null), false));
        Assert.Equal(new[] { "# comment", "istack.rta -i lo0", "loader.rta other.rta" }, Harness.Lines("intimecfg/nodea/netload.cfg"));
        using (RegistryKey k = Registry.LocalMachine.OpenSubKey(Harness.Individuals + @"nodea\Autoload\Network"))
            Assert.Equal("Disabled", k.GetValue(""));

        // A node with no file gets one; with no Autoload key the result says so.
        Assert.Equal(0x12, cfg.SetUpNetloadCfg(null, Adapter("nodec", 1, null), true));
        // The new file's istack line holds only the adapter, with no lo0.
        Assert.Equal(new[] { "istack.rta -i ie1g0", "dhclient.rta -c dhclient.conf ie1g0" }, Harness.Lines("intimecfg/nodec/netload.cfg"));

        // A target with no protocol info changes nothing.
        Assert.Equal(0, cfg.SetUpNetloadCfg(null, new DeviceInformation { RtDriverName = "ie1g", NodeName = "nodea" }, true));
        // The file matches what the removal step left.
        Assert.Equal(new[] { "# comment", "istack.rta -i lo0", "loader.rta other.rta" }, Harness.Lines("intimecfg/nodea/netload.cfg"));
    }

    [Fact]
    public void EtherCatListTakesTheAdapterFirstAndRenumbersOnRemoval()
    {
        Harness.Reset();
        RsiEcatCfg ecat = new RsiEcatCfg();
        Assert.Equal(@".\ecat\bin", ecat.GetInstallPath());
        // The new instance goes to the front of the list: ie1g1 before ie1g0.
        Assert.Equal(0, ecat.SetupConfig("nodea", "ie1g", 1));
        Assert.Equal("HPE2Ifs=ie1g1 ie1g0", Harness.Lines("ecat/bin/nodea/ecatmkpa.ini")[1]);
        // Removing instance 0 drops ie1g0 and lowers every higher instance of the same driver by
        // one, so ie1g1 becomes ie1g0.
        Assert.Equal(0, ecat.RemoveConfig("nodea", "ie1g", 0));
        // Lines are trimmed because spacing around the values is not checked.
        Assert.Equal(new[] { "[KPAMasterINtime]", "HPE2Ifs=ie1g0" }, System.Array.ConvertAll(Harness.Lines("ecat/bin/nodea/ecatmkpa.ini"), l => l.Trim()));

        // Whole entries only: instance 1 is not taken for 12 or 10, nor 3 for 31.
        Harness.Write("ecat/bin/nodea/ecatmkpa.ini", "[KPAMasterINtime]", "HPE2Ifs=ie1g12 ie1g1");
        Assert.Equal(0, ecat.SetupConfig("nodea", "ie1g", 1));
        // ie1g1 is already listed, so it moves to the front, and ie1g12 is left as it is.
        Assert.Equal("HPE2Ifs=ie1g1 ie1g12", Harness.Lines("ecat/bin/nodea/ecatmkpa.ini")[1].Trim());
        Harness.Write("ecat/bin/nodea/ecatmkpa.ini", "[KPAMasterINtime]", "HPE2Ifs=ie1g0 ie1g1 ie1g3 ie1g10 ie1g31");
        Assert.Equal(0, ecat.RemoveConfig("nodea", "ie1g", 1));
        // Only ie1g1 goes away; 3 becomes 2, 10 becomes 9 and 31 becomes 30, while 0 stays.
        Assert.Equal("HPE2Ifs=ie1g0 ie1g2 ie1g9 ie1g30", Harness.Lines("ecat/bin/nodea/ecatmkpa.ini")[1].Trim());

        // The master under its other key name; a node without a folder; no key at all.
        Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Ellanor\RSIECAT");
        using (RegistryKey k = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Ellanor\RSI-ECAT"))
            k.SetValue("InstallBin", @".\ecat\bin");
        Assert.Equal(@".\ecat\bin", ecat.GetInstallPath());
        // nodez has no folder under the install path, so the result is 4.
        Assert.Equal(4, ecat.SetupConfig("nodez", "ie1g", 0));
        Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Ellanor\RSI-ECAT");
        // With neither key present, both calls return 2.
        Assert.Equal(2, ecat.SetupConfig("nodea", "ie1g", 0));
        Assert.Equal(2, ecat.RemoveConfig("nodea", "ie1g", 0));
        // Reset brings back the RSIECAT key that later tests read.
        Harness.Reset();
    }
}
