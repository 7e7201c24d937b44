/*
 * Lists book abbreviations and titles beside a frmIzdvajanje window and lets a double-click choose
 * a starting book there. Load reads the books ordered by BrojKnjige, keeps their numbers in
 * brojeviKnjiga and fills the grid through PopisKnjiga.PopuniDataGrid, so grid row i matches
 * brojeviKnjiga[i].
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Prebib
{
    /// <summary>
    /// Popis kratica i naslova knjiga uz prozor frmIzdvajanje; dvostruki klik na knjigu postavlja
    /// je kao početnu knjigu u tom prozoru.
    /// </summary>
    public partial class frmKraticeKnjiga : Form
    {
        private frmIzdvajanje frmI;
        /// <summary>
        /// Starts empty, so a double-click after a failed load finds no book.
        /// </summary>
        private byte[] brojeviKnjiga = new byte[0];

        public frmKraticeKnjiga(frmIzdvajanje frmIzdvajanje)
        {
            InitializeComponent();
            frmI = frmIzdvajanje;
        }

        private void frmKraticeKnjiga_Load(object sender, EventArgs e)
        {
            try
            {
                using (Prebib1 db = new Prebib1("Data Source=|DataDirectory|\\Prebib1.sdf;Password=YOUR_PASSWORD;Persist Security Info=True"))
                {
                    var knjige = db.tblKraticeKnjiga.OrderBy(k => k.BrojKnjige).ToList();
                    brojeviKnjiga = knjige.Select(k => k.BrojKnjige).ToArray();
                    foreach (tblKraticeKnjiga knjiga in knjige)
                        PopisKnjiga.PopuniDataGrid(knjiga.Kratica, knjiga.NaslovKnjige);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u frmKraticeKnjiga_Load.\nOpis greške:\n" + ex.Message);
            }
        }

        private void kraticeKnjigaDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The bounds check skips header clicks (RowIndex -1) and any row beyond the loaded
            // book numbers.
            if (e.RowIndex >= 0 && e.RowIndex < brojeviKnjiga.Length)
                frmI.PromjeniOdKnjigu(brojeviKnjiga[e.RowIndex]);
        }
    }
}
