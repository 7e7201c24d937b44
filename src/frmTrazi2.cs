/*
 * Runs a search over Bible lines: the user enters up to three terms a line must contain and up to
 * two it must not, and picks a book range with one of seven radio options. opcijaTrazi enables and
 * fills the combo boxes the chosen range needs. cmdTrazi_Click validates the input and calls
 * rasponKnjiga, which sets the byBrojKnjigeOd/byBrojKnjigeDo fields the query reads. It then runs
 * a query over tblBib, optionally applies a whole-word filter in memory, and hands the rows and
 * per-book counts to a report form, which it creates on first use and reuses afterwards. Hover
 * handlers swap the help text, and the expand/collapse buttons show or hide the extra term fields.
 * Closing the window disposes the data context and closes related forms.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Prebib {
public partial class frmTrazi2 : Form
{
	private System.ComponentModel.IContainer components = null;
	/// <summary>
	/// Created by cmdTrazi_Click when no form named "Izvjestaj" is open, reused while one is, and
	/// closed in frmTrazi_FormClosed.
	/// </summary>
	private frmIzvjestaj frmIzvjestaj;
	/// <summary>
	/// One data context serves every query for the form's lifetime; frmTrazi_FormClosed disposes
	/// it, so no query may run after that.
	/// </summary>
	private Prebib1 db = new Prebib1(@"Data Source=|DataDirectory|\Prebib1.sdf;Password=sunce;Persist Security Info=True");
	/// <summary>
	/// Inclusive book-number bounds, written only by rasponKnjiga and read when the line query
	/// runs; both stay 0 until the first search.
	/// </summary>
	private byte byBrojKnjigeOd = 0;
	private byte byBrojKnjigeDo = 0;

	public frmTrazi2()
	{
		InitializeComponent();
	}

	private void frmTrazi_Load(object sender, EventArgs e)
	{
		try
		{
			if (txtUnos1.Focused == false)
				txtUnos1.Select();
		}
		catch (Exception ex)
		{
			MessageBox.Show("Greška u frmTrazi_Load.\n" + "Opis greške:\n" + ex.Message);
		}
	}

	/// <summary>
	/// Row type for the results grid: one instance per matching line, projected from tblBib in
	/// cmdTrazi_Click.
	/// </summary>
	public class listaReadaka
	{
		private string _Kratica_knjige;
		public string Kratica_knjige {
			get {
				return _Kratica_knjige;
			}
			set {
				_Kratica_knjige = value;
			}
		}
		private byte _Broj_poglavlja;
		public byte Broj_poglavlja {
			get {
				return _Broj_poglavlja;
			}
			set {
				_Broj_poglavlja = value;
			}
		}
		private string _Broj_retka;
		public string Broj_retka {
			get {
				return _Broj_retka;
			}
			set {
				_Broj_retka = value;
			}
		}
		private string _Tekst_retka;
		public string Tekst_retka {
			get {
				return _Tekst_retka;
			}
			set {
				_Tekst_retka = value;
			}
		}
	}

	/// <summary>
	/// Row type for the statistics grid: one instance per book, holding how many matching lines it
	/// contains.
	/// </summary>
	public class listaStatistika
	{
		private string _Kratica_knjige_S;
		public string Kratica_knjige_S {
			get {
				return _Kratica_knjige_S;
			}
			set {
				_Kratica_knjige_S = value;
			}
		}
		private int _Broj_redaka;
		public int Broj_redaka {
			get {
				return _Broj_redaka;
			}
			set {
				_Broj_redaka = value;
			}
		}
	}

		private void frmTrazi_FormClosed(object sender, FormClosedEventArgs e)
	{
		try
		{
                if (PomocniProgrami.isOpen("Izvjestaj"))
					frmIzvjestaj.Close();
				if (PomocniProgrami.isOpen("Uredi1"))
					Application.OpenForms[PomocniProgrami.indeksForme("Uredi1")].Close();
                if (PomocniProgrami.isOpen("Uredi3"))
                    Application.OpenForms[PomocniProgrami.indeksForme("Uredi3")].Close();
				db.Dispose();
				// The parent's menu panel is shown again and its toolbar hidden only when it lists
				// fewer than two MDI children.
				if (MdiParent.MdiChildren.Length < 2) {
					MdiParent.Controls["pnlIzbornik"].Visible = true;
					MdiParent.Controls["toolStrip1"].Visible = false;
				}
				MenuSettings.EnableMenuItem("funkcijaMenuItem", "pretrazivanjeRedakaMenuItem");
		}
		catch (Exception ex)
		{
			MessageBox.Show("Greška u frmTrazi_FormClosed.\n" + "Opis greške:\n" + ex.Message, "Greška", MessageBoxButtons.OK,
				MessageBoxIcon.Error);
		}
	}

	private void cmdZatvori_Click(System.Object sender, System.EventArgs e)
	{
		Close();
	}

	private void cmdObrisi_Click(System.Object sender, System.EventArgs e)
	{
		try
		{
			// Only text boxes inside grpUpis are cleared (txtUnos1 to txtUnos3); the excluded-term
			// boxes txtUnos4 and txtUnos5 sit in grpUpisNE and keep their text.
			foreach (Control Control1 in grpUpis.Controls) {
				if (Control1 is TextBox)
					Control1.Text = "";
			}
			txtUnos1.Focus();
		}
		catch (Exception ex)
		{
			MessageBox.Show("Greška u cmdObrisi_Click.\n" + "Opis greške:\n" + ex.Message);
		}
	}

	/// <summary>
	/// Shared CheckedChanged handler for optTrazi1 to optTrazi7. Switching options raises the event
	/// on both the old and the new button, and the early return lets only the newly checked one
	/// act. Every case first disables and clears all range combo boxes, then enables the ones its
	/// range needs.
	/// </summary>
	private void opcijaTrazi(System.Object sender, System.EventArgs e)
	{
		try
		{
			RadioButton opt = (RadioButton)sender;
			if (opt.Checked == false)
				return;
			switch (opt.Name) {
				case "optTrazi1":
					onemoguci_combobox();
					break;
				case "optTrazi2":
					onemoguci_combobox();
					break;
				case "optTrazi3":
					onemoguci_combobox();
					cmbDioSZ.Enabled = true;
					// Preselecting the first part means rasponKnjiga never sees index -1 for this
					// option.
					cmbDioSZ.SelectedIndex = 0;
					break;
				case "optTrazi4":
					onemoguci_combobox();
					break;
				case "optTrazi5":
					onemoguci_combobox();
					cmbDioNZ.Enabled = true;
					cmbDioNZ.SelectedIndex = 0;
					break;
				case "optTrazi6":
					onemoguci_combobox();
					cmbJednaKnjiga.Enabled = true;
					// Book titles are loaded fresh into a dictionary keyed by BrojKnjige, so
					// SelectedValue yields the byte key that rasponKnjiga casts. A duplicate
					// BrojKnjige makes ToDictionary throw, and the catch reports it.
					var queryKnjiga = db.tblKraticeKnjiga.Select(c => new { noviBK = c.BrojKnjige, novaKK = c.NaslovKnjige });
					Dictionary<byte, string> SelBook1 = queryKnjiga.ToDictionary(n => n.noviBK, p => p.novaKK);
					cmbJednaKnjiga.DataSource = new BindingSource(SelBook1, null);
					cmbJednaKnjiga.DisplayMember = "Value";
					cmbJednaKnjiga.ValueMember = "Key";
					cmbJednaKnjiga.SelectedIndex = 0;
					break;
				case "optTrazi7":
					onemoguci_combobox();
					cmbOd.Enabled = true;
					var queryKnjiga1 = db.tblKraticeKnjiga.Select(c => new { noviBK = c.BrojKnjige, novaKK = c.NaslovKnjige });
					Dictionary<byte, string> SelBook2 = queryKnjiga1.ToDictionary(n => n.noviBK, p => p.novaKK);
					cmbOd.DataSource = new BindingSource(SelBook2, null);
					cmbOd.DisplayMember = "Value";
					cmbOd.ValueMember = "Key";
					// cmbDo is enabled only after cmbOd has been bound and reset. Any
					// SelectedIndexChanged raised by those two steps therefore finds cmbDo
					// disabled, and cmbOd_SelectionChangeCommitted does nothing. The user must
					// then choose a start book, which fills cmbDo.
					cmbOd.SelectedIndex = -1;
					cmbDo.Enabled = true;
					break;
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show("Greška u opcijaTrazi.\n" + "Opis greške:\n" + ex.Message);
		}
	}

	/// <summary>
	/// Unbinds the data-bound lists (cmbJednaKnjiga, cmbOd, cmbDo), clears every selection and
	/// disables each box; cmbDioSZ and cmbDioNZ keep their fixed designer items. cmbDo comes before
	/// cmbOd in grpGdje.Controls, so it is already disabled when cmbOd is unbound and cmbOd's
	/// change handler skips its work.
	/// </summary>
	private void onemoguci_combobox()
	{
		foreach (Control c in grpGdje.Controls) {
			if (c is ComboBox) {
				ComboBox cb = (ComboBox)c;
				if ((cb.DataSource != null))
					cb.DataSource = null;
				cb.SelectedIndex = -1;
				c.Enabled = false;
			}
		}
	}

	/// <summary>
	/// Wired to both SelectedIndexChanged and SelectionChangeCommitted of cmbOd. It lists in cmbDo
	/// only books numbered strictly above the start. Example: start 40 gives 41 onward. Start 73
	/// leaves cmbDo with no items, and the SelectedIndex check in cmdTrazi_Click then stops the
	/// search.
	/// </summary>
	private void cmbOd_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
	{
		try
		{
			if (cmbDo.Enabled == true) {
				var byOdKnjige = (byte)cmbOd.SelectedValue;
				var query = db.tblKraticeKnjiga.Where(c => c.BrojKnjige > byOdKnjige)
					.Select(c => new { noviBK = c.BrojKnjige, novaKK = c.NaslovKnjige });
				Dictionary<byte, string> SelBook = query.ToDictionary(n => n.noviBK, p => p.novaKK);
				cmbDo.DataSource = new BindingSource(SelBook, null);
				cmbDo.DisplayMember = "Value";
				cmbDo.ValueMember = "Key";
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show("Greška u cmbOd_SelectedIndexChanged.\n" + "Opis greške:\n" + ex.Message);
		}
	}

	private void optPojam1_CheckedChanged(System.Object sender, System.EventArgs e)
	{
		try
		{
			RadioButton opt = (RadioButton)sender;
			switch (opt.Name) {
				case "optPojam1":
					break;
				case "optPojam2":
					break;
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show("Greška u optPojam1_CheckedChanged.\n" + "Opis greške:\n", ex.Message);
		}
	}

	private void txtUnos_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		try
		{
			// Lets letters, control keys such as Backspace, and the space through; every other key
			// is swallowed by setting Handled.
			if (!char.IsLetter(e.KeyChar) & !char.IsControl(e.KeyChar) & e.KeyChar != ' ') {
				e.Handled = true;
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show("Greška u txtUnos_KeyPress.\n" + "Opis greške:\n" + ex.Message, "Greška", MessageBoxButtons.OK,
				MessageBoxIcon.Error);
		}
	}

	private void cmdTrazi_Click(System.Object sender, System.EventArgs e)
	{
		try
		{
			string strRaspon = "";
			string strUpit1 = "";
			string strUpit2 = "";
			string strTrazi = "";
			// Only the first term is required; the other four boxes are optional filters.
			if (string.IsNullOrEmpty(txtUnos1.Text)) {
				MessageBox.Show("Prvo polje za upis traženog pojma ne može biti prazno." +
					"\nMorate upisati neki pojam (jednu ili više riječi)!\n", "Pozor", MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				txtUnos1.Text = "";
				txtUnos1.Focus();
				return;
			}
			strTrazi = txtUnos1.Text;
			if (optTrazi6.Checked) {
				if (cmbJednaKnjiga.SelectedIndex < 0) {
					MessageBox.Show("Odaberite knjigu u kojoj tražite zadani pojam!", "Pozor", MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					return;
				}
			}
			if (optTrazi7.Checked) {
				if (cmbOd.SelectedIndex < 0 || cmbDo.SelectedIndex < 0) {
					MessageBox.Show("Izaberite od koje do koje knjige tražite zadani pojam!", "Pozor", MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					return;
				}
			}
			Cursor.Current = Cursors.WaitCursor;
			// Must run before the query executes, because the query reads the bounds this call
			// sets; an empty label means no range could be set.
			strRaspon = rasponKnjiga();
			if (strRaspon == "") {
				MessageBox.Show("Nije određen raspon knjiga za pretraživanje!", "Greška", MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return;
			}

			// The query is deferred: each Where below is added in turn, and nothing runs until
			// ToList.
			var queryRedci = (from retci in db.tblBib
							  where retci.BrojKnjige >= byBrojKnjigeOd && retci.BrojKnjige <= byBrojKnjigeDo
							  orderby retci.RedakID
							  select new listaReadaka {
								  Kratica_knjige = retci.Knjiga, Broj_poglavlja = retci.Poglavlje,
								  Broj_retka = retci.BrojRetka, Tekst_retka = retci.Redak
							  });
			// The four optPojam buttons share grpPojam1, so at most one applies here. optPojam4
			// adds no condition on the first term in the query; its whole-word test runs after
			// ToList.
			if (optPojam1.Checked) {
				strUpit1 = txtUnos1.Text;
				queryRedci = queryRedci.Where(retci => retci.Tekst_retka.Contains(strUpit1));
			}


			if (optPojam2.Checked) {
				// Word-start match: the term follows a space, follows a double quote, or opens the
				// line. Example: "dan" matches "u danu" through " dan".
				strUpit1 = " " + txtUnos1.Text;
				strUpit2 = "\"" + txtUnos1.Text;
				queryRedci = queryRedci.Where(retci => retci.Tekst_retka.Contains(strUpit1) ||
					retci.Tekst_retka.Contains(strUpit2) || retci.Tekst_retka.StartsWith(txtUnos1.Text));
			}


			if (optPojam3.Checked) {
				strUpit1 = txtUnos1.Text;
				queryRedci = queryRedci.Where(retci => retci.Tekst_retka.StartsWith(strUpit1));
			}

			// The second and third terms may appear anywhere and are appended to the report
			// caption, e.g. "mir, ljubav"; the excluded terms 4 and 5 are not shown there.
			if (!(string.IsNullOrEmpty(txtUnos2.Text))) {
				queryRedci = queryRedci.Where(retci => retci.Tekst_retka.Contains(txtUnos2.Text));
				strTrazi += ", " + txtUnos2.Text;
			}
			if (!(string.IsNullOrEmpty(txtUnos3.Text))) {
				queryRedci = queryRedci.Where(retci => retci.Tekst_retka.Contains(txtUnos3.Text));
				strTrazi += ", " + txtUnos3.Text;
			}
			if (!(string.IsNullOrEmpty(txtUnos4.Text)))
				queryRedci = queryRedci.Where(retci => !retci.Tekst_retka.Contains(txtUnos4.Text));
			if (!(string.IsNullOrEmpty(txtUnos5.Text)))
				queryRedci = queryRedci.Where(retci => !retci.Tekst_retka.Contains(txtUnos5.Text));

			List<listaReadaka> list_redovi = queryRedci.ToList();

			// Whole-word filter on the first term, case-insensitive under the current culture;
			// each line is added at most once.
			if (optPojam4.Checked) {
				var list_filtriran = new List<listaReadaka>();
				string strTextRetka = "";
				string strPojam1 = txtUnos1.Text;
				int positionStr, positionLength;
				foreach (var read in list_redovi) {
					strTextRetka = read.Tekst_retka;
					positionStr = strTextRetka.IndexOf(strPojam1, StringComparison.CurrentCultureIgnoreCase);
					// The row count before the scan lets the loop stop at the first accepted
					// occurrence, so one line never yields duplicate rows.
					int brojPrije = list_filtriran.Count;
					// Each occurrence is tested in turn until one stands as a whole word.
					while (positionStr >= 0 && list_filtriran.Count == brojPrije) {
						positionLength = positionStr + strPojam1.Length;
						// Whole-word test: when the term starts mid-line and ends before the last
						// character, both neighbours must be non-letters.
						// Example: term "dan" in "u dan ovaj" is found at 2, ends at 5, and ' ' sits
						// at 1 and 5, so the line is kept.
						if (positionStr > 0 && positionLength < strTextRetka.Length) {
							if (!char.IsLetter(strTextRetka, positionLength) & (!char.IsLetter(strTextRetka, positionStr - 1)))
								list_filtriran.Add(read);
						} else if (positionStr == 0) {
							// At the line start, the term counts when it fills the whole line or
							// is followed by a non-letter.
							if (positionLength == strTextRetka.Length || !char.IsLetter(strTextRetka, positionLength))
								list_filtriran.Add(read);
						} 
						else if (positionLength == strTextRetka.Length) { 
								if (!char.IsLetter(strTextRetka, positionStr - 1))
								list_filtriran.Add(read);
						}
						// The next search starts one character later. Example: in "danas dan",
						// "dan" at 0 is followed by 'a' and rejected; the search then finds 6,
						// which ends the line after a space and is kept.
						positionStr = strTextRetka.IndexOf(strPojam1, positionStr + 1, StringComparison.CurrentCultureIgnoreCase);
					}
				}
				list_redovi = list_filtriran;
			}
			int brojRedova = list_redovi.Count;
			if (brojRedova == 0) {
				MessageBox.Show("Nije pronađen niti jedan redak koji sadržava tražene pojmove.", "Obavijest", MessageBoxButtons.OK,
					MessageBoxIcon.Information);
				return;
			}
			// Groups matching lines per book abbreviation; groups appear in order of first
			// occurrence, which follows the RedakID ordering of the query.
			List<listaStatistika> statistika = list_redovi.GroupBy(s_redovi => s_redovi.Kratica_knjige)
				.Select(grupa => new listaStatistika { Kratica_knjige_S = grupa.Key, Broj_redaka = grupa.Count() }).ToList();
			int brojknjiga = statistika.Count;
			// A new report form gets its height from the parent only once. When one is already
			// open, only its grids and text fields are replaced.
			if (!PomocniProgrami.isOpen("Izvjestaj")) {
                frmIzvjestaj = new frmIzvjestaj();
                frmIzvjestaj.MdiParent = MdiParent;
                frmIzvjestaj.Name = "Izvjestaj";
                frmIzvjestaj.DataGridView1.DataSource = list_redovi;
                frmIzvjestaj.DataGridView2.DataSource = statistika;
                frmIzvjestaj.txtNadjenoRedaka.Text = list_redovi.Count().ToString();
                frmIzvjestaj.txtTrazeniPojmovi.Text = strTrazi;
                frmIzvjestaj.txtRaspon.Text = strRaspon;
                frmIzvjestaj.Height = ParentForm.Height - 200;
                frmIzvjestaj.Show();
            }
			else {
				frmIzvjestaj.DataGridView1.DataSource = list_redovi;
                frmIzvjestaj.DataGridView2.DataSource = statistika;
                frmIzvjestaj.txtNadjenoRedaka.Text = list_redovi.Count().ToString();
                frmIzvjestaj.txtTrazeniPojmovi.Text = strTrazi;
                frmIzvjestaj.txtRaspon.Text = strRaspon;
            }
            // Runs after both branches so that no row is left selected and cmdIzdvojiPoglavlje
            // stays disabled for fresh results.
            frmIzvjestaj.DataGridView1.ClearSelection();
			frmIzvjestaj.cmdIzdvojiPoglavlje.Enabled = false;
			Cursor.Current = Cursors.Default;
		}
		catch (Exception ex)
		{
			MessageBox.Show("Greška u cmdTrazi_Click.\n" + "Opis greške:\n" + ex.Message, "",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	/// <summary>
	/// Maps the checked option to inclusive book numbers and returns the label shown in the report.
	/// The whole Bible is 1 to 73, the Old Testament 1 to 46 and the New Testament 47 to 73.
	/// Returns "" when no option is checked or an error occurs, and the caller then aborts.
	/// </summary>
	private string rasponKnjiga()
	{
		try
		{
			if (optTrazi1.Checked) {
				byBrojKnjigeOd = 1;
				byBrojKnjigeDo = 73;
				return optTrazi1.Text;
			}
			else if (optTrazi2.Checked) {
				byBrojKnjigeOd = 1;
				byBrojKnjigeDo = 46;
				return optTrazi2.Text;
			}
			else if (optTrazi3.Checked) {
				// Cases follow the item order of cmbDioSZ in the designer; reordering those items
				// changes the bounds. Example: index 2, "Psalmi", gives 22 to 22.
				switch (cmbDioSZ.SelectedIndex) {
					case 0:
						byBrojKnjigeOd = 1;
						byBrojKnjigeDo = 5;
						break;
					case 1:
						byBrojKnjigeOd = 6;
						byBrojKnjigeDo = 21;
						break;
					case 2:
						byBrojKnjigeOd = 22;
						byBrojKnjigeDo = 22;
						break;
					case 3:
						byBrojKnjigeOd = 23;
						byBrojKnjigeDo = 28;
						break;
					case 4:
						byBrojKnjigeOd = 29;
						byBrojKnjigeDo = 46;
						break;
				}
				return optTrazi3.Text + " - " + cmbDioSZ.SelectedItem.ToString();
			}
			else if (optTrazi4.Checked) {
				byBrojKnjigeOd = 47;
				byBrojKnjigeDo = 73;
				return optTrazi4.Text;
			}
			else if (optTrazi5.Checked) {
				// Cases follow the item order of cmbDioNZ. Example: index 2, the Pauline letters,
				// gives 52 to 65.
				switch (cmbDioNZ.SelectedIndex) {
					case 0:
						byBrojKnjigeOd = 47;
						byBrojKnjigeDo = 50;
						break;
					case 1:
						byBrojKnjigeOd = 51;
						byBrojKnjigeDo = 51;
						break;
					case 2:
						byBrojKnjigeOd = 52;
						byBrojKnjigeDo = 65;
						break;
					case 3:
						byBrojKnjigeOd = 66;
						byBrojKnjigeDo = 72;
						break;
					case 4:
						byBrojKnjigeOd = 73;
						byBrojKnjigeDo = 73;
						break;
				}
				return optTrazi5.Text + " - " + cmbDioNZ.SelectedItem.ToString();
			}
			else if (optTrazi6.Checked) {
				// A single book gives equal bounds, so the query's >= and <= select just that book
				// number.
				byBrojKnjigeOd = (byte)cmbJednaKnjiga.SelectedValue;
				byBrojKnjigeDo = (byte)cmbJednaKnjiga.SelectedValue;
				return cmbJednaKnjiga.Text;
			}
			else if (optTrazi7.Checked) {
				// cmbDo only lists books after the one chosen in cmbOd, so the lower bound is
				// always below the upper.
				byBrojKnjigeOd = (byte)cmbOd.SelectedValue;
				byBrojKnjigeDo = (byte)cmbDo.SelectedValue;
				return "Od " + cmbOd.Text + " do " + cmbDo.Text;
			}
			return "";
		}
		catch (Exception ex)
		{
			MessageBox.Show("Greška u rasponKnjiga.\n" + "Opis greške:\n" + ex.Message);
			return "";
		}
	}

	/// <summary>
	/// All help labels sit at the same spot in grpUpute, and bringing one to the front shows it.
	/// lblPrazno, a blank label, covers the others when the pointer rests on the form itself or on
	/// any other sender.
	/// </summary>
	private void pomoc_MouseEnter(System.Object sender, System.EventArgs e)
	{
		object o = sender;
		if ((o == this))
			lblPrazno.BringToFront();
		else if ((o == grpGdje))
			lblRaspon.BringToFront();
		else if ((o == grpUpis))
			lblUnos.BringToFront();
		else if ((o == grpUpisNE))
			lblUnosNE.BringToFront();
		else if ((o == grpPojam1))
			lblPojamJe1.BringToFront();
		else
			lblPrazno.BringToFront();
	}

	private void optPojam_MouseHover(System.Object sender, System.EventArgs e)
	{
		lblPojamJe1.BringToFront();
	}

	private void optRaspon_MouseHover(System.Object sender, System.EventArgs e)
	{
		lblRaspon.BringToFront();
	}

	private void optUnos_MouseHover(System.Object sender, System.EventArgs e)
	{
		lblUnos.BringToFront();
	}

	private void optUnosNE_MouseHover(System.Object sender, System.EventArgs e)
	{
		lblUnosNE.BringToFront();
	}

	private void cmdOtkrij_Click(System.Object sender, System.EventArgs e)
	{
		lblTrazi2.Visible = lblTrazi3.Visible = true;
		txtUnos2.Visible = txtUnos3.Visible = true;
		grpUpisNE.Visible = true;
		cmdSakrij.Visible = true;
		cmdOtkrij.Visible = false;
		// grpGdje, grpPojam1 and grpUpute are anchored to the bottom, so growing the window by 129
		// pixels moves them down to make room for grpUpisNE. cmdSakrij_Click must restore exactly
		// these heights.
		Height = 677;
		grpUpis.Height = 128;
	}

	private void cmdSakrij_Click(System.Object sender, System.EventArgs e)
	{
		lblTrazi2.Visible = lblTrazi3.Visible = false;
		txtUnos2.Visible = txtUnos3.Visible = false;
		grpUpisNE.Visible = false;
		cmdSakrij.Visible = false;
		cmdOtkrij.Visible = true;
		Height = 548;
		grpUpis.Height = 69;
	}
}
}
