/*
 * Drives three dialogs of the program through their real controls: the four-box IPv4 address
 * control on wizard page 4, the NIC-list viewer and the version dialog. The address test calls the
 * control's protected OnKeyPress and OnLeave by reflection. This way key filtering, focus moves
 * between the boxes and the mask fill run as they would for a user. The other two tests start from
 * Harness.Reset and read back list rows, search selection, the clipboard and message text.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using INpass;
using INpass.Properties;
using Xunit;

/// <summary>The address control on page 4, the NIC-list viewer and the version dialog.</summary>
public class DialogTests
{
    /// <summary>
    /// Find searches nested controls, and [0] throws when nothing matches, so n must be 1 to 4.
    /// </summary>
    static TextBox Box(Control ipv4, int n) { return (TextBox)ipv4.Controls.Find("txtVal" + n, true)[0]; }

    /// <summary>A key as the user types it: the control's own KeyPress handler, then the box.</summary>
    static bool Key(TextBox box, char c)
    {
        KeyPressEventArgs e = new KeyPressEventArgs(c);
        // OnKeyPress is protected on Control, so it is invoked by reflection; it raises KeyPress,
        // and the address control's handler can set Handled to refuse the key.
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
        // Only a key left unhandled is written into the box; a backspace deletes the selection,
        // and any other character replaces it.
        if (!e.Handled)
            box.SelectedText = (c == '\b') ? "" : c.ToString();
        return e.Handled;
    }

    /// <summary>
    /// Single throws unless exactly one of the four boxes has focus, so each key goes wherever the
    /// control moved focus after the previous key.
    /// </summary>
    static TextBox Focused(Control ipv4) { return Enumerable.Range(1, 4).Select(n => Box(ipv4, n)).Single(b => b.Focused); }

    [Fact]
    public void AddressBoxesTakeKeysAndTheFirstOctetFillsTheMask()
    {
        using (Wizard w = new Wizard().ToPage2())
        {
            w.Choose("Intel(R) PRO/100 Adapter #2");
            Harness.Click(w.F.btnP3Next);
            w.F.rdoP4EthType_1.Checked = true;
            w.F.rdoP4IpType_1.Checked = true;
            Control ip = w.F.txtP4IPv4;
            Box(ip, 1).Focus();
            // The dots are typed too, so each '.' must move focus to the next box, or all the
            // digits would land in one box.
            foreach (char c in "192.168.1.10")
                Key(Focused(ip), c);
            Harness.Pump();
            Assert.Equal("192.168.1.10", w.F.txtP4IPv4.ValueString);
            // A letter comes back handled, so the box refuses it.
            Assert.True(Key(Box(ip, 4), 'a'));
            Box(ip, 4).Text = "";
            Box(ip, 4).Focus();
            // A backspace in an empty fourth box moves focus back to the third box.
            Key(Box(ip, 4), '\b');
            Assert.True(Box(ip, 3).Focused);

            // Leaving the first box fills an unset mask from the address class.
            MethodInfo leave = typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance);
            leave.Invoke(Box(ip, 1), new object[] { EventArgs.Empty });
            Assert.Equal("255.255.255.0", w.F.txtP4IPv4Mask.ValueString);
            w.F.txtP4IPv4.ValueString = "10.0.0.1";
            leave.Invoke(Box(ip, 1), new object[] { EventArgs.Empty });
            Assert.Equal("255.255.255.0", w.F.txtP4IPv4Mask.ValueString);
            w.F.txtP4IPv4Mask.ValueString = "0.0.0.0";
            leave.Invoke(Box(ip, 1), new object[] { EventArgs.Empty });
            Assert.Equal("255.0.0.0", w.F.txtP4IPv4Mask.ValueString);
        }
    }

    [Fact]
    public void NicListViewerShowsTheVersionsListFindsAndCopies()
    {
        Harness.Reset();
        using (frmNicListView v = new frmNicListView())
        {
            v.Show();
            Harness.Pump();
            ComboBox lists = (ComboBox)v.Controls.Find("cmbNicList", true)[0];
            ListView rows = (ListView)v.Controls.Find("lsvNicList", true)[0];
            // The viewer opens on the list for the installed version, and the rows show that
            // list's four adapters.
            Assert.Equal("INtime version 7.0.21002.1 Patch level 3", lists.SelectedItem);
            Assert.Equal(new[] { "Intel(R) PRO/100 Adapter", "Intel(R) 8255xER PCI Adapter", "Intel(R) 82574L Gigabit Network Connection", "ie1g 1Gb Ethernet VEN_8086&DEV_1533" },
                         rows.Items.Cast<ListViewItem>().Select(i => i.Text));

            v.Controls.Find("txtSearch", true)[0].Text = "82";
            Button find = (Button)v.Controls.Find("btnFind", true)[0];
            // The first Find selects the first row whose text contains "82", which is index 1. A
            // second click keeps that row and adds the next match, index 2.
            Harness.Click(find);
            Assert.Equal(new[] { 1 }, rows.SelectedIndices.Cast<int>());
            Harness.Click(find);
            Assert.Equal(new[] { 1, 2 }, rows.SelectedIndices.Cast<int>());

            // The copy handler is private; it writes one line per selected row with the name,
            // vendor ID and device ID, joined by CRLF.
            Harness.Call(v, "Copy_ToolStripMenuItem_Click", v, EventArgs.Empty);
            Assert.Equal("Intel(R) 8255xER PCI Adapter, VEN_8086, DEV_1209\r\nIntel(R) 82574L Gigabit Network Connection, VEN_8086, DEV_10D3", Clipboard.GetText());
        }
    }

    [Fact]
    public void VersionDialogCountsTheListsAndTestModeShowsTheCopyError()
    {
        Harness.Reset();
        using (frmVersion v = new frmVersion(true, System.Threading.Thread.CurrentThread.CurrentUICulture.Name))
        {
            v.Show();
            Harness.Pump();
            // The count matches the two version lists that Harness copies into NICList.
            Assert.Equal("2", v.Controls.Find("lblNicListCount", true)[0].Text);
            Assert.NotEqual("", v.Controls.Find("lblINpassVer", true)[0].Text);
            Assert.Equal(2, ((ListView)v.Controls.Find("lsvNicList", true)[0]).Items.Count);
            // Answer closes the one message box with OK and returns its text; Single fails if no
            // box or more than one box was shown.
            string shown = Harness.Answer(DialogResult.OK, () => v.btnCopy_Click(v, EventArgs.Empty)).Single();
            Assert.StartsWith(Resources.VER_COPY_MSG_ERROR, shown);
        }
    }
}
