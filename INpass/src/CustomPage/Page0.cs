/*
 * Sets up the first page of a wizard-style form a single time: it places the panel at the origin,
 * fills the title and message from resources, paints a resized side image as the panel background
 * and attaches hover descriptions to three buttons found by name inside the panel. The constructor
 * only stores the controls it is given, and all of the work happens in fnPage0_Load.
 */
using System.Windows.Forms;
using System.Drawing;
using INpass;
using INpass.Properties;

namespace CustomPage
{
    /* //-------------------------------------------- */
    //  function : Page0 class definition, global method definition
    //  argument : non
    //  retrun   : non
    /* //-------------------------------------------- */
    public class Page0
    {
        //  constructor
        public Page0(Panel panPage, Label lblMsg, Label lblTitle, Label lblLine, Form fomBase, PictureBox picLeft)
        {
            blInitialize = false;
            lblP0Title = lblTitle;
            lblP0Msg = lblMsg;
            panPage0 = panPage;
            fomForm = fomBase;
            lblP0Line = lblLine;
            picFrame = picLeft;
        }
        //  destructor
        ~Page0()
        {}

        private bool blInitialize;
        private Label lblP0Title;
        private Label lblP0Msg;
        private Panel panPage0;
        private Form fomForm;
        private Label lblP0Line;
        private PictureBox picFrame;

        /* //-------------------------------------------- */
        //  fnPage0_Load
        //  argument : non
        //  retrun   : int
        /* //-------------------------------------------- */
        public int fnPage0_Load()
        {
            // After the first call, later calls return 0 at once, so the bitmap and the tooltip
            // helpers are not created again.
            if (blInitialize == true)
            {
                return (0);
            }

            blInitialize = true;

            panPage0.Location = new Point(0, 0);

            lblP0Title.Text = Resources.P0_STRTITLE;
            lblP0Msg.Text = Resources.P0_INFORMATION;

            panPage0.BackColor = Color.White;
            lblP0Msg.BackColor = Color.Transparent;

            Bitmap bmpWork;
            int    iWidth  = picFrame.Width;
            // The height runs from the top of the panel to 10 pixels below the separator line's Y,
            // less the title bar height. For a line at Y 400 and a caption height of 23, this
            // gives 387.
            int    iHeight = lblP0Line.Location.Y - SystemInformation.CaptionHeight + 10;

            bmpWork = new Bitmap(Resources.PX_SIDE02, iWidth, iHeight);

            panPage0.BackgroundImage = bmpWork;

            // With None, the bitmap is drawn once at the top-left corner, so a strip as wide as
            // picFrame is painted by the panel itself and the picture box can be hidden.
            panPage0.BackgroundImageLayout = ImageLayout.None;
            picFrame.Visible = false;

            ClrUtil.BtnTip btnBtip;
            btnBtip = new ClrUtil.BtnTip();
            btnBtip.DefaultSetting(ClrUtil.ObjCtrl.fnFindObject(panPage0, "btnP0Next"), Resources.PX_BTN_DESC_NEXT);

            btnBtip = new ClrUtil.BtnTip();
            btnBtip.DefaultSetting(ClrUtil.ObjCtrl.fnFindObject(panPage0, "btnP0ListView"), Resources.PX_BTN_DESC_LIST);

            btnBtip = new ClrUtil.BtnTip();
            btnBtip.DefaultSetting(ClrUtil.ObjCtrl.fnFindObject(panPage0, "btnP0Version"), Resources.PX_BTN_DESC_VERSION);

            return (0);
        }
    }
}
