/*
 * Sets up the final page once: its title and message texts, a white panel whose background is the
 * side image resized to the page area above the line label, and the exit description on its
 * button. The original side picture box is hidden, since the panel background now carries the
 * image.
 */
using System.Windows.Forms;
using System.Drawing;
using INpass.Properties;

namespace CustomPage
{
    /* //-------------------------------------------- */
    //  function : Page7 class definition, the last page
    //  argument : non
    //  retrun   : non
    /* //-------------------------------------------- */
    public class Page7
    {
        //  constructor
        public Page7(Panel panPage, Label lblMsg, Label lblTitle, Label lblLine, Form fomBase, PictureBox picLeft)
        {
            blInitialize = false;
            lblP7Title = lblTitle;
            lblP7Msg = lblMsg;
            panPage7 = panPage;
            fomForm = fomBase;
            lblP7Line = lblLine;
            picFrame = picLeft;
        }
        //  destructor
        ~Page7()
        {}

        private bool blInitialize;
        private Label lblP7Title;
        private Label lblP7Msg;
        private Panel panPage7;
        private Form fomForm;
        private Label lblP7Line;
        private PictureBox picFrame;

        /* //-------------------------------------------- */
        //  fnPage7_Load : white page with the side image, as page 0 shows it
        //  argument : non
        //  retrun   : int
        /* //-------------------------------------------- */
        public int fnPage7_Load()
        {
            // Later loads return at once, so the background bitmap is built only once.
            if (blInitialize == true)
            {
                return (0);
            }

            blInitialize = true;

            lblP7Title.Text = Resources.P7_ENDTITLE;
            lblP7Msg.Text = Resources.P7_INFORMATION;

            panPage7.BackColor = Color.White;
            // A transparent label lets the panel's white background and image show behind the
            // message.
            lblP7Msg.BackColor = Color.Transparent;

            // The height is the line label's Y, minus the caption height, plus 10. For example, Y
            // 300 with a 23-pixel caption gives 287 pixels.
            panPage7.BackgroundImage = new Bitmap(Resources.PX_SIDE02, picFrame.Width, lblP7Line.Location.Y - SystemInformation.CaptionHeight + 10);
            panPage7.BackgroundImageLayout = ImageLayout.None;
            // Hidden so the side image is not drawn twice.
            picFrame.Visible = false;

            ClrUtil.BtnTip btnBtip = new ClrUtil.BtnTip();
            btnBtip.DefaultSetting(ClrUtil.ObjCtrl.fnFindObject(panPage7, "btnP7Next"), Resources.PX_BTN_DESC_EXIT);

            return (0);
        }
    }
}
