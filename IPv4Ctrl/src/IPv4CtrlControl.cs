/*
 * Provides a WinForms control for typing an IPv4 address into four digit boxes split by dot labels
 * on one panel. Every box's key presses go through ValueBox_KeyCheck, which filters characters and
 * moves the focus to a neighbouring box. Leaving a box writes 0 for empty text, clamps values
 * above 255 and raises that box's own leave event. Control layout, panel layout, panel resize and
 * font changes all rerun ScaleReSize, which places the parts from the panel size. Value and
 * ValueString read and write all four boxes at once, as numbers or as dotted text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace IPv4Ctrl
{
    public partial class IPv4CtrlControl : UserControl
    {
        public IPv4CtrlControl()
        {
            InitializeComponent();
        }

        private void IPv4CtrlControl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each box passes its neighbours; the first has no previous box and the last no next one,
        /// so focus never moves past either end.
        /// </summary>
        private void txtVal1_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValueBox_KeyCheck((TextBox)sender, e, null, txtVal2);
        }

        private void txtVal2_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValueBox_KeyCheck((TextBox)sender, e, txtVal1, txtVal3);
        }

        private void txtVal3_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValueBox_KeyCheck((TextBox)sender, e, txtVal2, txtVal4);
        }

        private void txtVal4_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValueBox_KeyCheck((TextBox)sender, e, txtVal3, null);
        }

        private void ScaleReSize()
        {

            int newY;
            // All three separators are taken to be as wide as the first.
            int newW = 0, newpointW = lblPoint1.Width * 3;

            // Integer division drops any remainder: a 187-wide panel with 10-wide separators gives
            // (187 - 30) / 4 = 39 per box with one pixel spare, and a 20-high panel with 14-high
            // boxes gives a top of 3.
            newW = (panBs.Width - newpointW) / 4;
            newY = (panBs.Height - txtVal1.Height) / 2;

            txtVal1.Width = newW;
            txtVal1.Top = newY;

            txtVal2.Width = newW;
            txtVal2.Top = newY;

            txtVal3.Width = newW;
            txtVal3.Top = newY;

            txtVal4.Width = newW;
            txtVal4.Top = newY;

            // With those numbers the separators land at 39, 88 and 137, and the boxes at 0, 49, 98
            // and 147.
            lblPoint1.Left = txtVal1.Width;
            lblPoint1.Top = newY;

            lblPoint2.Left = lblPoint1.Left + lblPoint1.Width + txtVal2.Width;
            lblPoint2.Top = newY;

            lblPoint3.Left = lblPoint2.Left + lblPoint2.Width + txtVal3.Width;
            lblPoint3.Top = newY;

            // Boxes are placed after the separators; each separator is placed from the one before
            // it and the new box width, so one pass settles all positions.
            txtVal1.Left = 0;
            txtVal2.Left = lblPoint1.Left + lblPoint1.Width;
            txtVal3.Left = lblPoint2.Left + lblPoint2.Width;
            txtVal4.Left = lblPoint3.Left + lblPoint3.Width;
        }

        private void IPv4CtrlControl_Layout(object sender, LayoutEventArgs e)
        {
            ScaleReSize();
        }

        public string ValueString
        {
            get
            {
                // Built from Value, so empty boxes show as 0: boxes holding 192, nothing, 1 and 5
                // give 192.0.1.5.
                int[] v = Value;

                return string.Format("{0}.{1}.{2}.{3}", v[0], v[1], v[2], v[3]);
            }
            set
            {
                int i;

                TextBox[] _TxtBox = new TextBox[4];

                _TxtBox[0] = txtVal1;
                _TxtBox[1] = txtVal2;
                _TxtBox[2] = txtVal3;
                _TxtBox[3] = txtVal4;

                // Parts past the fourth are ignored; fewer parts leave the remaining boxes
                // unchanged.
                string[] s = value.Split('.');

                for (i = 0; i < s.Length && i < 4; i++)
                {
                    // Parts are written as given; the 0 to 255 clamp runs only when a box is left.
                    _TxtBox[i].Text = s[i];
                }
            }
        }

        /// <summary>
        /// The four octets; an empty box reads as 0.
        /// </summary>
        public int[] Value
        {
            get
            {
                TextBox[] _TxtBox = { txtVal1, txtVal2, txtVal3, txtVal4 };
                int[] v = new int[4];

                for (int i = 0; i < 4; i++)
                {
                    // Text that is not a number, which ValueString can set, makes Convert.ToInt32
                    // throw a FormatException.
                    v[i] = (_TxtBox[i].Text.Length == 0) ? 0 : Convert.ToInt32(_TxtBox[i].Text);
                }
                return v;
            }
            set
            {
                TextBox[] _TxtBox = { txtVal1, txtVal2, txtVal3, txtVal4 };

                for (int i = 0; i < 4; i++)
                {
                    // The array needs at least four entries, and its numbers are written without a
                    // range check.
                    _TxtBox[i].Text = value[i].ToString();
                }
            }
        }

        /// <summary>
        /// Digits pass and a third digit moves on; "." moves on from a box with digits typed and is
        /// never typed itself; Backspace in an empty box moves back; other control keys pass;
        /// anything else is refused.
        /// </summary>
        private void ValueBox_KeyCheck(TextBox box, KeyPressEventArgs e, TextBox prev, TextBox next)
        {
            if (char.IsDigit(e.KeyChar))
            {
                // A lone 0, as the boxes start, is replaced by the digit typed.
                if (box.Text == "0")
                    box.Text = "";
                // Example: with 19 in the box and nothing selected, 2 - 0 is 2, so a typed 2 is
                // inserted here to make 192. It is marked handled so it is not typed twice, and
                // the next box gets focus with its text selected for overwriting. In the last box
                // the digit passes, and MaxLength 3 stops a fourth.
                if (box.Text.Length - box.SelectionLength == 2 && next != null)
                {
                    box.SelectedText = e.KeyChar.ToString();
                    e.Handled = true;
                    next.Focus();
                    next.SelectAll();
                }
            }
            else if (e.KeyChar == '.')
            {
                // A box just reached, its text all selected, keeps the focus, so the dot after a
                // third digit is not counted twice.
                e.Handled = true;
                // In the last box next is null, so the dot is simply swallowed.
                if (next != null && box.SelectionLength < box.Text.Length)
                {
                    next.Focus();
                    next.SelectAll();
                }
            }
            else if (e.KeyChar == '\b' && box.Text.Length == 0)
            {
                if (prev != null)
                {
                    prev.Focus();
                    // The caret goes to the end of the previous box, so Backspaces typed there
                    // erase from its end.
                    prev.SelectionStart = prev.Text.Length;
                }
            }
            else if (!char.IsControl(e.KeyChar))
            {
                // Setting Handled keeps a refused character out of the box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// The four boxes and the three separators.
        /// </summary>
        private Control[] Parts
        {
            // A new array is built on each read.
            get { return new Control[] { txtVal1, txtVal2, txtVal3, txtVal4, lblPoint1, lblPoint2, lblPoint3 }; }
        }

        private void IPv4CtrlControl_EnabledChanged(object sender, EventArgs e)
        {
            foreach (Control c in Parts)
            {
                // Disabling the separators too fires lblPointX_EnabledChanged, which recolours the
                // background.
                c.Enabled = this.Enabled;
            }
        }

        private void IPv4CtrlControl_FontChanged(object sender, EventArgs e)
        {
            foreach (Control c in Parts)
            {
                c.Font = this.Font;
            }
            // Box heights can change with the font, which moves the centred top, so layout is
            // redone last.
            ScaleReSize();
        }

        private void panBs_Layout(object sender, LayoutEventArgs e)
        {
            ScaleReSize();
        }

        private void panBs_Resize(object sender, EventArgs e)
        {
            ScaleReSize();
        }

        private void panBs_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Normalises a box when it loses focus: empty text becomes 0 and anything above 255
        /// becomes 255, so 300 turns into 255, while 007 stays as typed. The box's Name then picks
        /// which Octet leave event to raise.
        /// </summary>
        private void txtValX_Leave(object sender, EventArgs e)
        {
            var t = (TextBox)sender;
            int iValue;

            if (t.Text.Length == 0)
            {
                t.Text = "0";
            }
            else
            {
                iValue = Convert.ToInt32(t.Text);

                if (255 < iValue)
                    t.Text = "255";
            }

            // Names must match the designer's box names; a box with any other Name raises no
            // event.
            if (t.Name.CompareTo("txtVal1") == 0)
            {
                // Subscribers get this control as sender, not the box, along with the original
                // event arguments.
                if (Octet1_Leave != null)
                    Octet1_Leave(this, e);
            }
            else if (t.Name.CompareTo("txtVal2") == 0)
            {
                if (Octet2_Leave != null)
                    Octet2_Leave(this, e);
            }
            else if (t.Name.CompareTo("txtVal3") == 0)
            {
                if (Octet3_Leave != null)
                    Octet3_Leave(this, e);
            }
            else if (t.Name.CompareTo("txtVal4") == 0)
            {
                if (Octet4_Leave != null)
                    Octet4_Leave(this, e);
            }
        }

        private void lblPointX_EnabledChanged(object sender, EventArgs e)
        {
            var t = (Label)sender;

            // Enabled separators use the window colour and disabled ones the button-face colour.
            // Each also sets the panel and the control, so the last separator to change colour
            // decides the background.
            if (t.Enabled == true)
            {
                if (t.BackColor != SystemColors.Window)
                {
                    t.BackColor = SystemColors.Window;
                    panBs.BackColor = SystemColors.Window;
                    this.BackColor = SystemColors.Window;
                }
            }
            else
            {
                if (t.BackColor != SystemColors.ButtonFace)
                {
                    t.BackColor = SystemColors.ButtonFace;
                    panBs.BackColor = SystemColors.ButtonFace;
                    this.BackColor = SystemColors.ButtonFace;
                }
            }
        }
    }
}
