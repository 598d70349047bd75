/*
 * Drives the wizard through the move and its last page, then checks what the move left in the
 * registry, the node's config files, the stub log and the event log. Each move test steps a Wizard
 * to page 2, picks an adapter and calls CarryOut, which returns the messages raised on the way.
 * The RtDrm and SuccessLogs helpers read that state afterwards. The success count is taken before
 * each move and compared as a delta, so entries already in the event log don't matter.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using INpass.Properties;
using Microsoft.Win32;
using Xunit;

/// <summary>Pages 5 to 7: the move itself, and the last page.</summary>
public class Page6Tests
{
    /// <summary>
    /// Returns the value names under the node's RtDrm key, sorted so that array assertions don't
    /// depend on the order the registry enumerates them.
    /// </summary>
    static string[] RtDrm()
    {
        // OpenSubKey returns null when the key is absent, so the key must exist before this is
        // called.
        using (RegistryKey k = Registry.LocalMachine.OpenSubKey(Harness.Individuals + @"nodea\RtDrm"))
            return k.GetValueNames().OrderBy(n => n).ToArray();
    }

    /// <summary>
    /// Regex.Escape makes the resource text match literally, even if it holds regex metacharacters.
    /// </summary>
    static int SuccessLogs() { return Regex.Matches(Harness.EventLogText(), Regex.Escape(Resources.P6_LOG_SUCCESS)).Count; }

    [Fact]
    public void MovesAnAdapterToTheNodeWithAStaticAddress()
    {
        using (Wizard w = new Wizard().ToPage2())
        {
            // Devcon must be placed before CarryOut; the test that leaves it out sees the
            // hand-over fail with E_DEVCON_NOTFOUND.
            Harness.PlaceDevcon();
            w.Choose("Intel(R) PRO/100 Adapter #2");
            Harness.Click(w.F.btnP3Next);
            // Fills address, mask and gateway and leaves page 4, which brings up page 5.
            w.StaticTcp("192.168.10.5", "255.255.255.0", "192.168.10.1");
            // Taken before the move so the later assertion can require exactly one new success
            // entry.
            int logs = SuccessLogs();

            // A clean move raises only the page-5 check prompt.
            Assert.Equal(new[] { Resources.P5_PREP6_CHECK }, w.CarryOut());
            Assert.True(w.F.panPage6.Visible && w.F.btnP6Next.Enabled);
            Assert.Equal(Resources.P6_STEP2_TCP, w.F.lblP6Step2.Text);
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(Harness.Individuals + @"nodea\RtDrm"))
                Assert.Equal("ie100m0", k.GetValue("PCI030000"));
            // The stack line gains the adapter, and the ifconfig and route lines are built from
            // the three addresses given to StaticTcp.
            Assert.Equal(new[] { "# network startup of the node", "istack.rta -i lo0 ie100m0",
                                 "ifconfig.rta ie100m0 inet 192.168.10.5 netmask 255.255.255.0", "route.rta add default 192.168.10.1" },
                         Harness.Lines("intimecfg/nodea/netload.cfg"));
            Assert.Contains("devcon update rtdrm.inf PCI\\VEN_8086&DEV_1229", Harness.StubLogText());
            Assert.Equal(logs + 1, SuccessLogs());
            Assert.Contains("Device name:Intel(R) PRO/100 Adapter #2", Harness.EventLogText());

            Harness.Click(w.F.btnP6Next);
            Assert.True(w.F.panPage7.Visible);
            Assert.Equal(Resources.P7_ENDTITLE, w.F.lblP7Title.Text);
            Assert.Equal(Resources.P7_INFORMATION, w.F.lblP7Msg.Text);
        }
    }

    [Fact]
    public void MovesThePassedAdapterBackToWindows()
    {
        using (Wizard w = new Wizard().ToPage2())
        {
            Harness.PlaceDevcon();
            // This adapter is already with the node, so choosing it moves it the other way.
            w.Choose("Intel(R) 82574L Gigabit Network Connection");
            // Going back skips the node and network pages.
            Assert.True(w.F.panPage5.Visible);
            // Six rows here, where a static TCP move lists ten; row 3 holds the direction.
            Assert.Equal(6, w.Page5Rows().Length);
            Assert.Equal(Resources.P5_MOVE_TO_0, w.Page5Rows()[3][1]);

            w.CarryOut();
            // No RtDrm mapping remains, and devcon removes the device and then rescans.
            Assert.Empty(RtDrm());
            Assert.Contains("devcon remove PCI\\VEN_8086&DEV_10D3\ndevcon rescan", Harness.StubLogText());
            // Trim lets trailing whitespace after the empty list pass.
            Assert.Equal("HPE2Ifs=", Harness.Lines("ecat/bin/nodea/ecatmkpa.ini")[1].Trim());
            Assert.Equal(new[] { "# network startup of the node", "istack.rta -i lo0" }, Harness.Lines("intimecfg/nodea/netload.cfg"));
            // Nothing but the loopback is left, so the node's network no longer loads.
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(Harness.Individuals + @"nodea\Autoload\Network"))
                Assert.Equal("Disabled", k.GetValue(""));
        }
    }

    [Fact]
    public void WithoutDevconTheHandOverFailsAndNothingIsLogged()
    {
        using (Wizard w = new Wizard().ToPage2())
        {
            // No PlaceDevcon call here, so devcon is not found.
            w.Choose("Intel(R) PRO/100 Adapter #2");
            Harness.Click(w.F.btnP3Next);
            w.F.rdoP4EthType_0.Checked = true;
            Harness.Click(w.F.btnP4Next);
            int logs = SuccessLogs();

            Assert.Equal(new[] { Resources.P5_PREP6_CHECK, Resources.E_DEVCON_NOTFOUND }, w.CarryOut());
            // The mapping is written even though the hand-over fails.
            Assert.Equal(new[] { "PCI040000" }, RtDrm());
            Assert.Equal(logs, SuccessLogs());
            // The EtherCAT step still runs: the adapter goes first in the master's list.
            Assert.Equal(Resources.P6_STEP2_ECAT, w.F.lblP6Step2.Text);
            Assert.Equal("HPE2Ifs=ie100m0 ie1g0", Harness.Lines("ecat/bin/nodea/ecatmkpa.ini")[1]);
        }
    }

    [Fact]
    public void FinishRestartsOnlyWhenTheUserAgrees()
    {
        // A fresh wizard on page 0; calling the page-6 handler directly reaches page 7 without any
        // move.
        using (Wizard w = new Wizard())
        {
            Harness.Call(w.F, "btnP6Next_Click", w.F, EventArgs.Empty);
            Assert.True(w.F.panPage7.Visible);
            // Answer returns the texts of the dialogs it answered; Cancel yields the no-reboot
            // notice and no shutdown command.
            Assert.Equal(new[] { Resources.P7_PREREBOOT, Resources.P7_DOESNOTREBOOT },
                         Harness.Answer(DialogResult.Cancel, () => Harness.Click(w.F.btnP7Next)));
            Assert.DoesNotContain("shutdown", Harness.StubLogText());
        }
        using (Wizard w = new Wizard())
        {
            Harness.Call(w.F, "btnP6Next_Click", w.F, EventArgs.Empty);
            Harness.Answer(DialogResult.OK, () => Harness.Click(w.F.btnP7Next));
            // The framework raises ApplicationExit when the message loop ends; the tests have none.
            Harness.Call(w.F, "ApplicationPreExit", w.F, EventArgs.Empty);
            // Polled rather than checked once, since the shutdown line may reach the stub log
            // after the call returns.
            Harness.WaitFor(() => Harness.StubLogText().Contains("shutdown /r /t 0"));
        }
    }
}
