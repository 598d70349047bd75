/*
 * Paints a round button itself. Mouse enter, leave, down and up set two flags and force a repaint.
 * OnPaint then picks the ring, disc and icon colours from pressed, hovered, focused and enabled
 * state, and draws the chosen icon sized to the button.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ellanor
{
    // =========================================================================
    // ■機　能　:  丸型アイコンボタン
    // =========================================================================
    /// <summary>
    /// A round button: a ring around a disc with an icon chosen by IconNumber (0 next, 1 back,
    /// 2 close, 3 export, 4 list, 5 information). Its Text is not drawn.
    /// </summary>
    public class CircleButton : Button
    {
        public Color AntiAliasColor { get; set; }
        public Color EnterColor { get; set; }
        public Color EnterIconColor { get; set; }
        public Color FloatColor { get; set; }
        public Color FocusIconColor { get; set; }
        public Color FocusInsideColor { get; set; }
        public Color FocusOutsideColor { get; set; }
        public Color IconColor { get; set; }
        public Color InsideColor { get; set; }
        public Color OutsideColor { get; set; }
        public bool DrawFocuse { get; set; }
        public ushort IconNumber { get; set; }
        public float XIconWidth { get; set; }

        /// <summary>
        /// blEnter and blPress are read only by OnPaint; each mouse override calls Invalidate so
        /// the change is drawn.
        /// </summary>
        private bool blEnter;
        private bool blPress;

        protected override void OnMouseEnter(EventArgs e) { blEnter = true; base.OnMouseEnter(e); Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { blEnter = false; base.OnMouseLeave(e); Invalidate(); }
        protected override void OnMouseDown(MouseEventArgs e) { blPress = true; base.OnMouseDown(e); Invalidate(); }
        protected override void OnMouseUp(MouseEventArgs e) { blPress = false; base.OnMouseUp(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            // Focus affects colours only when DrawFocuse is set.
            bool blFocus = DrawFocuse && Focused;
            Color clOut = blFocus ? FocusOutsideColor : OutsideColor;
            // Priority runs pressed, then hovered, then focused, then normal. A pressed and
            // hovered button uses FloatColor.
            Color clIn = blPress ? FloatColor : (blEnter ? EnterColor : (blFocus ? FocusInsideColor : InsideColor));
            // Disabled always draws a gray icon. Pressing does not change the icon colour.
            Color clIcon = !Enabled ? SystemColors.GrayText : (blEnter ? EnterIconColor : (blFocus ? FocusIconColor : IconColor));
            // Inset by 1 pixel, and 2 pixels smaller than the button less one, so the anti-aliased
            // edge stays inside the control.
            Rectangle rc = new Rectangle(1, 1, Width - 3, Height - 3);
            // r is the radius of the largest circle in the rectangle, and s is the icon's
            // half-size. For example, a 43x43 button gives a 41x41 rectangle, r 20.5 and s 8.2.
            float r = Math.Min(rc.Width, rc.Height) / 2f;
            float cx = rc.X + rc.Width / 2f, cy = rc.Y + rc.Height / 2f, s = r * 0.4f;

            // Clearing to the parent's colour makes the corners outside the circle blend with the
            // surroundings.
            g.Clear(Parent != null ? Parent.BackColor : BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush br = new SolidBrush(clOut)) g.FillEllipse(br, rc);
            // Shrinking by 3 pixels a side leaves a 3-pixel outer ring around the inner disc.
            rc.Inflate(-3, -3);
            using (Brush br = new SolidBrush(clIn)) g.FillEllipse(br, rc);
            using (Pen pn = new Pen(AntiAliasColor, 1f)) g.DrawEllipse(pn, rc);

            // The stroke width scales with size and is at least 1. For example, XIconWidth 4 with
            // r 20 gives a 2-pixel pen.
            using (Pen pn = new Pen(clIcon, Math.Max(1f, XIconWidth * r / 40f)))
            {
                pn.StartCap = pn.EndCap = LineCap.Round;
                pn.LineJoin = LineJoin.Round;
                switch (IconNumber)
                {
                    case 0: g.DrawLines(pn, new[] { new PointF(cx - s / 2, cy - s), new PointF(cx + s / 2, cy), new PointF(cx - s / 2, cy + s) }); break;
                    case 1: g.DrawLines(pn, new[] { new PointF(cx + s / 2, cy - s), new PointF(cx - s / 2, cy), new PointF(cx + s / 2, cy + s) }); break;
                    case 2: g.DrawLine(pn, cx - s, cy - s, cx + s, cy + s); g.DrawLine(pn, cx - s, cy + s, cx + s, cy - s); break;
                    case 3:
                        g.DrawLine(pn, cx, cy - s, cx, cy + s / 3);
                        g.DrawLines(pn, new[] { new PointF(cx - s / 2, cy - s / 6), new PointF(cx, cy + s / 3), new PointF(cx + s / 2, cy - s / 6) });
                        g.DrawLines(pn, new[] { new PointF(cx - s, cy + s / 3), new PointF(cx - s, cy + s), new PointF(cx + s, cy + s), new PointF(cx + s, cy + s / 3) });
                        break;
                    // Three bars spaced 0.7*s apart, centred on cy.
                    case 4: for (int i = -1; i <= 1; i++) g.DrawLine(pn, cx - s, cy + i * s * 0.7f, cx + s, cy + i * s * 0.7f); break;
                    // A stem, plus a 0.5-pixel stroke that the round caps turn into a dot above
                    // it. An IconNumber above 5 draws no icon.
                    case 5: g.DrawLine(pn, cx, cy - s / 4, cx, cy + s); g.DrawLine(pn, cx, cy - s, cx, cy - s + 0.5f); break;
                }
            }
        }
    }
}
