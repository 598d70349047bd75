/*
 * Performs the move that page 5 summarized, in two steps shown as status images. Step 1 writes the
 * node's RtDrm registry value and runs devcon.exe to rebind the PCI adapter. Step 2 writes or
 * removes the EtherCAT or network configuration. fnPage6_Load must reset the page before
 * fnPage6_StepProcess runs. Step 2 runs even after step 1 fails, and it can change the adapter's
 * ProtocolID.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using ClrUtil;
using DevComp;
using RsiConfig;
using Properties = INpass.Properties;

namespace CustomPage
{
    public class Page6
    {
        bool blInitialize;
        Panel panPage6;
        Label lblP6Msg;
        PictureBox picP6Step1, picP6Step2;
        Button btnP6Next;
        Label lblP6Step1, lblP6Step2;
        Form fomForm;

        public Page6(Panel panPage, Label lblMsg, PictureBox picStep1, PictureBox picStep2, Button btnNext, Label lblStep1, Label lblStep2, Form fomBase)
        {
            panPage6 = panPage;
            lblP6Msg = lblMsg;
            picP6Step1 = picStep1;
            picP6Step2 = picStep2;
            btnP6Next = btnNext;
            lblP6Step1 = lblStep1;
            lblP6Step2 = lblStep2;
            fomForm = fomBase;
            blInitialize = false;
        }
        ~Page6()
        {
        }

        /// <summary>
        /// inProtocol 1 is EtherCAT; anything else names the TCP/IP setup in step 2.
        /// </summary>
        public int fnPage6_Load(int inProtocol)
        {
            if (blInitialize == false)
            {
                blInitialize = true;
                BtnTip cBtnTip = new BtnTip();
                cBtnTip.DefaultSetting(btnP6Next, Properties.Resources.PX_BTN_DESC_NEXT);
            }
            lblP6Msg.Text = Properties.Resources.P6_INFORMATION;
            lblP6Step1.Text = Properties.Resources.P6_STEP1;
            // DCP_RSIECAT selects the EtherCAT wording; any other value selects the TCP wording.
            lblP6Step2.Text = (inProtocol == DeviceInformation.DCP_RSIECAT) ? Properties.Resources.P6_STEP2_ECAT : Properties.Resources.P6_STEP2_TCP;
            picP6Step1.Image = null;
            picP6Step2.Image = null;
            // Only fnPage6_StepProcess enables Next again.
            btnP6Next.Enabled = false;
            return 0;
        }

        /// <summary>
        /// Runs devcon.exe and waits for it; false on a non-zero exit.
        /// </summary>
        private bool fnDevcon(string strDevcon, string strArgs)
        {
            // WaitForExit blocks the calling UI thread until devcon ends.
            ProcessStartInfo info = new ProcessStartInfo(strDevcon, strArgs);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            using (Process process = Process.Start(info))
            {
                process.WaitForExit();
                return (process.ExitCode == 0);
            }
        }

        /// <summary>
        /// Step 1: hands the adapter to its node's real-time driver, or back to Windows. The RtDrm
        /// value is the one DeviceCompare.fnGetPassedDevice reads.
        /// </summary>
        private int fnStep1_Pass(DeviceCompare dcp, DeviceInformation di)
        {
            // The ID is built in quotes so devcon gets it as one argument. For example, vendor
            // 0x8086 and device 0x10D3 give "PCI\VEN_8086&DEV_10D3".
            string strHwID = String.Format("\"PCI\\VEN_{0:X4}&DEV_{1:X4}\"", di.VendorID, di.DeviceID);
            // {0} is left in the path for a node name to be filled in per call.
            string strRtDrm = new INtimeCfg().RegDirAutoload + "{0}\\RtDrm";

            string strDevcon = Path.Combine(Application.StartupPath, "devcon.exe");

            // Without devcon.exe next to the program, step 1 fails before any registry change.
            if (!File.Exists(strDevcon))
            {
                MessageBox.Show(Properties.Resources.E_DEVCON_NOTFOUND, Properties.Resources.FORM_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return Page1.ENDSTEP_NG;
            }

            if (di.Controller == DeviceInformation.DCC_WINDOWS)
            {
                // The alias maps to the driver name joined with the instance, for example "ie1g"
                // and 1 give "ie1g1". It is written before devcon runs, so a devcon failure leaves
                // the value in place.
                using (RegistryKey regKey = Registry.LocalMachine.CreateSubKey(String.Format(strRtDrm, di.NodeName)))
                    regKey.SetValue(di.RtDrmAlias, di.RtDriverName + di.Instance);
                return fnDevcon(strDevcon, "update rtdrm.inf " + strHwID) ? Page1.ENDSTEP_OK : Page1.ENDSTEP_NG;
            }

            // The owning node is looked up by alias; a null result skips the registry cleanup.
            // DeleteValue with false does not throw when the value is already gone.
            string strNode = dcp.fnGetPassedNode(di, di.RtDrmAlias);
            if (strNode != null)
            {
                using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(String.Format(strRtDrm, strNode), true))
                    regKey.DeleteValue(di.RtDrmAlias, false);
            }
            // With &&, rescan runs only after remove succeeds; either failure gives NG.
            return (fnDevcon(strDevcon, "remove " + strHwID) && fnDevcon(strDevcon, "rescan")) ? Page1.ENDSTEP_OK : Page1.ENDSTEP_NG;
        }

        /// <summary>
        /// Step 2: writes the node's EtherCAT or network setup, or takes the adapter out of it.
        /// </summary>
        private int fnStep2_Setup(DeviceCompare dcp, DeviceInformation di)
        {
            // Starting at 0 means a protocol that is neither EtherCAT nor TCP_UDP counts as
            // success with nothing written.
            int inResult = 0;
            RsiEcatCfg ecat = new RsiEcatCfg();

            if (di.Controller == DeviceInformation.DCC_WINDOWS)
            {
                if (di.ProtocolID == DeviceInformation.DCP_RSIECAT)
                    inResult = ecat.SetupConfig(di.NodeName, di.RtDriverName, di.Instance);
                else if (di.ProtocolID == DeviceInformation.DCP_TCPUDP)
                    inResult = new INtimeCfg().SetUpNetloadCfg(dcp, di, true);
            }
            else
            {
                // The EtherCAT removal runs only when its software is installed.
                if (ecat.GetInstallPath() != null)
                    inResult = ecat.RemoveConfig(di.NodeName, di.RtDriverName, di.Instance);
                // The TCP target carries what SetUpNetloadCfg needs to name the adapter.
                di.ProtocolID = DeviceInformation.DCP_TCPUDP;
                // |= keeps any nonzero code from either call, so one failure makes the step NG.
                // The ProtocolID set above stays changed in the caller's adapter object.
                inResult |= new INtimeCfg().SetUpNetloadCfg(dcp, di, false);
            }
            return (inResult == 0) ? Page1.ENDSTEP_OK : Page1.ENDSTEP_NG;
        }

        /// <summary>
        /// Any state other than OK or NG, such as SKIP, shows the skip image.
        /// </summary>
        private Bitmap fnStepImage(int inEndStepState)
        {
            if (inEndStepState == Page1.ENDSTEP_OK)
                return Properties.Resources.P1_OK;
            if (inEndStepState == Page1.ENDSTEP_NG)
                return Properties.Resources.P1_NG;
            return Properties.Resources.P1_SKIP;
        }

        /// <summary>
        /// Runs both steps on the UI thread, then enables Next; a fully successful move is
        /// written to the event log with page 5's lines.
        /// </summary>
        public int fnPage6_StepProcess(DeviceCompare dcp, DeviceInformation di, bool blPassSkip, string strPassInfo)
        {
            int inStep1, inStep2;

            // DoEvents lets the wait cursor and loading image paint before the blocking work
            // starts.
            fomForm.Cursor = Cursors.WaitCursor;
            picP6Step1.Image = Properties.Resources.P1_LOADING01;
            Application.DoEvents();
            try
            {
                // Catching here turns an exception into NG, so step 2 and the final Next enabling
                // still happen.
                inStep1 = blPassSkip ? Page1.ENDSTEP_SKIP : fnStep1_Pass(dcp, di);
            }
            catch (Exception e1)
            {
                Console.WriteLine(e1.Message);
                inStep1 = Page1.ENDSTEP_NG;
            }
            picP6Step1.Image = fnStepImage(inStep1);

            picP6Step2.Image = Properties.Resources.P1_LOADING01;
            Application.DoEvents();
            try
            {
                inStep2 = fnStep2_Setup(dcp, di);
            }
            catch (Exception e2)
            {
                Console.WriteLine(e2.Message);
                inStep2 = Page1.ENDSTEP_NG;
            }
            picP6Step2.Image = fnStepImage(inStep2);

            // SKIP counts as success for logging; only an NG in either step suppresses the entry.
            if (inStep1 != Page1.ENDSTEP_NG && inStep2 != Page1.ENDSTEP_NG)
            {
                try
                {
                    // The entry holds the success text, a line break, then page 5's lines.
                    new EvLog(Application.ProductName).AddInformation(Properties.Resources.P6_LOG_SUCCESS + Environment.NewLine + strPassInfo);
                }
                catch (Exception e3)
                {
                    // Making an event source needs administrative rights.
                    Console.WriteLine(e3.Message);
                }
            }

            fomForm.Cursor = Cursors.Default;
            // Next is enabled whatever the step results were; the method always returns 0.
            btnP6Next.Enabled = true;
            return 0;
        }
    }
}
