/*
 * Checks that the wizard opens on page 0 with its resource texts and that the resource strings
 * follow the thread's UI culture.
 */
using System.Globalization;
using System.Threading;
using INpass.Properties;
using Xunit;

public class StartTests
{
    [Fact]
    public void ShowsPage0WithItsTexts()
    {
        using (Wizard w = new Wizard())
        {
            Assert.Equal(Resources.FORM_CAPTION, w.F.Text);
            Assert.Equal(Resources.P0_STRTITLE, w.F.lblP0Title.Text);
            Assert.Equal(Resources.P0_INFORMATION, w.F.lblP0Msg.Text);
            Assert.True(w.F.panPage0.Visible);
            Assert.True(w.F.btnP0Next.Visible && w.F.btnP0ListView.Visible && w.F.btnP0Version.Visible);
        }
    }

    [Fact]
    public void JapaneseCultureReadsTheJapaneseStrings()
    {
        // Saved and restored in finally so the Japanese culture does not leak into other tests on
        // this thread.
        CultureInfo before = Thread.CurrentThread.CurrentUICulture;
        // The invariant culture gives the neutral text to compare the Japanese one against.
        string english = Resources.ResourceManager.GetString("P0_STRTITLE", CultureInfo.InvariantCulture);
        try
        {
            // Resources properties look up strings by the current UI culture, so switching it
            // changes what they return.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja-JP");
            Assert.NotEqual(english, Resources.P0_STRTITLE);
            Assert.Contains("INpass", Resources.P0_STRTITLE);
            Assert.NotNull(Resources.P1_OK);
        }
        finally
        {
            Thread.CurrentThread.CurrentUICulture = before;
        }
    }
}
