/*
 * Lets the user pick a span of text rows, by book, chapter and row, from the tblBib table of the
 * Prebib1 database, and writes it as RTF into an editor child window named Uredi2. The span comes
 * either from two cascading sets of combo boxes, start and end, or from a typed reference that is
 * parsed into a book abbreviation, a chapter and row labels. The combo handlers share the start
 * and end fields below, and they keep the end lists from offering anything before the start. Most
 * extractions fetch one RedakID range joined to tblKraticeKnjiga for the book title and hand the
 * rows to PunjenjeRTF. Load also opens a frmKraticeKnjiga companion window. FormClosed closes that
 * window and the editor, then disposes the data context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Prebib.Properties;

namespace Prebib
{
    public partial class frmIzdvajanje : Form
    {
        /// <summary>
        /// Start and end book numbers. Zero means not yet set, and the handlers test for it before
        /// computing an offset.
        /// </summary>
        byte byBrojOdKnjige = 0;
        byte byBrojDoKnjige = 0;
        /// <summary>
        /// Start and end chapter numbers, read back from the chapter combos after each rebinding.
        /// </summary>
        byte byBrojOdPoglavlja = 0;
        byte byBrojDoPoglavlja = 0;
        /// <summary>
        /// Start and end rows hold the RedakID key of the selected row, not the verse label shown
        /// in the list, so comparisons and range queries follow RedakID order.
        /// </summary>
        int intBrojOdRetka = 0;
        int intBrojDoRetka = 0;
        /// <summary>
        /// Parse cursor into the typed reference, shared by CitanjeKraticeKnjige and
        /// CitanjeCitanja. Each call starts reading here and moves it forward.
        /// </summary>
        int intPozicija = 0;
        /// <summary>
        /// Character that ended the last token read by CitanjeCitanja, or null when the text ran
        /// out. cmdKratica_Click tests it to tell whether an end verse or an end chapter follows.
        /// </summary>
        string strZnak;
        /// <summary>
        /// Editor window that receives the extracted RTF. Later code finds it again by its form
        /// name Uredi2 rather than through this field.
        /// </summary>
        frmUredi frmU2 = null;
        /// <summary>
        /// Companion window of book abbreviations, opened at load and closed together with this
        /// form.
        /// </summary>
        frmKraticeKnjiga frmKK = null;
        frmIzdvajanjeUpute frmUpute = null;

        //data context objekt za file Prebib1.sdf
        Prebib1 db = new Prebib1("Data Source=|DataDirectory|\\Prebib1.sdf;Password=YOUR_PASSWORD;Persist Security Info=True");

        public frmIzdvajanje()
        {
            InitializeComponent();
        }

        private void frmIzdvajanje_Load(object sender, EventArgs e)
        {
            try
            {
                // Maps each book number to its abbreviation. The combo displays the abbreviation
                // (Value) and returns the number (Key) as SelectedValue, which the handlers cast
                // to byte. Duplicate book numbers would make ToDictionary throw and land in the
                // catch.
                var combo1 = db.tblKraticeKnjiga.
                    Select(c => new
                    {
                        noviBK = c.BrojKnjige,
                        novaKK = c.Kratica
                    }).ToDictionary(n => n.noviBK, p => p.novaKK);
                cmbOdKnjiga.DataSource = new BindingSource(combo1, null);
                cmbOdKnjiga.DisplayMember = "Value";
                cmbOdKnjiga.ValueMember = "Key";
                // Runs the start-book cascade directly, so the chapter, row and end lists are
                // filled before the user touches anything. With byBrojDoKnjige still zero, the end
                // book is left at the first entry of its list.
                this.cmbOdKnjiga_SelectionChangeCommitted(null, null);

                // The companion window gets a reference to this form and becomes a sibling MDI
                // child of the same parent.
                frmKK = new frmKraticeKnjiga(this);
                frmKK.MdiParent = this.MdiParent;
                frmKK.Show();
                frmKK.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u frmIzdvajanje_Load.\nOpis greške:\n" + ex.Message);
            }
        }

        private void cmdZatvori_Click(object sender, EventArgs e)
        {
            this.Close(); 
        }

        private void frmIzdvajanje_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The companion and the Uredi2 editor are closed with this form, and the data
                // context is disposed only after them.
                if (!frmKK.IsDisposed)
                    frmKK.Close();
                if (PomocniProgrami.isOpen("Uredi2"))
                    Application.OpenForms[PomocniProgrami.indeksForme("Uredi2")].Close();
                db.Dispose();
                // When fewer than two MDI children remain, the parent's pnlIzbornik panel is shown
                // again and its toolbar hidden. The menu item that opens this form is re-enabled
                // in every case.
                if (MdiParent.MdiChildren.Length < 2)
                {
                    this.MdiParent.Controls["pnlIzbornik"].Visible = true;
                    this.MdiParent.Controls["toolStrip1"].Visible = false;
                }
                MenuSettings.EnableMenuItem("funkcijaMenuItem", "izdvajanjeTekstaMenuItem");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u frmIzdvajanje_FormClosed.\nOpis greške:\n" + ex.Message);
            }
        }

        private void cmbOdKnjiga_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                this.byBrojOdKnjige = ((byte)cmbOdKnjiga.SelectedValue);
                // i is the new start book minus the old end book. A negative value reaches
                // popuniDoKnjiga as an index, so the earlier end book stays selected. Example: old
                // end 5 and new start 3 give i = -2 and index 2, which is book 5 when the book
                // numbers from 3 up are consecutive.
                int i = 0;
                if (byBrojDoKnjige != 0)
                    i = byBrojOdKnjige - byBrojDoKnjige;
                // The chapter list is rebound first, and the start chapter and row are read back
                // from the first entries that the rebinding selects. popuniOdRedak needs the new
                // chapter, so this order matters.
                this.popuniOdPoglavlje(byBrojOdKnjige);
                byBrojOdPoglavlja = ((byte)this.cmbOdPoglavlje.SelectedValue);
                this.popuniOdRedak(byBrojOdKnjige, byBrojOdPoglavlja);
                intBrojOdRetka = ((int)this.cmbOdRedak.SelectedValue);
                this.popuniDoKnjiga(byBrojOdKnjige, i);
                this.byBrojDoKnjige = ((byte)this.cmbDoKnjiga.SelectedValue);
                // The end list holds only books from the start up, so this holds exactly when the
                // end book is the start book. The end chapter and row lists then begin at the
                // start chapter and row. Otherwise the end lists are left as they were.
                if (byBrojOdKnjige >= byBrojDoKnjige)
                {
                    // byBrojDoPoglavlja must be stored before popuniDoRedak runs, because that
                    // method reads the end book and chapter from the fields rather than from the
                    // combos.
                    this.popuniDoPoglavlje(byBrojOdPoglavlja, 0);
                    this.byBrojDoPoglavlja = ((byte)this.cmbDoPoglavlje.SelectedValue);
                    this.popuniDoRedak(intBrojOdRetka, 0);
                    this.intBrojDoRetka = ((int)this.cmbDoRedak.SelectedValue);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmbOdKnjiga_SelectionChangeCommitted.\nOpis greške:\n" + ex.Message);
            }
        }

        private void cmbOdPoglavlje_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                this.byBrojOdPoglavlja = ((byte)this.cmbOdPoglavlje.SelectedValue);
                // Only within one book can the end chapter fall before the start. A negative i
                // keeps the old end chapter by index, as in the book cascade. A positive i means
                // the old end now lies before the start, so the end chapter resets to the first
                // listed chapter.
                int i = 0;
                if (byBrojOdKnjige == ((byte)this.cmbDoKnjiga.SelectedValue))
                {
                    if (byBrojDoPoglavlja != 0)
                        i = byBrojOdPoglavlja - byBrojDoPoglavlja;
                    this.popuniDoPoglavlje(byBrojOdPoglavlja, i);
                    this.byBrojDoPoglavlja = ((byte)this.cmbDoPoglavlje.SelectedValue);
                    if (i > 0)
                    {
                        // A lower bound of 0 admits every row of the new end chapter. The start
                        // row is not used as a bound here.
                        this.popuniDoRedak(0, 0);
                        this.intBrojDoRetka = ((int)this.cmbDoRedak.SelectedValue);
                    }
                }
                // The start row list is rebuilt last, after the end side, and sets intBrojOdRetka
                // to its first row.
                this.popuniOdRedak(byBrojOdKnjige, byBrojOdPoglavlja);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmbOdPoglavlje_SelectionChangeCommitted.\nOpis greške:\n" + ex.Message);
            }
        }

        private void cmbOdRedak_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                intBrojOdRetka = ((int)cmbOdRedak.SelectedValue);
                int i = 0;
                // The end chapter is re-read from its combo, so the same-chapter test below uses
                // the value on screen.
                byBrojDoPoglavlja = ((byte)this.cmbDoPoglavlje.SelectedValue);
                if (byBrojOdKnjige == byBrojDoKnjige && byBrojOdPoglavlja == byBrojDoPoglavlja)
                {
                    // Within one chapter, i is the start RedakID minus the old end RedakID. A
                    // negative i selects index -i in the rebuilt end list, which lands on the old
                    // end row when RedakIDs are consecutive. Example: start 105 and old end 110
                    // give index 5 in a list that begins at 105.
                    if (intBrojDoRetka != 0)
                        i = intBrojOdRetka - intBrojDoRetka;
                    this.popuniDoRedak(intBrojOdRetka, i);
                    intBrojDoRetka = ((int)this.cmbDoRedak.SelectedValue);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmbOdRedak_SelectionChangeCommitted.\nOpis greške:\n" + ex.Message);
            }
        }

        private void cmbDoKnjiga_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                byBrojDoKnjige = ((byte)cmbDoKnjiga.SelectedValue);
                byte i = 0;
                int j = 0;
                // A different end book gets no lower bound: i and j stay 0, so every chapter and
                // row of it is offered. The same book is bounded by the start chapter and row.
                if (byBrojOdKnjige == byBrojDoKnjige)
                {
                    i = byBrojOdPoglavlja;
                    j = intBrojOdRetka;
                }
                // The end lists then start at their first entries. popuniDoPoglavlje reads the end
                // book straight from cmbDoKnjiga, while popuniDoRedak needs byBrojDoPoglavlja set
                // first.
                this.popuniDoPoglavlje(i, 0);
                this.byBrojDoPoglavlja = ((byte)this.cmbDoPoglavlje.SelectedValue);
                this.popuniDoRedak(j, 0);
                this.intBrojDoRetka = ((int)this.cmbDoRedak.SelectedValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmbDoKnjiga_SelectionChangeCommitted.\nOpis greške:\n" + ex.Message);
            }
        }

        private void cmbDoPoglavlje_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                this.byBrojDoPoglavlja = ((byte)this.cmbDoPoglavlje.SelectedValue);
                int i = 0;
                // Only when the book and chapter match the start are the end rows bounded by the
                // start row.
                if (byBrojOdKnjige == byBrojDoKnjige && byBrojOdPoglavlja == byBrojDoPoglavlja)
                    i = intBrojOdRetka;
                this.popuniDoRedak(i, 0);
                this.intBrojDoRetka = ((int)this.cmbDoRedak.SelectedValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmbDoPoglavlje_SelectionChangeCommitted.\nOpis greške:\n" + ex.Message);
            }
        }

        private void cmbDoRedak_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                intBrojDoRetka = ((int)cmbDoRedak.SelectedValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmbDoRedak_SelectionChangeCommitted.\nOpis greške:\n" + ex.Message);
            }
        }

        private void popuniOdPoglavlje(byte brojOdKnjige)
        {
            try
            {
                // Distinct chapter numbers of the book. The byte list is bound without a
                // ValueMember, so SelectedValue is the byte itself.
                var upit = db.tblBib.
                    Where(redovi => redovi.BrojKnjige == brojOdKnjige).
                    Select(redovi => redovi.Poglavlje).Distinct();
                List<byte> upitList = upit.ToList();
                this.cmbOdPoglavlje.DataSource = upitList;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u popuniOdPoglavlje.\nOpis greške:\n" + ex.Message);
            }
        }

        private void popuniOdRedak(byte brojOdKnjige, byte brojOdPoglavlje)
        {
            try
            {
                // Rows of one chapter keyed by RedakID and shown by BrojRetka, in RedakID order.
                var upit = db.tblBib.Where(redovi => redovi.BrojKnjige == brojOdKnjige &&
                    redovi.Poglavlje == brojOdPoglavlje).OrderBy(redovi => redovi.RedakID).
                    Select(redovi => new { redovi.BrojRetka, redovi.RedakID }).
                    ToDictionary(v => v.RedakID, v => v.BrojRetka);
                this.cmbOdRedak.DataSource = new BindingSource(upit, null);
                this.cmbOdRedak.DisplayMember = "Value";
                this.cmbOdRedak.ValueMember = "Key";
                // Reading SelectedValue here sets the start row to the first row of the list. An
                // empty chapter leaves it null, and the cast throws into the catch.
                intBrojOdRetka = ((int)cmbOdRedak.SelectedValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u popuniOdRedak.\nOpis greške:\n" + ex.Message);
            }
        }

        private void popuniDoKnjiga(byte brojOdKnjige, int pomak)
        {
            try
            {
                // The end-book choices are the start book and every book numbered after it, so an
                // end before the start cannot be chosen.
                var upit = db.tblKraticeKnjiga.Where(c => c.BrojKnjige >= brojOdKnjige).
                    ToDictionary(k => k.BrojKnjige, v => v.Kratica);
                this.cmbDoKnjiga.DataSource = new BindingSource(upit, null);
                this.cmbDoKnjiga.DisplayMember = "Value";
                this.cmbDoKnjiga.ValueMember = "Key";
                // A negative offset becomes a positive list index. Zero or a positive offset
                // leaves the first entry selected by the binding.
                if (pomak < 0)
                    this.cmbDoKnjiga.SelectedIndex = -1 * pomak;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u popuniDoKnjiga.\nOpis greške:\n" + ex.Message);
            }
        }

        private void popuniDoPoglavlje(byte brojOdPoglavlja, int pomak)
        {
            try
            {
                // The end book is read from cmbDoKnjiga, so that combo must be bound before this
                // runs. Chapters below brojOdPoglavlja are left out.
                var upit = db.tblBib.Where(redovi => redovi.BrojKnjige == ((byte)cmbDoKnjiga.SelectedValue) &&
                    redovi.Poglavlje >= brojOdPoglavlja).
                    Select(redovi => redovi.Poglavlje).Distinct();
                List<byte> upitList = upit.ToList();
                this.cmbDoPoglavlje.DataSource = upitList;
                if (pomak < 0)
                    this.cmbDoPoglavlje.SelectedIndex = -1 * pomak;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u popuniDoPoglavlje.\nOpis greške:\n" + ex.Message);
            }
        }

        private void popuniDoRedak(int brojOdRetka, int pomak)
        {
            try
            {
                // Uses the byBrojDoKnjige and byBrojDoPoglavlja fields, not the combos, so callers
                // update those fields first. Rows with a RedakID below brojOdRetka are left out,
                // and 0 means no bound.
                var upit = db.tblBib.Where(redovi => redovi.BrojKnjige == this.byBrojDoKnjige &&
                    redovi.Poglavlje == this.byBrojDoPoglavlja && redovi.RedakID >= brojOdRetka).
                    OrderBy(redovi => redovi.RedakID).
                    Select(redovi => new { redovi.BrojRetka, redovi.RedakID }).
                    ToDictionary(k => k.RedakID, v => v.BrojRetka);
                this.cmbDoRedak.DataSource = new BindingSource(upit, null);
                this.cmbDoRedak.DisplayMember = "Value";
                this.cmbDoRedak.ValueMember = "Key";
                if (pomak < 0)
                    this.cmbDoRedak.SelectedIndex = -1 * pomak;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u popuniDoRedak.\nOpis greške:\n" + ex.Message);
            }
        }

        private void cmdIzdvoji_Click(object sender, EventArgs e)
        {
            try
            {
                // Shared by the three extraction buttons, which are told apart by the sender's
                // Name. The Uredi2 editor is cleared if it is open, or else created below this
                // form, before any check runs. It therefore opens even when the check below stops
                // the extraction.
                if (PomocniProgrami.isOpen("Uredi2"))
                    RTFcontrola.PopuniRTF(PomocniProgrami.indeksForme("Uredi2"), "");
                else
                {
                    frmU2 = new frmUredi();
                    frmU2.MdiParent = this.MdiParent;
                    frmU2.Name = "Uredi2";
                    frmU2.Text = "Uređivanje izdvojenog teksta";
                    frmU2.ToolStrip1.BackColor = this.BackColor;
                    // Example: a parent 1400 by 900 gives an editor 1050 by 500.
                    frmU2.Size = new Size(MdiParent.Width - 350, MdiParent.Height - 400);
                    frmU2.Location = new Point(0, this.Top + this.Height + 10);
                    frmU2.Show();
                }

                // Compares the RedakID values held by the two row combos. This check also runs for
                // the whole-chapter and whole-book buttons.
                if ((int)cmbDoRedak.SelectedValue < (int)cmbOdRedak.SelectedValue)
                {
                    MessageBox.Show("Redak DO manji je od retka OD", "Greška");
                    return;
                }
                // The cast assumes a Button sender; the three handlers wired to this method are
                // all buttons.
                Button clickedB = (Button)sender;
                switch (clickedB.Name)
                {
                    case "cmdIzdvoji":
                        // The span is one interval of RedakID values, so it can cross chapters and
                        // books. The join adds the book title to each row.
                        var upit1 = db.tblBib.Join(db.tblKraticeKnjiga, redovi => redovi.BrojKnjige,
                            knjige => knjige.BrojKnjige, (redovi, knjige) => new { redovi, knjige }).
                            Where(redovi => redovi.redovi.RedakID >= intBrojOdRetka && redovi.redovi.RedakID <= intBrojDoRetka).
                            OrderBy(redovi => redovi.redovi.RedakID).
                            Select(redovi => new listaReadaka
                            {
                                Naslov_knjige = redovi.knjige.NaslovKnjige,
                                Broj_poglavlja = redovi.redovi.Poglavlje,
                                Broj_retka = redovi.redovi.BrojRetka,
                                Tekst_retka = redovi.redovi.Redak
                            });
                        List<listaReadaka> lista1 = upit1.ToList();
                        PunjenjeRTF(lista1);
                        break;
                    case "cmdCijeloPoglavlje":
                        // Ignores the row and end selections and takes every row of the start
                        // book's start chapter.
                        var upit2 = db.tblBib.Join(db.tblKraticeKnjiga, redovi => redovi.BrojKnjige,
                            knjige => knjige.BrojKnjige, (redovi, knjige) => new { redovi, knjige }).
                            Where(redovi => redovi.redovi.BrojKnjige == this.byBrojOdKnjige && redovi.redovi.Poglavlje == this.byBrojOdPoglavlja).
                            OrderBy(redovi => redovi.redovi.RedakID).
                            Select(redovi => new listaReadaka
                            {
                                Naslov_knjige = redovi.knjige.NaslovKnjige,
                                Broj_poglavlja = redovi.redovi.Poglavlje,
                                Broj_retka = redovi.redovi.BrojRetka,
                                Tekst_retka = redovi.redovi.Redak
                            });
                        List<listaReadaka> lista2 = upit2.ToList();
                        PunjenjeRTF(lista2);
                        break;
                    case "cmdCijelaKnjiga":
                        // Takes every row of the start book, whatever the other selections are.
                        var upit3 = db.tblBib.Join(db.tblKraticeKnjiga, redovi => redovi.BrojKnjige,
                            knjige => knjige.BrojKnjige, (redovi, knjige) => new { redovi, knjige }).
                            Where(redovi => redovi.redovi.BrojKnjige == this.byBrojOdKnjige).
                            OrderBy(redovi => redovi.redovi.RedakID).
                            Select(redovi => new listaReadaka
                            {
                                Naslov_knjige = redovi.knjige.NaslovKnjige,
                                Broj_poglavlja = redovi.redovi.Poglavlje,
                                Broj_retka = redovi.redovi.BrojRetka,
                                Tekst_retka = redovi.redovi.Redak
                            });
                        List<listaReadaka> lista3 = upit3.ToList();
                        PunjenjeRTF(lista3);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmdIzdvoji_Click.\nOpis greške:\n" + ex.Message);
            }
        }

        /// <summary>
        /// One extracted row in the shape PunjenjeRTF reads. Broj_retka is the stored verse label
        /// as text, and PunjenjeRTF trims it before printing.
        /// </summary>
        public class listaReadaka
        {
            private String naslov_knjige;
            private int broj_poglavlja;
            private String broj_retka;
            private String tekst_retka;

            public String Naslov_knjige
            {
                get { return naslov_knjige; }
                set { naslov_knjige = value; }
            }
            public Int32 Broj_poglavlja
            {
                get { return broj_poglavlja; }
                set { broj_poglavlja = value; }
            }
            public String Broj_retka
            {
                get { return broj_retka; }
                set { broj_retka = value; }
            }
            public String Tekst_retka
            {
                get { return tekst_retka; }
                set { tekst_retka = value; }
            }
        }

        private void PunjenjeRTF(List<listaReadaka> lista)
        {
            // Builds one RTF document. It opens with a header holding a Central European code
            // page, a Verdana font and a colour table whose entry 1 is red. The first book title
            // follows in red bold, then the first chapter number in large bold.
            String paragraf = @"\par ";
            int i = 0;
            // The first title and chapter are written up front and remembered, so the loop prints
            // a heading only when one of them changes. An empty list makes lista[0] throw; there
            // is no catch here, so the caller's catch reports it.
            String naslovKnjige = lista[0].Naslov_knjige;
            int brojPoglavlja = lista[0].Broj_poglavlja;
            StringBuilder sb = new StringBuilder(500);
            sb.Append(@"{\rtf1\ansi\ansicpg852\deff0\deflang1050");
            sb.Append(@"{\fonttbl{\f0\fswiss\fprq2\fcharset238 Verdana}}");
            sb.Append(@"{\colortbl\red0\green0\blue0;\red255\green0\blue0;\red0\green128\blue0;\red0\green0\blue128;}");
            sb.Append(@"\li300\ri300\f0\fs24");
            sb.Append(@"{\b\fs30\cf1 " + lista[0].Naslov_knjige + paragraf + "}");
            sb.Append(@"{\b\fs40 " + lista[0].Broj_poglavlja + "}");
            // Example: chapter 3 verses 16 and 17, then chapter 4 verse 1 of the same book, give
            // the header with 3, then two raised labels with their text, then a paragraph break, a
            // bold 4 and the third row.
            for (i = 0; i < lista.Count; i++)
            {
                if (lista[i].Naslov_knjige != naslovKnjige)
                {
                    sb.Append(paragraf + paragraf + @"{\b\fs30\cf1 " + lista[i].Naslov_knjige + "}");
                    naslovKnjige = lista[i].Naslov_knjige;
                }
                if (lista[i].Broj_poglavlja != brojPoglavlja)
                {
                    sb.Append(paragraf + @"{\b\fs40 " + lista[i].Broj_poglavlja.ToString().Trim() + "}");
                    brojPoglavlja = lista[i].Broj_poglavlja;
                }
                // Each row is written as its verse label, raised and at \fs24 (12 point), followed
                // by the row text, all run together in one paragraph.
                sb.Append(@" {\up\fs24 " + lista[i].Broj_retka.Trim() + "} " + lista[i].Tekst_retka);
            }
            // The finished string goes through RTFcontrola.Slova and into the Uredi2 editor, which
            // must be open by then. Both callers open it first.
            RTFcontrola.PopuniRTF(PomocniProgrami.indeksForme("Uredi2"), RTFcontrola.Slova(sb.ToString()));
        }

        /// <summary>
        /// Handles a typed reference such as "Iv 3,16-18": book abbreviation, a space, the chapter,
        /// a comma and the start verse. An optional hyphen follows with either an end verse, or an
        /// end chapter, a comma and an end verse, as in "Iv 3,16-4,2". This button is the form's
        /// AcceptButton, so pressing Enter runs it.
        /// </summary>
        private void cmdKratica_Click(object sender, EventArgs e)
        {
            try
            {
                String strKratica = txtKratica.Text;
                if ((strKratica == null) || (strKratica == ""))
                {
                    MessageBox.Show("Nije upisana kratica.", "Greška");
                    txtKratica.Focus();
                    return;
                }
                String strPomoc = "";
                String strPocRedak = ""; String strKrajRedak = "";
                int intPocRedak = 0; int intKrajRedak = 0;

                // Parsing order matters. The abbreviation reader sets intPozicija, and each
                // CitanjeCitanja call continues from where the last one stopped and sets strZnak.
                // Trace for "Iv 3,16-18": abbreviation Iv, chapter 3 ended by a comma, start 16
                // ended by a hyphen, end 18 ended by the end of the text.
                String strKraticaKnjige = CitanjeKraticeKnjige(strKratica);
                strPomoc = CitanjeCitanja(strKratica);
                // IsInteger accepts any text that Convert.ToInt32 takes, such as " 7" or "-3".
                // Convert.ToByte then throws on values outside 0 to 255, and the catch reports it.
                if (IsInteger(strPomoc))
                {
                    byBrojOdPoglavlja = Convert.ToByte(strPomoc);
                    byBrojDoPoglavlja = byBrojOdPoglavlja;
                }
                else
                {
                    MessageBox.Show("Oznaka početnog poglavlja mora biti broj.", "Greška");
                    txtKratica.Focus();
                    return;
                }
                strPocRedak = CitanjeCitanja(strKratica);
                // A reference that ends after the start verse, such as "Iv 3,16", names that one
                // verse.
                strKrajRedak = (strZnak == null) ? strPocRedak : CitanjeCitanja(strKratica);
                // A comma after the second verse token means that token was an end chapter, such
                // as 4 in "Iv 3,16-4,2", so one more token is read as the end verse.
                if (strZnak == ",")
                {
                    if (IsInteger(strKrajRedak))
                        byBrojDoPoglavlja = Convert.ToByte(strKrajRedak);
                    else
                    {
                        MessageBox.Show("Oznaka završnog poglavlja mora biti broj.", "Greška");
                        txtKratica.Focus();
                        return;
                    }
                    strKrajRedak = CitanjeCitanja(strKratica);
                }

                // Keeps only rows of the book whose abbreviation equals the parsed one exactly,
                // including any space that CitanjeKraticeKnjige inserted after a leading digit.
                var upitBroj = db.tblBib.Join(db.tblKraticeKnjiga, redovi1 => redovi1.BrojKnjige,
                    knjige => knjige.BrojKnjige, (redovi, knjige) => new { redovi, knjige }).
                    Where(r => r.knjige.Kratica == strKraticaKnjige).
                    Select(redovi => new { redovi.redovi.Poglavlje, redovi.redovi.BrojRetka, redovi.redovi.RedakID });
                // Matching is done on the verse label as typed, so at most one row for the start
                // and one for the end is expected. The start row is put first.
                var upitBroj1 = upitBroj.Where(redovi => (redovi.Poglavlje == byBrojOdPoglavlja && redovi.BrojRetka == strPocRedak) ||
                      (redovi.Poglavlje == byBrojDoPoglavlja && redovi.BrojRetka == strKrajRedak))
                      .OrderByDescending(redovi => redovi.Poglavlje == byBrojOdPoglavlja && redovi.BrojRetka == strPocRedak)
                      .Select(redovi => redovi.RedakID);
                List<int> upitBroj2 = upitBroj1.ToList();
                if (upitBroj2.Count == 0)
                {
                    MessageBox.Show("Iz upisane oznake nije bilo moguće izdvojiti tekst.\nProvjerite upisanu kraticu, a za pomoć kliknite na dugme 'Upute'.", "Greška");
                    txtKratica.Focus();
                    return;
                }
                // A single match means only one end was found, unless start and end are the same
                // verse.
                if (upitBroj2.Count == 1 && !(byBrojOdPoglavlja == byBrojDoPoglavlja && strPocRedak == strKrajRedak))
                {
                    MessageBox.Show("Oznaka početnog ili završnog retka nije pronađena.\nProvjerite upisanu kraticu, a za pomoć kliknite na dugme 'Upute'.", "Greška");
                    txtKratica.Focus();
                    return;
                }
                // The first and last matches are the start and end. The check below rejects a
                // reversed pair.
                intPocRedak = upitBroj2.First();
                intKrajRedak = upitBroj2.Last();
                if (intKrajRedak < intPocRedak)
                {
                    MessageBox.Show("Redak DO manji je od retka OD", "Greška");
                    return;
                }

                // Here the editor is opened or cleared only after the reference has passed every
                // check, unlike in cmdIzdvoji_Click.
                if (PomocniProgrami.isOpen("Uredi2"))
                    RTFcontrola.PopuniRTF(PomocniProgrami.indeksForme("Uredi2"), "");
                else
                {
                    frmU2 = new frmUredi();
                    frmU2.MdiParent = this.MdiParent;
                    frmU2.Name = "Uredi2";
                    frmU2.Text = "Uređivanje izdvojenog teksta";
                    frmU2.ToolStrip1.BackColor = this.BackColor;
                    frmU2.Size = new Size(MdiParent.Width - 350, MdiParent.Height - 400);
                    frmU2.Location = new Point(0, this.Top + this.Height + 10);
                    frmU2.Show();
                }
                // The same RedakID range query as the cmdIzdvoji case, bounded here by the rows
                // found for the typed reference.
                var upit1 = db.tblBib.Join(db.tblKraticeKnjiga, redovi => redovi.BrojKnjige,
                   knjige => knjige.BrojKnjige, (redovi, knjige) => new { redovi, knjige }).
                   Where(redovi => redovi.redovi.RedakID >= intPocRedak && redovi.redovi.RedakID <= intKrajRedak).
                   OrderBy(redovi => redovi.redovi.RedakID).
                   Select(redovi => new listaReadaka
                   {
                       Naslov_knjige = redovi.knjige.NaslovKnjige,
                       Broj_poglavlja = redovi.redovi.Poglavlje,
                       Broj_retka = redovi.redovi.BrojRetka,
                       Tekst_retka = redovi.redovi.Redak
                   });
                List<listaReadaka> lista1 = upit1.ToList();
                PunjenjeRTF(lista1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmdKratica_Click.\nOpis greške:\n" + ex.Message, "Greška", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private String CitanjeKraticeKnjige(string strCitanje)
        {
            try
            {
                // Reads the abbreviation after any leading spaces, up to the first space or digit.
                // A digit is taken with one space appended and the next character skipped, so "1
                // Kor 13,4" yields "1 Kor" and leaves intPozicija on the space before 13.
                int intPom = 0;
                String strKraticaKnjige = "";
                String strKar = strCitanje.Substring(0, 1);
                while (strKar == " ")
                {
                    intPom = intPom + 1;
                    strKar = strCitanje.Substring(intPom, 1);
                }
                do
                {
                    strKraticaKnjige = strKraticaKnjige + strKar;
                    if ((IsInteger(strKar)))
                    {
                        strKraticaKnjige = strKraticaKnjige + " ";
                        intPom = intPom + 1;
                    }
                    intPom = intPom + 1;
                    // Reaching the end of the text before a space or digit means no chapter
                    // follows, so the method shows an error and returns an empty string.
                    if (!(intPom < strCitanje.Length))
                    {
                        strKar = " ";
                        MessageBox.Show("Nema razmaka između kratice knjige i broja početnog poglavlja.", "Greška");
                        return "";
                    }
                    strKar = strCitanje.Substring(intPom, 1);
                } while ((strKar != " ") && (!(IsInteger(strKar))));
                if (strKar == "")
                    intPozicija = intPom + 1;
                else
                    intPozicija = intPom;
                return strKraticaKnjige;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u CitanjeKraticeKnjige.\nOpis greške:\n" + ex.Message, "Greška", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }

        }

        private String CitanjeCitanja(string strCitanje)
        {
            try
            {
                // Skips a run of spaces, hyphens and commas, then collects characters up to the
                // next such separator or the end of the text. Example: from position 5 in "Iv
                // 3,16-18" it returns "16", sets strZnak to "-" and moves intPozicija to 8.
                int intPom = intPozicija;
                // Starting at or past the end of the text makes Substring throw. A reference cut
                // short after a separator therefore ends in the catch, which returns null.
                strZnak = strCitanje.Substring(intPom, 1);
                String strCitPom = "";
                while ((strZnak == " ") || (strZnak == "-") || (strZnak == ","))
                {
                    intPom = intPom + 1;
                    strZnak = strCitanje.Substring(intPom, 1);
                }
                while ((strZnak != ",") && (strZnak != "-") && (strZnak != " ") && (strZnak != null))
                {
                    strCitPom = strCitPom + strZnak;
                    intPom = intPom + 1;
                    if (intPom < strCitanje.Length)
                        strZnak = strCitanje.Substring(intPom, 1);
                    else
                        strZnak = null;
                }
                // The cursor is moved one past the separator, so the next call starts on the
                // following token.
                intPozicija = intPom + 1;
                return strCitPom.Trim();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u CitanjeCitanja.\nOpis greške:\n" + ex.Message, "Greška", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Any string that Convert.ToInt32 accepts counts, including surrounding spaces and a sign.
        /// null passes as well, because Convert.ToInt32 returns 0 for a null string.
        /// </summary>
        public static bool IsInteger(string theValue)
        {
            try
            {
                Convert.ToInt32(theValue);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            // A new help window is created and shown modally on each click.
            frmUpute = new frmIzdvajanjeUpute();
            frmUpute.ShowDialog();
        }

        /// <summary>
        /// Public so that a form holding this one, as frmKraticeKnjiga does from load, can set the
        /// start book. The cascade handler is called directly, because setting SelectedValue in
        /// code does not raise SelectionChangeCommitted.
        /// </summary>
        public void PromjeniOdKnjigu(byte brojKnjige)
        {
            cmbOdKnjiga.SelectedValue = brojKnjige;
            cmbOdKnjiga_SelectionChangeCommitted(this, null);
        }

    }
}
