/*
 * Builds a tree of titles from tblNaslovi when the form loads and lets the user search titles for
 * a text and step through the matches. Selecting a title looks up its verse range in tblBib and
 * writes the verses as RTF into a child form named "Uredi3". Search state is shared by
 * cmdTrazi_Click, FindRecursive, FindNaslov and the two stepping buttons: the array of matched
 * IDs, the match count and the 1-based current position. Each search ends by setting
 * TreeView1.SelectedNode, which raises AfterSelect and so loads the text. Closing the form
 * disposes both data contexts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Linq;
using System.Data.SqlClient;

namespace Prebib {
	public partial class frmNaslovi : System.Windows.Forms.Form {
		/// <summary>
		/// IDs (node Tags) of matching titles in tree order; only the first intBrojNaslova entries
		/// belong to the current search, and a 4001st match throws inside FindRecursive, where the
		/// error is shown.
		/// </summary>
		private int[] arrNadjeniNaslovi = new int[4000];
		private int intBrojNaslova = 0;
		/// <summary>
		/// 1-based index of the match shown in lblTekst; the array index is intPozicija - 1.
		/// </summary>
		private int intPozicija = 0;
		/// <summary>
		/// Context used here only for tblNaslovi, the title hierarchy with book, chapter and verse
		/// bounds.
		/// </summary>
		Prebib3 db3 = new Prebib3("Data Source=|DataDirectory|\\Prebib3.sdf;Password=<password>;Persist Security Info=True");
		/// <summary>
		/// Context used here for tblBib (verse rows) and tblKraticeKnjiga (book names joined by
		/// BrojKnjige).
		/// </summary>
		Prebib1 db1 = new Prebib1("Data Source=|DataDirectory|\\Prebib1.sdf;Password=<password>;Persist Security Info=True");
    
		#region FormaZaPretraziNaslove
    
    public frmNaslovi() {
      InitializeComponent();
    }
    
    
    //Ova forma se poziva preko menija
    private void frmNaslovi_Load(object sender, EventArgs e) {
      try {
        int intUkupanBrojNaslova;
        string strNadredeni;
      
        // Relative value that marks a first-level title, placed directly under the BIBLIJA root.
        string strKorijen = "Bib";
        // These five hold the Kljuc of the most recently added node at depths one to five, so each
        // row can find its parent by name.
        string strPredzadnji = "";
        string strZadnji = "";
        string strPrethodni = "";
        string strTekuci = "";
        string strSlijedeci = "";
      
        System.Windows.Forms.TreeNode TreeNode2 ;
      
        #region PoljeNaslova
        // Ordering by ID matters: the builder assumes every parent row comes before its children,
        // because a child can only attach to the last node added at the level above.
        var poljeNaslova = (from c in db3.tblNaslovi
                            orderby c.ID
                            select c).ToList();
        intUkupanBrojNaslova = poljeNaslova.Count();
        if (intUkupanBrojNaslova == 0) {
          System.Windows.Forms.MessageBox.Show("Nisu učitani naslovi iz tablice.", "Greška", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
          return;
        }
        #endregion
      
        //Kreira proizvoljni nadnaslov tj. "rootnode". To je "BIBLIJA"
        TreeView1.Nodes.Add("BIB", "BIBLIJA");
      
				// Starts at index 1, so the first row by ID is never added. A row attaches where
				// its Relative equals the root marker or the last key recorded at some depth,
				// checked shallowest first. A row whose Relative matches none of them is skipped.
				// Example: rows A (Relative "Bib"), B (Relative A), C (Relative B) give BIBLIJA >
				// A > B > C.
				for (int iB = 1; iB < intUkupanBrojNaslova; iB++) {
          strNadredeni = poljeNaslova[iB].Relative;
          if (strNadredeni == strKorijen) {
            TreeNode2 = new System.Windows.Forms.TreeNode();
						TreeNode2.Name = poljeNaslova[iB].Kljuc;
						TreeNode2.Text = poljeNaslova[iB].Text;
						// The ID stored in Tag is what AfterSelect and the search use to identify
						// the title.
						TreeNode2.Tag = poljeNaslova[iB].ID;
            TreeView1.Nodes[0].Nodes.Add(TreeNode2);
            strPredzadnji = TreeNode2.Name;
					} else if (strNadredeni == strPredzadnji) {
            TreeNode2 = new System.Windows.Forms.TreeNode();
						TreeNode2.Name = poljeNaslova[iB].Kljuc;
						TreeNode2.Text = poljeNaslova[iB].Text;
						TreeNode2.Tag = poljeNaslova[iB].ID;
						// Titles with a starting chapter other than zero are drawn in blue;
						// first-level titles never get this colour.
						if (poljeNaslova[iB].PocPoglavlje != 0) TreeNode2.ForeColor = System.Drawing.Color.Blue;
            // Nodes[name] finds the parent by its Name, so the path of recorded keys has to be
            // walked from the root at every depth.
            TreeView1.Nodes[0].Nodes[strPredzadnji].Nodes.Add(TreeNode2);
            strZadnji = TreeNode2.Name;
					} else if (strNadredeni == strZadnji) {
            TreeNode2 = new System.Windows.Forms.TreeNode();
						TreeNode2.Name = poljeNaslova[iB].Kljuc;
						TreeNode2.Text = poljeNaslova[iB].Text;
						TreeNode2.Tag = poljeNaslova[iB].ID;
						if (poljeNaslova[iB].PocPoglavlje != 0) TreeNode2.ForeColor = System.Drawing.Color.Blue;
            TreeView1.Nodes[0].Nodes[strPredzadnji].Nodes[strZadnji].Nodes.Add(TreeNode2);
            strPrethodni = TreeNode2.Name;
					} else if (strNadredeni == strPrethodni) {
            TreeNode2 = new System.Windows.Forms.TreeNode();
						TreeNode2.Name = poljeNaslova[iB].Kljuc;
						TreeNode2.Text = poljeNaslova[iB].Text;
						TreeNode2.Tag = poljeNaslova[iB].ID;
						if (poljeNaslova[iB].PocPoglavlje != 0) TreeNode2.ForeColor = System.Drawing.Color.Blue;
            TreeView1.Nodes[0].Nodes[strPredzadnji].Nodes[strZadnji].Nodes[strPrethodni].Nodes.Add(TreeNode2);
            strTekuci = TreeNode2.Name;
					} else if (strNadredeni == strTekuci) {
            TreeNode2 = new System.Windows.Forms.TreeNode();
						TreeNode2.Name = poljeNaslova[iB].Kljuc;
						TreeNode2.Text = poljeNaslova[iB].Text;
						TreeNode2.Tag = poljeNaslova[iB].ID;
						if (poljeNaslova[iB].PocPoglavlje != 0) TreeNode2.ForeColor = System.Drawing.Color.Blue;
            TreeView1.Nodes[0].Nodes[strPredzadnji].Nodes[strZadnji].Nodes[strPrethodni].Nodes[strTekuci].Nodes.Add(TreeNode2);
            strSlijedeci = TreeNode2.Name;
					} else if (strNadredeni == strSlijedeci) {
            TreeNode2 = new System.Windows.Forms.TreeNode();
						TreeNode2.Name = poljeNaslova[iB].Kljuc;
						TreeNode2.Text = poljeNaslova[iB].Text;
						TreeNode2.Tag = poljeNaslova[iB].ID;
						if (poljeNaslova[iB].PocPoglavlje != 0) TreeNode2.ForeColor = System.Drawing.Color.Blue;
            TreeView1.Nodes[0].Nodes[strPredzadnji].Nodes[strZadnji].Nodes[strPrethodni].Nodes[strTekuci].Nodes[strSlijedeci].Nodes.Add(TreeNode2);
          }
        }
      
        // Only the root is expanded, so the user first sees the first-level titles.
        TreeView1.Nodes[0].Expand();
        if (txtPojam.Focused == false) txtPojam.Select();
      } catch (System.Exception ex) {
        System.Windows.Forms.MessageBox.Show("Greška u frmNaslovi_Load.\nOpis greške:\n" + ex.Message, "Greška", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }
    
    
    private void cmdZatvori_Click(object sender, EventArgs e) {
      Close();
    }

		private void frmNaslovi_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
			try {
				// Closes the verse window opened by AfterSelect, because it shows text that
				// belongs to this form.
				if (PomocniProgrami.isOpen("Uredi3")) System.Windows.Forms.Application.OpenForms[PomocniProgrami.indeksForme("Uredi3")].Close();
				db1.Dispose();
				db3.Dispose();
				// With fewer than two MDI children left, the parent goes back to showing its
				// pnlIzbornik panel and hides toolStrip1.
				if (this.MdiParent.MdiChildren.Length < 2) {
					this.MdiParent.Controls["pnlIzbornik"].Visible = true;
					this.MdiParent.Controls["toolStrip1"].Visible = false;
				}
				// Re-enables the menu entry that opens this form.
				MenuSettings.EnableMenuItem("funkcijaMenuItem", "pretrazivanjeNaslovaMenuItem");
			} catch (System.Exception ex) {
				System.Windows.Forms.MessageBox.Show("Greška u frmNaslovi_FormClosed.\nOpis greške:\n" + ex.Message, "Greška", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		private void cmdProsiri_Click(object sender, EventArgs e) {
      try {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        // Throws when no node is selected; the catch below shows the message.
        TreeView1.SelectedNode.ExpandAll();
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      } catch (System.Exception ex) {
        System.Windows.Forms.MessageBox.Show("Greška u cmdProsiri_Click.\nOpis greške:\n" + ex.Message, "Greška", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }
    
    
    private void cmdSazmi_Click(object sender, EventArgs e) {
      try {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        // Collapse folds only the selected node; its child nodes keep their own expanded state.
        TreeView1.SelectedNode.Collapse();
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      } catch (System.Exception ex) {
        System.Windows.Forms.MessageBox.Show("Greška u cmdSazmi_Click.\nOpis greške:\n" + ex.Message, "Greška", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }
    
    
    //Poziva se pri odabiru naslova.
    private void TreeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
      try {
				int intOdabraniNaslov;
				byte byBrojKnjige;
				byte byPocPoglavlje;
				byte byZavPoglavlje;
				string strPocRedak;
				string strZavRedak;
				string strNaslovIzTabele;

        // The BIBLIJA root was added without a Tag, so selecting it loads no text.
        if (TreeView1.SelectedNode.Tag == null) return;
        
        intOdabraniNaslov = (int)TreeView1.SelectedNode.Tag;
				// Marks visited titles; the yellow background stays after the selection moves
				// elsewhere.
				TreeView1.SelectedNode.BackColor = System.Drawing.Color.Yellow;
        //Iz tabele tblNaslovi uzimam prva tri podatka, brojKnjige, početno poglavlje, zavrsno poglavlje
				var podaciNaslova = (from c in db3.tblNaslovi
														 where c.ID == intOdabraniNaslov
														 select c).First();
				byBrojKnjige = podaciNaslova.Knjiga;
				byPocPoglavlje = podaciNaslova.PocPoglavlje;
				byZavPoglavlje = podaciNaslova.ZavPoglavlje;
        //Iz tabele tblNaslovi uzimam podatke o početnom i završnom retku naslova
        strPocRedak = podaciNaslova.PocRedak;
        strZavRedak = podaciNaslova.ZavRedak;
        strNaslovIzTabele = podaciNaslova.Text;
        //Iz odabrane knjige uzimam RedakID početnog i završnog retka naslova
        var naslovi = from c in db1.tblBib
                      where c.BrojKnjige == byBrojKnjige
																									&& (c.Poglavlje == byPocPoglavlje && c.BrojRetka == strPocRedak || c.Poglavlje == byZavPoglavlje && c.BrojRetka == strZavRedak)
                      orderby c.RedakID
											select new { c.RedakID };
				// One entry means start and end are the same row; two give a range; zero or more
				// than two leave without loading text.
				List<int> lstRedakID = naslovi.Select(c => c.RedakID).ToList();

				//predefiniram (ili resetiram) vrijednosti varijabli
				int intPocniSaRetkom = 0;
				int intZavrsiSaRetkom = 0;
				//ovisno o broju zapisa u listi pripisuju se vrijednosti pocetnog i završnog retka za izvršavanje
				if (lstRedakID.Count() == 1) {
					intPocniSaRetkom = lstRedakID[0].ToString().Trim().Length > 0 ? lstRedakID[0] : 0;
					// The single ID is added again so that index 1 exists and the range holds
					// exactly one row.
					lstRedakID.Add(intPocniSaRetkom);
					intZavrsiSaRetkom = lstRedakID[1].ToString().Trim().Length > 0 ? lstRedakID[1] : 666666666;
				} else if (lstRedakID.Count() == 2) {
					intPocniSaRetkom = lstRedakID[0].ToString().Trim().Length > 0 ? lstRedakID[0] : 0;
					intZavrsiSaRetkom = lstRedakID[1].ToString().Trim().Length > 0 ? lstRedakID[1] : 666666666;
				} else return;
                      
        // Reads every verse row with RedakID between start and end, inclusive, joined with
        // tblKraticeKnjiga for the book name. The range follows RedakID order, so it can run
        // across chapters.
        var odokle = from redovi in db1.tblBib
                     join knjige in db1.tblKraticeKnjiga
                     on redovi.BrojKnjige equals knjige.BrojKnjige
										 where redovi.RedakID >= intPocniSaRetkom && redovi.RedakID <= intZavrsiSaRetkom
										 orderby redovi.RedakID
                     select new listaReadaka {
											 Naslov_knjige = knjige.NaslovKnjige,
											 Broj_poglavlja = redovi.Poglavlje,
											 Broj_retka = redovi.BrojRetka,
											 Tekst_retka = redovi.Redak
										 };
				List<listaReadaka> lstOdokle = odokle.ToList();

        // Creates the verse window only once; later selections reuse the open form and only resize
        // and refill it.
        if (PomocniProgrami.isOpen("Uredi3") == false) {
          frmU3 = new frmUredi();
          frmU3.MdiParent = this.MdiParent;
          frmU3.Name = "Uredi3";
          frmU3.Text = "Tekst unutar odabranog naslova";
          frmU3.ToolStrip1.BackColor = this.BackColor;
          // Placed just right of this form, at the top of the MDI area.
          frmU3.Location = new System.Drawing.Point(this.Width + 5, 0);
          frmU3.Size = new System.Drawing.Size(this.Parent.Width - this.Width - 510, this.Parent.Height - 200);
          frmU3.Show();
        }
			
        int intBrojRedaka = lstOdokle.Count();

        // Height grows by 23 pixels per row above a base of 200. For example, 10 rows give 430;
        // when the result exceeds the parent height minus 80, the window is capped at that height
        // and widened.
        if (200 + (intBrojRedaka * 23) > (this.Parent.Height - 80)) {
					frmU3.Size = new System.Drawing.Size(this.Parent.Width - 500, this.Parent.Height - 80);
				} else {
					frmU3.Size = new System.Drawing.Size(MdiParent.Width - this.Width - 100, 200 + intBrojRedaka * 23);
				}
        // Runs last so the "Uredi3" form exists when PunjenjeRTF looks up its index.
        PunjenjeRTF(lstOdokle, strNaslovIzTabele);
      } catch (System.Exception ex) {
        System.Windows.Forms.MessageBox.Show("Greška u TreeView1_AfterSelect.\nOpis greške:\n" + ex.Message, "Greška", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }
    #endregion
    
    
    #region PronalazakNaslova
    //Služi za pronalazak teksta u TreeView
    private void cmdTrazi_Click(object sender, EventArgs e) {
      try {
        int i;
        
        //Prvo inicijalizira pozicije (mogući više puta potencijalnih naslova sa istim podnaslovom)
        if (this.arrNadjeniNaslovi != null) {
          i = 0;
          foreach (int listaNi in this.arrNadjeniNaslovi) {
            this.arrNadjeniNaslovi[i] = 0;
            i += 1;
          }
        }
        intBrojNaslova = 0;
        // Position starts at 1 because the first match is shown right after the search.
        intPozicija = 1;
        
        string traziti = txtPojam.Text;
        // FindRecursive checks only the children of each node passed in, so the BIBLIJA root's own
        // text is never matched.
        foreach (System.Windows.Forms.TreeNode node in TreeView1.Nodes) {
          FindRecursive(node, traziti);
        }
        // Shows "1 od N" when something was found, otherwise "0 od 0".
        lblTekst.Text = (intBrojNaslova > 0 ? "1" : "0") + " od " + intBrojNaslova.ToString();
        // Next is enabled only with at least two matches, and Previous never at the first match.
        cmdIduci.Enabled = intBrojNaslova > 1;
        cmdPrethodni.Enabled = false;
        // Selecting the first match raises AfterSelect, which loads that title's text.
        FindNaslov(TreeView1.Nodes[0], 0);
      } catch (System.Exception ex) {
        System.Windows.Forms.MessageBox.Show("Greška u cmdTrazi_Click.\nOpis greške:\n" + ex.Message, "Greška", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }
    
    /// <summary>
    /// Depth-first and pre-order, so the matches are stored in the order they appear in the tree.
    /// Contains is case-sensitive, and each match is coloured red.
    /// </summary>
    private void FindRecursive(System.Windows.Forms.TreeNode n, string strPojam) { //rekurzivni pronač-------RekurzivnoLovljenje
      try {
        bool naden;
        foreach (System.Windows.Forms.TreeNode i in n.Nodes) {
          naden = i.Text.Contains(strPojam);
          if (naden == true) {
            arrNadjeniNaslovi[intBrojNaslova] = Convert.ToInt32(i.Tag);
            i.ForeColor = System.Drawing.Color.Red;
            intBrojNaslova += 1;
          }
          FindRecursive(i, strPojam);
        }
      } catch (System.Exception ex) {
        System.Windows.Forms.MessageBox.Show("Greška u FindRecursive.\nOpis greške:\n" + ex.Message, "Greška", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }
    
    /// <summary>
    /// Searches depth first for the node whose Tag equals the ID at the given array index and
    /// selects it. The return ends only the current level's loop.
    /// </summary>
    private void FindNaslov(System.Windows.Forms.TreeNode n, int intRedniBroj) { //rekurzivni pronač----------------RekurzivnoLovljenje
      try {
        foreach (System.Windows.Forms.TreeNode i in n.Nodes) {
          if (i.Tag != null) {
            if ((int)i.Tag == arrNadjeniNaslovi[intRedniBroj]) {
              TreeView1.SelectedNode = i;
              return;
            }
          }
          FindNaslov(i, intRedniBroj);
        }
      } catch (System.Exception ex) {
        System.Windows.Forms.MessageBox.Show("Greška u FindNaslov.\nOpis greške:\n" + ex.Message, "Greška", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }
    
    private void cmdIduci_Click(object sender, EventArgs e) {
      try {
        // Example with 3 matches at position 2: the position becomes 3, Next is disabled, Previous
        // is enabled, the label reads "3 od 3" and arrNadjeniNaslovi[2] is selected.
        intPozicija += 1;
        if (intPozicija == intBrojNaslova) cmdIduci.Enabled = false;
        else cmdIduci.Enabled = true;
        if (intPozicija == 1) cmdPrethodni.Enabled = false;
        else cmdPrethodni.Enabled = true;
        lblTekst.Text = intPozicija.ToString() + " od " + intBrojNaslova.ToString();
        FindNaslov(TreeView1.Nodes[0], intPozicija - 1);
      } catch (System.Exception ex) {
        System.Windows.Forms.MessageBox.Show("Greška u cmdIduci_Click.\nOpis greške:\n" + ex.Message, "Greška", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }
  
    private void cmdPrethodni_Click(object sender, EventArgs e) {
      try {
        intPozicija -= 1;
        // Moving back always leaves at least one match ahead, so Next can be re-enabled without
        // further checks.
        if (intPozicija < intBrojNaslova) cmdIduci.Enabled = true;
        if (intPozicija == 1) cmdPrethodni.Enabled = false;
        else cmdPrethodni.Enabled = true;
        lblTekst.Text = intPozicija.ToString() + " od " + intBrojNaslova.ToString();
        FindNaslov(TreeView1.Nodes[0], intPozicija - 1);
      } catch (System.Exception ex) {
        System.Windows.Forms.MessageBox.Show("Greška u cmdPrethodni_Click.\nOpis greške:\n" + ex.Message, "Greška", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }
    
    private void txtPojam_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      try {
        // Letters, control characters and space pass through; any other key is swallowed. Enter
        // (13) is a control character, so it reaches the check below.
        if (!char.IsLetter(e.KeyChar) & !char.IsControl(e.KeyChar) & e.KeyChar != ' ') { //dopušta unos ključeva slova, kontrolnih tipki i prazninu
          e.Handled = true;
          return;
        }
        if (e.KeyChar == (char)13) {	//charCode 13 je <Enter>
          e.Handled = true;
          // Enter is handled here as a search, reusing the click handler.
          cmdTrazi_Click(sender, e);
        }
      } catch (System.Exception ex) {
        System.Windows.Forms.MessageBox.Show("Greška u txtPojam_KeyPress.\nOpis greške:\n" + ex.Message, "Greška", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }
    #endregion
    
    #region ProceduraZaPUNJENJERichTextBoxControle
    /// <summary>
    /// Builds one RTF document for the selected rows: book name, title, first chapter number, then
    /// each verse as a superscript number followed by its text. A new book or chapter heading is
    /// inserted whenever the value changes from the previous row. An empty list throws at index 0,
    /// and the catch shows the message.
    /// </summary>
    private void PunjenjeRTF(List<listaReadaka> lstOdabrani, string strOdabraniNaslov) {
      try {
				string paragraf = @"\par ";
				int intBrojZapisa = lstOdabrani.Count();
        string strPrethodniNaslovKnjige = lstOdabrani[0].Naslov_knjige;
        int intPrethodnoPoglavlje = lstOdabrani[0].Broj_poglavlja;

        System.Text.StringBuilder sb = new System.Text.StringBuilder(500);

        // Code page 852 and font charset 238 select the Central European character set that the
        // text and font use.
        sb.Append(@"{\rtf1\ansi\ansicpg852\deff0\deflang1050");
        sb.Append(@"{\fonttbl{\f0\fswiss\fprq2\fcharset238 Verdana}}");
        // Colour indices: 0 black, 1 red, 2 green, 3 navy. \cf1 (red) is used for book names and
        // \cf3 (navy) for the title.
        sb.Append(@"{\colortbl\red0\green0\blue0;\red255\green0\blue0;\red0\green128\blue0;\red0\green0\blue128;}");
        // Indents 300 twips on both sides; \fs counts half-points, so \fs24 is 12 pt.
        sb.Append(@"\li300\ri300\f0\fs24");
        sb.Append(@"{\b\fs30\cf1 " + lstOdabrani[0].Naslov_knjige + paragraf + "}");
        sb.Append(@"{\b\fs25\cf3 " + strOdabraniNaslov + paragraf + "}");
        sb.Append(@"{\b\fs40 " + lstOdabrani[0].Broj_poglavlja.ToString() + "}");
				// Both "previous" values start from row 0, so the first row adds no duplicate
				// heading.
				for (int i = 0; i < intBrojZapisa; i++) {
					if (lstOdabrani[i].Naslov_knjige != strPrethodniNaslovKnjige) { //da se u prvu petlju ne ide ako nije razlicit String
						strPrethodniNaslovKnjige = lstOdabrani[i].Naslov_knjige;
						sb.Append(paragraf + paragraf + @"{\b\fs30\cf1 " + lstOdabrani[i].Naslov_knjige + "}");
					}
					if (lstOdabrani[i].Broj_poglavlja != intPrethodnoPoglavlje) {
						intPrethodnoPoglavlje = lstOdabrani[i].Broj_poglavlja;
						sb.Append(paragraf + @"{\b\fs40 " + lstOdabrani[i].Broj_poglavlja.ToString().Trim() + "}");
					}
					sb.Append(" {\\up\\fs24 " + lstOdabrani[i].Broj_retka.Trim() + "} " + lstOdabrani[i].Tekst_retka);
				}
        // The finished string goes through RTFcontrola.Slova and is then handed with the "Uredi3"
        // form index to PopuniRTF.
        RTFcontrola.PopuniRTF(PomocniProgrami.indeksForme("Uredi3"), RTFcontrola.Slova(sb.ToString()));
      } catch (System.Exception ex) {
        System.Windows.Forms.MessageBox.Show("Greška u PunjenjeRTF.\nOpis greške:\n" + ex.Message, "Greška", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }
    #endregion

    /// <summary>
    /// Row shape produced by the verse query in AfterSelect and consumed by PunjenjeRTF.
    /// </summary>
    public class listaReadaka {
      public string Naslov_knjige { get; set; }
      public int Broj_poglavlja { get; set; }
      public string Broj_retka { get; set; }
      public string Tekst_retka { get; set; }
    }
  }
}
