/*
 * Lists seven feasts of the year chosen in nudGodina, each with its date and weekday, in
 * dgvBlagdani. Load sets the year to the current one, which raises ValueChanged, and every later
 * change of the year rebuilds the whole list through PrikaziBlagdane. Dates come from the Datumi
 * helpers and from fixed offsets to Easter.
 */
using System;
using System.Windows.Forms;

namespace Prebib
{
    /// <summary>
    /// Najvažniji blagdani izabrane godine s datumom i danom u tjednu, izračunati kao u frmCitanja.
    /// </summary>
    public partial class frmBlagdani : Form
    {
        public frmBlagdani()
        {
            InitializeComponent();
        }

        private void frmBlagdani_Load(object sender, EventArgs e)
        {
            // Promjena vrijednosti (početna je 1753) sama popunjava popis u nudGodina_ValueChanged.
            nudGodina.Value = DateTime.Now.Year;
        }

        private void nudGodina_ValueChanged(object sender, EventArgs e)
        {
            PrikaziBlagdane();
        }

        private void PrikaziBlagdane()
        {
            try
            {
                // nudGodina's Minimum and Maximum keep the year passed to Datumi between 1753 and
                // 2100.
                int intGodina = (int)nudGodina.Value;
                DateTime datUskrs = Datumi.DatumUskrsa(intGodina);
                dgvBlagdani.Rows.Clear();
                DodajBlagdan("Krštenje Gospodinovo", Datumi.DatumKrstenja(intGodina));
                // Offsets count from Easter: 46 days before, then 39 and 49 days after; for an
                // Easter of 20 April 2025 they give 5 March, 29 May and 8 June.
                DodajBlagdan("Čista srijeda", datUskrs.AddDays(-46));
                DodajBlagdan("Uskrs", datUskrs);
                DodajBlagdan("Uzašašće", datUskrs.AddDays(39));
                DodajBlagdan("Duhovi", datUskrs.AddDays(49));
                DodajBlagdan("Prva nedjelja Došašća", Datumi.DatumAdvent(intGodina));
                DodajBlagdan("Božić", new DateTime(intGodina, 12, 25));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u PrikaziBlagdane.\nOpis greške:\n" + ex.Message);
            }
        }

        private void DodajBlagdan(string strNaziv, DateTime datDatum)
        {
            // The date is written without leading zeros and with a trailing dot, e.g. 5.3.2025.,
            // and the weekday name comes from Datumi.DanTjedna.
            dgvBlagdani.Rows.Add(strNaziv, datDatum.ToString("d.M.yyyy."), Datumi.DanTjedna(datDatum.DayOfWeek));
        }

        private void cmdZatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
