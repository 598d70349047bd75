/*
 * Wires one wizard page to controls the form owns and fills them on the first load: the interrupt
 * choice comes from the target adapter's MSI capability, and the node list comes from the
 * DeviceCompare's INtime nodes. Later loads change nothing, so these choices reflect only the
 * first target and node list given.
 */
using System.Windows.Forms;
using ClrUtil;
using DevComp;
using Properties = INpass.Properties;

namespace CustomPage
{
    public class Page3
    {
        /// <summary>
        /// Set on the first load. Every later fnPage3_Load call then skips all filling, so combo
        /// items are never added twice.
        /// </summary>
        bool blInitialize;
        public  Panel panPage3;
        public  Label lblP3Msg;
        public  Form fomForm;
        public  Label lblP3Info1, lblP3Info2;
        public ComboBox cmbP3Intr;
        public ComboBox cmbP3Node;

        /// <summary>
        /// Only stores the controls. No text or item is set until fnPage3_Load runs.
        /// </summary>
        public Page3(Panel panPage, Label lblMsg, Label lblInfo1, Label lblInfo2, ComboBox cmbIntr, ComboBox cmbNode, Form fomBase)
        {
            panPage3 = panPage;
            lblP3Msg = lblMsg;
            lblP3Info1 = lblInfo1;
            lblP3Info2 = lblInfo2;
            fomForm = fomBase;
            cmbP3Intr = cmbIntr;
            cmbP3Node = cmbNode;
            blInitialize = false;
        }
        ~Page3()
        {
        }

        public int fnPage3_Load(DeviceCompare dcpDevice, DeviceInformation diTarget)
        {
            if (blInitialize == false)
            {
                blInitialize = true;
                BtnTip cBtnTip;
                cBtnTip = new BtnTip();
                // The button and its description text are looked up by name inside the page panel
                // and passed to BtnTip.DefaultSetting.
                cBtnTip.DefaultSetting(ObjCtrl.fnFindObject(panPage3, "btnP3Next"), Properties.Resources.PX_BTN_DESC_NEXT);
                cBtnTip = new BtnTip();
                cBtnTip.DefaultSetting(ObjCtrl.fnFindObject(panPage3, "btnP3Back"), Properties.Resources.PX_BTN_DESC_BACK);

                lblP3Msg.Text = Properties.Resources.P3_INFORMATION;
                lblP3Info1.Text = Properties.Resources.P3_INFO1;
                lblP3Info2.Text = Properties.Resources.P3_INFO2;
                // The order sets the indexes: MSI text is index 0 and IRQ text is index 1,
                // matching the SelectedIndex choice below.
                cmbP3Intr.Items.Add(Properties.Resources.P3_PASS_MSI);
                cmbP3Intr.Items.Add(Properties.Resources.P3_PASS_IRQ);
                // Any MsiCapable value other than DCM_MSI selects index 1, the IRQ entry.
                if (diTarget.MsiCapable != DeviceInformation.DCM_MSI)
                    cmbP3Intr.SelectedIndex = 1;
                else
                    cmbP3Intr.SelectedIndex = 0;

                // Nodes are added in list order, so the first node becomes the default selection.
                foreach (string s in dcpDevice.INtimeNodes)
                    cmbP3Node.Items.Add(s);
                // An empty node list leaves the combo box without a selection.
                if (0 < cmbP3Node.Items.Count)
                    cmbP3Node.SelectedIndex = 0;
            }
            // Always 0, whether or not this call filled anything.
            return 0;
        }

    }
}
