/*
 * Turns a date picked on a MonthCalendar into that day's readings and shows their full verse text
 * in a separate MDI window. Kalendar_Selected computes the year's moving dates from Datumi, shifts
 * the two March dates, then hands the date to one period method (Advent, Bozic, KrozGodinu,
 * Korizma or Uskrs). Each period method only fills four shared lookup fields (strSQLVrijeme,
 * strSQLCiklus, bySQLTjedan, bySQLDan), sometimes after asking the user through frmIzborMise.
 * UzimanjeKratica then reads the matching Prebib3 row into strCitanje, and PrikaziCitanja parses
 * each reference, pulls its verses from Prebib1 and writes them as RTF into the window named
 * "Uredi4". The parsing helpers pass a cursor (intPozicija) and the last delimiter (strZnak)
 * through fields, so they must run in order on one reference at a time, while the calendar grid
 * size is kept in a user setting restored on Load and saved on close.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Prebib
{
    /// <summary>
    /// The form's fields carry state between steps: the period methods write the lookup keys,
    /// UzimanjeKratica and OpisDana read them, and the reference parser shares its position and
    /// delimiter with PrikaziCitanja through fields instead of return values.
    /// </summary>
    public class frmCitanja : Form
    {

        /// <summary>
        /// User-scoped settings store for the calendar grid; the Size holds columns in Width and
        /// rows in Height, and the default "1, 1" gives a single month when nothing has been saved
        /// yet.
        /// </summary>
        private sealed class FormSettings : global::System.Configuration.ApplicationSettingsBase
        {

            /// <summary>
            /// Read in frmCitanja_Load to rebuild the grid and written back in FormClosed just
            /// before Save(). The key string in the getter and setter must equal the property name,
            /// because ApplicationSettingsBase stores and looks up values by that name.
            /// </summary>
            [global::System.Configuration.UserScopedSetting()]
            [global::System.Configuration.DefaultSettingValue("1, 1")]
            public global::System.Drawing.Size DimenzijeKalendara
            {
                get
                {
                    return ((global::System.Drawing.Size)(this["DimenzijeKalendara"]));
                }
                set
                {
                    this["DimenzijeKalendara"] = value;
                }
            }
        }

        /// <summary>
        /// One settings instance per form; a changed value only reaches disk when Save is called in
        /// FormClosed.
        /// </summary>
        FormSettings frmSettings1 = new FormSettings();
        /// <summary>
        /// Key matched against tblTablicaCitanja.Vrijeme. Each period method first sets it to its
        /// own name ("Advent", "Bozic", "KrozGodinu", "Korizma", "Uskrs") and switches it to
        /// "Svetkovine" or "Blagdani" for fixed-date celebrations; PrikaziCitanja and OpisDana also
        /// branch on its value.
        /// </summary>
        private string strSQLVrijeme;
        /// <summary>
        /// Key matched against tblTablicaCitanja.Ciklus: "cc" for rows that do not vary by year, an
        /// A/B/C letter from ABC_godina for Sundays and some celebrations, "I" or "II" from Ciklus
        /// for weekdays, or a fixed code such as PON, JUT, DAN, BBD, DUH, PEP or ABC for particular
        /// rows.
        /// </summary>
        private string strSQLCiklus = "cc";
        /// <summary>
        /// Week key: the week number from FunTjedan (0 for the days before the first counted week)
        /// for ordinary days, or 50 for the fixed-date rows, which Bozic, KrozGodinu, Korizma and
        /// Uskrs set before their tests.
        /// </summary>
        private byte bySQLTjedan = 0;
        /// <summary>
        /// Day key: DayOfWeek + 1 (Sunday 1 through Saturday 7) for weekdays, 1 for Sundays, the
        /// day of the month for most Bozic days and Advent weekdays from Dec 17, or a celebration
        /// number within the Svetkovine and Blagdani rows.
        /// </summary>
        private byte bySQLDan = 0;
        /// <summary>
        /// Set from Datumi.DatumUskrsa for the selected year at the start of Kalendar_Selected;
        /// KrozGodinu, Korizma, Uskrs and PrikaziCitanja derive their own dates from it, so they
        /// are only valid after that assignment.
        /// </summary>
        private DateTime datDatumUskrsa;
        /// <summary>
        /// St Joseph and the Annunciation may be transferred away from their calendar dates.
        /// Kalendar_Selected stores the transferred dates here, and Korizma and Uskrs compare
        /// against these fields.
        /// </summary>
        private DateTime datSvJosip;
        private DateTime datBlagovijest;
        /// <summary>
        /// Non-modal MDI sibling opened by cmdBlagdani_Click; FormClosed closes it again by looking
        /// up its Name "frmBlagdani".
        /// </summary>
        frmBlagdani frmBlg;
        /// <summary>
        /// Choice dialog reused by several period methods; each branch creates it, shows it modally
        /// and disposes it before reading the result, so the field holds no live form between
        /// calls.
        /// </summary>
        frmIzborMise frmIzbor;
        /// <summary>
        /// Reading window named "Uredi4": created by PrikaziCitanja on first display, reused
        /// afterwards, moved by Kalendar_SizeChanged and closed by name in FormClosed.
        /// </summary>
        frmUredi frmU4;
        /// <summary>
        /// Current reference strings: 5 entries from UzimanjeKratica (four references, then the
        /// row's description at index 4) or 17 built by Uskrs for the day before the Uskrs date (16
        /// references, then a heading at index 16). Null after a failed lookup.
        /// </summary>
        string[] strCitanje;
        /// <summary>
        /// Read cursor into the reference being parsed: CitanjeKraticeKnjige sets it just past the
        /// space after the book abbreviation, every CitanjeCitanja call moves it one past the
        /// delimiter it stopped on, and the parsing loop in PrikaziCitanja ends once it passes the
        /// string's length.
        /// </summary>
        int intPozicija = 0;
        /// <summary>
        /// Delimiter that ended the last CitanjeCitanja token: ",", ".", "-", " " or null at the
        /// end of the string; PrikaziCitanja decides from it whether the token was a chapter, a
        /// range start or a single verse.
        /// </summary>
        string strZnak = "";
        /// <summary>
        /// Book abbreviation produced by CitanjeKraticeKnjige and matched against
        /// tblKraticeKnjiga.Kratica.
        /// </summary>
        string strKraticaKnjige;
        /// <summary>
        /// Start and end verse labels of the range being printed, kept as text because they are
        /// compared with the Broj_retka strings of the verse list.
        /// </summary>
        string strPocRedak;
        string strKrajRedak;
        /// <summary>
        /// Start and end chapter of the current range; a chapter set by a comma carries over to
        /// later tokens, so in a list like "1-2.5-6.10" every part stays in the same chapter.
        /// </summary>
        byte byPocPoglavlje;
        byte byKrajPoglavlje;

        /// <summary>
        /// LINQ to SQL context holding tblTablicaCitanja, the table UzimanjeKratica queries; it
        /// lives as long as the form and is disposed in FormClosed.
        /// </summary>
        Prebib3 db3 = new Prebib3(@"Data Source=|DataDirectory|\Prebib3.sdf;Password=YOUR_DB_PASSWORD;Persist Security Info=True");
        /// <summary>
        /// Context holding tblBib and tblKraticeKnjiga, the verse text and book abbreviations that
        /// PrikaziCitanja joins; also disposed in FormClosed.
        /// </summary>
        Prebib1 db1 = new Prebib1(@"Data Source=|DataDirectory|\Prebib1.sdf;Password=YOUR_DB_PASSWORD;Persist Security Info=True");        

        /// <summary>
        /// Sets the thread culture to hr-HR before the controls are built, so ToLongDateString in
        /// PrikaziCitanja formats the heading date in that culture. A failure is only reported in a
        /// message box and the constructor still completes.
        /// </summary>
        public frmCitanja()
        {
            try
            {
                System.Globalization.CultureInfo novaKultura = new System.Globalization.CultureInfo("hr-HR");
                // The culture's calendar is set explicitly so formatted dates use the Gregorian
                // calendar.
                novaKultura.DateTimeFormat.Calendar = new global::System.Globalization.GregorianCalendar();
                System.Threading.Thread.CurrentThread.CurrentCulture = novaKultura;
                InitializeComponent();
               
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u frmCitanja_Initialization.\nOpis greške:\n" + ex.Message, "Greška",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        //--------------------------------------------------------------------------------//
        //-------- Dijelovi forme ---------------------------------------------------//

        private void cmdZatvori_Click(object sender, EventArgs e)
        {
            // Also reached through the Esc key, because InitializeComponent makes cmdIzlaz the
            // form's CancelButton.
            this.Close();
        }

        /// <summary>
        /// Tears down everything tied to this window: the feasts form and the reading window, found
        /// by name through PomocniProgrami, both data contexts, and the calendar grid size, which
        /// is saved here and nowhere else.
        /// </summary>
        private void frmCitanja_FormClosed(object sender, FormClosedEventArgs e)
        {

            if (PomocniProgrami.isOpen("frmBlagdani"))
                Application.OpenForms[PomocniProgrami.indeksForme("frmBlagdani")].Close();
            if (PomocniProgrami.isOpen("Uredi4"))
                Application.OpenForms[PomocniProgrami.indeksForme("Uredi4")].Close();

            db1.Dispose();
            db3.Dispose();
             
            //--   Dijelovi za promjenu veličine i dimenzije -------------------------------
            frmSettings1.DimenzijeKalendara = Kalendar.CalendarDimensions;
            frmSettings1.Save();
            //--- Disable toolStrip1 after closing the last Child form -------------------
            if (this.MdiParent.MdiChildren.Length < 2)
            {
                // The closing form still counts among MdiChildren at this point, so fewer than 2
                // means it is the last child: the parent's menu panel comes back and its toolbar
                // is hidden.
                this.MdiParent.Controls["pnlIzbornik"].Visible = true;
                this.MdiParent.Controls["toolStrip1"].Visible = false;
            }
            MenuSettings.EnableMenuItem("funkcijaMenuItem", "misnaCitanjaMenuItem");
        }


        //--------- Početni izgled forme -------------------------------------------------
        private void frmCitanja_Load(object sender, EventArgs e)
        {
            try
            {
                //--Promjena dimenzija kalendara na veličinu spremljenu u postavkama------
                cmdPrimjeni.Enabled = false;
                //--- Vraćanje veličine kalendara ---------------
                 Kalendar.CalendarDimensions = frmSettings1.DimenzijeKalendara;
                 // ScrollChange equals the number of months shown, so the arrows page by a whole
                 // grid; a saved grid of 3 columns by 2 rows scrolls by 6 months.
                 Kalendar.ScrollChange = frmSettings1.DimenzijeKalendara.Height * frmSettings1.DimenzijeKalendara.Width;
                 //----
                 //----- Postavljanje dimenzija kalendara u text field za dimenzije
                 txtRedova.Text = Kalendar.CalendarDimensions.Height.ToString();
                 // Writing both boxes fires txt_TextChanged, which enables cmdPrimjeni again
                 // because both boxes now hold text, so the button ends up enabled after Load
                 // despite the line above.
                 txtStupaca.Text = Kalendar.CalendarDimensions.Width.ToString();         
                //----- Popunjavanje početnih vrijednosti ---------------
                DateRangeEventArgs daDateAs = new DateRangeEventArgs(DateTime.Now, DateTime.Now);
                // Feeds today's date through the same handler the calendar's DateSelected uses, so
                // the reading window opens with today's readings; the handler never reads sender,
                // so null is accepted.
                Kalendar_Selected(null, daDateAs);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u frmCitanja_Load.\nOpis greške:\n" + ex.Message, "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }

        /// <summary>
        /// Opens a new frmBlagdani as an MDI sibling on each click; the Name set here is what
        /// FormClosed looks up to close it.
        /// </summary>
        private void cmdBlagdani_Click(object sender, EventArgs e)
        {
            try
            {
                frmBlg = new frmBlagdani();
                this.frmBlg.MdiParent = this.MdiParent;
                this.frmBlg.Name = "frmBlagdani";
                this.frmBlg.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmdBlagdani_Click.\nOpis greške:\n" + ex.Message, "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the current reference strings, one per line, to the clipboard. The i &lt; 16 test
        /// leaves out the heading at index 16 of the 17-entry list; for the usual 5-entry array the
        /// description at index 4 is copied too when it is not empty. If the last lookup failed,
        /// strCitanje is null and the catch shows its message instead.
        /// </summary>
        private void cmdCopy_Click(object sender, EventArgs e)
        {
            try
            {
                string strPom = "";               

                for (int i = 0;i < strCitanje.Length; i++)
                {
                    if (strCitanje[i] != null && strCitanje[i] != "" && i < 16)
                        strPom = strPom + strCitanje[i] + "\n";
                }
                Clipboard.SetDataObject(strPom);
                MessageBox.Show("Kratice misnih čitanja su spremljene u Clipboard.\n Upotrijebite funkciju Paste u nekoj drugoj aplikaciji da bi ubacili spremljene kratice.", "Obavijest",
                              MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmdBlagdani_Click.\nOpis greške:\n" + ex.Message, "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //----- Izmjena veličine kalendara -------------------------------

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            //--- Zabrana upisivanja svih znakova, osim brojeva -----------
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Shared by both size boxes: digits and control keys such as Backspace pass,
                // anything else is swallowed; with MaxLength 1 each box normally holds a single
                // digit from 0 to 9.
                e.Handled = true;
            }
        }


        /// <summary>
        /// Applies the typed grid, txtStupaca as columns and txtRedova as rows, to the calendar. A
        /// zero in either box is refused and focus goes back to that box; a product above 12 is
        /// refused and the rows box is cleared, which disables the button through txt_TextChanged.
        /// Example: 4 columns by 3 rows gives 12 and ScrollChange 12, while 5 by 3 gives 15 and is
        /// refused.
        /// </summary>
        private void cmdPromjeni_Click(object sender, EventArgs e)
        {
            try
            {
                // A box that int.Parse cannot read raises a FormatException, which ends in the
                // catch's message box.
                int intRedova = int.Parse(txtRedova.Text);
                int intStupaca = int.Parse(txtStupaca.Text);
                if (intRedova == 0)
                {
                    MessageBox.Show("Broj redova kalendara mora biti veći od nule.", "Pozor!",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtRedova.Focus();
                    txtRedova.SelectAll();
                }
                else if (intStupaca == 0)
                {
                    MessageBox.Show("Broj stupaca kalendara mora biti veći od nule.","Pozor!",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtStupaca.Focus();
                    txtStupaca.SelectAll();
                }
                else {
                    if (intRedova * intStupaca > 12)
                    {
                        MessageBox.Show("Najveći broj mjeseci koji se može prikazati je 12.", "Pozor",
                                    MessageBoxButtons.OK);
                        txtRedova.Text = "";
                        return;
                    }
                    // Size takes width first, so columns go to Width and rows to Height; the new
                    // dimensions resize the control, and its SizeChanged handler then refits the
                    // form.
                    Kalendar.CalendarDimensions = new Size(intStupaca, intRedova);
                    Kalendar.ScrollChange = intRedova * intStupaca;
                }
               

                                              
            }

            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmdPromjeni_Click.\nOpis greške:\n" + ex.Message, "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to TextChanged of both size boxes; the apply button is enabled only while neither
        /// is empty.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtStupaca.Text != "" && txtRedova.Text != "")
                    cmdPrimjeni.Enabled = true;
                else
                    cmdPrimjeni.Enabled = false;
            }

            catch (Exception ex)
            {
                MessageBox.Show("Greška u txtStupaca_TextChanged.\nOpis greške:\n" + ex.Message, "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Fits the form around the calendar inside the MDI parent. Width: a calendar 300 wide
        /// gives 300 + 10 &lt; 360, so the form is 360; one 600 wide gives 620, unless the parent
        /// is 700 or narrower, where the form is capped at parent width minus 100 and scrolls.
        /// Height: calendars under 258 give 408, taller ones their height plus 190, so 300 gives
        /// 490. Then the reading window, if open, is moved beside or below the form.
        /// </summary>
        private void Kalendar_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                //--- Maksimalna visina i širina forme je ograničena visinom i širinom MDI forme --
                int intVisinaKalendara = Kalendar.Height;

                //---- Postavljanje širine prozora na minimalu i maksimalnu širinu --
                if (Kalendar.Width + 10 < 360)
                    this.Width = 360;
                else if (Kalendar.Width >= MdiParent.Width - 100)
                {
                    this.Width = MdiParent.Width - 100;
                    // Scroll bars let the capped form still reach the months beyond its width.
                    this.AutoScroll = true;
                }
                else
                    this.Width = Kalendar.Width + 20;
                //---- Postavljanje visine prozora na minimalu i maksimalnu širinu --
                if (intVisinaKalendara + 150 < 408)
                    this.Height = 408;
                else
                    this.Height = intVisinaKalendara + 190;

                
                //--- Promjena položaja i poveličine prozora za tekst čitanja ---------

                if(PomocniProgrami.isOpen("Uredi4"))
                {
                    // With fewer than 5 month columns the form stays narrow, so the reading window
                    // sits to its right, as wide as the parent minus this form minus 100; wider
                    // grids put it below the form at the parent's width minus 100, filling the
                    // height that remains.
                    if (Kalendar.CalendarDimensions.Width < 5)
                    {
                        frmU4.Location = new Point(this.Width, this.Top);
                        frmU4.Size = new Size(MdiParent.Width - this.Width - 100, frmU4.Height);
                    }


                    else
                    {
                        frmU4.Location = new Point(0, this.Height);
                        frmU4.Size = new Size(MdiParent.Width - 100, MdiParent.Height - this.Height - 100);
                    }


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u Kalendar_SizeChanged.\nOpis greške:\n" + ex.Message, "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


       }



        //--- Funkcije za provjeru godine -------------------------------

        // Određivanje tjedna kroz godinu

        private int NedjeljaKrozGodinu(DateTime datDuhovi, DateTime datPocetakAdventa)
        {
            try
            {
                 int intUkupnoDana = (int)datPocetakAdventa.Subtract(datDuhovi).TotalDays;
                 return 35 - intUkupnoDana / 7;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u NedjeljaKrozGodinu.\nOpis greške:\n" + ex.Message, "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
            
        }

        // Određivanje A-B-C godine

        private string ABC_godina(int intGodina)
        {
            string strABCGod = "";

            // Three-year rotation by the year's remainder mod 3: 0 gives C, 1 gives A, 2 gives B,
            // so 2022 gives C, 2023 A and 2024 B. Advent and the days after Dec 25 pass the
            // following year.
            if (intGodina % 3 == 0)               
                strABCGod = "C";
            else if ((intGodina - 1) % 3 == 0)
                strABCGod = "A";
            else
                strABCGod = "B";

            return strABCGod;
        }

        // Određivanje I ili II ciklusa

        private string Ciklus(int intGodina)
        {
            string strCiklus = "";

            // Two-year alternation: even years give "II" and odd years "I", so 2024 gives II and
            // 2025 I.
            if (intGodina % 2 == 0)            
                strCiklus = "II";             
            else            
                strCiklus = "I";
            
            return strCiklus;
        }

        // Funkcije za izbor datuma

        private void Kalendar_Selected(object sender, DateRangeEventArgs e)
        {
            // Handler for the calendar's DateSelected and for the call from Load. The order
            // matters: first the year's moving dates and the two March fields are computed, then
            // exactly one period method sets the four lookup keys, and only then does
            // UzimanjeKratica read them.
            Cursor.Current = Cursors.WaitCursor;
            try
            {            
                // Only the start of the range is used; InitializeComponent sets MaxSelectionCount
                // to 1, so start and end are the same day.
                DateTime datDatum = e.Start.Date;
                int intGodina = datDatum.Year;
                datDatumUskrsa = Datumi.DatumUskrsa(intGodina);
                // Start of the Korizma range, 46 days before the Uskrs date; the Uskrs range runs
                // up to and including datDatumDuha, 49 days after.
                DateTime datDatumKorizme = datDatumUskrsa.AddDays(-46);
                DateTime datDatumDuha = datDatumUskrsa.AddDays(49);
                DateTime datDatumAdventa = Datumi.DatumAdvent(intGodina);
                // Dec 25 of the same year, so both early January dates and late December dates
                // fall to Bozic in the tests below.
                DateTime datBozic = new DateTime(intGodina, 12, 25);
                DateTime datKrstenje = Datumi.DatumKrstenja(intGodina);
                datSvJosip = new DateTime(intGodina, 3, 19);
                // A gap under 8 days means March 19 falls within the eight days before the Uskrs
                // date; it then moves to the Uskrs date + 8. Otherwise a Sunday March 19 moves to
                // Monday. Example: with the Uskrs date on March 23 the gap is 4, so datSvJosip
                // becomes March 31.
                double dblRazlika = datDatumUskrsa.Subtract(datSvJosip).TotalDays;
                if (dblRazlika < 8)
                    datSvJosip = datDatumUskrsa.AddDays(8);
                else if (datSvJosip.DayOfWeek == DayOfWeek.Sunday)
                {
                    datSvJosip = datSvJosip.AddDays(1);
                }
                datBlagovijest = new DateTime(intGodina, 3, 25);
                // Same rule for March 25 but with Math.Abs, so a March 25 shortly after the Uskrs
                // date moves too; it takes the Uskrs date + 9 when + 8 is already datSvJosip, so
                // the two never share a day. Example: an Uskrs date of March 23 puts datSvJosip on
                // March 31, so datBlagovijest becomes April 1.
                dblRazlika = datBlagovijest.Subtract(datDatumUskrsa).TotalDays;
                if (Math.Abs(dblRazlika) < 8)
                {
                    if (datDatumUskrsa.AddDays(8) == datSvJosip)
                        datBlagovijest = datDatumUskrsa.AddDays(9);
                    else
                        datBlagovijest = datDatumUskrsa.AddDays(8);
                }
                else if (datBlagovijest.DayOfWeek == DayOfWeek.Sunday)
                {
                    datBlagovijest = datBlagovijest.AddDays(1);
                    
                }
                //--------- Pozovi funkciju za određeno godišnje doba ------

                if (datDatum <= datKrstenje || datDatum >= datBozic)
                    Bozic(datDatum);
                else if (datKrstenje < datDatum && datDatum < datDatumKorizme)
                    KrozGodinu(datDatum);
                else if (datDatumKorizme <= datDatum && datDatum < datDatumUskrsa.AddDays(-3))
                    Korizma(datDatum);
                else if (datDatumUskrsa.AddDays(-3) <= datDatum && datDatum <= datDatumDuha)
                    Uskrs(datDatum);
                else if (datDatumDuha < datDatum && datDatum < datDatumAdventa)
                    KrozGodinu(datDatum);
                else if (datDatumAdventa <= datDatum && datDatum < datBozic)
                    Advent(datDatum);
                else
                {
                    // Reached only if no range above matched. The ranges run: Bozic up to
                    // datKrstenje and from Dec 25, KrozGodinu until the day before Korizma starts,
                    // Korizma up to four days before the Uskrs date, Uskrs from three days before
                    // through datDatumDuha, KrozGodinu again until Advent, and Advent up to Dec
                    // 24. The early return skips the lookup.
                    MessageBox.Show("Greška u Kalendar_DateChanged.\nOpis greške:\nNije određeno vrijeme.", "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                //--------- Uzmi kratice za izabrani datum ----------------

                if (datDatum == datDatumUskrsa.AddDays(-1))
                    //----Prošireni spisak čitanja za večernju (vigiliju)
                    PrikaziCitanja(strCitanje, datDatum);
                else
                {
                    //---------- Uzmi kratice iz baze ----------------
                    strCitanje = UzimanjeKratica(strSQLVrijeme, strSQLCiklus, bySQLTjedan, bySQLDan);
                    // UzimanjeKratica returns null after showing its own error, so a date with no
                    // matching row displays nothing. The day before the Uskrs date bypasses the
                    // database altogether, because Uskrs has already filled strCitanje with the
                    // 17-entry list.
                    if (strCitanje != null)
                        PrikaziCitanja(strCitanje, datDatum);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u Kalendar_DateChanged.\nOpis greške:\n" + ex.Message, "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Row shape of the in-memory verse list built in PrikaziCitanja: ID_retka orders verses
        /// across chapters of one book, and Broj_retka is the verse label as text.
        /// </summary>
        public class listaRedaka
        {
            public string Naslov_knjige { get; set; }
            public int Broj_poglavlja { get; set; }
            public int ID_retka { get; set; }
            public string Broj_retka { get; set; }
            public string Tekst_retka { get; set; }
        }

        public class listaKratka
        {
            public string Oznaka_retka { get; set;  }
            public string Tekst_retka { get; set; }
        }

        //----------------- Funkcije za prikaz na ekranu ------------------

        private void PrikaziCitanja(string[] strCitanje, DateTime datDatum)
        {
            // Builds one RTF document for the day: a header, the date right-aligned, a heading,
            // then for each reference a label with the reference, the book title and the verse
            // text grouped by chapter. The result is loaded into the "Uredi4" window, which is
            // created on first use.
            try
            {
                StringBuilder strPom = new StringBuilder(200);
                // \par is the RTF paragraph break; every line break and blank line below is built
                // from it.
                string strSlob = @"\par ";

                //---------- Početne vrijednosti globalnih varijabli ---------------
                byPocPoglavlje = 0;
                // Chapter and verse bounds are fields shared with the parser, so they are cleared
                // at the start of each call.
                byKrajPoglavlje = 0;
                strPocRedak = null;
                strKrajRedak = null;
                //---------- Početak poruke u RichTextBox --------------------------

                strPom.Remove(0, strPom.Length);
                // RTF header: ansicpg852 declares a Central European code page for the text,
                // matching the font's fcharset238; \fs values are half-points, so \fs24 body text
                // is 12 pt.
                strPom.Append(@"{\rtf1\ansi\ansicpg852\deff0\deflang1050");
                strPom.Append(@"{\fonttbl" + @"{\f0\fswiss\fprq2\fcharset238 {\*\name Verdana;} Verdana CE;}}");
                // Color table entries are indexed from 0: \cf1 is red, used for book titles, and
                // \cf3 is dark blue, used for reading labels.
                strPom.Append(@"{\colortbl" + @"\red0\green0\blue0;\red255\green0\blue0;\red0\green128\blue0;\red0\green0\blue128;}");
                // \li300 and \ri300 indent both margins by 300 twips, and \f0 selects the only
                // font entry.
                strPom.Append(@"\li300\ri300\f0\fs24");

                //--- Upiši vrijeme u message box -----------------------------

                strPom.Append(@"{\b\qr " + datDatum.ToLongDateString() + strSlob + "}");

                //----Upiši vrijeme kroz godinu -----------------------

                DateTime datAdvent = Datumi.DatumAdvent(datDatum.Year);
                string strViseZaGodinu = "";
                // In Advent and in the days after Christmas, the A/B/C label printed with the
                // day description belongs to the following year.
                if (datDatum >= datAdvent && strSQLVrijeme == "Advent") //{ for Advent}
                {
                    strViseZaGodinu = ABC_godina(datDatum.Year + 1);
                }
                else if (datDatum > datAdvent && strSQLVrijeme == "Bozic") //{ for Advent}
                {
                    strViseZaGodinu = ABC_godina(datDatum.Year + 1);
                }
                else
                {
                    strViseZaGodinu = ABC_godina(datDatum.Year);
                }
                // Three possible headings: the 17-entry list carries its own at index 16; an empty
                // or null description at index 4 makes OpisDana build one from the lookup keys
                // plus the A/B/C letter; otherwise the stored description is used as it is.
                if (strCitanje.Length == 17) //{for Velika subota}
                {
                    strPom.Append(@"{\b\ql\fs30 " + strCitanje[16] + strSlob + strSlob + "}");
                }
                else if (strCitanje[4] == "" || strCitanje[4] == null) //{ else if for negative flag}
                {
                    strPom.Append(@"{\b\ql\fs30 " + OpisDana(datDatum, bySQLTjedan, bySQLDan, strSQLVrijeme) + "  u godini " + strViseZaGodinu + strSlob + strSlob + "}");
                }
                else //{neutralno}
                {
                    strPom.Append(@"{\b\ql\fs30 " + strCitanje[4] + strSlob + strSlob + "}");
                }
                //------------ Obradi čitanja ---------------
                int intBrojCitanja = strCitanje.Length - 1;
                // Labels line up with strCitanje by index, and Length - 1 leaves out the last
                // entry, which is the description or heading: 4 references print from the 5-entry
                // array and 16 from the 17-entry one.
                string[] strCitanjeRed;
                if (datDatum == datDatumUskrsa.AddDays(-1))
                {
                     strCitanjeRed = new string[]
                       {"Prvo čitanje", "Pripjevni psalam", "Drugo čitanje",
                        "Pripjevni psalam", "Treće čitanje", "Pripjevni psalam",
                        "Četvrto čitanje", "Pripjevni psalam", "Peto čitanje",
                        "Pripjevni psalam", "Šesto čitanje", "Pripjevni psalam",
                        "Sedmo čitanje", "Pripjevni psalam", "Poslanica",
                        "Evanđelje"};
                }
                else
                {
                    strCitanjeRed = new string[] {"Prvo čitanje", "Pripjevni psalam", "Drugo čitanje", "Evanđelje"};
                }

                for (int k = 0; k < intBrojCitanja; k++)
                {
                    // Null entries print nothing, not even their label.
                    if (strCitanje[k] != null)
                    {
                        // Label and raw reference in bold italic dark blue, for example
                        // "Evanđelje: Mt 28,1-10".
                        strPom.Append(@"{\b\i\fs26\cf3 " + strCitanjeRed[k] + ": " + strCitanje[k] + strSlob + "}");
                        // Also sets intPozicija to the start of the chapter and verse part; it
                        // must run before any CitanjeCitanja call on this reference.
                        strKraticaKnjige = CitanjeKraticeKnjige(strCitanje[k]);
                        // Loads every verse of the book, ordered by RedakID, into memory once per
                        // reference; the range searches below run over this list with LINQ to
                        // Objects. If the abbreviation matches no book, First() throws and the
                        // catch shows an error instead of the text.
                        var query = (from redovi in db1.tblBib
                                      join knjige in db1.tblKraticeKnjiga
                                         on redovi.BrojKnjige equals knjige.BrojKnjige
                                      where knjige.Kratica == strKraticaKnjige
                                      orderby redovi.RedakID
                                      select new listaRedaka
                                     {
                                         Naslov_knjige = knjige.NaslovKnjige,
                                         Broj_poglavlja = redovi.Poglavlje,
                                         ID_retka = redovi.RedakID,
                                         Broj_retka = redovi.BrojRetka,
                                         Tekst_retka = redovi.Redak
                                      }).ToList();

                            string strNaslovKnjige = query.First().Naslov_knjige;
                            // A psalm reading is titled in the singular; other book titles print
                            // as stored.
                            if (strNaslovKnjige == "Psalmi") strNaslovKnjige = "Psalam";
                            strPom.Append(@"{\b\fs25\cf1 " + strNaslovKnjige + "}");

                            //------------ Odredi početne i krajnje vrijednosti retka ---------------- 
                            string strCitanjePom = "";
                            // Each pass reads one range. Example "Iz 55,1-11": after the
                            // abbreviation intPozicija is 3; CitanjeCitanja returns "55" ending on
                            // ",", so 55 becomes the chapter and is printed; "1" ends on "-", so
                            // it is the start, and the end token "11" reaches the end of the
                            // string (strZnak null). Verses 55:1 to 55:11 print, intPozicija is
                            // then past the end and the loop stops.
                            do
                            {
                                strCitanjePom = CitanjeCitanja(strCitanje[k]);
                                // A comma marks the token before it as a chapter number: the
                                // chapter is printed and start and end chapter are set equal, then
                                // reading continues with the verse.
                                while (strZnak == ",")
                                {
                                    byPocPoglavlje = Convert.ToByte(strCitanjePom);
                                    // Chapter numbers start a new paragraph in bold at 15 pt
                                    // (\fs30).
                                    strPom.Append(@strSlob + @"{\b\fs30 " + byPocPoglavlje.ToString() + "} ");
                                    byKrajPoglavlje = byPocPoglavlje;
                                    strCitanjePom = CitanjeCitanja(strCitanje[k]);
                                }
                                if (strZnak == "-")
                                {
                                    strPocRedak = strCitanjePom;
                                    strKrajRedak = CitanjeCitanja(strCitanje[k]);
                                    // A comma after the end token means the range crosses into
                                    // another chapter: "Izl 14,15-15,1" starts at 14:15, then "15"
                                    // becomes byKrajPoglavlje and "1" the end verse.
                                    if (strZnak == ",")
                                    {
                                        byKrajPoglavlje = Convert.ToByte(strKrajRedak);
                                        strKrajRedak = CitanjeCitanja(strCitanje[k]);
                                    }
                                }
                                else if (strZnak == ".")
                                {
                                    // A token ended by "." is a single verse; in "Ps
                                    // 104,1-2.5-6.10.12" the 10 and the 12 print this way, still
                                    // in chapter 104.
                                    strPocRedak = strCitanjePom;
                                    strKrajRedak = strPocRedak;
                                }
                                else if (strZnak == null || strZnak == " ")
                                {
                                    // The last token (strZnak null) or one followed by a space,
                                    // such as the 5 in "Ps 42,3.5 43,3-4", is also a single verse;
                                    // the part after the space starts the next pass with its own
                                    // chapter.
                                    strPocRedak = strCitanjePom;
                                    strKrajRedak = strPocRedak;
                                }
                                else if (strZnak == " ") //{for else poglavlja}
                                    intPozicija += 1;

                                //-------- Obradi i ispiši retke --------------------------

                                var listaID = (from redovi in query
                                               where (redovi.Broj_poglavlja == byPocPoglavlje && redovi.Broj_retka == strPocRedak)
                                                  || (redovi.Broj_poglavlja == byKrajPoglavlje && redovi.Broj_retka == strKrajRedak)
                                               select redovi.ID_retka).ToList();
                                // listaID keeps RedakID order, so First is the start verse and
                                // Last the end verse; a single verse gives one row for both. A
                                // range whose labels are not found leaves the list empty, and
                                // First() throws into the catch.
                                int intPocRetak = listaID.First();
                                int intKrajRetak = listaID.Last();

                                // All verses between the two IDs inclusive, which may span
                                // chapters because RedakID runs through the whole book.
                                var queryReferenca = (from redovi in query
                                                        where redovi.ID_retka >= intPocRetak && redovi.ID_retka <= intKrajRetak
                                                        select new listaRedaka
                                                        {
                                                            Broj_poglavlja = redovi.Broj_poglavlja,
                                                            Broj_retka = redovi.Broj_retka,
                                                            Tekst_retka = redovi.Tekst_retka
                                                        }).ToList();
                                for (int i = 0; i < queryReferenca.Count; i++)
                                {
                                    if (queryReferenca.ElementAt(i).Broj_poglavlja == byPocPoglavlje)
                                        strPom.Append(" {\\up\\fs20 " + queryReferenca.ElementAt(i).Broj_retka + "}" + queryReferenca.ElementAt(i).Tekst_retka);
                                    else
                                    {
                                        strPom.Append(@strSlob + @"{\b\fs30 " + byKrajPoglavlje.ToString() + "} ");
                                        strPom.Append(" {\\up\\fs20 " + queryReferenca.ElementAt(i).Broj_retka + "}" + queryReferenca.ElementAt(i).Tekst_retka);
                                        byPocPoglavlje += 1;
                                    }
                                }
                            } while (intPozicija < strCitanje[k].Length);

                        strPom.Append(strSlob + strSlob);
                    }
                }
                // Closes the group opened by {\rtf1.
                strPom.Append("}"); //-------- Završetak poruke u RichTextBox ------------                
                
                //-------- Učitaj tekst za čitanje u RichTextBox koji se nalazi na formi s toolstripom -----------
                
                if (PomocniProgrami.isOpen("Uredi4"))
                    RTFcontrola.PopuniRTF(PomocniProgrami.indeksForme("Uredi4"),"");
                else
                {
                    // The first display creates the reading window, named "Uredi4" so that isOpen,
                    // indeksForme and FormClosed can find it, placed right of this form at the top
                    // of the MDI area at three quarters of the parent's height; an existing window
                    // is first given an empty string through PopuniRTF.
                    this.frmU4 = new frmUredi();
                    this.frmU4.MdiParent = this.MdiParent;
                    this.frmU4.Name = "Uredi4";
                    this.frmU4.Text = "Misna čitanja";
                    this.frmU4.ToolStrip1.BackColor = this.BackColor;
                    this.frmU4.Location = new Point(this.Width, 0);
                    this.frmU4.Size = new Size(MdiParent.Width - this.Width - 100, MdiParent.Height * 3 / 4);
                    this.frmU4.Show();
                }
                // The finished RTF goes through RTFcontrola.Slova and is handed to the window
                // found by name, whether it was just created or already open.
                RTFcontrola.PopuniRTF(PomocniProgrami.indeksForme("Uredi4"),RTFcontrola.Slova(strPom.ToString()));


            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u PrikaziCitanja.\nOpis greške:\n" + ex.Message, "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        //-------------------- Odredi izbor čitanja u slučaju da nema liturgijskog dana ------------------------

        private void Advent(DateTime datDatum)
        {
            // Fills the keys for Advent dates. Tests run in this order: the datBDM day, Dec 24
            // with a choice dialog, Sundays, Dec 17 to 23, Nov 30, then ordinary weekdays; the
            // first match wins, so a Sunday between Dec 17 and 23 takes the Sunday row.
            try
            {
                strSQLVrijeme = "Advent";
                strSQLCiklus = "cc";
                bySQLTjedan = 0;
                bySQLDan = 0;
                int intGodina = datDatum.Year;
                DateTime datAdvent = Datumi.DatumAdvent(intGodina);
                DateTime datSvAndrija = new DateTime(intGodina, 11, 30);
                DateTime datBDM = new DateTime(intGodina, 12, 8);

                // Dec 8 on a Sunday moves to Monday, where it comes before the weekday rules.
                if (datBDM.DayOfWeek == DayOfWeek.Sunday)
                    datBDM = datBDM.AddDays(1);

                // The letter for Advent uses intGodina + 1; for dates in Advent of 2022
                // ABC_godina(2023) gives A.
                string strGodCitanja = ABC_godina(intGodina + 1);
                string strCiklus = Ciklus(intGodina + 1);

                if (datDatum == datBDM)
                {
                    strSQLVrijeme = "Svetkovine";
                    bySQLTjedan = 50;
                    bySQLDan = 15;
                }

                else if (datDatum.Day == 24 && datDatum.Month == 12)
                    {
                        frmIzbor = new frmIzborMise();
                        frmIzbor.rbIzbor1.Checked = true;
                        frmIzbor.rbIzbor1.Text = "Danja misa";
                        frmIzbor.rbIzbor2.Text = "Misa bdjenja";
                        frmIzbor.rbIzbor3.Visible = false;
                        // OK selects the "BBD" row and any other result keeps "cc"; both use week
                        // 4, day 24.
                        DialogResult dr = frmIzbor.ShowDialog();
                        frmIzbor.Dispose();
                        if (dr == DialogResult.OK)
                            strSQLCiklus = "BBD";
              
                        bySQLTjedan = 4;
                        bySQLDan = 24;
                    }
                    //---nedjelja adventa-----------

                else if (datDatum.DayOfWeek == DayOfWeek.Sunday)
                    {
                        strSQLCiklus = strGodCitanja;
                        // FunTjedan counts from datAdvent: that Sunday gives week 1, and with
                        // Advent starting on Dec 1 a Sunday on Dec 15 gives 14 / 7 + 1 = 3.
                        bySQLTjedan = FunTjedan(datDatum,datAdvent,0);
                        bySQLDan = 1;
                    }
                    //------ Tjedan od 16. do Badnjaka -------------
                else if (datDatum.Day > 16 && datDatum.Month == 12)
                    {                        
                        // From Dec 17 weekdays are keyed by the day of the month under a fixed
                        // week 4, whatever the counted Advent week; OpisDana recomputes the
                        // counted week for the heading text.
                        bySQLDan = Convert.ToByte(datDatum.Day);
                        bySQLTjedan = 4;
                    }
                //------ Spec. slučajevi
                    else
                    {
                        if (datDatum == datSvAndrija)
                        {
                            strSQLVrijeme = "Blagdani";
                            bySQLDan = 22;
                            bySQLTjedan = 50;
                        }
                        else
                        {
                            // Ordinary weekday: DayOfWeek + 1 in the week counted from datAdvent;
                            // a Wednesday three days after the first Sunday is week 1, day 4.
                            bySQLDan = Convert.ToByte(datDatum.DayOfWeek + 1);
                            bySQLTjedan = FunTjedan(datDatum,datAdvent,0);
                        }
                    }
             
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u Advent.\nOpis greške:\n" + ex.Message, "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Bozic(DateTime datDatum)
        {
            // Fills the keys for dates from Dec 25 to year end and from Jan 1 to datKrstenje.
            // Every date starts with week 50, day 0 and cycle Ciklus(intGodina + 1); fixed days
            // then take their own day numbers, and the dialog on Dec 25 picks one of three rows.
            try
            {
                strSQLVrijeme = "Bozic";
                bySQLTjedan = 50;
                bySQLDan = 0;

                int intGodina = datDatum.Year;
                strSQLCiklus = Ciklus(intGodina + 1);
                DateTime datBozic = new DateTime(intGodina, 12, 25);
                DateTime datBozZav;

                // datBozZav is Dec 30 only when Dec 25 is a Sunday; the Dec 1 value lies outside
                // this method's date range, so the test on it further down can only match in those
                // years.
                if (datBozic.DayOfWeek == DayOfWeek.Sunday)
                    datBozZav = new DateTime(intGodina, 12, 30);
                else
                    datBozZav = new DateTime(intGodina, 12, 1);

                DateTime datNovaGodina = new DateTime(intGodina, 1, 1);
                DateTime datBogojavljenje = new DateTime(intGodina, 1, 6);
                // datKrstenje of the date's own year; for December dates it is already past and
                // cannot match.
                DateTime datKrstenje = Datumi.DatumKrstenja(intGodina);

                //------ Spec. slučajevi

                if (datDatum == datBozic)
                {
                    bySQLDan = 25;
                    frmIzbor = new frmIzborMise();
                    frmIzbor.rbIzbor1.Checked = true;
                    frmIzbor.rbIzbor1.Text = "ponoćka";
                    frmIzbor.rbIzbor2.Text = "zornica";
                    frmIzbor.rbIzbor3.Text = "danja misa";
                    DialogResult dr = frmIzbor.ShowDialog();
                    frmIzbor.Dispose();
                    // Yes, OK and No map to three separate rows (PON, JUT, DAN); any other result
                    // leaves the Ciklus value set at the top.
                    if (dr == DialogResult.Yes)
                        strSQLCiklus = "PON";
                    else if (dr == DialogResult.OK)
                        strSQLCiklus = "JUT";
                    else if (dr == DialogResult.No)
                        strSQLCiklus = "DAN";                    
                }

                else if (datDatum == datKrstenje)
                {                   
                    strSQLCiklus = ABC_godina(intGodina);
                    bySQLTjedan = 2;
                    bySQLDan = 1;
                }
                else if (datDatum == datNovaGodina)
                {
                    bySQLDan = 1;
                    strSQLCiklus = "cc";
                }
                else if (datDatum == datBogojavljenje)
                {
                    bySQLDan = 6;
                    strSQLCiklus = "cc";
                }

                
                else if (datDatum.DayOfWeek == DayOfWeek.Sunday) //{ Nedjelje }
                {
                    double dblTotDana = datDatum.Subtract(datBozic).TotalDays;
                    if (datDatum == datNovaGodina)  //{ nedjelja unutar oktave Božića }
                        bySQLDan = 1;
                    else if (dblTotDana < 0 && dblTotDana > -358)    //{ nedjelja prije Božića iza Svih svetih }
                    {
                        strSQLCiklus = "ABC";
                        bySQLTjedan = 2;
                        bySQLDan = 1;
                    }
                    else   //{ Sveta obitelj ili Kršćenje Gospodnje }                
                    {
                        // Sundays after Dec 25 take the following year's letter, earlier ones the
                        // current year's; both use week 1, day 1.
                        if (datDatum > datBozic)
                            strSQLCiklus = ABC_godina(intGodina + 1);
                        else
                            strSQLCiklus = ABC_godina(intGodina);
                        bySQLTjedan = 1;
                        bySQLDan = 1;
                    }
                }                
                else if (datDatum == datBozZav && datBozZav == new DateTime(intGodina, 12, 30))
                           //{ Sveta Obitelj se poklapa sa petkom u oktavi Božića }
                 {
                     // Dec 30 in a year whose Dec 25 is a Sunday (so Dec 30 is a Friday) takes the
                     // week 1, day 1 row with the current year's letter.
                     strSQLCiklus = ABC_godina(intGodina);
                     bySQLTjedan = 1;
                     bySQLDan = 1;
                 }
                else 
                {
                    //------ Odredi tjedan -------------
                    bySQLDan = Convert.ToByte(datDatum.Day);
                    // Remaining days are keyed by the day of the month with cycle "cc", so Dec 28
                    // gives day 28 and a weekday Jan 3 gives day 3.
                    strSQLCiklus = "cc";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u Bozic.\nOpis greške:\n" + ex.Message, "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void KrozGodinu(DateTime datDatum)
        {
            // Fills the keys for dates between datKrstenje and the start of Korizma and between
            // datDatumDuha and Advent. A chain of fixed and datDuhovi-relative celebrations is
            // tested first; if none applies, or the user picks the ordinary day in a dialog,
            // blnObicniDan lets the week rules below run. It relies on datDatumUskrsa already set
            // by Kalendar_Selected for the same year.
            try
            {
                strSQLVrijeme = "KrozGodinu";
                bySQLTjedan = 50;
                bySQLDan = 0;
                strSQLCiklus = "cc";
                int intGodina = datDatum.Year;
                DateTime datIvanKrstDan = new DateTime(intGodina, 6, 22);
                DateTime datPetPetraPavla = new DateTime(intGodina, 6, 29);
                DateTime datVelikaGospa = new DateTime(intGodina, 8, 15);
                DateTime datDuhovi = datDatumUskrsa.AddDays(49);
                DateTime datCistaSrijeda = datDatumUskrsa.AddDays(-46);
                DateTime datKrstenje = Datumi.DatumKrstenja(intGodina);
                DateTime datAdvent = Datumi.DatumAdvent(intGodina);
                DateTime datSvMatija = new DateTime(intGodina, 5, 14);
                // Moved off Sunday to Monday, as Uskrs does with its fixed days.
                if (datSvMatija.DayOfWeek == DayOfWeek.Sunday)
                    datSvMatija = datSvMatija.AddDays(1);
                bool blnObicniDan = false;

                // { -----{--- Proteže se na SRIJEDU prije FABA-->} ---}
                // {uključuju Svetkovine kao Obljetnice, Duhovsku nedjelju i niže Svetkovine Marijine}

                if (datDatum == datDuhovi.AddDays(7))
                {
                    // The days 7, 11 and 19 after datDuhovi use the year's letter with day numbers
                    // 16, 17 and 18 in the Svetkovine rows.
                    strSQLVrijeme = "Svetkovine";
                    strSQLCiklus = ABC_godina(intGodina);
                    bySQLDan = 16;
                }
                else if (datDatum == datDuhovi.AddDays(11))
                {
                    strSQLVrijeme = "Svetkovine";
                    strSQLCiklus = ABC_godina(intGodina);
                    bySQLDan = 17;
                }
                else if (datDatum == datDuhovi.AddDays(19))
                {
                    strSQLVrijeme = "Svetkovine";
                    strSQLCiklus = ABC_godina(intGodina);
                    bySQLDan = 18;
                }
                else if (datDatum == new DateTime(intGodina, 2, 2)) //{ Prikazanje Isusa u Hramu }
                {
                    strSQLVrijeme = "Svetkovine";
                    bySQLDan = 1;
                }
                else if (datDatum == datIvanKrstDan.AddDays(-1))
                // { Rođenje Ivana Krstitelja }
                {
                    frmIzbor = new frmIzborMise();
                    frmIzbor.rbIzbor1.Checked = true;
                    frmIzbor.rbIzbor1.Text = "Danja misa";
                    frmIzbor.rbIzbor2.Text = "Misa bdjenja";
                    frmIzbor.rbIzbor3.Visible = false;
                    DialogResult dr = frmIzbor.ShowDialog();
                    frmIzbor.Dispose();
                    // Yes falls through to the ordinary-day rules and OK selects the Svetkovine
                    // row; any other result leaves "KrozGodinu", "cc", week 50 and day 0, and the
                    // method returns with them.
                    if  (dr == DialogResult.Yes)                   
                        blnObicniDan = true;                  
                    else if (dr == DialogResult.OK) //---{ Večernja kad je lit. dan IV. dan }
                    {
                        strSQLVrijeme = "Svetkovine";
                        bySQLDan = 4;
                    }
                }
                else if (datDatum == datIvanKrstDan) //{ Rođenje Ivana Krstitelja }
                {
                    strSQLVrijeme = "Svetkovine";
                    bySQLDan = 5;
                }
                else if (datDatum == datPetPetraPavla.AddDays(-1))
                // { Blaženi Petar i Pavao }
                {
                    frmIzbor = new frmIzborMise();
                    frmIzbor.rbIzbor1.Checked = true;
                    frmIzbor.rbIzbor1.Text = "Danja misa";
                    frmIzbor.rbIzbor2.Text = "Misa bdjenja";
                    frmIzbor.rbIzbor3.Visible = false;
                    DialogResult dr = frmIzbor.ShowDialog();
                    frmIzbor.Dispose();
                    if (dr == DialogResult.Yes)
                    {
                        blnObicniDan = true;
                    }
                    else if (dr == DialogResult.OK) //---{ Večernja kad je lit. dan IV. dan }
                    {
                        strSQLVrijeme = "Svetkovine";
                        bySQLDan = 6;
                    }
                }
                else if (datDatum == datPetPetraPavla) //{ Blaženi Petar i Pavao }
                {
                    strSQLVrijeme = "Svetkovine";
                    bySQLDan = 7;
                }
                else if (datDatum == new DateTime(intGodina, 8, 6)) //{ Svetkovina Preobraženja }
                {
                    strSQLVrijeme = "Svetkovine";
                    bySQLDan = 8;
                }
                else if (datDatum == datVelikaGospa.AddDays(-1))
                // { Velika Gospa }
                {
                    frmIzbor = new frmIzborMise();
                    frmIzbor.rbIzbor1.Checked = true;
                    frmIzbor.rbIzbor1.Text = "Danja misa";
                    frmIzbor.rbIzbor2.Text = "Misa bdjenja";
                    frmIzbor.rbIzbor3.Visible = false;
                    DialogResult dr = frmIzbor.ShowDialog();
                    frmIzbor.Dispose();
                    if (dr == DialogResult.Yes)                    
                        blnObicniDan = true;                   
                    else if (dr == DialogResult.OK) //---{ Večernja kad je lit. dan IV. dan }
                    {
                        strSQLVrijeme = "Svetkovine";
                        bySQLDan = 9;
                    }
                }
                else if (datDatum == datVelikaGospa) //{ Velika Gospa }
                {
                    strSQLVrijeme = "Svetkovine";
                    bySQLDan = 10;
                }
                else if (datDatum == new DateTime(intGodina, 9, 14)) //{ Svetkovina Sv. Križa }
                {
                    strSQLVrijeme = "Svetkovine";
                    bySQLDan = 11;
                }
                else if (datDatum == new DateTime(intGodina, 11, 1)) //{ Svi sveti }
                {
                    strSQLVrijeme = "Svetkovine";
                    bySQLDan = 12;
                }
                else if (datDatum == new DateTime(intGodina, 11, 2))
                {
                    strSQLVrijeme = "Svetkovine";
                    bySQLDan = 13;
                }
                else if (datDatum == new DateTime(intGodina, 11, 9)) //{ Posveta Lateransk. Bazilike }
                {
                    strSQLVrijeme = "Svetkovine";
                    bySQLDan = 14;
                }
                else
                    blnObicniDan = true;

                // Unless a branch above set blnObicniDan, the keys chosen there stand.
                if (!blnObicniDan)
                    return;

                // Dates before Korizma count weeks from datKrstenje: the day after it is week 1
                // and the Sunday seven days after it week 2. Jan 25 and Feb 22 are reached only on
                // weekdays, since the Sunday test comes first.
                if (datDatum < datCistaSrijeda) //{ Od Krštenja Gosp. do Četvrtka preko tjedna korizme }
                {
                    if (datDatum.DayOfWeek == DayOfWeek.Sunday)
                    {
                        strSQLCiklus = ABC_godina(intGodina);
                        bySQLTjedan = FunTjedan(datDatum, datKrstenje, 0);
                        bySQLDan = 1;
                    }
                    else
                    {
                        if (datDatum == new DateTime(intGodina, 1, 25))
                        //{ Sveti Pavao }
                        {
                            strSQLVrijeme = "Blagdani";
                            bySQLDan = 1;
                        }
                        else if (datDatum == new DateTime(intGodina, 2, 22))
                        //{ Katedra sv. Petra }
                        {
                            strSQLVrijeme = "Blagdani";
                            bySQLDan = 2;
                        }
                        else
                        {
                            strSQLCiklus = Ciklus(intGodina);
                            bySQLTjedan = FunTjedan(datDatum, datKrstenje, 0);
                            bySQLDan = (byte)((int)datDatum.DayOfWeek + 1);
                        }
                    }

                }
                else if (datDatum > datDuhovi)
                    //{ Od FABA do početka Došašća uključujući Duhovsku nedjelju }
                {
                    // Finds which week the period after datDuhovi resumes at by counting back from
                    // Advent. Example: 196 days from datDuhovi to Advent is 28 weeks, so intKrug =
                    // 35 - 28 = 7; a Sunday 14 days after datDuhovi is then week 14 / 7 + 7 = 9,
                    // and the last Sunday before Advent, 189 days after, is week 34.
                    double dblUkupnoDana = datAdvent.Subtract(datDuhovi).TotalDays;
                    //----{ provjera broja dana traje li pon krug 34 ili 33 }----
                    int intKrug = 35 - (int)(dblUkupnoDana / 7);
                    DateTime datTjDuha = datDuhovi;
                    // The byte cast truncates the division, so a weekday takes the number of the
                    // Sunday before it: 15 days after datDuhovi gives 2 + 7 = 9, like the Sunday
                    // 14 days after.
                    byte byKrugDrug = (byte)((datDatum.Subtract(datTjDuha).TotalDays / 7) + intKrug);

                    if (datDatum.DayOfWeek == DayOfWeek.Sunday) //{ Nedjelje }
                    {
                        strSQLCiklus = ABC_godina(intGodina);
                        bySQLTjedan = byKrugDrug;
                        bySQLDan = 1;
                    }
                    else if (datDatum == datDuhovi.AddDays(1)) //{ ponedjeljak iza Pedesetnice }
                    {
                        // From here on the fixed dates are reached only on weekdays, because the
                        // Sunday test comes first; one falling on a Sunday gets the Sunday row.
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 6;
                    }
                    else if (datDatum == new DateTime(intGodina, 5, 31)) //{ Posjet Bl. Dj. Marije }
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 7;
                    }
                    else if (datDatum == datDuhovi.AddDays(20)) //{ Bl. Dj. Marija majka Crkve }
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 9;
                    }
                    else if (datDatum == datSvMatija) //{ Sv. Matija }
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 5;
                    }
                    else if (datDatum == new DateTime(intGodina, 6, 11))
                    // { Bl. Dj. Marije bez istočnog grijeha }
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 8;
                    }
                    else if (datDatum == new DateTime(intGodina, 7, 3)) //{ Sv. Toma Apostola }
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 10;
                    }
                    else if (datDatum == new DateTime(intGodina, 7, 5)) //{ Sv. Antun Zadranin, bled. }
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 11;
                    }
                    else if (datDatum == new DateTime(intGodina, 7, 11)) //{ Sv. Eufemija, mučenica }
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 23;
                    }
                    else if (datDatum == new DateTime(intGodina, 7, 13)) //{ Sv. Maksim Ispovjednik }
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 12;
                    }
                    else if (datDatum == new DateTime(intGodina, 7, 22))
                    //{ Sv Marija Magdalena }
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 24;
                    }
                    else if (datDatum == new DateTime(intGodina, 7, 25))
                    //{ Sv Jakov Apostol }
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 13;
                    }
                    else if (datDatum == new DateTime(intGodina, 8, 10))
                    //{ Sv Lovro}
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 14;
                    }
                    else if (datDatum == new DateTime(intGodina, 8, 24))
                    //{ Sv Bartul Apostol}
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 15;
                    }
                    else if (datDatum == new DateTime(intGodina, 8, 29))
                    //{ Mučeništvo Sv. Ivana Krstitelja }
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 16;
                    }
                    else if (datDatum == new DateTime(intGodina, 9, 8))
                    //{ Blažena Dj. Marija }
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 17;
                    }
                    else if (datDatum == new DateTime(intGodina, 9, 21))
                    //{ Sv Matej Apostol i Evanđelist}
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 18;
                    }
                    else if (datDatum == new DateTime(intGodina, 9, 29))
                    //{ Sv arkanđeli}
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 19;
                    }
                    else if (datDatum == new DateTime(intGodina, 10, 18))
                    //{ Sv Luka Evanđelist}
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 20;
                    }
                    else if (datDatum == new DateTime(intGodina, 10, 28))
                    //{ Sv apostoli Šimun i Juda}
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 25;
                    }
                    else if (datDatum == new DateTime(intGodina, 11, 14))
                    //{ Sv Nikola Tavelić, mučenik}
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 21;
                    }
                    else if (datDatum == new DateTime(intGodina, 11, 30))
                    //{ Sv Andrija Ap}
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 22;
                    }
                    else
                    {
                        strSQLCiklus = Ciklus(intGodina);
                        bySQLTjedan = byKrugDrug;
                        bySQLDan = (byte)((int)datDatum.DayOfWeek + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u KrozGodinu.\nOpis greške:\n" + ex.Message, "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Korizma(DateTime datDatum)
        {
            // Fills the keys for dates from datCistaSrijeda up to four days before the Uskrs date.
            // The datSvJosip and datBlagovijest tests come first, then the starting day itself
            // ("PEP", week 0, day 4), Sundays, Feb 22 on weekdays, and ordinary weekdays.
            try
            {
                strSQLVrijeme = "Korizma";
                bySQLTjedan = 50;
                bySQLDan = 0;
                strSQLCiklus = "cc";
                int intGodina = datDatum.Year;
                DateTime datCistaSrijeda = datDatumUskrsa.AddDays(-46);
                DateTime datKatedraSvPetra = new DateTime(intGodina, 2, 22);

                // St Joseph and the Annunciation, when they fall in Lent, replace the Lenten day.
                if (datDatum == datSvJosip)
                    {
                        strSQLVrijeme = "Svetkovine";
                        bySQLDan = 2;
                    }
                else if (datDatum == datBlagovijest)
                    {
                        strSQLVrijeme = "Svetkovine";
                        bySQLDan = 3;
                    }
                else if (datDatum == datCistaSrijeda)
                    {
                        strSQLCiklus = "PEP";
                        bySQLTjedan = 0;
                        bySQLDan = 4;
                    }
                    
                else if (datDatum.DayOfWeek == DayOfWeek.Sunday)
                    {
                        // The offset 4 makes the count start at the Sunday four days after
                        // datCistaSrijeda: that Sunday gives (4 - 4) / 7 + 1 = 1, and a Sunday 39
                        // days after datCistaSrijeda gives 35 / 7 + 1 = 6.
                        bySQLTjedan = FunTjedan(datDatum, datCistaSrijeda, 4);
                        strSQLCiklus = ABC_godina(intGodina);
                        bySQLDan = 1;
                    }
                else if (datDatum == datKatedraSvPetra)
                    {
                        strSQLVrijeme = "Blagdani";
                        bySQLDan = 2;
                    }

                    else
                    {
                        // Days before the first Sunday go negative after the offset and get week
                        // 0, which OpisDana words as days after datCistaSrijeda; the day after it
                        // gives 1 - 4 = -3, so week 0.
                        bySQLTjedan = FunTjedan(datDatum, datCistaSrijeda, 4);
                        bySQLDan = Convert.ToByte(datDatum.DayOfWeek + 1);
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u Korizma.\nOpis greške:\n" + ex.Message, "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Uskrs(DateTime datDatum)
        {            
            // Fills the keys for dates from three days before the Uskrs date through datDatumDuha.
            // On the day before the Uskrs date it builds the reference list itself instead of
            // keys, which Kalendar_Selected then shows without a database lookup.
            try
            {
                strSQLVrijeme = "Uskrs";
                bySQLTjedan = 50;
                bySQLDan = 0;
                strSQLCiklus = "cc";
                int intGodina = datDatum.Year;
                // The date's own year letter, used by every Sunday and special row in this range.
                string strABCGod = ABC_godina(intGodina);

                if (datDatum == datSvJosip)
                {
                    strSQLVrijeme = "Svetkovine";
                    bySQLDan = 2;
                }
                else if (datDatum == datBlagovijest)
                 {
                     strSQLVrijeme = "Svetkovine";
                     bySQLDan = 3;
                 }
                        //------ Spec. slučaj
                else if (datDatum == datDatumUskrsa.AddDays(-1))
                 {
                     // 17 entries: 16 references in the order of the labels strCitanjeRed holds in
                     // PrikaziCitanja, and the heading at index 16; index 15 depends on the year's
                     // letter.
                     strCitanje = new string[17];
                     strCitanje[0] = "Post 1,1-2,2";
                     strCitanje[1] = "Ps 104,1-2.5-6.10.12.13-14.24.35";
                     strCitanje[2] = "Post 22,1-18";
                     strCitanje[3] = "Ps 16,5.8-11";
                     strCitanje[4] = "Izl 14,15-15,1";
                     strCitanje[5] = "Izl 15,1-18";
                     strCitanje[6] = "Iz 54,5-14";
                     strCitanje[7] = "Ps 30,2.4-6.11-13";
                     strCitanje[8] = "Iz 55,1-11";
                     strCitanje[9] = "Iz 12,2-6";
                     strCitanje[10] = "Bar 3,9-15.32-4,4";
                     strCitanje[11] = "Ps 19,8-11";
                     strCitanje[12] = "Ez 36,16-28";
                     strCitanje[13] = "Ps 42,3.5 43,3-4";
                     strCitanje[14] = "Rim 6,3-11";
                     if (strABCGod == "A")
                         strCitanje[15] = "Mt 28,1-10";
                     else if (strABCGod == "B")
                         strCitanje[15] = "Mk 16,1-8";
                     else if (strABCGod == "C")
                         strCitanje[15] = "Lk 24,1-12";
                     strCitanje[16] = "VELIKA SUBOTA";
                 }
                else if (datDatum == datDatumUskrsa) //{ Uskrs }
                 {
                     strSQLCiklus = strABCGod;
                     bySQLTjedan = 1;
                     bySQLDan = 1;
                 }
                 //------ Spec. slučajevi
                else if (datDatumUskrsa.Subtract(datDatum).TotalDays == 3 || datDatumUskrsa.Subtract(datDatum).TotalDays == 2)
                 {
                     // Three and two days before the Uskrs date use week 0, day DayOfWeek + 1 and
                     // the year's letter.
                     strSQLCiklus = strABCGod;
                     bySQLTjedan = 0;
                     bySQLDan = Convert.ToByte(datDatum.DayOfWeek + 1);
                 }
                else if (datDatum == datDatumUskrsa.AddDays(39))
                 {
                     strSQLCiklus = strABCGod;
                     bySQLTjedan = 6;
                     bySQLDan = 5;
                 }
                else if (datDatum == datDatumUskrsa.AddDays(48))
                 {
                     frmIzbor = new frmIzborMise();
                     frmIzbor.rbIzbor1.Checked = true;
                     frmIzbor.rbIzbor1.Text = "Danja misa";
                     frmIzbor.rbIzbor2.Text = "Misa bdjenja";
                     frmIzbor.rbIzbor3.Visible = false;
                     DialogResult dr = frmIzbor.ShowDialog();
                     frmIzbor.Dispose();
                     // Yes chooses the "DUH" row and OK the row with the year's letter, both at
                     // week 7, day 7; any other result keeps week 50, day 0 and "cc".
                     if (dr == DialogResult.Yes)
                     {
                         strSQLCiklus = "DUH";
                         bySQLTjedan = 7;
                         bySQLDan = 7;
                     }
                     else if (dr == DialogResult.OK)//---{ Večernja kad je lit. dan IV. dan }
                     {
                         strSQLCiklus = strABCGod;
                         bySQLTjedan = 7;
                         bySQLDan = 7;
                     }
                 }
                    //---nedjelja u oktavi Uskrsa-----------

                else if (datDatum.DayOfWeek == DayOfWeek.Sunday)
                     {
                         // Weeks counted from the Uskrs date: seven days after gives week 2, and
                         // datDatumDuha, 49 days after, gives week 8.
                         bySQLTjedan = FunTjedan(datDatum, datDatumUskrsa, 0);
                         strSQLCiklus = strABCGod;
                         bySQLDan = 1;
                     }
                    //------ Spec. slučajevi ------
                else
                     {
                         // Fixed dates that move from Sunday to Monday; since Sundays are handled
                         // above, they are only matched on weekdays.
                         DateTime datSvetMarko = new DateTime(intGodina, 4, 25);
                         if (datSvetMarko.DayOfWeek == DayOfWeek.Sunday)
                             datSvetMarko = datSvetMarko.AddDays(1);
                         DateTime datSvFilIJak = new DateTime(intGodina, 5, 3);
                         if (datSvFilIJak.DayOfWeek == DayOfWeek.Sunday)
                             datSvFilIJak = datSvFilIJak.AddDays(1);
                         DateTime datSvMatija = new DateTime(intGodina, 5, 14);
                         if (datSvMatija.DayOfWeek == DayOfWeek.Sunday)
                             datSvMatija = datSvMatija.AddDays(1);
                         DateTime datPohDjMarije = new DateTime(intGodina, 5, 31);
                         if (datPohDjMarije.DayOfWeek == DayOfWeek.Sunday)
                             datPohDjMarije = datPohDjMarije.AddDays(1);
                         DateTime datDjMarLur = new DateTime(intGodina, 6, 11);
                         if (datDjMarLur.DayOfWeek == DayOfWeek.Sunday)
                             datDjMarLur = datDjMarLur.AddDays(1);


                        if (datDatum == datSvetMarko)
                        {
                            strSQLVrijeme = "Blagdani";
                            bySQLDan = 3;
                        }
                        else if (datDatum == datSvFilIJak)
                        {
                            strSQLVrijeme = "Blagdani";
                            bySQLDan = 4;
                        }
                        else if (datDatum == datSvMatija)
                        {
                            strSQLVrijeme = "Blagdani";
                            bySQLDan = 5;
                        }
                        else if (datDatum == datPohDjMarije)
                        {
                            strSQLVrijeme = "Blagdani";
                            bySQLDan = 7;
                        }
                        else if (datDatum == datDjMarLur)
                        {
                            strSQLVrijeme = "Blagdani";
                            bySQLDan = 8;
                        }
                        else
                        {
                            // Ordinary weekday: the day after the Uskrs date is week 1, day 2.
                            bySQLTjedan = FunTjedan(datDatum, datDatumUskrsa, 0);
                            bySQLDan = Convert.ToByte(datDatum.DayOfWeek + 1);
                        }
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u Uskrs.\nOpis greške:\n" + ex.Message, "Greška",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //---- Funkcija za upisivanje opisa dana --------------------
        private string OpisDana(DateTime datDatum, byte byTjedan, byte byDan, string strVrijeme)
        {
            // Builds a heading from the weekday name and week number when the stored row has no
            // description. Only Advent, Bozic, Uskrs, Korizma and KrozGodinu produce text; any
            // other strVrijeme, such as Svetkovine or Blagdani, returns an empty string.
            try
            {

                string strPom = "";
                string strTjedanDana = Datumi.DanTjedna(datDatum.DayOfWeek);
                int intGodina;
                //----Specifični slučajevi: Adventski tjedan -------------
                if (strVrijeme == "Advent")
                {
                    //----Specifični slučajevi: Tjedan od 16 do Badnjaka -----
                    if (datDatum.Day > 16 && datDatum.Month == 12)
                    {
                        intGodina = datDatum.Year;
                        DateTime datAdvent = Datumi.DatumAdvent(intGodina);
                        // From Dec 17 the week key is fixed at 4, so the counted week is
                        // recomputed from datAdvent for the text.
                        byTjedan = FunTjedan(datDatum, datAdvent, 0);
                    }
                    strPom = strTjedanDana + " u " + byTjedan.ToString() + ". tjednu Došašća";
                }
                else if (strVrijeme == "Bozic")
                {
                    //----Specifični slučajevi: Božićni tjedan i Tjedan prije Bogojavljenja -----
                    if (byDan > 27)
                        strPom = strTjedanDana + " u Božićnom tjednu";
                    else if (byDan < 6)
                    {
                        // January days with a day key below 6 count the Sundays from Dec 26 of the
                        // previous year up to the day before datDatum. Example: with Sundays on
                        // Dec 27 and Jan 3, Jan 4 gives 2.
                        intGodina = datDatum.Year;

                        DateTime datBozic = new DateTime(intGodina - 1, 12, 26);
                        byte intTjedanBoz = 0;
                        do
                        {
                            if (datBozic.DayOfWeek == DayOfWeek.Sunday)
                                intTjedanBoz += 1;
                            datBozic = datBozic.AddDays(1);
                        } while (datBozic != datDatum);

                        strPom = strTjedanDana + " u " + intTjedanBoz.ToString() + ". tjednu Božića";
                    }
                    else if (byDan >= 7)
                        strPom = strTjedanDana + " nakon Bogojavljanja";
                }
                //------ Specifični slučajevi: Vazmeni tjedan ----------

                else if (strVrijeme == "Uskrs")
                    strPom = strTjedanDana + " u " + byTjedan.ToString() + ". Vazmenom tjednu";
                //------ Specifični slučajevi: Korizma tjedan ----------
                else if (strVrijeme == "Korizma")
                {

                    // Week 0 is the stretch before the first Sunday.
                    if (byTjedan == 0)
                        strPom = strTjedanDana + " nakon Čiste srijede";
                    else
                        strPom = strTjedanDana + " u " + byTjedan.ToString() + ". tjednu Korizme";
                }
                //------ Specifični slučajevi: Tjedan kroz godinu ---------
                else if (strVrijeme == "KrozGodinu")
                    strPom = strTjedanDana + " u " + byTjedan.ToString() + ". tjednu kroz godinu";
                return strPom;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u OpisDana.\nOpis greške:\n" + ex.Message, "Greška",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }


        //-------- Dohvati podatke iz tabele vremena ------------------

        string[] UzimanjeKratica(string strSQLVrijeme, string strSQLCiklus, byte bySQLTjedan, byte bySQLDan)
        {
            // Reads the first tblTablicaCitanja row matching all four keys, with Tjedan and Dan
            // compared as integers; the parameters share the fields' names and hide them. First()
            // throws when no row matches, which ends in the message box and a null result that
            // Kalendar_Selected treats as nothing to show.
            try
            {
                // Index layout that PrikaziCitanja and cmdCopy rely on: 0 PrvoCitanje, 1 Psalam, 2
                // DrugoCitanje, 3 Evandjelje, 4 Opis.
                string[] strCitanje = new string[5];
                var query = (from c in db3.tblTablicaCitanja
                                where c.Vrijeme == strSQLVrijeme && c.Ciklus == strSQLCiklus
                                    && Convert.ToInt32(c.Tjedan) == bySQLTjedan
                                    && Convert.ToInt32(c.Dan) == bySQLDan
                                select new
                                        {
                                            PrvoCitanje = c.PrvoCitanje,
                                            Psalam = c.Psalam, DrugoCitanje = c.DrugoCitanje,
                                            Evandjelje = c.Evandjelje,
                                            Opis = c.Opis
                                        }).First();
                strCitanje[0] = query.PrvoCitanje;
                strCitanje[1] = query.Psalam;
                strCitanje[2] = query.DrugoCitanje;
                strCitanje[3] = query.Evandjelje;
                strCitanje[4] = query.Opis;
                return strCitanje;                
            }

            catch (Exception ex)
            {
                MessageBox.Show("Greška u UzimanjeKratica.\nOpis greške:\n" + ex.Message, "Greška",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }


        //----------- Obradi čitanja ------------------------------

        string CitanjeKraticeKnjige(string strCitanje)
        {
            // Copies characters up to the first space as the book abbreviation. A digit gets a
            // space appended and the character after it skipped, so "1 Kor 11,23-26" gives "1
            // Kor". Afterwards intPozicija points just past the space, at the chapter. Input with
            // no space runs Substring out of range, and "" comes back after the message box.
            try
            {
            int intPom = 0;

            strKraticaKnjige = "";
            string strCitPom = strCitanje.Substring(0, 1);
            do
            {
                strKraticaKnjige += strCitPom;
                if (IsInteger(strCitPom))
                {
                    strKraticaKnjige += " ";
                    intPom++;
                }
                intPom++;
                strCitPom = strCitanje.Substring(intPom, 1);
            } while (strCitPom != " ");
            intPozicija = intPom + 1;
            return strKraticaKnjige;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u CitanjeKraticeKnjige.\nOpis greške:\n" + ex.Message, "Greška",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        string CitanjeCitanja(string strCitanje)
        {
            try { 
            // Returns the characters from intPozicija up to the next ",", ".", "-" or space, or to
            // the end; strZnak holds that delimiter (null at the end) and intPozicija moves one
            // past it. The first character is always taken. Example: "Ps 19,8-11" from position 3
            // returns "19" with ",", then "8" with "-", then "11" with null, leaving intPozicija
            // at 11.
            int intPom = intPozicija;

            strZnak = strCitanje.Substring(intPom, 1);
            string strCitPom = "";
            do
            {
                strCitPom += strZnak;
                intPom++;
                if (intPom >= strCitanje.Length)
                    strZnak = null;
                else
                    strZnak = strCitanje.Substring(intPom, 1);

            } while (strZnak != "," && strZnak != "." && strZnak != "-" && strZnak != " " && strZnak != null);
            intPozicija = intPom + 1;
            return strCitPom;
             }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u CitanjeCitanja.\nOpis greške:\n" + ex.Message, "Greška",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        //------- Določi tjedan koji se traži -----------
        byte FunTjedan(DateTime datDatum, DateTime datMinus, int intPomak)
        {
            // Week of datDatum counted from datMinus after subtracting intPomak days: a negative
            // count gives 0, otherwise days / 7 + 1, so days 0 to 6 are week 1 and 7 to 13 week 2.
            // The int cast truncates TotalDays.
            int intTotDana = (int)(datDatum.Subtract(datMinus)).TotalDays - intPomak;
            int intTjedan;
            if (intTotDana < 0)
                intTjedan = 0;
            else
                intTjedan = (intTotDana / 7) + 1;
            return Convert.ToByte(intTjedan);
        }

        //---- Ekstrakcija referentnih vrijednosti (zaostavština)-----

        private void CitanjeKratice(string strCitanje)
        {
            strCitanje = "Iz 7,10-14";
            int intPom = 0;

            strKraticaKnjige = "";
            string strCitPom = strCitanje.Substring(0, 1);
            do
            {
                strKraticaKnjige += strCitPom;
                if (IsInteger(strCitPom))
                {
                    strKraticaKnjige += " ";
                    intPom++;
                }
                intPom++;
                strCitPom = strCitanje.Substring(intPom, 1);
            } while (strCitPom != " ");
            intPom++;
            strCitPom = strCitanje.Substring(intPom, 1);
            string strPocPog = "";
            do
            {
                strPocPog += strCitPom;
                intPom++;
                strCitPom = strCitanje.Substring(intPom, 1);
            } while (strCitPom != ",");
            byPocPoglavlje = Convert.ToByte(strPocPog);
            strPocRedak = "";
            intPom++;
            strCitPom = strCitanje.Substring(intPom, 1);

            do
            {
                strPocRedak += strCitPom;
                intPom++;
                strCitPom = strCitanje.Substring(intPom, 1);
            } while (strCitPom != "-" && strCitPom != "." && strCitPom != " ");
            if (strCitPom == "." || strCitPom == " ")
            {
                strKrajRedak = strPocRedak;
                byKrajPoglavlje = byPocPoglavlje;
            }
            else
            {
                string strKrajPog = "";
                intPom++;
                while (intPom < strCitanje.Length && strCitPom != "." && strCitPom != " " && strCitPom != ",")
                {
                    strCitPom = strCitanje.Substring(intPom, 1);
                    strKrajPog += strCitPom;
                    intPom++;
                }
                if (strCitPom == ",")
                {
                    byKrajPoglavlje = Convert.ToByte(strKrajPog);
                    strKrajPog = "";
                    intPom++;
                    strCitPom = strCitanje.Substring(intPom, 1);
                    do
                    {
                        strKrajPog += strCitPom;
                        intPom++;
                        strCitPom = strCitanje.Substring(intPom, 1);
                    } while (intPom == strCitanje.Length + 1 && strCitPom == "." && strCitPom == " ");
                    strKrajRedak = strKrajPog.Trim(); ;
                }
                else
                {
                    strKrajRedak = strKrajPog.Trim();
                    byKrajPoglavlje = byPocPoglavlje;
                }
            }            

        }

        #region Provjera je li varijabla number

        /// <summary>
        /// Returns TRUE if the string is an integer, FALSE if it is not.
        /// </summary>
        /// <param name="theValue"></param>
        /// <returns></returns>
        public static Boolean IsInteger(String theValue)
        {
            // For the single characters CitanjeKraticeKnjige passes, only a digit converts;
            // Convert.ToInt32 turns a null string into 0, so null also returns true.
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

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.ToolTip ToolTip1;
        internal System.Windows.Forms.Button cmdPrimjeni;
        internal System.Windows.Forms.Button cmdBlagdani;
        internal System.Windows.Forms.Button cmdIzlaz;
        internal System.Windows.Forms.Button cmdCopy;
        /// <summary>
        /// One day can be selected at a time; DateSelected calls Kalendar_Selected and SizeChanged
        /// calls Kalendar_SizeChanged.
        /// </summary>
        internal System.Windows.Forms.MonthCalendar Kalendar;
        internal System.Windows.Forms.TextBox txtRedova;
        internal System.Windows.Forms.GroupBox gbDimenzije;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox txtStupaca;
        internal System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Disposes the designer components; the two data contexts are disposed separately in
        /// FormClosed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Behavior that other methods rely on: both size boxes take one character
        /// and share txt_KeyPress and txt_TextChanged, the apply button runs cmdPromjeni_Click,
        /// cmdIzlaz is the CancelButton, and the form's Location is bound to the CitanjaLocation
        /// application setting.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCitanja));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdPrimjeni = new System.Windows.Forms.Button();
            this.cmdBlagdani = new System.Windows.Forms.Button();
            this.cmdIzlaz = new System.Windows.Forms.Button();
            this.cmdCopy = new System.Windows.Forms.Button();
            this.txtRedova = new System.Windows.Forms.TextBox();
            this.gbDimenzije = new System.Windows.Forms.GroupBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtStupaca = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Kalendar = new System.Windows.Forms.MonthCalendar();
            this.label3 = new System.Windows.Forms.Label();
            this.gbDimenzije.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdPrimjeni
            // 
            this.cmdPrimjeni.Location = new System.Drawing.Point(218, 27);
            this.cmdPrimjeni.Margin = new System.Windows.Forms.Padding(4);
            this.cmdPrimjeni.Name = "cmdPrimjeni";
            this.cmdPrimjeni.Size = new System.Drawing.Size(87, 32);
            this.cmdPrimjeni.TabIndex = 3;
            this.cmdPrimjeni.Text = "Promjeni";
            this.ToolTip1.SetToolTip(this.cmdPrimjeni, "Promjeni dimenzije kalendara.");
            this.cmdPrimjeni.UseVisualStyleBackColor = true;
            this.cmdPrimjeni.Click += new System.EventHandler(this.cmdPromjeni_Click);
            // 
            // cmdBlagdani
            // 
            this.cmdBlagdani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdBlagdani.Location = new System.Drawing.Point(125, 324);
            this.cmdBlagdani.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBlagdani.Name = "cmdBlagdani";
            this.cmdBlagdani.Size = new System.Drawing.Size(107, 35);
            this.cmdBlagdani.TabIndex = 3;
            this.cmdBlagdani.Text = "Blagdani";
            this.ToolTip1.SetToolTip(this.cmdBlagdani, "Prikaži najvažnije blagdane u godini.");
            this.cmdBlagdani.UseVisualStyleBackColor = true;
            this.cmdBlagdani.Click += new System.EventHandler(this.cmdBlagdani_Click);
            // 
            // cmdIzlaz
            // 
            this.cmdIzlaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdIzlaz.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdIzlaz.Location = new System.Drawing.Point(234, 324);
            this.cmdIzlaz.Margin = new System.Windows.Forms.Padding(4);
            this.cmdIzlaz.Name = "cmdIzlaz";
            this.cmdIzlaz.Size = new System.Drawing.Size(107, 35);
            this.cmdIzlaz.TabIndex = 4;
            this.cmdIzlaz.Text = "Zatvori";
            this.ToolTip1.SetToolTip(this.cmdIzlaz, "Zatvori ovaj i sve vezane prozore.");
            this.cmdIzlaz.UseVisualStyleBackColor = true;
            this.cmdIzlaz.Click += new System.EventHandler(this.cmdZatvori_Click);
            // 
            // cmdCopy
            // 
            this.cmdCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCopy.Location = new System.Drawing.Point(16, 324);
            this.cmdCopy.Margin = new System.Windows.Forms.Padding(4);
            this.cmdCopy.Name = "cmdCopy";
            this.cmdCopy.Size = new System.Drawing.Size(107, 35);
            this.cmdCopy.TabIndex = 2;
            this.cmdCopy.Text = "Kopiraj kratice";
            this.ToolTip1.SetToolTip(this.cmdCopy, "Kopiraj oznake čitanja u međuspremnik.");
            this.cmdCopy.UseVisualStyleBackColor = true;
            this.cmdCopy.Click += new System.EventHandler(this.cmdCopy_Click);
            // 
            // txtRedova
            // 
            this.txtRedova.Location = new System.Drawing.Point(165, 27);
            this.txtRedova.Margin = new System.Windows.Forms.Padding(4);
            this.txtRedova.MaxLength = 1;
            this.txtRedova.Name = "txtRedova";
            this.txtRedova.Size = new System.Drawing.Size(39, 26);
            this.txtRedova.TabIndex = 2;
            this.txtRedova.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.txtRedova.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // gbDimenzije
            // 
            this.gbDimenzije.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbDimenzije.Controls.Add(this.txtRedova);
            this.gbDimenzije.Controls.Add(this.cmdPrimjeni);
            this.gbDimenzije.Controls.Add(this.Label1);
            this.gbDimenzije.Controls.Add(this.txtStupaca);
            this.gbDimenzije.Controls.Add(this.Label2);
            this.gbDimenzije.Location = new System.Drawing.Point(16, 252);
            this.gbDimenzije.Margin = new System.Windows.Forms.Padding(4);
            this.gbDimenzije.Name = "gbDimenzije";
            this.gbDimenzije.Padding = new System.Windows.Forms.Padding(4);
            this.gbDimenzije.Size = new System.Drawing.Size(325, 65);
            this.gbDimenzije.TabIndex = 1;
            this.gbDimenzije.TabStop = false;
            this.gbDimenzije.Text = "Dimenzije kalendara (max: 9 x 7)";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(5, 30);
            this.Label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(60, 18);
            this.Label1.TabIndex = 6;
            this.Label1.Text = "Stupaca";
            // 
            // txtStupaca
            // 
            this.txtStupaca.Location = new System.Drawing.Point(64, 27);
            this.txtStupaca.Margin = new System.Windows.Forms.Padding(4);
            this.txtStupaca.MaxLength = 1;
            this.txtStupaca.Name = "txtStupaca";
            this.txtStupaca.Size = new System.Drawing.Size(39, 26);
            this.txtStupaca.TabIndex = 1;
            this.txtStupaca.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.txtStupaca.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(111, 30);
            this.Label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(57, 18);
            this.Label2.TabIndex = 8;
            this.Label2.Text = "Redova";
            // 
            // Kalendar
            // 
            this.Kalendar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Kalendar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Kalendar.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
            this.Kalendar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Kalendar.Location = new System.Drawing.Point(7, 8);
            this.Kalendar.Margin = new System.Windows.Forms.Padding(12);
            this.Kalendar.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.Kalendar.MaxSelectionCount = 1;
            this.Kalendar.Name = "Kalendar";
            this.Kalendar.ScrollChange = 3;
            this.Kalendar.ShowToday = false;
            this.Kalendar.TabIndex = 0;
            this.Kalendar.TitleBackColor = System.Drawing.Color.SteelBlue;
            this.Kalendar.TitleForeColor = System.Drawing.Color.GhostWhite;
            this.Kalendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.Kalendar_Selected);
            this.Kalendar.SizeChanged += new System.EventHandler(this.Kalendar_SizeChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(8, 220);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(348, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Mogu se izabrati datumi između 1.1.1753. i 31.12.2100.";
            // 
            // frmCitanja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            this.CancelButton = this.cmdIzlaz;
            this.ClientSize = new System.Drawing.Size(354, 375);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Kalendar);
            this.Controls.Add(this.gbDimenzije);
            this.Controls.Add(this.cmdBlagdani);
            this.Controls.Add(this.cmdIzlaz);
            this.Controls.Add(this.cmdCopy);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Prebib.Properties.Settings.Default, "CitanjaLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::Prebib.Properties.Settings.Default.CitanjaLocation;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmCitanja";
            this.Text = "Misna čitanja";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCitanja_FormClosed);
            this.Load += new System.EventHandler(this.frmCitanja_Load);
            this.gbDimenzije.ResumeLayout(false);
            this.gbDimenzije.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }

}
