/*
 * Runs the first wizard page: it fills a list box with the .l3f files in the NICList folder, then
 * a worker thread finds a usable .l3f file and builds the device lists in four visible steps.
 * fnPage1_Load must run first to fill the list box, and fnPage1_StepProcess then starts
 * fnPage1_StepThread. The thread takes the file name from registry version values, or waits for a
 * list choice when no name is found or test mode is on, and runs makel3f.bat once if the file is
 * empty or unreadable. Progress reaches the UI thread through BeginInvoke calls to
 * fnPage1_StepChange and fnPage1_WaitCursor, which swap the loading, OK, NG and skip images. The
 * choice arrives through the public blListSelected and strSelectFile fields, which the thread
 * polls; this class itself only ever clears blListSelected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using INpass;
using ClrUtil;
using System.Diagnostics;
using System.IO;
using System.Threading;
using DevComp;
using UserUtility;
using Properties = INpass.Properties;

namespace CustomPage
{
    public class Page1
    {
        /// <summary>
        /// Result codes for inEndStepState in fnPage1_StepChange: OK and NG pick the success and
        /// failure images, and any other value, ENDSTEP_SKIP included, picks the skip image.
        /// </summary>
        public  const int ENDSTEP_OK = 1;
        public  const int ENDSTEP_NG = 2;
        public  const int ENDSTEP_SKIP = 3;

         /// <summary>
         /// Set by the first fnPage1_Load, so any later call returns at once without adding the
         /// list entries a second time.
         /// </summary>
         bool blInitialize;
         Panel panPage1;
         Label lblP1Msg;
        public  Form fomForm;
         Label lblP1Step1, lblP1Step2, lblP1Step3, lblP1Step4;
         PictureBox picP1Step1, picP1Step2, picP1Step3, picP1Step4,picP1Antr1;
         Label lblP1Antr1;
         Bitmap bmpLoading, bmpSuccess, bmpFailure,bmpSkiping;
        public  Button btnP1Next,btnSelect;
        public DeviceCompare dcpDEV;
        public Thread thdSteps;
        Panel panBottom;
        Label lblPxLine;
        public ListBox lsbP1L3fBox;

        /// <summary>
        /// Polled by the step thread while it waits for a file choice; the chosen name is then read
        /// from strSelectFile, which carries no .l3f suffix.
        /// </summary>
        public bool blListSelected;
        public string strSelectFile;
        public string strINtimeInst;
        public string strL3fName;
        /// <summary>
        /// When true, the step thread discards the name built from the registry and always waits
        /// for a list selection.
        /// </summary>
        public bool boTestMode;
        /// <summary>
        /// When true, the step thread skips all of its Thread.Sleep pauses, including the
        /// one-second pause between polls while it waits for a selection.
        /// </summary>
        public bool blAuto;

        /// <summary>
        /// Only stores the controls and the device comparer and loads the status bitmaps; nothing
        /// is laid out or shown until fnPage1_Load and fnPage1_Another1Show run.
        /// </summary>
        public Page1(Panel panPage, Label lblMsg, Label lblStep1, Label lblStep2, Label lblStep3, Label lblStep4, Label lblAnother1,
                             PictureBox picStep1, PictureBox picStep2, PictureBox picStep3, PictureBox picStep4, PictureBox picAnother1,
                             Button btnNext, ref DeviceCompare dcpDevice, Label lblLine, Form fomBase,ListBox lsbP1L3f,Button btnSelected)
        {
            panPage1 = panPage;
            lblP1Msg = lblMsg;
            lblP1Step1 = lblStep1;
            lblP1Step2 = lblStep2;
            lblP1Step3 = lblStep3;
            lblP1Step4 = lblStep4;
            lblP1Antr1 = lblAnother1;
            picP1Step1 = picStep1;
            picP1Step2 = picStep2;
            picP1Step3 = picStep3;
            picP1Step4 = picStep4;
            picP1Antr1 = picAnother1;
            fomForm = fomBase;
            btnP1Next = btnNext;
            dcpDEV = dcpDevice;
            lblPxLine = lblLine;
            lsbP1L3fBox = lsbP1L3f;
            btnSelect = btnSelected;
            
            bmpSuccess = Properties.Resources.P1_OK;
            bmpFailure = Properties.Resources.P1_NG;
            bmpSkiping = Properties.Resources.P1_SKIP;
            bmpLoading = Properties.Resources.P1_LOADING01;

            blInitialize = false;
            boTestMode = false;
        }

        ~Page1()
        {
        }

        /// <summary>
        /// Returns 0 on success or on a repeated call. Returns -1 after asking the application to
        /// exit when the NICList folder under the current directory, not the executable's folder,
        /// does not exist.
        /// </summary>
        public int fnPage1_Load()
        {
            if (blInitialize == true)
                return 0;
            blInitialize = true;

            blListSelected = false;


            lblP1Msg.Text = Properties.Resources.P1_INFORMATION;
            lblP1Step1.Text = Properties.Resources.P1_STEP1;
            lblP1Step2.Text = Properties.Resources.P1_STEP2;
            lblP1Step3.Text = Properties.Resources.P1_STEP3;
            lblP1Step4.Text = Properties.Resources.P1_STEP4;
            lblP1Antr1.Text=Properties.Resources.P1_ANOTHER1;
            btnSelect.Text = Properties.Resources.P1_BTN_SELECT_L3B;

            panBottom = new System.Windows.Forms.Panel();
            panBottom.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            panBottom.Location = new System.Drawing.Point(0, lblPxLine.Top + lblPxLine.Height);
            panBottom.Margin = new global::System.Windows.Forms.Padding(0);
            panBottom.Name = "panP0Bottom";
            panBottom.Size = new global::System.Drawing.Size(fomForm.Width, fomForm.Height - (lblPxLine.Top + lblPxLine.Height));

            BtnTip cBtnTip;
            cBtnTip = new BtnTip();
            cBtnTip.DefaultSetting(ObjCtrl.fnFindObject(panPage1, "btnP1Next"), Properties.Resources.PX_BTN_DESC_NEXT);


            string strDATA_PATH = System.IO.Directory.GetCurrentDirectory();
            strDATA_PATH += "\\NICList";
            try
            {
                foreach (string s in System.IO.Directory.GetFiles(strDATA_PATH))
                {
                    string strExt ;
                    int s32pos;
                    // Any path of 4 or more characters is checked; the last four characters must
                    // be ".l3f", so "xl3f" does not match.
                    if (s.Length >= 4)
                    {
                        strExt = s.Substring(s.Length - 4, 4);
                        strExt = strExt.ToLower();
                        if (strExt.CompareTo(".l3f") == 0)
                        {
                            s32pos = s.LastIndexOf(Path.DirectorySeparatorChar);
                            // Takes the text after the last path separator and drops the 4-character
                            // ".l3f" suffix, e.g. "C:\a\NICList\v6.l3f" gives "v6".
                            string strLName = s.Substring(s32pos + 1, s.Length - s32pos - 5);
                            lsbP1L3fBox.Items.Add(strLName);
                        }
                    }
                   
                }
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                MessageBox.Show(Properties.Resources.P1_MSG_DIR_NOTFOUND, Properties.Resources.P1_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.ExitCode = 0;
                // Application.Exit only starts the shutdown, so -1 is returned to let the caller
                // stop using the page.
                Application.Exit();
                return -1;
            }
            catch
            {
            }
            // Any other error while listing, such as an access error, is ignored, and the load
            // still reports 0 with whatever names were added before it.
            return 0;
        }
        /// <summary>
        /// Makes room for the file-choice row. The Another1 label and picture move up to the row
        /// step 2 used, and the list box goes right under that label. Each step 2 to 4 label and
        /// picture moves into the next step's slot and shifts down by the list box height, while
        /// step 4 takes Another1's old row. The select button sits under the list box's right edge
        /// and is left disabled here.
        /// </summary>
        public void fnPage1_Another1Show()
        {
            Point PntL2 = lblP1Step2.Location;
            Point PntA1 = lblP1Antr1.Location;

            Point PntP2 = picP1Step2.Location;
            Point PntPA = picP1Antr1.Location; 




            picP1Antr1.Location = new Point(PntPA.X, PntP2.Y);
            lblP1Antr1.Location = new Point(PntA1.X, PntL2.Y); 
            // Indents the list box 56 pixels past the label and stretches it to end 32 pixels
            // short of the panel's right side.
            lsbP1L3fBox.Location = new Point(lblP1Antr1.Location.X + 56, lblP1Antr1.Location.Y + lblP1Antr1.Height);
            lsbP1L3fBox.Width = panPage1.Width - lsbP1L3fBox.Location.X - 32;
            // These lines read the step 3 and step 4 positions before those controls move, so the
            // order of the assignments matters.
            lblP1Step2.Location = new Point(lblP1Step3.Location.X, lblP1Step3.Location.Y + lsbP1L3fBox.Height);
            lblP1Step3.Location = new Point(lblP1Step4.Location.X, lblP1Step4.Location.Y + lsbP1L3fBox.Height);
            lblP1Step4.Location = new Point(lblP1Step2.Location.X, PntA1.Y + lsbP1L3fBox.Height);

            picP1Step2.Location = new Point(picP1Step3.Location.X, picP1Step3.Location.Y + lsbP1L3fBox.Height);
            picP1Step3.Location = new Point(picP1Step4.Location.X, picP1Step4.Location.Y + lsbP1L3fBox.Height);
            picP1Step4.Location = new Point(picP1Step2.Location.X, PntPA.Y + lsbP1L3fBox.Height);

            btnSelect.Location = new Point(lsbP1L3fBox.Location.X + lsbP1L3fBox.Width - btnSelect.Width + 1, lsbP1L3fBox.Location.Y + lsbP1L3fBox.Height);

            lblP1Antr1.Visible = true;
            picP1Antr1.Visible = true;
            lsbP1L3fBox.Visible = true;
            btnSelect.Enabled = false;
            btnSelect.Visible = true;
        }
        public delegate void dePage1_Another1Show();

        public delegate void dePage1_WaitCursor(bool blWait);
        /// <summary>
        /// Posted with BeginInvoke from the step thread, so the form is changed on the UI thread.
        /// </summary>
        public void fnPage1_WaitCursor(bool blWait)
        {
            fomForm.UseWaitCursor = blWait;
        }

        public delegate void dePage1_StepChange(int inEndStep, int inEndStepState, int inNextStep);
        /// <summary>
        /// Runs on the UI thread. Steps 1 to 4 are the step rows and 11 is the file-choice row; 99
        /// as the next step enables Next and restores the cursor, and any other number, such as the
        /// 9 or 0 the thread sends, changes nothing. For example (1, ENDSTEP_SKIP, 11) marks step 1
        /// as skipped and shows the loading image on the file-choice row.
        /// </summary>
        public void fnPage1_StepChange(int inEndStep, int inEndStepState, int inNextStep)
        {
            Bitmap bmp;

            if (inEndStepState == ENDSTEP_OK)
                bmp = bmpSuccess;
            else if (inEndStepState == ENDSTEP_NG)
                bmp = bmpFailure;
            else
                bmp = bmpSkiping;

            Application.DoEvents();
            switch (inEndStep) //change success state
            {
                case 1:
                    {
                        picP1Step1.Image = bmp;
                        break;
                    }
                case 2:
                    {
                        picP1Step2.Image = bmp;
                        break;
                    }
                case 3:
                    {
                        picP1Step3.Image = bmp;
                        break;
                    }
                case 4:
                    {
                        picP1Step4.Image = bmp;
                        break;
                    }
                case 11:
                    {
                        picP1Antr1.Image = bmp;
                        break;
                    }
            }
            Application.DoEvents();
            switch (inNextStep) //change loading state
            {
                case 1:
                    {
                        picP1Step1.Image = bmpLoading;
                        break;
                    }
                case 2:
                    {
                        picP1Step2.Image = bmpLoading;
                        break;
                    }
                case 3:
                    {
                        picP1Step3.Image = bmpLoading;
                        break;
                    }
                case 4:
                    {
                        picP1Step4.Image = bmpLoading;
                        break;
                    }
                case 11:
                    {
                        picP1Antr1.Image = bmpLoading;
                        break;
                    }
                case 99:
                    {
                        btnP1Next.Enabled = true;
                        fomForm.Cursor = Cursors.Default;
                        break;
                    }
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Builds the expected .l3f file name from the ProductVersion and PatchLevel values under
        /// the version key, falling back to the Wow6432Node path. Returns an empty string when the
        /// key or either value is missing or a read throws, and strINtimeVer is left unchanged in
        /// that case. With values A and B the result is "INtime version A Patch level B.l3f" and
        /// strINtimeVer becomes A.
        /// </summary>
        public string MakeINtimeVersionFile(ref string strINtimeVer)
        {
            Microsoft.Win32.RegistryKey Key;
            string strVerN, strPatch;
            string strVer = "";
            string strTenAsys = "SOFTWARE\\TenAsys\\INtime\\Version";
            try
            {
                // OpenSubKey returns null rather than throwing for a missing key, so the
                // Wow6432Node path is tried on null as well as when opening throws.
                Key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strTenAsys) ?? Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\TenAsys\\INtime\\Version");
            }
            catch
            {
                // Reached only when the first OpenSubKey throws; if the second attempt also
                // throws, the name is empty.
                try
                {
                    Key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\TenAsys\\INtime\\Version");
                }
                catch
                {
                    return "";
                }
            }
            if (Key == null)
                return "";

            object objVal;
            try
            {
                objVal = Key.GetValue("ProductVersion");
                // A value that is not a string becomes null through the as cast and then prints as
                // empty text in the built name.
                if (objVal != null)
                    strVerN = objVal as string;
                else
                {
                    Key.Close();
                    return "";
                }

                objVal = Key.GetValue("PatchLevel");
                if (objVal != null)
                    strPatch = objVal as string;
                else
                {
                    Key.Close();
                    return "";
                }
                Key.Close();
            }
            catch
            {
                return "";
            }
            strVer = String.Format("INtime version {0} Patch level {1}.l3f", strVerN, strPatch);
            strINtimeVer = strVerN;
            return strVer;
        }
        /// <summary>
        /// Runs on a worker thread; UI changes go through BeginInvoke, but the selection flags are
        /// touched directly.
        /// </summary>
        public void fnPage1_StepThread()
        {
            // Holds the row currently shown as loading, so the catch can mark that row NG: it
            // starts at 1, becomes 11 while a file is chosen, then 2, 3 and 4.
            int s32Step = 1;
            try
            {
                string s, strNICList;

                DlFile dlFile = new DlFile();
                int s32Delay = 500;
                bool blListSelectStart=false;
                bool blMakel3fstart = false;
                bool blRecreate;

                // Taken when the thread starts; if the active form is not a Form1 or there is
                // none, this is null and fomForm is cast to Form1 further down.
                Form1 fm = Form.ActiveForm as Form1;
                fomForm.BeginInvoke(new dePage1_WaitCursor(fnPage1_WaitCursor), true);

                // End step 9 matches no row, so this call only shows the loading image on step 1.
                fomForm.BeginInvoke(new dePage1_StepChange(fnPage1_StepChange), 9, ENDSTEP_OK, s32Step);
                strL3fName = MakeINtimeVersionFile(ref strINtimeInst);
          
                if (boTestMode == true)
                    strL3fName = "";
                // Repeats until a file with content is read; each pass first waits for a list
                // selection whenever no name is set.
                do
                {
                    blRecreate = false;
                    while (strL3fName == "")
                    {
                        s32Step = 11;
                        // The layout change and the skip mark on step 1 are posted only on the
                        // first wait, not when a later pass waits again.
                        if (blListSelectStart == false)
                        {
                            fomForm.BeginInvoke(new dePage1_Another1Show(fnPage1_Another1Show)); 
                            if (blAuto == false)
                                Thread.Sleep(100);
                            Application.DoEvents();
                            fomForm.BeginInvoke(new dePage1_StepChange(fnPage1_StepChange), 1, ENDSTEP_SKIP, s32Step);
                            blListSelectStart = true;
                        }
                        fomForm.BeginInvoke(new dePage1_WaitCursor(fnPage1_WaitCursor), false);
                        // Polls once a second, or with no pause when blAuto is set; this wait has
                        // no timeout.
                        do
                        {
                            Application.DoEvents();
                            if (blAuto == false)
                                Thread.Sleep(1000);
                        } while (blListSelected == false);
                        // Adds back the suffix dropped when the list was filled, e.g. a selection
                        // of "v6" gives "v6.l3f".
                        strL3fName = strSelectFile + ".l3f";
                    }
                    if (blAuto == false)
                        Thread.Sleep(s32Delay);

                    // The path is relative to the current directory, the same folder fnPage1_Load
                    // listed.
                    strNICList = ".\\NICList\\" + strL3fName;
                    
                    for (; ; )
                    {
                        try
                        {
                            // A read error is handled like an empty file.
                            s = dlFile.fnReadAll(strNICList);
                        }
                        catch (Exception e1)
                        {
                            Console.WriteLine(e1.Message);
                            s = null;
                        }

                        if (s == null || s.Length == 0)
                        {
                            // makel3f.bat runs at most once per thread, through the command
                            // interpreter with no window, and the thread blocks until it exits;
                            // the same file is then read again.
                            if (blMakel3fstart == false)
                            {
                                blMakel3fstart = true;
                                try
                                {
                                    ProcessStartInfo info = new ProcessStartInfo();
                                    info.FileName = System.Environment.GetEnvironmentVariable("ComSpec");
                                    info.CreateNoWindow = true;
                                    info.WindowStyle = ProcessWindowStyle.Normal;
                                    info.Arguments = "/c makel3f.bat";
                                    Process process;
                                    process = Process.Start(info);
                                    process.WaitForExit();
                                    process.Close();
                                }
                                catch (Exception e2)
                                {
                                   Console.WriteLine(e2.Message);
                                }
                                continue;
                            }
                            else
                            {
                                // Clearing the name and the selection makes the outer loop
                                // wait for a new choice in the list box, enabled again.
                                strL3fName = "";
                                blListSelected = false;
                                fomForm.BeginInvoke(new MethodInvoker(delegate { lsbP1L3fBox.Enabled = true; }));
                                blRecreate = true;
                                break;
                            }
                        }
                        else
                            break;
                    }
                } while (blRecreate);


                if (fm == null)
                    fm = (Form1)fomForm;

                // Loads the fix list for the form's language before step 2, which passes it to
                // fnL3fToList.
                fm.dcpDevice.FList = FixList.Load(fm.g_LanguageType);

                // Marks the step that just ended as OK and starts step 2: step 1 when the registry
                // name was used, or 11 after a selection.
                fomForm.BeginInvoke(new dePage1_StepChange(fnPage1_StepChange), s32Step, ENDSTEP_OK, 2);
                s32Step = 2;
                // The second argument is the three characters around the first dot: one before it,
                // the dot and one after, e.g. "ab1.2.l3f" gives "1.2". If the first dot is at
                // index 0 the Substring throws, and step 2 is marked NG.
                dcpDEV.fnL3fToList(s, strL3fName.Substring(strL3fName.IndexOf(".") - 1, 3), fm.dcpDevice.FList);           //  Node NIC List Create

                if (blAuto == false)
                    Thread.Sleep(s32Delay);

                fomForm.BeginInvoke(new dePage1_StepChange(fnPage1_StepChange), 2, ENDSTEP_OK, 3);
                s32Step = 3;
                dcpDEV.fnCreatePcDeviceList();                              //      PC NIC List Create
                if (blAuto == false)
                    Thread.Sleep(s32Delay);

                fomForm.BeginInvoke(new dePage1_StepChange(fnPage1_StepChange), 3, ENDSTEP_OK, 4);
                s32Step = 4;
                dcpDEV.fnCreateCompatibleList();
                if (blAuto == false)
                    Thread.Sleep(s32Delay);

                // Next step 99 enables Next and restores the default cursor. Every path that ends
                // in the catch leaves Next disabled.
                fomForm.BeginInvoke(new dePage1_StepChange(fnPage1_StepChange), 4, ENDSTEP_OK, 99);

                fomForm.BeginInvoke(new dePage1_WaitCursor(fnPage1_WaitCursor), false);
            }
            catch (Exception ee1)
            {
                // The failed step shows NG and the wait cursor ends; Next stays disabled.
                Console.WriteLine(ee1.Message);
                fomForm.BeginInvoke(new dePage1_StepChange(fnPage1_StepChange), s32Step, ENDSTEP_NG, 0);
                fomForm.BeginInvoke(new dePage1_WaitCursor(fnPage1_WaitCursor), false);
            }
        }

        /// <summary>
        /// Starts the step thread and returns 0 at once; each call starts a new thread and stores
        /// it in thdSteps.
        /// </summary>
        public int fnPage1_StepProcess()
        {
            thdSteps = new Thread(new ThreadStart(fnPage1_StepThread));
            thdSteps.Start();
            return 0;
        }
    }
}
