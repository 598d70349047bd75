/*
 * Shows a dialog with the product version of the running assembly and a list of .l3f files found
 * in a NICList folder, and lets the user copy both as text. The constructor may switch the
 * thread's UI culture, so the resource strings read later in Load and Copy come out in that
 * language. For Japanese it also switches the fonts. frmVersion_Load fills the labels and the
 * list. btnCopy_Click reads them back from the controls, so the copied text matches what is on
 * screen.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Threading;
using System.Globalization;
using INpass.Properties;

namespace INpass
{
    public partial class frmVersion : Form
    {
        /// <summary>
        /// When true, btnCopy_Click throws before touching the clipboard, so the error-message path
        /// can be exercised without clipboard access.
        /// </summary>
        public bool TestMode
        {
            get;
            set;
        }

        /* //-------------------------------------------- */
        //  function : frmVersion constructor （）
        //  argument : bool TestMode, string Culture
        //  retrun   : Non
        /* //-------------------------------------------- */
        public frmVersion(bool TestMode, string Culture)
        {
            InitializeComponent();
            this.TestMode = TestMode;

            if( Culture != Thread.CurrentThread.CurrentUICulture.Name )         //  theCall from the upper will be in English
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Culture);

            // Japanese gets Meiryo UI fonts on every text control in place of the designer's Segoe
            // UI. This check has to follow the culture switch above to see the new culture.
            if ("ja-JP" == Thread.CurrentThread.CurrentUICulture.Name)
                SetFonts_jaJP();

            btnCopy.Text = Resources.VER_BTN_COPY;
        }

        /* //-------------------------------------------- */
        //  function : SetFonts_jaJP （）
        //  argument : non
        //  retrun   : non
        /* //-------------------------------------------- */
        private void SetFonts_jaJP()
        {
            lblINpassVer.Font = new Font("Meiryo UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            lblINpassVerLbl.Font = new Font("Meiryo UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblNicListCountLbl.Font = new Font("Meiryo UI", 9.75F);
            lblNicListCount.Font = new Font("Meiryo UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            lbllsvNicListLbl.Font = new Font("Meiryo UI", 9.75F);
            lsvNicList.Font = new Font("Meiryo UI", 9.75F);
            btnCopy.Font = new Font("Meiryo UI", 9.75F);
            Font = new Font("Meiryo UI", 11.25F);
        }

        //-------------------------------------------- 
        //  function : form load event
        //  argument : object sender, EventArgs e
        //  retrun   : void
        //--------------------------------------------
        public void frmVersion_Load(object sender, EventArgs e)
        {
            this.BackColor = Color.White;
            picINpassLogo.Image = Resources.INpassLogo01;
            picBackImg.Image = Resources.HelpBack01;

            // The version is read from the file version resource of the executing assembly's file,
            // so it shows ProductVersion rather than the assembly version number.
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            FileVersionInfo version_info = System.Diagnostics.FileVersionInfo.GetVersionInfo(asm.Location);

            if( version_info!=null)
                lblINpassVer.Text = version_info.ProductVersion;
            else
                lblINpassVer.Text = "Failed to get version.";

            lsvNicList.View = View.Details;
            lsvNicList.FullRowSelect = true;
            lsvNicList.GridLines = true;

            lsvNicList.Columns.Add(Resources.VER_COL_0);
            lsvNicList.Columns.Add(Resources.VER_COL_1);

            string strExt;
            // The folder is resolved against the process current directory, not the executable's
            // folder, so the result depends on where the program was started from.
            string strCurPath = Environment.CurrentDirectory;
            strCurPath += "\\NICList";

            int    iCount     = 0;
            // Any exception, such as a missing NICList folder, ends the scan silently. Rows added
            // before it stay, and iCount still matches them.
            try
            {
                foreach( string strFile in Directory.GetFiles( strCurPath))
                {
                    if( strFile.Length < 4)                                           //  INTime module, there are other that has the capacity of the 3 character .There was a file without an extension
                        continue;

                    // Only the last four characters must equal .l3f, ignoring case. For example,
                    // "Eth.L3F" passes while "Eth.l3fx" does not.
                    strExt = strFile.Substring(strFile.Length - 4, 4);                //  get the extension 
                    strExt = strExt.ToLower();                                        //  convert to lowercase
                    // The dot is compared too, so a name like "xl3f" does not pass the filter.
                    if( strExt.CompareTo( ".l3f")!=0)
                        continue;

                    int         iPos         = strFile.LastIndexOf(Path.DirectorySeparatorChar);             //  before the extension file name
                    // The name starts after the last separator and drops five characters, the
                    // separator and the extension. For "a\b\eth0.l3f", the length is 12 and iPos
                    // is 3, so 12-3-5=4 characters give "eth0".
                    string      strFileName  = strFile.Substring( iPos+1, (strFile.Length-iPos)-5);
                    ListViewItem lvwItem     = lsvNicList.Items.Add( strFileName);    //  File name

                    // The timestamp is formatted by the thread's current culture, which the UI
                    // culture switch in the constructor does not change.
                    DateTime     dtmTimeStamp = File.GetLastWriteTime(strFile);        //  file modify time

                    lvwItem.SubItems.Add(dtmTimeStamp.ToString());
                    iCount++;
                }
            }
            catch
            {
            }

            lsvNicList.Sort();

            foreach (ColumnHeader col in lsvNicList.Columns)
            {
                // A width of -2 sizes each column to its header text.
                col.Width = -2;
            }

            // Moving 8 pixels from the second column to the first keeps the total width of the two
            // columns unchanged.
            lsvNicList.Columns[0].Width =  lsvNicList.Columns[0].Width +8;
            lsvNicList.Columns[1].Width =  lsvNicList.Columns[1].Width -8;

            lblNicListCount.Text = Convert.ToString(iCount);

            ClrUtil.BtnTip btnBtip = new ClrUtil.BtnTip();
            // The close button's tooltip is set after the culture switch, so it uses the exit
            // description in the chosen language.
            btnBtip.DefaultSetting(ClrUtil.ObjCtrl.fnFindObject(this, "btnP0Version"), Resources.PX_BTN_DESC_EXIT);
        }

        /* //-------------------------------------------- */
        //  function : btnCopy_Click btn event
        //  argument : object sender, EventArgs e
        //  retrun   : void
        /* //-------------------------------------------- */
        public void btnCopy_Click(object sender, EventArgs e)
        {
            string strClipData;
            string strMsg;

            try
            {
                // Lines reuse the labels' own text, so the copied report follows the UI language.
                // Each list row then becomes "** n: name,time", numbered from 1.
                strClipData =  "* " + lblINpassVerLbl.Text + lblINpassVer.Text  + Environment.NewLine;
                strClipData += "* " + lblNicListCountLbl.Text + lblNicListCount.Text  + Environment.NewLine;
                strClipData += "* " + lbllsvNicListLbl.Text + Environment.NewLine;

                int iLine = 1;
                foreach( ListViewItem lsviItm in lsvNicList.Items)
                {
                    strClipData += "** " + Convert.ToString(iLine) + ": " + lsviItm.SubItems[0].Text + "," + lsviItm.SubItems[1].Text + Environment.NewLine;
                    iLine++;
                }

                if (TestMode)
                    throw(new Exception());
                Clipboard.SetText(strClipData);

                MessageBox.Show( Resources.VER_COPY_MSG, Resources.VER_COPY_TITLE_INFO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception expError)
            {
                // A clipboard failure, or the exception forced by TestMode, shows the error text
                // followed by the exception message, and nothing is copied.
                strMsg = Resources.VER_COPY_MSG_ERROR;
                strMsg +=  Environment.NewLine + Environment.NewLine + expError.Message +  Environment.NewLine;

                MessageBox.Show( strMsg, Resources.VER_COPY_TITLE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return ;
            }
        }

        /* //-------------------------------------------- */
        //  function : btnP0Version_Click btn event
        //  argument : object sender, EventArgs e
        //  retrun   :  void
        /* //-------------------------------------------- */
        public void btnP0Version_Click(object sender, EventArgs e)
        {
            // Closes the dialog without passing any data back.
            Close();
        }
    }
}
