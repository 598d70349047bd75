/*
 * Builds the network-type page for one adapter. The once-only block sets texts and the caution
 * column. Each later call resets the choices, then enables a choice only when its software is
 * installed and the adapter's support allows it. It then shows hints and fills a caution list from
 * the adapter's support bit, problem flags, fix-list entry and IRQ conflict. Form1 supplies the
 * installed-INtime string and the DeviceCompare whose fix list is read.
 */
using System;
using System.Windows.Forms;
using INpass;
using ClrUtil;
using DevComp;
using RsiConfig;
using UserUtility;
using Properties = INpass.Properties;

namespace CustomPage
{
    public class Page4
    {
        bool blInitialize;
        Panel panPage4;
        Label lblP4Msg;
        RadioButton rdoP4EthType_0, rdoP4EthType_1, rdoP4IpType_0, rdoP4IpType_1;
        Label lblP4IPv4, lblP4IPv4Mask, lblP4IPv4Gateway;
        Label lblP4RdoHints0;
        Form fomForm;

        public Page4(Panel panPage, Label lblMsg, RadioButton rdoEthType0, RadioButton rdoEthType1, RadioButton rdoIpType0, RadioButton rdoIpType1,
                     Label lblIPv4, Label lblIPv4Mask, Label lblIPv4Gateway, Form fomBase, Label lblRdoHints0)
        {
            panPage4 = panPage;
            lblP4Msg = lblMsg;
            rdoP4EthType_0 = rdoEthType0;
            rdoP4EthType_1 = rdoEthType1;
            rdoP4IpType_0 = rdoIpType0;
            rdoP4IpType_1 = rdoIpType1;
            lblP4IPv4 = lblIPv4;
            lblP4IPv4Mask = lblIPv4Mask;
            lblP4IPv4Gateway = lblIPv4Gateway;
            fomForm = fomBase;
            lblP4RdoHints0 = lblRdoHints0;
            blInitialize = false;
        }
        ~Page4()
        {
        }

        /// <summary>
        /// Texts are set once; the choices, hints and cautions are worked out again on every call,
        /// since the adapter can differ from the last call. Hint 0 belongs to EtherCAT, hint 1 to
        /// TCP/IP; Form1's radio handlers ask before a choice with a hint is taken.
        /// </summary>
        public int fnPage4_Load(DeviceInformation di, bool blForced)
        {
            // These controls are found by name on each call, not kept in fields. Each `as` cast
            // gives null if the found control is of another type.
            Label lblP4RdoHints1 = ObjCtrl.fnFindObject(panPage4, "lblP4RdoHints1") as Label;
            Label lblCautionTitle = ObjCtrl.fnFindObject(panPage4, "lblCautionTitle") as Label;
            ListView lsvCautionList = ObjCtrl.fnFindObject(panPage4, "lsvCautionList") as ListView;
            Control btnP4Next = ObjCtrl.fnFindObject(panPage4, "btnP4Next");
            // The owning form must be a Form1, because its strINtimeInstalled and dcpDevice are
            // read below.
            Form1 fm = fomForm as Form1;

            if (blInitialize == false)
            {
                blInitialize = true;
                BtnTip cBtnTip;
                cBtnTip = new BtnTip();
                cBtnTip.DefaultSetting(btnP4Next, Properties.Resources.PX_BTN_DESC_NEXT);
                cBtnTip = new BtnTip();
                cBtnTip.DefaultSetting(ObjCtrl.fnFindObject(panPage4, "btnP4Back"), Properties.Resources.PX_BTN_DESC_BACK);

                lblP4Msg.Text = Properties.Resources.P4_INFORMATION;
                rdoP4EthType_0.Text = Properties.Resources.P4_NETWORK_TYPE_0;
                rdoP4EthType_1.Text = Properties.Resources.P4_NETWORK_TYPE_1;
                rdoP4IpType_0.Text = Properties.Resources.P4_IP_TYPE_0;
                rdoP4IpType_1.Text = Properties.Resources.P4_IP_TYPE_1;
                lblP4IPv4.Text = Properties.Resources.P4_IP_V4_IP;
                lblP4IPv4Mask.Text = Properties.Resources.P4_IP_V4_NETMASK;
                lblP4IPv4Gateway.Text = Properties.Resources.P4_IP_V4_GATEWAY;
                lsvCautionList.View = View.Details;
                // A single column almost as wide as the list, 8 pixels narrower.
                lsvCautionList.Columns.Add(Properties.Resources.P4_COL_0, lsvCautionList.Width - 8);
                lblCautionTitle.Text = Properties.Resources.P4_CAUTION_LIST_TITLE;
            }

            // Resets any earlier state: no network type is chosen, and Next starts disabled;
            // nothing in this method enables it. IP type 0 is checked, and the Ethernet settings
            // panel is disabled.
            rdoP4EthType_0.Checked = false;
            rdoP4EthType_1.Checked = false;
            btnP4Next.Enabled = false;
            rdoP4IpType_0.Checked = true;
            ObjCtrl.fnFindObject(panPage4, "panP4Ethernet").Enabled = false;
            lsvCautionList.Items.Clear();
            lblP4RdoHints0.Visible = false;
            lblP4RdoHints1.Visible = false;

            // A choice is offered only when its software is installed.
            rdoP4EthType_0.Enabled = (new RsiEcatCfg().GetInstallPath() != null);
            // Each missing install adds one caution line, which later decides whether the caution
            // list is shown.
            if (rdoP4EthType_0.Enabled == false)
                lsvCautionList.Items.Add(Properties.Resources.P4_NOT_INSTALLED_ECAT);
            // A null or empty INtime install string disables the TCP/IP choice.
            rdoP4EthType_1.Enabled = !string.IsNullOrEmpty(fm.strINtimeInstalled);
            if (rdoP4EthType_1.Enabled == false)
                lsvCautionList.Items.Add(Properties.Resources.P4_NOT_INSTALLED_INTIME);

            // An adapter outside the support lists is refused unless forced, and then cautioned.
            if (di.SupportState == false)
            {
                // An unforced, unsupported adapter gets both choices disabled, even when their
                // software is installed.
                if (blForced == false)
                {
                    rdoP4EthType_0.Enabled = false;
                    rdoP4EthType_1.Enabled = false;
                }
                else
                {
                    lblP4RdoHints0.Visible = true;
                    lblP4RdoHints1.Visible = true;
                }
            }

            // Lacking the DS_HPE2 support bit shows hint 0 whatever else holds.
            if ((di.SupportBit & DeviceInformation.DS_HPE2) == 0)
                lblP4RdoHints0.Visible = true;

            // Bit 0x80 marks a fix-list match. The range check keeps an index of -1 or one past
            // the list from being read.
            if ((di.ProblemFlag & 0x80) != 0 && di.FixListIndex != -1 && di.FixListIndex < fm.dcpDevice.FList.Count)
            {
                FixListItem fItem = fm.dcpDevice.FList[di.FixListIndex];
                // For an EtherCAT item, only hint 0 is set here. For a TCP_UDP item, only hint 1
                // is set. Any other protocol sets both.
                if (fItem.Protocol != FixListItem.ProtocolType.TCP_UDP)
                    lblP4RdoHints0.Visible = true;
                if (fItem.Protocol != FixListItem.ProtocolType.EtherCAT)
                    lblP4RdoHints1.Visible = true;
                lsvCautionList.Items.Add(fItem.MessageShort);
            }
            // Both hints share one text: the note title when bit 0x80 is set, otherwise the
            // caution title.
            lblP4RdoHints0.Text = lblP4RdoHints1.Text = ((di.ProblemFlag & 0x80) != 0) ? Properties.Resources.P4_NOTE_TITLE : Properties.Resources.P4_CAUTION_TITLE;

            // Bit 0x01 adds the IRQ conflict line, but only when the conflicting device is known.
            if ((di.ProblemFlag & 0x01) != 0 && di.ConflictDevice != null)
                lsvCautionList.Items.Add(string.Format(Properties.Resources.P4_CAUTION_CONFLICT, di.IRQ, di.ConflictDevice.DeviceName));

            // The title and list are shown only when at least one caution line was added.
            lblCautionTitle.Visible = lsvCautionList.Visible = (0 < lsvCautionList.Items.Count);
            return 0;
        }
    }
}
