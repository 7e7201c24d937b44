/*
 * Shows the product version, then runs Nadogradnja.InstallUpdateSyncWithInfo while loading. After
 * that it starts tmrZatvori, whose 2000 ms interval is set in the designer. The first tick stops
 * the timer before closing, so the form closes once.
 */
using System;
using System.Windows.Forms;

namespace Prebib
{
    public partial class frmSplash : Form
    {
        public frmSplash()
        {
            InitializeComponent();
        }

        private void frmSplash_Load(object sender, EventArgs e)
        {
            try
            {
                lblVerzija.Text = "Verzija " + Application.ProductVersion;
                // Provjera nadogradnje prije otvaranja glavnog prozora.
                Nadogradnja.InstallUpdateSyncWithInfo();
                tmrZatvori.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u frmSplash_Load.\nOpis greške:\n" + ex.Message);
            }
        }

        private void tmrZatvori_Tick(object sender, EventArgs e)
        {
            tmrZatvori.Stop();
            this.Close();
        }
    }
}
