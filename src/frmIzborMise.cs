using System;
using System.Windows.Forms;

namespace Prebib
{
    /// <summary>
    /// Izbor mise za dane s više misa. Prvi izbor vraća DialogResult.Yes, drugi DialogResult.OK, a
    /// treći DialogResult.No; zatvaranje prozora bez izbora vraća DialogResult.Cancel.
    /// </summary>
    public partial class frmIzborMise : Form
    {
        public frmIzborMise()
        {
            InitializeComponent();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (rbIzbor1.Checked)
                this.DialogResult = DialogResult.Yes;
            else if (rbIzbor2.Checked)
                this.DialogResult = DialogResult.OK;
            else
                this.DialogResult = DialogResult.No;
        }
    }
}
