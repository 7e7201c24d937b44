/*
 * Lets the user edit the tblFavorites rows in the dgvPoruke grid and write them back through one
 * LINQ to SQL context. Load reads the rows ordered by RedakID into the grid and keeps each entity
 * in its row's Tag. cmdSpremi copies cell values into those entities, inserts rows that have no
 * Tag, and deletes stored rows that are no longer in the grid. It then submits everything at once.
 * The spremljene list holds the entities as of the last load or save, and deletions are measured
 * against it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Prebib
{
    /// <summary>
    /// Uređivanje pozdravnih poruka (tablica tblFavorites u Prebib3.sdf) koje početni zaslon
    /// prikazuje; redci se dodaju, mijenjaju i brišu, a spremaju gumbom Spremi.
    /// </summary>
    public partial class frmPoruke : Form
    {
        /// <summary>
        /// A single context lives as long as the form, so it tracks the entities Load returns and
        /// SubmitChanges writes back whatever the grid changed on them.
        /// </summary>
        Prebib3 db = new Prebib3("Data Source=|DataDirectory|\\Prebib3.sdf;Password=YOUR_DB_PASSWORD;Persist Security Info=True");
        /// <summary>
        /// Stored rows as of the last load or successful save; cmdSpremi deletes any of these that
        /// the grid no longer shows.
        /// </summary>
        List<tblFavorites> spremljene = new List<tblFavorites>();

        public frmPoruke()
        {
            InitializeComponent();
        }

        private void frmPoruke_Load(object sender, EventArgs e)
        {
            try
            {
                spremljene = db.tblFavorites.OrderBy(f => f.RedakID).ToList();
                dgvPoruke.Rows.Clear();
                foreach (tblFavorites fav in spremljene)
                {
                    int i = dgvPoruke.Rows.Add(fav.KraticaKnjige, fav.Poglavlje, fav.PocRedak, fav.KrajRedak, fav.Tekst, fav.RedakID);
                    // Tag links the grid row to its tracked entity; rows the user adds keep a null
                    // Tag, which cmdSpremi takes as the mark of a new record.
                    dgvPoruke.Rows[i].Tag = fav;
                    // RedakID je ključ zapisa, pa se mijenja samo u novim redcima.
                    dgvPoruke.Rows[i].Cells["colRedakID"].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u frmPoruke_Load.\nOpis greške:\n" + ex.Message);
            }
        }

        private void cmdSpremi_Click(object sender, EventArgs e)
        {
            try
            {
                List<tblFavorites> prikazane = new List<tblFavorites>();
                foreach (DataGridViewRow red in dgvPoruke.Rows)
                {
                    // Skips the empty placeholder row at the bottom of the grid, which holds no
                    // data.
                    if (red.IsNewRow)
                        continue;
                    tblFavorites fav = (tblFavorites)red.Tag;
                    if (fav == null)
                    {
                        fav = new tblFavorites();
                        // An empty cell converts to 0 here, while text that is not a number throws
                        // and lands in the catch below before SubmitChanges runs.
                        fav.RedakID = Convert.ToInt32(red.Cells["colRedakID"].Value);
                        db.tblFavorites.InsertOnSubmit(fav);
                        // Setting Tag and locking the key makes a second save update this entity
                        // instead of inserting it again.
                        red.Tag = fav;
                        red.Cells["colRedakID"].ReadOnly = true;
                    }
                    fav.KraticaKnjige = Convert.ToString(red.Cells["colKratica"].Value);
                    fav.Poglavlje = Convert.ToInt32(red.Cells["colPoglavlje"].Value);
                    fav.PocRedak = Convert.ToInt32(red.Cells["colPocRedak"].Value);
                    fav.KrajRedak = Convert.ToInt32(red.Cells["colKrajRedak"].Value);
                    fav.Tekst = Convert.ToString(red.Cells["colTekst"].Value);
                    prikazane.Add(fav);
                }
                // Poruke kojih više nema u tablici brišu se iz baze.
                db.tblFavorites.DeleteAllOnSubmit(spremljene.Except(prikazane));
                // Rows still in the grid carry the very instances of spremljene through Tag, so
                // Except removes them and leaves only the rows the user deleted; for example, 3
                // loaded rows with 1 deleted give exactly 1 delete.
                db.SubmitChanges();
                // Without this, a later save would compare against the old list and try again to
                // delete rows that are already gone.
                spremljene = prikazane;
                MessageBox.Show("Pozdravne poruke su spremljene.", "Obavijest");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmdSpremi_Click.\nOpis greške:\n" + ex.Message);
            }
        }

        private void cmdZatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPoruke_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                MenuSettings.EnableMenuItem("funkcijaMenuItem", "porukeMenuItem");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u frmPoruke_FormClosed.\nOpis greške:\n" + ex.Message);
            }
        }
    }
}
