/*
 * Walks the wizard through pages 3 to 5 by clicking Form1's own buttons and checks how choices,
 * cautions and the Next button react. ToPage4 and BackToPage2 let one Wizard try several adapters
 * in turn, while fields such as blForced and strINtimeInstalled, and the registry, are changed
 * between visits. Page 4 is entered again after each change so that it is rebuilt with that state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using INpass.Properties;
using Microsoft.Win32;
using Xunit;

/// <summary>Pages 3 to 5, through Form1's own handlers.</summary>
public class WizardPagesTests
{
    /// <summary>
    /// Only for adapters that open page 3; with no nodes reported, Choose skips it and page 3's
    /// Next is never reached.
    /// </summary>
    static void ToPage4(Wizard w, string name)
    {
        w.Choose(name);
        Harness.Click(w.F.btnP3Next);
        Assert.True(w.F.panPage4.Visible);
    }

    /// <summary>
    /// Undoes ToPage4 with two Back clicks so another adapter can be chosen in the same wizard.
    /// </summary>
    static void BackToPage2(Wizard w)
    {
        Harness.Click(w.F.btnP4Back);
        Harness.Click(w.F.btnP3Back);
        Assert.True(w.F.panPage2.Visible);
    }

    static string[] Cautions(Wizard w)
    {
        return w.F.lsvCautionList.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
    }

    [Fact]
    public void Page3OffersBothNodesAndSetsTheChosenOne()
    {
        using (Wizard w = new Wizard().ToPage2())
        {
            w.Choose("Intel(R) PRO/100 Adapter");
            Assert.True(w.F.panPage3.Visible);
            // Sorted because the combo's own order is not what is under test.
            Assert.Equal(new[] { "nodea", "nodeb" }, w.F.cmbP3Node.Items.Cast<string>().OrderBy(s => s));
            // Not MSI-capable: the interrupt defaults to IRQ, the second entry.
            Assert.Equal(1, w.F.cmbP3Intr.SelectedIndex);

            w.F.cmbP3Node.SelectedItem = "nodeb";
            Harness.Click(w.F.btnP3Next);
            Assert.Equal("nodeb", w.Target.NodeName);
            Assert.Equal(0, w.Target.Instance);
            Assert.True(w.F.panPage4.Visible);
        }
        // No nodes reported: page 3 is passed over and the adapter goes to NodeA.
        using (Wizard w = new Wizard().ToPage2())
        {
            // Emptying the node list before Choose makes the wizard skip page 3.
            w.F.dcpDevice.INtimeNodes.Clear();
            w.Choose("Intel(R) PRO/100 Adapter #2");
            Assert.True(w.F.panPage4.Visible);
            // The default name is "NodeA", unlike the lowercase names the combo offers.
            Assert.Equal("NodeA", w.Target.NodeName);
        }
    }

    [Fact]
    public void Page4ChoicesFollowInstallationSupportAndConflicts()
    {
        using (Wizard w = new Wizard().ToPage2())
        {
            ToPage4(w, "Intel(R) PRO/100 Adapter #2");
            Assert.True(w.F.rdoP4EthType_0.Enabled && w.F.rdoP4EthType_1.Enabled);
            Assert.False(w.F.lsvCautionList.Visible || w.F.lblP4RdoHints0.Visible || w.F.lblP4RdoHints1.Visible);
            // Next stays disabled until a network type is picked.
            Assert.False(w.F.btnP4Next.Enabled);
            w.F.rdoP4EthType_1.Checked = true;
            Assert.True(w.F.panP4Ethernet.Enabled && w.F.btnP4Next.Enabled);

            // Outside the support lists: refused unless forced, then both cautioned.
            BackToPage2(w);
            ToPage4(w, "Broadcom NetXtreme Gigabit Ethernet");
            Assert.False(w.F.rdoP4EthType_0.Enabled || w.F.rdoP4EthType_1.Enabled);
            // Set, then page 4 is entered again so it is rebuilt with forcing on.
            w.F.blForced = true;
            BackToPage2(w);
            ToPage4(w, "Broadcom NetXtreme Gigabit Ethernet");
            Assert.True(w.F.rdoP4EthType_0.Enabled && w.F.rdoP4EthType_1.Enabled);
            Assert.True(w.F.lblP4RdoHints0.Visible && w.F.lblP4RdoHints1.Visible);
            Assert.Equal(Resources.P4_CAUTION_TITLE, w.F.lblP4RdoHints1.Text);

            // A shared IRQ keeps Next disabled unless forced.
            w.F.blForced = false;
            BackToPage2(w);
            ToPage4(w, "Intel(R) PRO/100 Adapter");
            // The caution names the shared IRQ number and the device it conflicts with.
            Assert.Equal(new[] { string.Format(Resources.P4_CAUTION_CONFLICT, 17, "Intel(R) ICH9 SATA AHCI Controller") }, Cautions(w));
            Assert.True(w.F.lsvCautionList.Visible && w.F.lblCautionTitle.Visible);
            w.F.rdoP4EthType_1.Checked = true;
            Assert.False(w.F.btnP4Next.Enabled);
            w.F.blForced = true;
            // Changing the radio choice re-evaluates Next, which now honours the forced flag.
            w.F.rdoP4EthType_0.Checked = true;
            Assert.True(w.F.btnP4Next.Enabled);

            // Neither the EtherCAT master nor the real-time OS installed.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Ellanor\RSIECAT");
            w.F.strINtimeInstalled = "";
            BackToPage2(w);
            ToPage4(w, "Intel(R) PRO/100 Adapter #2");
            Assert.False(w.F.rdoP4EthType_0.Enabled || w.F.rdoP4EthType_1.Enabled);
            // The master's caution comes before the OS caution.
            Assert.Equal(new[] { Resources.P4_NOT_INSTALLED_ECAT, Resources.P4_NOT_INSTALLED_INTIME }, Cautions(w));
        }
    }

    [Fact]
    public void Page5ListsAStaticTcpMove()
    {
        using (Wizard w = new Wizard().ToPage2())
        {
            ToPage4(w, "Intel(R) PRO/100 Adapter #2");
            w.StaticTcp("192.168.10.5", "255.255.255.0", "192.168.10.1");
            Assert.True(w.F.panPage5.Visible);
            // A static TCP move lists ten rows, ending with the address and mask pair and the
            // gateway.
            Assert.Equal(new[] {
                new[] { Resources.P5_ITEM_0, "Intel(R) PRO/100 Adapter #2" },
                new[] { Resources.P5_ITEM_1, "0x8086 / 0x1229" },
                new[] { Resources.P5_ITEM_2, "3/0/0" },
                new[] { Resources.P5_ITEM_3, Resources.P5_MOVE_TO_1 },
                new[] { Resources.P5_ITEM_4, "nodea" },
                new[] { Resources.P5_ITEM_5, Resources.P5_MOVE_TYPE_0 },
                new[] { Resources.P5_ITEM_6, Resources.P5_NETWORK_TYPE_1 },
                new[] { Resources.P5_ITEM_7, Resources.P5_IP_TYPE_1 },
                new[] { Resources.P5_ITEM_8, "192.168.10.5 / 255.255.255.0" },
                new[] { Resources.P5_ITEM_9, "192.168.10.1" } }, w.Page5Rows());
        }
    }
}
