using System.Linq;
using INpass;
using Xunit;

public class Page1Tests
{
    const string Version7 = "INtime version 7.0.21002.1 Patch level 3";
    const string Version6 = "INtime version 6.0.19000.1 Patch level 1";

    [Fact]
    public void FindsTheVersionListAndBuildsTheThreeLists()
    {
        using (Wizard w = new Wizard().ToPage1())
        {
            DevComp.DeviceCompare d = w.F.dcpDevice;
            Assert.Equal(Version7 + ".l3f", w.F.pgPage1.strL3fName);
            Assert.Equal(4, d.L3fList.Count);
            Assert.All(d.L3fList, i => Assert.Equal("7.0", i.SupportVersion));
            Assert.Equal(5, d.PcList.Count);
            Assert.Equal(new[] { "Broadcom NetXtreme Gigabit Ethernet", "Intel(R) 82574L Gigabit Network Connection", "Intel(R) PRO/100 Adapter", "Intel(R) PRO/100 Adapter #2" },
                         d.NicList.Select(n => n.DeviceName).OrderBy(n => n));
            // The interrupt comes from the resource list when there is one, else from StaticVector.
            Assert.Equal(17, d.NicList.Single(n => n.DeviceName == "Intel(R) PRO/100 Adapter").IRQ);
            Assert.Equal(11, d.NicList.Single(n => n.DeviceName == "Intel(R) PRO/100 Adapter #2").IRQ);
        }
    }

    [Fact]
    public void TestModeLetsTheUserChooseTheList()
    {
        using (Wizard w = new Wizard())
        {
            w.F.boTestMode = true;
            Harness.Click(w.F.btnP0Next);
            Harness.WaitFor(() => w.F.lsbP1L3f.Visible && w.F.lsbP1L3f.Items.Count == 2);
            Assert.Equal(new[] { Version6, Version7 }, w.F.lsbP1L3f.Items.Cast<string>().OrderBy(s => s));
            Assert.False(w.F.btnP1Next.Enabled);

            w.F.lsbP1L3f.SelectedItem = Version6;
            Harness.Click(w.F.btnSelect);
            Harness.WaitFor(() => w.F.btnP1Next.Enabled);
            Assert.Equal(Version6 + ".l3f", w.F.pgPage1.strL3fName);
            Assert.Equal("6.0", w.F.dcpDevice.L3fList.Single().SupportVersion);
        }
    }
}
