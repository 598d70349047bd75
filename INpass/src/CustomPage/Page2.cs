/*
 * Fills the second page's list view with one row for each NicList entry of the comparer, grouped
 * by whether Windows or INtime controls the card. fnPage2_Load builds the columns and groups once.
 * For each NIC it then works out an icon index and note bits from IRQ sharing, the fix list and
 * the support state, stores the bits and any conflicting device back on the NIC, and passes the
 * row to fnAdd_Page2List. The owning Form1 comes from the active form or else from the open forms,
 * and it supplies the fix list that FixListIndex points into.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using INpass;
using ClrUtil;
using DevComp;
using UserUtility;
using Properties = INpass.Properties;

namespace CustomPage
{
    public class Page2
    {
        /// <summary>
        /// Stops fnPage2_Load from building the columns and rows twice; a failed load clears it
        /// again.
        /// </summary>
        bool blInitialize;
         Panel panPage2;
         Label lblP2Msg;
         ListView lsvDevice;
         ImageList imgSmallList;
         Form fomForm;
        public DevComp.DeviceCompare dcpDEV;

        public Page2(Panel panPage, Label lblMsg, ListView lsvList, ImageList imgIcon, ref DevComp.DeviceCompare dcpDevice, Form fomBase)
        {
            panPage2 = panPage;
            lblP2Msg = lblMsg;
            lsvDevice = lsvList;
            imgSmallList = imgIcon;
            fomForm = fomBase;
            dcpDEV = dcpDevice;
            blInitialize = false;
        }
        ~Page2()
        {
        }
        /// <summary>
        /// Adds one row with the name, the owner, the vendor and device IDs as four hex digits, the
        /// PCI position, the IRQ and an optional remark. Any exception is swallowed, so a row can
        /// be left with fewer sub-items.
        /// </summary>
        public void fnAdd_Page2List(ListView lsvList, DeviceInformation diNIC, int inNo, int inImgIndex,ListViewGroup grpWin,ListViewGroup grpRt,DeviceInformation diNote,int inNoteBit)
        {
            try
            {
                ListViewItem itm;
                string strOwner;
                // Uses fomForm when it is a Form1, otherwise the first open Form1; if none is
                // found, the fix list remark is skipped.
                Form1 fm = fomForm as Form1;
                if (fm == null)
                {
                    foreach (Form frm in Application.OpenForms)
                    {
                        if (frm is Form1)
                        {
                            fm = (Form1)frm;
                            break;
                        }
                    }
                }

                itm = lsvList.Items.Add(diNIC.DeviceName);
                itm.Tag = inNo;
                itm.ImageIndex = inImgIndex;
                if (diNIC.Controller != DeviceInformation.DCC_WINDOWS)
                {
                    // A NIC without a node name shows just "INtime", otherwise "INtime - "
                    // followed by the node name.
                    strOwner = string.IsNullOrEmpty(diNIC.NodeName) ? "INtime" : "INtime - " + diNIC.NodeName;
                    itm.SubItems.Add(strOwner);
                    itm.Group = grpRt;
                }
                else
                {
                    itm.SubItems.Add("Windows");
                    itm.Group = grpWin;
                }
                // Pads to four hex digits, e.g. 0x1A shows as "001A".
                itm.SubItems.Add(String.Format("{0,4:X4}", diNIC.VendorID));
                itm.SubItems.Add(String.Format("{0,4:X4}", diNIC.DeviceID));
                // Splits PciPosition into bits 16 to 23, 8 to 15 and 0 to 7, e.g. 0x030A01 shows
                // as "3/10/1".
                itm.SubItems.Add(String.Format("{0}/{1}/{2}", (diNIC.PciPosition >> 16) & 0x0ff, (diNIC.PciPosition >> 8) & 0x0ff, diNIC.PciPosition & 0x0ff));
                itm.SubItems.Add(String.Format("{0}", diNIC.IRQ));

                // Bit 0x01 (IRQ conflict) takes priority over bit 0x80 (fix list entry), so at
                // most one remark is written. With 0x80 and an index past the end of the fix list,
                // the remark column stays empty.
                if ((0x01 == (inNoteBit & 0x01)) && diNote != null)
                {
                    itm.SubItems.Add(String.Format(Properties.Resources.P2_NOTE_0X01,diNote.IRQ, diNote.DeviceName));
                }
                else if ((0x80 == (inNoteBit & 0x80)) && diNIC.FixListIndex != -1)
                {
                    if (fm != null && diNIC.FixListIndex < fm.dcpDevice.FList.Count)
                    {
                        itm.SubItems.Add(fm.dcpDevice.FList[diNIC.FixListIndex].MessageShort);
                    }
                }

            }
            catch 
            {
            }
        }
        /// <summary>
        /// Returns 0 in every case, including a repeated call and a failure.
        /// </summary>
        public int fnPage2_Load()
        {
            try
            {
                if (blInitialize == true)
                    return 0;
                blInitialize = true;
                // Looks at the active form first and the open forms later; if no Form1 is found,
                // the note label and the fix list levels are skipped.
                Form1 fm = Form.ActiveForm as Form1;

                BtnTip cBtnTip;
                cBtnTip = new BtnTip();
                cBtnTip.DefaultSetting(ObjCtrl.fnFindObject(panPage2, "btnP2Next"), Properties.Resources.PX_BTN_DESC_NEXT);
                cBtnTip = new BtnTip();
                cBtnTip.DefaultSetting(ObjCtrl.fnFindObject(panPage2, "btnP2Export"), Properties.Resources.PX_BTN_DESC_EXPORT);
                cBtnTip = new BtnTip();
                cBtnTip.DefaultSetting(ObjCtrl.fnFindObject(panPage2, "btnP2Exit"), Properties.Resources.PX_BTN_DESC_EXIT);

                lblP2Msg.Text = Properties.Resources.P2_INFORMATION;

                lsvDevice.SmallImageList = imgSmallList;
                lsvDevice.LargeImageList = imgSmallList;


                ListViewGroup lvg;
                ListViewGroup lvg1;
                String[] colInfo = new String[] {Properties.Resources.P2_COL0,
                                                Properties.Resources.P2_COL1,
                                               Properties.Resources.P2_COL2,
                                                 Properties.Resources.P2_COL3,   
                                                 Properties.Resources.P2_COL4,
                                                 Properties.Resources.P2_COL5,
                                                 Properties.Resources.P2_COL6
                                                    };
                lsvDevice.View = View.Details;

                

                lsvDevice.Columns.Add(colInfo[0]);        // name
                lsvDevice.Columns.Add(colInfo[1]);        //Control
                lsvDevice.Columns.Add(colInfo[2]);        // Ven Id
                lsvDevice.Columns.Add(colInfo[3]);        // Dev Id
                lsvDevice.Columns.Add(colInfo[4]);        // Bus
                lsvDevice.Columns.Add(colInfo[5]);        // IRQ
                lsvDevice.Columns.Add(colInfo[6]);        // Remark
                if (fm != null)
                    fm.lblNoteDetail.Text = "";
                else
                {
                    foreach (Form frm in Application.OpenForms)
                    {
                        if (frm is Form1)
                        {
                            fm = (Form1)frm;
                            break;
                        }
                    }
                    if (fm != null)
                        fm.lblNoteDetail.Text = "";
                }

                lvg = new ListViewGroup("Control: Windows");
                lvg1 = new ListViewGroup("Control: INtime");
                lsvDevice.Groups.Add(lvg);
                lsvDevice.Groups.Add(lvg1);
                
                imgSmallList.ImageSize = new System.Drawing.Size(24, 20);
                List<string> ListNodes = dcpDEV.fnGetINtimeNodes();
                int s32No=0;
                for (int i = 0; i < dcpDEV.NicList.Count; i++)
                {
                    int s32ImgIndex,s32Note=0;
                    DeviceInformation di = null;

                    // Owners are recomputed from the node information only when the node list
                    // could be read; otherwise each NIC keeps its current Controller.
                    if (ListNodes != null)
                    {             
                        dcpDEV.NicList[i].Controller = DeviceCompare.fnGetDeviceOwner(dcpDEV.NodeInfos, dcpDEV.NicList[i]);
                    }

                    // Only a NIC in plain IRQ mode with a non-negative IRQ is checked for a shared
                    // IRQ.
                    if (dcpDEV.NicList[i].MsiCapable != DeviceInformation.DCM_IRQ || dcpDEV.NicList[i].IRQ < 0)
                    {
                        s32ImgIndex = 0;
                    }
                    else
                    {
                        s32ImgIndex = 0;
                        // Skips the PC entry at the NIC's own PCI position, and skips every entry
                        // when INtime controls the NIC. The first other device on the same IRQ is
                        // copied as the conflict and sets icon 2 and bit 0x01.
                        foreach (DeviceInformation PC in dcpDEV.PcList)
                        {
                            if (dcpDEV.NicList[i].PciPosition == PC.PciPosition || dcpDEV.NicList[i].Controller == DeviceInformation.DCC_INTIME)
                                continue;
                            if (dcpDEV.NicList[i].IRQ == PC.IRQ)
                            {
                                s32ImgIndex = 2;
                                di = new DeviceInformation(PC); 
                                s32Note |= 0x01;
                                break;
                            }
                        }
                    }
                    // A fix list level overrides the icon chosen from IRQ sharing and adds bit
                    // 0x80; a level outside these three changes neither.
                    if (dcpDEV.NicList[i].FixListIndex != -1)
                    {
                        if (fm != null && dcpDEV.NicList[i].FixListIndex < fm.dcpDevice.FList.Count)
                        {
                            switch (fm.dcpDevice.FList[dcpDEV.NicList[i].FixListIndex].Level)
                            {
                                case FixListItem.AlertLevel.Support:
                                    s32ImgIndex = 0;
                                    s32Note |= 0x80;
                                    break;
                                case FixListItem.AlertLevel.Unsupport:
                                    s32ImgIndex = 1;
                                    s32Note |= 0x80;
                                    break;
                                case FixListItem.AlertLevel.Warning:
                                    s32ImgIndex = 2;
                                    s32Note |= 0x80;
                                    break;
                            }
                        }
                    }

                    // Runs last, so icon 1 overrides every earlier choice, e.g. the icon 2 from a
                    // Warning entry.
                    if (dcpDEV.NicList[i].SupportState == false) // This NIC is not supported
                        s32ImgIndex = 1;

                    // ProblemFlag gains the new note bits and keeps its earlier ones.
                    // ConflictDevice is replaced and becomes null when no conflict was found.
                    dcpDEV.NicList[i].ProblemFlag |= (uint)s32Note;
                    dcpDEV.NicList[i].ConflictDevice = di;
                    fnAdd_Page2List(lsvDevice, dcpDEV.NicList[i], s32No, s32ImgIndex, lvg, lvg1, di, s32Note);
                    s32No++;
                }
                lsvDevice.Scrollable = true;
                lsvDevice.GridLines = true;
                // A width of -2 asks the list view to size each column automatically.
                foreach (ColumnHeader colItem in lsvDevice.Columns)
                    colItem.Width = -2;

                if (ListNodes == null)
                {
                    return 0;
                }
            }
            catch
            {
                // The retry builds the columns, groups and rows anew.
                lsvDevice.Clear();
                lsvDevice.Groups.Clear();
                // Clearing the flag lets the next fnPage2_Load call get past the guard instead of
                // returning at once.
                blInitialize = false;
            }
            return 0;
        }
    }
}
