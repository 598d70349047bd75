/*
 * Runs wizard page 1, which picks the NIC list file for the installed version and fills the list
 * entries, the PC's devices and the adapter list. The first test also reads the version from a key
 * under Wow6432Node alone. The second test turns on test mode, where the user chooses the list; an
 * empty list that is chosen gives the choice back, and a real list enables Next.
 */
using System.IO;
using System.Linq;
using INpass;
using Microsoft.Win32;
using Xunit;

public class Page1Tests
{
    /// <summary>
    /// List names as they appear in NICList, without the .l3f extension.
    /// </summary>
    const string Version7 = "INtime version 7.0.21002.1 Patch level 3";
    const string Version6 = "INtime version 6.0.19000.1 Patch level 1";

    [Fact]
    public void FindsTheVersionListAndBuildsTheThreeLists()
    {
        // The step thread changes the form only through the UI thread.
        System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = true;
        using (Wizard w = new Wizard().ToPage1())
        {
            // Turned off again once page 1 is done, so the check covers only the step thread's
            // work.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            DevComp.DeviceCompare d = w.F.dcpDevice;
            Assert.Equal(Version7 + ".l3f", w.F.pgPage1.strL3fName);
            Assert.Equal(4, d.L3fList.Count);
            Assert.All(d.L3fList, i => Assert.Equal("7.0", i.SupportVersion));
            Assert.Equal(5, d.PcList.Count);
            // Sorted because the order of NicList is not what is tested.
            Assert.Equal(new[] { "Broadcom NetXtreme Gigabit Ethernet", "Intel(R) 82574L Gigabit Network Connection", "Intel(R) PRO/100 Adapter", "Intel(R) PRO/100 Adapter #2" },
                         d.NicList.Select(n => n.DeviceName).OrderBy(n => n));
            // The interrupt comes from the resource list when there is one, else from StaticVector.
            Assert.Equal(17, d.NicList.Single(n => n.DeviceName == "Intel(R) PRO/100 Adapter").IRQ);
            Assert.Equal(11, d.NicList.Single(n => n.DeviceName == "Intel(R) PRO/100 Adapter #2").IRQ);

            // A version key only under Wow6432Node is found as well.
            const string Key = @"SOFTWARE\TenAsys\INtime\Version";
            // Removing the usual key leaves only the Wow6432Node copy to be found.
            Registry.LocalMachine.DeleteSubKeyTree(Key);
            try
            {
                using (RegistryKey k = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wow6432Node\TenAsys\INtime\Version"))
                {
                    k.SetValue("ProductVersion", "7.0.21002.1");
                    k.SetValue("PatchLevel", "3");
                }
                string ver = "", patch = "", inst = "";
                new RsiConfig.INtimeCfg().GetINtimeVersion(ref ver, ref patch);
                Assert.Equal(new[] { "7.0.21002.1", "3" }, new[] { ver, patch });
                // The list file name is built from the same two registry values.
                Assert.Equal(Version7 + ".l3f", w.F.pgPage1.MakeINtimeVersionFile(ref inst));
            }
            finally
            {
                // Removing the whole Wow6432Node tree and rewriting the usual key leaves the
                // version as later tests expect, even when an assert fails.
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Wow6432Node");
                using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Key))
                {
                    k.SetValue("ProductVersion", "7.0.21002.1");
                    k.SetValue("PatchLevel", "3");
                }
            }
        }
    }

    [Fact]
    public void TestModeLetsTheUserChooseTheList()
    {
        using (Wizard w = new Wizard())
        {
            // An empty list, read again after the batch, gives the choice back.
            Harness.Write("NICList/Empty.l3f");
            try
            {
                // Set before Next, so page 1 shows the list box instead of picking a list itself.
                w.F.boTestMode = true;
                Harness.Click(w.F.btnP0Next);
                // The box lists three names: Empty and the two version lists.
                Harness.WaitFor(() => w.F.lsbP1L3f.Visible && w.F.lsbP1L3f.Items.Count == 3);
                Assert.Equal(new[] { "Empty", Version6, Version7 }, w.F.lsbP1L3f.Items.Cast<string>().OrderBy(s => s));
                w.F.lsbP1L3f.SelectedItem = "Empty";
                Harness.Click(w.F.btnSelect);
                // After the empty list is read, the box is enabled again and blListSelected is
                // false, so Next stays off.
                Harness.WaitFor(() => w.F.lsbP1L3f.Enabled && !w.F.pgPage1.blListSelected);
                Assert.False(w.F.btnP1Next.Enabled);
            }
            finally
            {
                // Deleted in finally so Empty never shows up in other tests.
                File.Delete(Harness.RunFile("NICList/Empty.l3f"));
            }

            w.F.lsbP1L3f.SelectedItem = Version6;
            Harness.Click(w.F.btnSelect);
            Harness.WaitFor(() => w.F.btnP1Next.Enabled);
            Assert.Equal(Version6 + ".l3f", w.F.pgPage1.strL3fName);
            // Choosing the version 6 list enables Next, and its one entry supports 6.0.
            Assert.Equal("6.0", w.F.dcpDevice.L3fList.Single().SupportVersion);
        }
    }
}
