/*
 * Checks page 2's adapter rows, which hold the owner column, the group, the icon and a remark
 * built from resource strings or a fix list entry. Selecting a row fills the detail label, and
 * btnP2InfoEx_Click opens the description dialog; Harness.Answer closes it and returns its title
 * and text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using INpass.Properties;
using UserUtility;
using Xunit;

public class Page2Tests
{
    [Fact]
    public void RowsShowGroupsIconsAndRemarks()
    {
        using (Wizard w = new Wizard().ToPage2())
        {
            Assert.True(w.F.panPage2.Visible);
            ListViewItem shared = w.Row("Intel(R) PRO/100 Adapter"), msi = w.Row("Intel(R) PRO/100 Adapter #2");
            ListViewItem passed = w.Row("Intel(R) 82574L Gigabit Network Connection"), unlisted = w.Row("Broadcom NetXtreme Gigabit Ethernet");

            // The adapter already passed to the node shows INtime and the node name; the others
            // show Windows.
            Assert.Equal(new[] { "Windows", "Windows", "Windows", "INtime - nodea" }, new[] { shared, msi, unlisted, passed }.Select(i => i.SubItems[1].Text));
            // The passed adapter sits in the second group.
            Assert.Same(w.F.lsvDevice.Groups[1], passed.Group);
            // The shared adapter, which has a note, gets icon 2, the unlisted one gets 1 and the
            // others get 0.
            Assert.Equal(new[] { 2, 0, 1, 0 }, new[] { shared, msi, unlisted, passed }.Select(i => i.ImageIndex));
            // Sub-items 2 to 5 hold vendor, device, bus/device/function and IRQ, with the IDs in
            // hex and no 0x prefix.
            Assert.Equal(new[] { "8086", "1229", "2/0/0", "17" }, shared.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Take(4).Select(s => s.Text));
            // The remark names IRQ 17 and the other device on the same line.
            Assert.Equal(string.Format(Resources.P2_NOTE_0X01, 17, "Intel(R) ICH9 SATA AHCI Controller"), shared.SubItems[6].Text);
            // An MSI adapter cannot share a line, so the scan skips it.
            Assert.Equal(6, msi.SubItems.Count);

            // Selecting the row shows the long note and enables Next.
            shared.Selected = true;
            Harness.Pump();
            Assert.Equal(string.Format(Resources.P2_NOTE_0X01_DETAIL, 17, "Intel(R) ICH9 SATA AHCI Controller"), w.F.lblNoteDetail.Text);
            Assert.True(w.F.btnP2Next.Enabled);
            // Answer returns the dialog title first, then the text of txtDesc.
            Assert.Equal(new[] { Resources.DESC_TITLE_HEADER + "Intel(R) PRO/100 Adapter", Resources.P2_NOTE_0X01_DESCRIPTION },
                         Harness.Answer(DialogResult.OK, () => Harness.Call(w.F, "btnP2InfoEx_Click", w.F, EventArgs.Empty)));
        }
    }

    [Fact]
    public void FixListNoteOpensTheDescriptionWithTheAdaptersValues()
    {
        using (Wizard w = new Wizard())
        {
            FixList fix = new FixList();
            fix.Add(true, -1, -1, "", "ie100m", FixListItem.ProtocolType.EtherCAT, FixListItem.AlertLevel.Warning, "short note", "long note",
                    "{DeviceName}&BR;{VendorID}/{DeviceID} IRQ {IRQ} MSI {MSI} at {BusNo}.{DeviceNo}.{FunctionNo}");
            // Saved after the constructor's Reset but before ToPage2, so page 1 reads this list.
            FixList.Save(Harness.RunFile("FixList.xml"), typeof(FixList), fix);
            w.ToPage2();

            ListViewItem msi = w.Row("Intel(R) PRO/100 Adapter #2");
            // The Warning entry for driver ie100m gives this row icon 2 and the entry's short
            // note.
            Assert.Equal(2, msi.ImageIndex);
            Assert.Equal("short note", msi.SubItems[6].Text);
            msi.Selected = true;
            Harness.Pump();
            Assert.Equal("long note", w.F.lblNoteDetail.Text);
            // The placeholders are filled from the adapter: &BR; becomes a newline, the IDs get
            // 0x, MSI reads Enabled, and the bus, device and function numbers are joined with
            // dots.
            Assert.Equal("Intel(R) PRO/100 Adapter #2" + Environment.NewLine + "0x8086/0x1229 IRQ 11 MSI Enabled at 3.0.0",
                         Harness.Answer(DialogResult.OK, () => Harness.Call(w.F, "btnP2InfoEx_Click", w.F, EventArgs.Empty))[1]);
        }
    }
}
