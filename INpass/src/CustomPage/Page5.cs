/*
 * Lists a summary of the pending move for one adapter as name and value rows. The rows cover its
 * name, IDs and PCI location, the direction and node, the interrupt type and, for moves away from
 * Windows, the network type and addresses. The columns are created once, and the rows are rebuilt
 * on every load.
 */
using System;
using System.Windows.Forms;
using ClrUtil;
using DevComp;
using Properties = INpass.Properties;

namespace CustomPage
{
    public class Page5
    {
        bool blInitialize;
        Panel panPage5;
        Label lblP5Msg;
        ListView lvP5List;
        Form fomForm;

        public Page5(Panel panPage, Label lblMsg, ListView lvList, Form fomBase)
        {
            panPage5 = panPage;
            lblP5Msg = lblMsg;
            lvP5List = lvList;
            fomForm = fomBase;
            blInitialize = false;
        }
        ~Page5()
        {
        }

        /// <summary>
        /// Items.Add returns the new row, so the value goes into its second column.
        /// </summary>
        private void fnAdd_Page5List(string strItem, string strValue)
        {
            lvP5List.Items.Add(strItem).SubItems.Add(strValue);
        }

        /// <summary>
        /// Lists what page 6 will do, one row a fact; Form1.btnP5Next_Click joins the rows as
        /// "name:value" lines.
        /// </summary>
        public int fnPage5_Load(DeviceInformation di)
        {
            if (blInitialize == false)
            {
                blInitialize = true;
                BtnTip cBtnTip;
                cBtnTip = new BtnTip();
                cBtnTip.DefaultSetting(ObjCtrl.fnFindObject(panPage5, "btnP5Next"), Properties.Resources.PX_BTN_DESC_NEXT);
                cBtnTip = new BtnTip();
                cBtnTip.DefaultSetting(ObjCtrl.fnFindObject(panPage5, "btnP5Back"), Properties.Resources.PX_BTN_DESC_BACK);

                // The two columns are added only once; adding them on each load would multiply
                // them.
                lvP5List.View = View.Details;
                lvP5List.Columns.Add(Properties.Resources.P5_LV_COL_0);
                lvP5List.Columns.Add(Properties.Resources.P5_LV_COL_1);
            }

            lblP5Msg.Text = Properties.Resources.P5_INFORMATION;
            // Clearing the rows first keeps a return to this page from duplicating them.
            lvP5List.Items.Clear();

            fnAdd_Page5List(Properties.Resources.P5_ITEM_0, di.DeviceName);
            // Four hex digits each. For example, vendor 0x8086 and device 0x10D3 give "0x8086 /
            // 0x10D3".
            fnAdd_Page5List(Properties.Resources.P5_ITEM_1, String.Format("0x{0:X4} / 0x{1:X4}", di.VendorID, di.DeviceID));
            // PciPosition packs bus, device and function into bits 23-16, 15-8 and 7-0. For
            // example, 0x021F02 shows as "2/31/2".
            fnAdd_Page5List(Properties.Resources.P5_ITEM_2, String.Format("{0}/{1}/{2}", (di.PciPosition >> 16) & 0x0ff, (di.PciPosition >> 8) & 0x0ff, di.PciPosition & 0x0ff));
            // The row text is chosen by whether the current controller is DCC_INTIME.
            fnAdd_Page5List(Properties.Resources.P5_ITEM_3, (di.Controller == DeviceInformation.DCC_INTIME) ? Properties.Resources.P5_MOVE_TO_0 : Properties.Resources.P5_MOVE_TO_1);
            fnAdd_Page5List(Properties.Resources.P5_ITEM_4, di.NodeName);
            fnAdd_Page5List(Properties.Resources.P5_ITEM_5, (di.MsiCapable == DeviceInformation.DCM_MSI) ? Properties.Resources.P5_MOVE_TYPE_0 : Properties.Resources.P5_MOVE_TYPE_1);

            // Going back to Windows needs no network settings.
            if (di.Controller != DeviceInformation.DCC_INTIME)
            {
                fnAdd_Page5List(Properties.Resources.P5_ITEM_6, (di.ProtocolID == DeviceInformation.DCP_RSIECAT) ? Properties.Resources.P5_NETWORK_TYPE_0 : Properties.Resources.P5_NETWORK_TYPE_1);
                // Only a TCP protocol object adds IP rows. An EtherCAT or null protocol object
                // adds none.
                RtTCP tcp = di.rtpProtocolInfo as RtTCP;
                if (tcp != null)
                {
                    fnAdd_Page5List(Properties.Resources.P5_ITEM_7, (tcp.DHCP == 1) ? Properties.Resources.P5_IP_TYPE_0 : Properties.Resources.P5_IP_TYPE_1);
                    // Address rows appear only for static setup, meaning any DHCP value other than
                    // 1, and only when an IPv4 block exists.
                    if (tcp.DHCP != 1 && tcp.IPv4 != null)
                    {
                        fnAdd_Page5List(Properties.Resources.P5_ITEM_8, tcp.IPv4.IP + " / " + tcp.IPv4.NetMask);
                        fnAdd_Page5List(Properties.Resources.P5_ITEM_9, tcp.IPv4.DefRoute);
                    }
                }
            }

            // A width of -2 makes the ListView size each column to its heading, and stretches the
            // last column over the remaining width.
            foreach (ColumnHeader colItem in lvP5List.Columns)
                colItem.Width = -2;
            return 0;
        }
    }
}
