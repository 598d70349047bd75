/*
 * Wraps ToolTip so one call shows the tip at once, waits 1 second between tips, keeps it up 10
 * seconds, shows it even on inactive forms and attaches the text.
 */
using System.Windows.Forms;

namespace ClrUtil
{
    // =========================================================================
    // ■機　能　:  ボタン用QuickTipクラス
    // =========================================================================
    public class BtnTip : ToolTip
    {
        public BtnTip()
        {
        }

        public void DefaultSetting( Control TargetControl, string Tipstring)
        {
            InitialDelay = 0;
            ReshowDelay = 1000;
            AutoPopDelay = 10000;
            ShowAlways = true;
            SetToolTip(TargetControl, Tipstring);
        }

    }
}
