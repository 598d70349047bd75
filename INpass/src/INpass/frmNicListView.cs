/*
 * Shows the NIC lists stored as ".l3f" files in the NICList folder under the current directory. On
 * load, the combo box is filled with the file names and preselects the one that matches the
 * installed INtime version and patch. That selection change reads the file through DeviceCompare
 * into a six-column list view. Ctrl+F, the search box and the find button run an incremental,
 * case-insensitive search whose position is kept in inFindIndex and strLastValue. A context menu
 * copies the name, vendor ID and device ID of each selected row to the clipboard.
 */
using DevComp;
using System;
using System.Windows.Forms;
using ClrUtil;

namespace INpass
{
    public partial class frmNicListView : Form
    {
        /// <summary>
        /// Fix list for the current UI culture, passed to fnL3fToList each time a file is loaded.
        /// </summary>
        public UserUtility.FixList FList;

        private DeviceCompare dcpDEV;
        /// <summary>
        /// Row index of the last search hit, from which a repeated search continues; 0 means start
        /// at the top.
        /// </summary>
        private int inFindIndex;
        /// <summary>
        /// Lowercased term of the last search; searching the same term again continues past
        /// inFindIndex instead of restarting.
        /// </summary>
        private string strLastValue;
        /// <summary>
        /// Set when Load preselects a list, so that Shown moves focus to the list view once.
        /// </summary>
        private bool blFirstForcs;

        public frmNicListView()
        {
            InitializeComponent();
            this.dcpDEV = new DeviceCompare();
            this.blFirstForcs = false;
            this.strLastValue = "";

            this.FList = UserUtility.FixList.Load(System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
        }

        private void fnListView_Initialize(ListView lsvDevice)
        {
            lsvDevice.View = View.Details;
            lsvDevice.HideSelection = false;
            lsvDevice.FullRowSelect = true;

            ColumnHeader ch0 = lsvDevice.Columns.Add(INpass.Properties.Resources.NICV_COL0);
            ColumnHeader ch1 = lsvDevice.Columns.Add(INpass.Properties.Resources.NICV_COL1);
            ColumnHeader ch2 = lsvDevice.Columns.Add(INpass.Properties.Resources.NICV_COL2);
            ColumnHeader ch3 = lsvDevice.Columns.Add(INpass.Properties.Resources.NICV_COL3);
            ColumnHeader ch4 = lsvDevice.Columns.Add(INpass.Properties.Resources.NICV_COL4);
            ColumnHeader ch5 = lsvDevice.Columns.Add(INpass.Properties.Resources.NICV_COL5);
            ch0.TextAlign = HorizontalAlignment.Center;
            ch1.TextAlign = HorizontalAlignment.Center;
            ch2.TextAlign = HorizontalAlignment.Center;
            ch3.TextAlign = HorizontalAlignment.Center;
            ch4.TextAlign = HorizontalAlignment.Center;
            ch5.TextAlign = HorizontalAlignment.Center;
            // The sixth column starts at zero width until the columns are auto-sized after a file
            // loads.
            ch5.Width = 0;
            lsvDevice.GridLines = true;
            // MultiSelect lets successive search hits and the copy command span several rows.
            lsvDevice.MultiSelect = true;

            this.inFindIndex = 0;
            this.strLastValue = "";
        }

        private void frmNicListView_Load(object sender, EventArgs e)
        {
            // Columns must exist before the preselection below, because setting SelectedIndex
            // fires cmbNicList_SelectedIndexChanged, which adds rows.
            this.fnListView_Initialize(this.lsvNicList);

            string strExt, strDirc;
            strDirc = System.IO.Directory.GetCurrentDirectory();
            strDirc += "\\NICList";

            int inCount = 0;
            // Any I/O failure, such as a missing NICList folder, is swallowed and leaves only the
            // entries added so far.
            try
            {
                foreach (string fstr in System.IO.Directory.GetFiles(strDirc))
                {
                    if (fstr.Length >= 4)
                    {
                        // The last four characters are compared, lowercased, so "x.L3F" also
                        // matches and "xl3f" does not.
                        strExt = fstr.Substring(fstr.Length - 4, 4); 
                        strExt = strExt.ToLower();
                        if (strExt.CompareTo(".l3f") == 0)
                        {
                            int inPos = fstr.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                            // Strips the directory and the four-character ".l3f" suffix. Example:
                            // "C:\app\NICList\Foo.l3f" gives inPos at the last separator and the
                            // name "Foo".
                            string strNICListName = fstr.Substring(inPos+1, fstr.Length - inPos - 5);
                            this.cmbNicList.Items.Add(strNICListName);
                            inCount++;
                        }
                    }
                }
            }
            catch
            {
            }

            // Get NT Patch number
            string strNTversion = "";
            string strNTPatch = "";
            RsiConfig.INtimeCfg ncfg = new RsiConfig.INtimeCfg();
            // Both strings are filled by reference; if either stays empty, no entry is
            // preselected.
            ncfg.GetINtimeVersion(ref strNTversion, ref strNTPatch);

            if ( strNTversion != "" && strNTPatch != "")
            {
                string strCompList;
                strCompList = string.Format(
                    "INtime version {0} Patch level {1}", strNTversion, strNTPatch);
                int i;
                // A match needs the file name to equal the formatted string exactly, case
                // included; the index found is the entry's position in the sorted combo box.
                for (i = 0; i < this.cmbNicList.Items.Count; i++)
                {
                    if (string.Compare(this.cmbNicList.Items[i].ToString(), strCompList) == 0)
                    {
                        // Raises SelectedIndexChanged, so the file is loaded and the rows are
                        // filled before the form is shown.
                        this.cmbNicList.SelectedIndex = i;
                        this.blFirstForcs = true;
                        break;
                    }
                }
            }

            this.lblListDetail.Text = INpass.Properties.Resources.NICV_DETAIL;

            //-------------------
            // メッセージ設定
            ClrUtil.BtnTip bt = new ClrUtil.BtnTip();
            
            //---
            bt.DefaultSetting(ClrUtil.ObjCtrl.fnFindObject(this, "btnViewClose"),
                INpass.Properties.Resources.PX_BTN_DESC_EXIT);
            //---
        }

        private void cmbNicList_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strFileName, strLine, strFileText;
            ClrUtil.DlFile fe = new ClrUtil.DlFile();
            try
            {
                // The combo box is disabled while the file loads; finally re-enables it on every
                // path, including early returns and exceptions.
                this.cmbNicList.Enabled = false;
                // A null selection throws here and is swallowed by the catch.
                strLine = this.cmbNicList.SelectedItem.ToString();
                if (strLine == "")
                {
                    return;
                }

                // The relative path resolves against the current directory, the same folder that
                // Load listed.
                strFileName = string.Format(@".\NICList\{0}.l3f", strLine);

                // A null result makes the method return, leaving the previous rows and search
                // state in place.
                strFileText = fe.fnReadAll(strFileName);
                if (strFileText == null)
                {
                    return;
                }

                // The second argument is the three characters around the first '.' at or after
                // index 2. For ".\NICList\INtime version 6.3 Patch level 1.l3f" it is "6.3"; for
                // ".\NICList\Foo.l3f" it is "o.l".
                this.dcpDEV.fnL3fToList(
                    strFileText,
                    strFileName.Substring(strFileName.IndexOf(".", 2) - 1, 3),
                    this.FList);

                // Rows are rebuilt from dcpDEV.L3fList, which fnL3fToList has just filled.
                this.lsvNicList.Items.Clear();
                foreach (DeviceInformation di in this.dcpDEV.L3fList)
                {
                    this.fnAdd_NicList(this.lsvNicList, di);
                }

                foreach (ColumnHeader ch in this.lsvNicList.Columns)
                {
                    // A width of -2 sizes every column, the sixth included, to fit both its header
                    // and its contents.
                    ch.Width = -2;
                }
                this.lsvNicList.Focus();
            }
            catch
            {
            }
            finally
            {
                this.cmbNicList.Enabled = true;
            }
            // Reached only after a completed load or a swallowed exception; the early returns
            // above skip this reset.
            this.inFindIndex = 0;
            this.strLastValue = "";
        }

        /// <summary>
        /// Adds one row of six cells: name, vendor ID, device ID, a mark based on MsiCapable, a
        /// fixed "o", and a mark based on DS_HPE2.
        /// </summary>
        private void fnAdd_NicList(ListView lsvDevice, DeviceInformation diNIC)
        {
            ListViewItem lvItem;

            lvItem = lsvDevice.Items.Add(diNIC.DeviceName);
            // X4 gives four uppercase hex digits, zero-padded: 0x1af becomes "01AF".
            lvItem.SubItems.Add(string.Format("{0,4:X4}", diNIC.VendorID));
            lvItem.SubItems.Add(string.Format("{0,4:X4}", diNIC.DeviceID));
            // DCM_IRQ shows "n/a" for the driver "bge1g" and a blank for any other driver; every
            // other MsiCapable value shows "o".
            if (diNIC.MsiCapable == DeviceInformation.DCM_IRQ)
            {
                if( diNIC.DriverName.CompareTo("bge1g") == 0)
                {
                    lvItem.SubItems.Add("n/a");
                }
                else
                {
                    lvItem.SubItems.Add("");
                }
            }
            else
            {
                lvItem.SubItems.Add("o");
            }
            lvItem.SubItems.Add("o");

            // The mark is "o" only when all bits of DS_HPE2 are set in SupportBit.
            if ((diNIC.SupportBit & DeviceInformation.DS_HPE2) != DeviceInformation.DS_HPE2)
            {
                lvItem.SubItems.Add("");
            }
            else
            {
                lvItem.SubItems.Add("o");
            }
        }

        private void frmNicListView_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, Ctrl+F reaches this handler from any control and moves focus to
            // the search box.
            if (Keys.Control == (e.Modifiers & Keys.Control)
                && Keys.F == e.KeyCode )
            {
                this.txtSearch.Focus();
            }
        }

        private void btnViewClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmNicListView_Shown(object sender, EventArgs e)
        {
            // Focus is set here, not in Load, because the form is not yet visible during Load;
            // clearing the flag makes this happen only once.
            if (this.blFirstForcs)
            {
                this.blFirstForcs = false;
                this.lsvNicList.Focus();
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            int i;
            bool blFind = false;
            string strFind = "";
            this.btnFind.Enabled = false;
            {
                try
                {
                    strFind = this.txtSearch.Text;
                    // An empty term resets the search state and returns before strLastValue is
                    // reassigned at the end.
                    if( strFind == "")
                    {
                        this.strLastValue = "";
                        this.inFindIndex = 0;
                        return;
                    }
                    strFind = strFind.ToLower();
                    // Searching the same term again starts one row after the previous hit; a new
                    // term starts at row 0 and clears earlier selections. Example: with hits in
                    // rows 2 and 5, three presses select row 2, then row 5, then show the end
                    // message.
                    if (this.strLastValue == strFind)
                    {
                        this.inFindIndex++;
                    }
                    else
                    {
                        this.inFindIndex = 0;
                        this.lsvNicList.SelectedItems.Clear();
                    }

                    ListViewItem lvItem;
                    for (i = this.inFindIndex; i < this.lsvNicList.Items.Count; i++)
                    {
                        lvItem = this.lsvNicList.Items[i];
                        foreach (ListViewItem.ListViewSubItem S in lvItem.SubItems)
                        {
                            // Matching is a case-insensitive substring test over every cell of the
                            // row.
                            if (S.Text.ToLower().IndexOf(strFind) != -1)
                            {
                                // Selecting a row raises lsvNicList_SelectedIndexChanged, which
                                // zeroes inFindIndex and strLastValue; that is why the hit index
                                // is stored after this line and strLastValue at the end of the
                                // method.
                                lvItem.Selected = true;
                                lvItem.EnsureVisible();
                                this.inFindIndex = lvItem.Index;
                                // Ends the outer loop after the first hit.
                                i = this.lsvNicList.Items.Count;
                                blFind = true;
                                break;
                            }
                        }
                    }
                    if (!blFind)
                    {
                        string strMes;
                        // If no row is selected, the term never matched; otherwise earlier hits
                        // stay selected and the search has passed the last match. The search does
                        // not wrap, so the same term keeps showing the end message until the term
                        // changes or the list's selection changes or the list is clicked.
                        if (this.lsvNicList.SelectedItems.Count == 0)
                        {
                            strMes = INpass.Properties.Resources.NICV_FIND_NOTFOUND;
                        }
                        else
                        {
                            strMes = INpass.Properties.Resources.NICV_FIND_END;
                        }

                        // The tooltip appears below the horizontal middle of the search box for
                        // three seconds.
                        System.Drawing.Point p = this.txtSearch.Location;
                        p.X += this.txtSearch.Width / 2;
                        p.Y += this.txtSearch.Height;
                        this.tipFindInfo.Show(strMes, this, p, 3000);
                    }
                }
                catch
                {
                }
                finally
                {
                    this.btnFind.Enabled = true;
                }
            }
            // Also runs after a swallowed exception, so a failed search still counts as the last
            // term.
            this.strLastValue = strFind;
       }

        private void lsvNicList_Click(object sender, EventArgs e)
        {
            // Clicking the list makes the next search start from the top.
            this.inFindIndex = 0;
            this.strLastValue = "";
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Carriage return (the Enter key) runs the same search as the find button.
            if( '\x0d' == e.KeyChar )
            {
                this.btnFind_Click(sender, e);
            }
        }

        private void lsvNicList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change, including those the search itself makes, resets the search
            // state.
            this.inFindIndex = 0;
            this.strLastValue = "";
        }

        private void Copy_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int no;
                string ss = "";

                // Each selected row becomes one line of the form "name, VEN_xxxx, DEV_xxxx", and
                // the lines are joined by CRLF.
                foreach (ListViewItem lvi in this.lsvNicList.SelectedItems)
                {
                    no = 0;
                    foreach (ListViewItem.ListViewSubItem lvs in lvi.SubItems)
                    {
                        if (no == 0)
                        {
                            if( ss != "" )
                            {
                                ss += "\r\n";
                            }
                            ss += lvs.Text;
                        }
                        else if (no == 1)
                        {
                            ss += string.Format(", VEN_{0}", lvs.Text);
                        }
                        else if (no == 2)
                        {
                            ss += string.Format(", DEV_{0}", lvs.Text);
                        }
                        else
                        {
                            // Only the first three cells are copied; the rest of the row is
                            // skipped.
                            break;
                        }
                        no++;
                    }
                }
                // Nothing is put on the clipboard when no row is selected.
                if (ss != "")
                {
                    Clipboard.SetText(ss);
                }
            }
            catch
            {
            }
        }
    }
}
