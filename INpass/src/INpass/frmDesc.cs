/*
 * Shows a title and read-only text in a modal dialog, which its circle button closes.
 */
using System;
using System.Windows.Forms;

namespace INpass
{
    public partial class frmDesc : Form
    {
        public frmDesc(string Description, string Title)
        {
            InitializeComponent();
            this.txtDesc.Text = Description;
            this.Text = Title;
        }

        public static void ShowDescription(string Description, string Title)
        {
            // Blocks until the dialog is closed, then disposes it when the using block ends.
            using (Form dlg = new frmDesc(Description, Title) )
                dlg.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
