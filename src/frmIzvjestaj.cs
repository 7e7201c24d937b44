/*
 * Displays search results in DataGridView1 and lets the user expand the selected verse to its
 * whole chapter. Selecting a row enables the button. The click reads the book abbreviation and
 * chapter from the row's bound listaReadaka item and opens an MDI child named Uredi1 if none is
 * open. It then queries every verse of that chapter, builds an RTF document and passes it to
 * RTFcontrola.PopuniRTF for the Uredi1 form.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Prebib
{
    /// <summary>
    /// Izvještaj pretraživanja redaka (puni ga frmTrazi2.cmdTrazi_Click); izabrani redak može se
    /// proširiti na cijelo poglavlje u prozoru za uređivanje "Uredi1".
    /// </summary>
    public partial class frmIzvjestaj : Form
    {
        /// <summary>
        /// Holds the last Uredi1 form created here; later clicks find the form by name through
        /// PomocniProgrami, not through this field.
        /// </summary>
        frmUredi frmU1;

        public frmIzvjestaj()
        {
            InitializeComponent();
        }

        private void DataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            cmdIzdvojiPoglavlje.Enabled = DataGridView1.SelectedRows.Count > 0;
        }

        private void cmdIzdvojiPoglavlje_Click(object sender, EventArgs e)
        {
            try
            {
                // Reading SelectedRows[0] relies on the button being enabled only while a row is
                // selected; MultiSelect is off, so there is at most one.
                frmTrazi2.listaReadaka redak = (frmTrazi2.listaReadaka)DataGridView1.SelectedRows[0].DataBoundItem;
                string strKratica = redak.Kratica_knjige;
                byte byPoglavlje = redak.Broj_poglavlja;

                // The window is created once per open instance; if Uredi1 is already open, only
                // its content is replaced below.
                if (!PomocniProgrami.isOpen("Uredi1"))
                {
                    frmU1 = new frmUredi();
                    frmU1.MdiParent = this.MdiParent;
                    frmU1.Name = "Uredi1";
                    frmU1.Text = "Poglavlje izabranog retka";
                    frmU1.ToolStrip1.BackColor = this.BackColor;
                    frmU1.Show();
                }

                using (Prebib1 db = new Prebib1(@"Data Source=|DataDirectory|\Prebib1.sdf;Password=sunce;Persist Security Info=True"))
                {
                    // Ordering by RedakID puts the verses in text order; an empty result makes
                    // poglavlje[0] throw, which ends in the catch below.
                    var poglavlje = (from redovi in db.tblBib
                                     join knjige in db.tblKraticeKnjiga on redovi.BrojKnjige equals knjige.BrojKnjige
                                     where redovi.Knjiga == strKratica && redovi.Poglavlje == byPoglavlje
                                     orderby redovi.RedakID
                                     select new { knjige.NaslovKnjige, redovi.BrojRetka, redovi.Redak }).ToList();

                    StringBuilder sb = new StringBuilder(500);
                    sb.Append(@"{\rtf1\ansi\ansicpg852\deff0\deflang1050");
                    sb.Append(@"{\fonttbl{\f0\fswiss\fprq2\fcharset238 Verdana}}");
                    sb.Append(@"{\colortbl\red0\green0\blue0;\red255\green0\blue0;\red0\green128\blue0;\red0\green0\blue128;}");
                    sb.Append(@"\li300\ri300\f0\fs24");
                    // The book title is bold and in colour 1 of the table, the chapter number is
                    // larger, and each verse number is raised before its text; the final brace
                    // closes the group opened by the header.
                    sb.Append(@"{\b\fs30\cf1 " + poglavlje[0].NaslovKnjige + @"\par }");
                    sb.Append(@"{\b\fs40 " + byPoglavlje + "}");
                    foreach (var r in poglavlje)
                        sb.Append(@" {\up\fs24 " + r.BrojRetka.Trim() + "} " + r.Redak);
                    sb.Append("}");
                    RTFcontrola.PopuniRTF(PomocniProgrami.indeksForme("Uredi1"), RTFcontrola.Slova(sb.ToString()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmdIzdvojiPoglavlje_Click.\nOpis greške:\n" + ex.Message);
            }
        }
    }
}
