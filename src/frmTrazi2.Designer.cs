using System;

namespace Prebib {
	partial class frmTrazi2 : System.Windows.Forms.Form {
		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrazi2));
			this.cmdOtkrij = new System.Windows.Forms.Button();
			this.lblTrazi2 = new System.Windows.Forms.Label();
			this.lblTrazi3 = new System.Windows.Forms.Label();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cmdTrazi = new System.Windows.Forms.Button();
			this.cmdObrisi = new System.Windows.Forms.Button();
			this.cmdZatvori = new System.Windows.Forms.Button();
			this.cmdSakrij = new System.Windows.Forms.Button();
			this.lblPrazno = new System.Windows.Forms.Label();
			this.lblPojamJe1 = new System.Windows.Forms.Label();
			this.txtUnos3 = new System.Windows.Forms.TextBox();
			this.cmbDo = new System.Windows.Forms.ComboBox();
			this.grpUpis = new System.Windows.Forms.GroupBox();
			this.txtUnos2 = new System.Windows.Forms.TextBox();
			this.txtUnos1 = new System.Windows.Forms.TextBox();
			this.lblTrazi1 = new System.Windows.Forms.Label();
			this.cmbDioSZ = new System.Windows.Forms.ComboBox();
			this.optTrazi3 = new System.Windows.Forms.RadioButton();
			this.grpUpute = new System.Windows.Forms.GroupBox();
			this.lblRaspon = new System.Windows.Forms.Label();
			this.lblUnos = new System.Windows.Forms.Label();
			this.lblUnosNE = new System.Windows.Forms.Label();
			this.grpGdje = new System.Windows.Forms.GroupBox();
			this.optTrazi7 = new System.Windows.Forms.RadioButton();
			this.cmbOd = new System.Windows.Forms.ComboBox();
			this.cmbJednaKnjiga = new System.Windows.Forms.ComboBox();
			this.optTrazi6 = new System.Windows.Forms.RadioButton();
			this.cmbDioNZ = new System.Windows.Forms.ComboBox();
			this.optTrazi5 = new System.Windows.Forms.RadioButton();
			this.optTrazi4 = new System.Windows.Forms.RadioButton();
			this.optTrazi2 = new System.Windows.Forms.RadioButton();
			this.optTrazi1 = new System.Windows.Forms.RadioButton();
			this.lblDo = new System.Windows.Forms.Label();
			this.lblOd = new System.Windows.Forms.Label();
			this.grpPojam1 = new System.Windows.Forms.GroupBox();
			this.optPojam4 = new System.Windows.Forms.RadioButton();
			this.optPojam3 = new System.Windows.Forms.RadioButton();
			this.optPojam2 = new System.Windows.Forms.RadioButton();
			this.optPojam1 = new System.Windows.Forms.RadioButton();
			this.grpUpisNE = new System.Windows.Forms.GroupBox();
			this.lblTrazi5 = new System.Windows.Forms.Label();
			this.lblTrazi4 = new System.Windows.Forms.Label();
			this.txtUnos5 = new System.Windows.Forms.TextBox();
			this.txtUnos4 = new System.Windows.Forms.TextBox();
			this.grpUpis.SuspendLayout();
			this.grpUpute.SuspendLayout();
			this.grpGdje.SuspendLayout();
			this.grpPojam1.SuspendLayout();
			this.grpUpisNE.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdOtkrij
			// 
			this.cmdOtkrij.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdOtkrij.BackgroundImage")));
			this.cmdOtkrij.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdOtkrij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdOtkrij.Location = new System.Drawing.Point(431, 52);
			this.cmdOtkrij.Name = "cmdOtkrij";
			this.cmdOtkrij.Size = new System.Drawing.Size(25, 25);
			this.cmdOtkrij.TabIndex = 69;
			this.cmdOtkrij.TabStop = false;
			this.ToolTip1.SetToolTip(this.cmdOtkrij, "Pokaži dodatne pojmove.");
			this.cmdOtkrij.UseVisualStyleBackColor = true;
			this.cmdOtkrij.Click += new System.EventHandler(this.cmdOtkrij_Click);
			// 
			// lblTrazi2
			// 
			this.lblTrazi2.BackColor = System.Drawing.Color.Transparent;
			this.lblTrazi2.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblTrazi2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTrazi2.ForeColor = System.Drawing.Color.Black;
			this.lblTrazi2.Location = new System.Drawing.Point(105, 63);
			this.lblTrazi2.Name = "lblTrazi2";
			this.lblTrazi2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblTrazi2.Size = new System.Drawing.Size(113, 25);
			this.lblTrazi2.TabIndex = 68;
			this.lblTrazi2.Text = "drugi pojam";
			this.lblTrazi2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblTrazi2.Visible = false;
			this.lblTrazi2.MouseEnter += new System.EventHandler(this.optUnos_MouseHover);
			// 
			// lblTrazi3
			// 
			this.lblTrazi3.BackColor = System.Drawing.Color.Transparent;
			this.lblTrazi3.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblTrazi3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTrazi3.ForeColor = System.Drawing.Color.Black;
			this.lblTrazi3.Location = new System.Drawing.Point(16, 96);
			this.lblTrazi3.Name = "lblTrazi3";
			this.lblTrazi3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblTrazi3.Size = new System.Drawing.Size(202, 25);
			this.lblTrazi3.TabIndex = 57;
			this.lblTrazi3.Text = "treći pojam:";
			this.lblTrazi3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblTrazi3.Visible = false;
			this.lblTrazi3.MouseEnter += new System.EventHandler(this.optUnos_MouseHover);
			// 
			// ToolTip1
			// 
			this.ToolTip1.BackColor = System.Drawing.Color.Lavender;
			// 
			// cmdTrazi
			// 
			this.cmdTrazi.BackColor = System.Drawing.SystemColors.Control;
			this.cmdTrazi.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdTrazi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdTrazi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmdTrazi.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdTrazi.Location = new System.Drawing.Point(524, 17);
			this.cmdTrazi.Name = "cmdTrazi";
			this.cmdTrazi.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdTrazi.Size = new System.Drawing.Size(90, 30);
			this.cmdTrazi.TabIndex = 0;
			this.cmdTrazi.Text = "&Traži";
			this.ToolTip1.SetToolTip(this.cmdTrazi, "Obriši sve upisane pojmove.");
			this.cmdTrazi.UseVisualStyleBackColor = true;
			this.cmdTrazi.Click += new System.EventHandler(this.cmdTrazi_Click);
			// 
			// cmdObrisi
			// 
			this.cmdObrisi.BackColor = System.Drawing.SystemColors.Control;
			this.cmdObrisi.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdObrisi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdObrisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmdObrisi.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdObrisi.Location = new System.Drawing.Point(523, 50);
			this.cmdObrisi.Name = "cmdObrisi";
			this.cmdObrisi.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdObrisi.Size = new System.Drawing.Size(90, 30);
			this.cmdObrisi.TabIndex = 1;
			this.cmdObrisi.Text = "&Obriši sve";
			this.ToolTip1.SetToolTip(this.cmdObrisi, "Obriši sve upisane pojmove.");
			this.cmdObrisi.UseVisualStyleBackColor = true;
			this.cmdObrisi.Click += new System.EventHandler(this.cmdObrisi_Click);
			// 
			// cmdZatvori
			// 
			this.cmdZatvori.BackColor = System.Drawing.SystemColors.Control;
			this.cmdZatvori.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdZatvori.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdZatvori.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmdZatvori.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdZatvori.Location = new System.Drawing.Point(524, 86);
			this.cmdZatvori.Name = "cmdZatvori";
			this.cmdZatvori.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdZatvori.Size = new System.Drawing.Size(90, 30);
			this.cmdZatvori.TabIndex = 2;
			this.cmdZatvori.Text = "&Zatvori";
			this.ToolTip1.SetToolTip(this.cmdZatvori, "Zatvori ovaj prozor.");
			this.cmdZatvori.UseVisualStyleBackColor = true;
			this.cmdZatvori.Click += new System.EventHandler(this.cmdZatvori_Click);
			// 
			// cmdSakrij
			// 
			this.cmdSakrij.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdSakrij.BackgroundImage")));
			this.cmdSakrij.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdSakrij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSakrij.Location = new System.Drawing.Point(431, 221);
			this.cmdSakrij.Name = "cmdSakrij";
			this.cmdSakrij.Size = new System.Drawing.Size(25, 25);
			this.cmdSakrij.TabIndex = 71;
			this.ToolTip1.SetToolTip(this.cmdSakrij, "Sakrij dodatne pojmove.");
			this.cmdSakrij.UseVisualStyleBackColor = true;
			this.cmdSakrij.Visible = false;
			this.cmdSakrij.Click += new System.EventHandler(this.cmdSakrij_Click);
			// 
			// lblPrazno
			// 
			this.lblPrazno.Location = new System.Drawing.Point(6, 21);
			this.lblPrazno.MinimumSize = new System.Drawing.Size(180, 280);
			this.lblPrazno.Name = "lblPrazno";
			this.lblPrazno.Size = new System.Drawing.Size(210, 354);
			this.lblPrazno.TabIndex = 64;
			// 
			// lblPojamJe1
			// 
			this.lblPojamJe1.BackColor = System.Drawing.Color.Transparent;
			this.lblPojamJe1.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPojamJe1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblPojamJe1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(111)))), ((int)(((byte)(126)))));
			this.lblPojamJe1.Location = new System.Drawing.Point(6, 21);
			this.lblPojamJe1.Name = "lblPojamJe1";
			this.lblPojamJe1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPojamJe1.Size = new System.Drawing.Size(200, 354);
			this.lblPojamJe1.TabIndex = 63;
			this.lblPojamJe1.Text = "Opcije za izbor položaja traženog pojma unutar retka.\r\nOpcije se odnose samo na pr" +
    "vi pojam. Ostali pojmovi se uvijek traže bilo gdje u retku.";
			// 
			// txtUnos3
			// 
			this.txtUnos3.AcceptsReturn = true;
			this.txtUnos3.BackColor = System.Drawing.Color.White;
			this.txtUnos3.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtUnos3.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txtUnos3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtUnos3.Location = new System.Drawing.Point(225, 93);
			this.txtUnos3.MaxLength = 0;
			this.txtUnos3.Name = "txtUnos3";
			this.txtUnos3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtUnos3.Size = new System.Drawing.Size(185, 28);
			this.txtUnos3.TabIndex = 65;
			this.txtUnos3.TabStop = false;
			this.txtUnos3.Visible = false;
			this.txtUnos3.MouseEnter += new System.EventHandler(this.optUnos_MouseHover);
			// 
			// cmbDo
			// 
			this.cmbDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
			this.cmbDo.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbDo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDo.Enabled = false;
			this.cmbDo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmbDo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbDo.Location = new System.Drawing.Point(32, 339);
			this.cmbDo.Name = "cmbDo";
			this.cmbDo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbDo.Size = new System.Drawing.Size(180, 26);
			this.cmbDo.TabIndex = 11;
			this.cmbDo.MouseEnter += new System.EventHandler(this.optRaspon_MouseHover);
			// 
			// grpUpis
			// 
			this.grpUpis.BackColor = System.Drawing.Color.Transparent;
			this.grpUpis.Controls.Add(this.lblTrazi2);
			this.grpUpis.Controls.Add(this.lblTrazi3);
			this.grpUpis.Controls.Add(this.txtUnos3);
			this.grpUpis.Controls.Add(this.txtUnos2);
			this.grpUpis.Controls.Add(this.txtUnos1);
			this.grpUpis.Controls.Add(this.lblTrazi1);
			this.grpUpis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grpUpis.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grpUpis.Location = new System.Drawing.Point(10, 9);
			this.grpUpis.Name = "grpUpis";
			this.grpUpis.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
			this.grpUpis.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.grpUpis.Size = new System.Drawing.Size(419, 69);
			this.grpUpis.TabIndex = 8;
			this.grpUpis.TabStop = false;
			this.grpUpis.Text = "Pojmovi koje redak mora sadržavati";
			this.grpUpis.MouseHover += new System.EventHandler(this.pomoc_MouseEnter);
			// 
			// txtUnos2
			// 
			this.txtUnos2.AcceptsReturn = true;
			this.txtUnos2.BackColor = System.Drawing.Color.White;
			this.txtUnos2.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtUnos2.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txtUnos2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtUnos2.Location = new System.Drawing.Point(225, 60);
			this.txtUnos2.MaxLength = 0;
			this.txtUnos2.Name = "txtUnos2";
			this.txtUnos2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtUnos2.Size = new System.Drawing.Size(185, 28);
			this.txtUnos2.TabIndex = 64;
			this.txtUnos2.TabStop = false;
			this.txtUnos2.Visible = false;
			this.txtUnos2.MouseEnter += new System.EventHandler(this.optUnos_MouseHover);
			// 
			// txtUnos1
			// 
			this.txtUnos1.BackColor = System.Drawing.Color.White;
			this.txtUnos1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtUnos1.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txtUnos1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtUnos1.Location = new System.Drawing.Point(225, 28);
			this.txtUnos1.MaxLength = 0;
			this.txtUnos1.Name = "txtUnos1";
			this.txtUnos1.Size = new System.Drawing.Size(185, 28);
			this.txtUnos1.TabIndex = 0;
			this.txtUnos1.MouseEnter += new System.EventHandler(this.optUnos_MouseHover);
			// 
			// lblTrazi1
			// 
			this.lblTrazi1.BackColor = System.Drawing.Color.Transparent;
			this.lblTrazi1.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblTrazi1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTrazi1.ForeColor = System.Drawing.Color.Black;
			this.lblTrazi1.Location = new System.Drawing.Point(112, 34);
			this.lblTrazi1.Name = "lblTrazi1";
			this.lblTrazi1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblTrazi1.Size = new System.Drawing.Size(106, 25);
			this.lblTrazi1.TabIndex = 60;
			this.lblTrazi1.Text = "prvi pojam:";
			this.lblTrazi1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblTrazi1.MouseEnter += new System.EventHandler(this.optUnos_MouseHover);
			// 
			// cmbDioSZ
			// 
			this.cmbDioSZ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
			this.cmbDioSZ.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbDioSZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDioSZ.Enabled = false;
			this.cmbDioSZ.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmbDioSZ.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbDioSZ.Items.AddRange(new object[] {
            "Petoknjižje",
            "Povijesne knjige",
            "Psalmi",
            "Mudrosne knjige",
            "Proročke knjige"});
			this.cmbDioSZ.Location = new System.Drawing.Point(32, 101);
			this.cmbDioSZ.Name = "cmbDioSZ";
			this.cmbDioSZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbDioSZ.Size = new System.Drawing.Size(180, 26);
			this.cmbDioSZ.TabIndex = 3;
			this.cmbDioSZ.MouseEnter += new System.EventHandler(this.optRaspon_MouseHover);
			// 
			// optTrazi3
			// 
			this.optTrazi3.BackColor = System.Drawing.Color.Transparent;
			this.optTrazi3.Cursor = System.Windows.Forms.Cursors.Default;
			this.optTrazi3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optTrazi3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTrazi3.Location = new System.Drawing.Point(16, 75);
			this.optTrazi3.Name = "optTrazi3";
			this.optTrazi3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optTrazi3.Size = new System.Drawing.Size(160, 31);
			this.optTrazi3.TabIndex = 2;
			this.optTrazi3.TabStop = true;
			this.optTrazi3.Text = "Dio Starog zavjeta";
			this.optTrazi3.UseVisualStyleBackColor = false;
			this.optTrazi3.CheckedChanged += new System.EventHandler(this.opcijaTrazi);
			this.optTrazi3.MouseEnter += new System.EventHandler(this.optRaspon_MouseHover);
			// 
			// grpUpute
			// 
			this.grpUpute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.grpUpute.BackColor = System.Drawing.Color.Transparent;
			this.grpUpute.Controls.Add(this.lblPrazno);
			this.grpUpute.Controls.Add(this.lblPojamJe1);
			this.grpUpute.Controls.Add(this.lblRaspon);
			this.grpUpute.Controls.Add(this.lblUnos);
			this.grpUpute.Controls.Add(this.lblUnosNE);
			this.grpUpute.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grpUpute.ForeColor = System.Drawing.Color.Black;
			this.grpUpute.Location = new System.Drawing.Point(435, 132);
			this.grpUpute.Name = "grpUpute";
			this.grpUpute.Size = new System.Drawing.Size(220, 378);
			this.grpUpute.TabIndex = 13;
			this.grpUpute.TabStop = false;
			this.grpUpute.Text = "Upute:";
			// 
			// lblRaspon
			// 
			this.lblRaspon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblRaspon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(111)))), ((int)(((byte)(126)))));
			this.lblRaspon.Location = new System.Drawing.Point(6, 21);
			this.lblRaspon.Name = "lblRaspon";
			this.lblRaspon.Size = new System.Drawing.Size(200, 280);
			this.lblRaspon.TabIndex = 60;
			this.lblRaspon.Text = "Raspon pretraživanja određuje se izborom jedne od opcija i po potrebi izborom sta" +
    "vke iz padajućeg izbornika.\r\n\r\nIstovremeno može biti izabrana samo jedna opcija.";
			// 
			// lblUnos
			// 
			this.lblUnos.BackColor = System.Drawing.Color.Transparent;
			this.lblUnos.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblUnos.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblUnos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(111)))), ((int)(((byte)(126)))));
			this.lblUnos.Location = new System.Drawing.Point(6, 21);
			this.lblUnos.Name = "lblUnos";
			this.lblUnos.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblUnos.Size = new System.Drawing.Size(200, 354);
			this.lblUnos.TabIndex = 59;
			this.lblUnos.Text = resources.GetString("lblUnos.Text");
			// 
			// lblUnosNE
			// 
			this.lblUnosNE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(111)))), ((int)(((byte)(126)))));
			this.lblUnosNE.Location = new System.Drawing.Point(6, 21);
			this.lblUnosNE.Name = "lblUnosNE";
			this.lblUnosNE.Size = new System.Drawing.Size(200, 354);
			this.lblUnosNE.TabIndex = 65;
			this.lblUnosNE.Text = "Po želji, mogu se zadati do dva pojma koje redak ne smije sadržavati.\r\nNa ovaj nač" +
    "in se mogu dodatno filtrirati rezultati.";
			// 
			// grpGdje
			// 
			this.grpGdje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.grpGdje.BackColor = System.Drawing.Color.Transparent;
			this.grpGdje.Controls.Add(this.cmbDo);
			this.grpGdje.Controls.Add(this.optTrazi7);
			this.grpGdje.Controls.Add(this.cmbDioSZ);
			this.grpGdje.Controls.Add(this.optTrazi3);
			this.grpGdje.Controls.Add(this.cmbOd);
			this.grpGdje.Controls.Add(this.cmbJednaKnjiga);
			this.grpGdje.Controls.Add(this.optTrazi6);
			this.grpGdje.Controls.Add(this.cmbDioNZ);
			this.grpGdje.Controls.Add(this.optTrazi5);
			this.grpGdje.Controls.Add(this.optTrazi4);
			this.grpGdje.Controls.Add(this.optTrazi2);
			this.grpGdje.Controls.Add(this.optTrazi1);
			this.grpGdje.Controls.Add(this.lblDo);
			this.grpGdje.Controls.Add(this.lblOd);
			this.grpGdje.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grpGdje.ForeColor = System.Drawing.Color.Black;
			this.grpGdje.Location = new System.Drawing.Point(10, 132);
			this.grpGdje.Name = "grpGdje";
			this.grpGdje.Padding = new System.Windows.Forms.Padding(0);
			this.grpGdje.Size = new System.Drawing.Size(225, 378);
			this.grpGdje.TabIndex = 11;
			this.grpGdje.TabStop = false;
			this.grpGdje.Text = "Raspon:";
			this.grpGdje.MouseHover += new System.EventHandler(this.pomoc_MouseEnter);
			// 
			// optTrazi7
			// 
			this.optTrazi7.BackColor = System.Drawing.Color.Transparent;
			this.optTrazi7.Cursor = System.Windows.Forms.Cursors.Default;
			this.optTrazi7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optTrazi7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTrazi7.Location = new System.Drawing.Point(16, 272);
			this.optTrazi7.Name = "optTrazi7";
			this.optTrazi7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optTrazi7.Size = new System.Drawing.Size(160, 31);
			this.optTrazi7.TabIndex = 9;
			this.optTrazi7.TabStop = true;
			this.optTrazi7.Text = "U rasponu";
			this.optTrazi7.UseVisualStyleBackColor = false;
			this.optTrazi7.CheckedChanged += new System.EventHandler(this.opcijaTrazi);
			this.optTrazi7.MouseEnter += new System.EventHandler(this.optRaspon_MouseHover);
			// 
			// cmbOd
			// 
			this.cmbOd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
			this.cmbOd.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbOd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOd.Enabled = false;
			this.cmbOd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmbOd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbOd.Location = new System.Drawing.Point(32, 307);
			this.cmbOd.Name = "cmbOd";
			this.cmbOd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbOd.Size = new System.Drawing.Size(180, 26);
			this.cmbOd.TabIndex = 10;
			this.cmbOd.SelectedIndexChanged += new System.EventHandler(this.cmbOd_SelectionChangeCommitted);
			this.cmbOd.SelectionChangeCommitted += new System.EventHandler(this.cmbOd_SelectionChangeCommitted);
			this.cmbOd.MouseEnter += new System.EventHandler(this.optRaspon_MouseHover);
			// 
			// cmbJednaKnjiga
			// 
			this.cmbJednaKnjiga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
			this.cmbJednaKnjiga.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbJednaKnjiga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbJednaKnjiga.Enabled = false;
			this.cmbJednaKnjiga.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmbJednaKnjiga.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbJednaKnjiga.Location = new System.Drawing.Point(32, 243);
			this.cmbJednaKnjiga.Name = "cmbJednaKnjiga";
			this.cmbJednaKnjiga.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbJednaKnjiga.Size = new System.Drawing.Size(180, 26);
			this.cmbJednaKnjiga.TabIndex = 8;
			this.cmbJednaKnjiga.MouseEnter += new System.EventHandler(this.optRaspon_MouseHover);
			// 
			// optTrazi6
			// 
			this.optTrazi6.BackColor = System.Drawing.Color.Transparent;
			this.optTrazi6.Cursor = System.Windows.Forms.Cursors.Default;
			this.optTrazi6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optTrazi6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTrazi6.Location = new System.Drawing.Point(16, 216);
			this.optTrazi6.Name = "optTrazi6";
			this.optTrazi6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optTrazi6.Size = new System.Drawing.Size(160, 31);
			this.optTrazi6.TabIndex = 7;
			this.optTrazi6.TabStop = true;
			this.optTrazi6.Text = "Samo u jednoj knjizi";
			this.optTrazi6.UseVisualStyleBackColor = false;
			this.optTrazi6.CheckedChanged += new System.EventHandler(this.opcijaTrazi);
			this.optTrazi6.MouseEnter += new System.EventHandler(this.optRaspon_MouseHover);
			// 
			// cmbDioNZ
			// 
			this.cmbDioNZ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
			this.cmbDioNZ.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbDioNZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDioNZ.Enabled = false;
			this.cmbDioNZ.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmbDioNZ.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbDioNZ.Items.AddRange(new object[] {
            "Evanđelja",
            "Djela apostolska",
            "Poslanice apostola Pavla",
            "Katoličke poslanice",
            "Otkrivenje"});
			this.cmbDioNZ.Location = new System.Drawing.Point(32, 184);
			this.cmbDioNZ.Name = "cmbDioNZ";
			this.cmbDioNZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbDioNZ.Size = new System.Drawing.Size(180, 26);
			this.cmbDioNZ.TabIndex = 6;
			this.cmbDioNZ.MouseEnter += new System.EventHandler(this.optRaspon_MouseHover);
			// 
			// optTrazi5
			// 
			this.optTrazi5.BackColor = System.Drawing.Color.Transparent;
			this.optTrazi5.Cursor = System.Windows.Forms.Cursors.Default;
			this.optTrazi5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optTrazi5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTrazi5.Location = new System.Drawing.Point(16, 155);
			this.optTrazi5.Name = "optTrazi5";
			this.optTrazi5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optTrazi5.Size = new System.Drawing.Size(160, 31);
			this.optTrazi5.TabIndex = 5;
			this.optTrazi5.TabStop = true;
			this.optTrazi5.Text = "Dio Novog zavjeta";
			this.optTrazi5.UseVisualStyleBackColor = false;
			this.optTrazi5.CheckedChanged += new System.EventHandler(this.opcijaTrazi);
			this.optTrazi5.MouseEnter += new System.EventHandler(this.optRaspon_MouseHover);
			// 
			// optTrazi4
			// 
			this.optTrazi4.BackColor = System.Drawing.Color.Transparent;
			this.optTrazi4.Cursor = System.Windows.Forms.Cursors.Default;
			this.optTrazi4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optTrazi4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTrazi4.Location = new System.Drawing.Point(16, 128);
			this.optTrazi4.Name = "optTrazi4";
			this.optTrazi4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optTrazi4.Size = new System.Drawing.Size(160, 31);
			this.optTrazi4.TabIndex = 4;
			this.optTrazi4.TabStop = true;
			this.optTrazi4.Text = "Cijeli Novi Zavjet";
			this.optTrazi4.UseVisualStyleBackColor = false;
			this.optTrazi4.CheckedChanged += new System.EventHandler(this.opcijaTrazi);
			this.optTrazi4.MouseEnter += new System.EventHandler(this.optRaspon_MouseHover);
			// 
			// optTrazi2
			// 
			this.optTrazi2.BackColor = System.Drawing.Color.Transparent;
			this.optTrazi2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.optTrazi2.Cursor = System.Windows.Forms.Cursors.Default;
			this.optTrazi2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optTrazi2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTrazi2.Location = new System.Drawing.Point(16, 49);
			this.optTrazi2.Name = "optTrazi2";
			this.optTrazi2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optTrazi2.Size = new System.Drawing.Size(160, 31);
			this.optTrazi2.TabIndex = 1;
			this.optTrazi2.TabStop = true;
			this.optTrazi2.Text = "Cijeli Stari zavjet";
			this.optTrazi2.UseVisualStyleBackColor = false;
			this.optTrazi2.CheckedChanged += new System.EventHandler(this.opcijaTrazi);
			this.optTrazi2.MouseEnter += new System.EventHandler(this.optRaspon_MouseHover);
			// 
			// optTrazi1
			// 
			this.optTrazi1.BackColor = System.Drawing.Color.Transparent;
			this.optTrazi1.CausesValidation = false;
			this.optTrazi1.Checked = true;
			this.optTrazi1.Cursor = System.Windows.Forms.Cursors.Default;
			this.optTrazi1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optTrazi1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTrazi1.Location = new System.Drawing.Point(16, 23);
			this.optTrazi1.Name = "optTrazi1";
			this.optTrazi1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optTrazi1.Size = new System.Drawing.Size(160, 31);
			this.optTrazi1.TabIndex = 0;
			this.optTrazi1.TabStop = true;
			this.optTrazi1.Text = "Cijela Biblija";
			this.optTrazi1.UseVisualStyleBackColor = false;
			this.optTrazi1.CheckedChanged += new System.EventHandler(this.opcijaTrazi);
			this.optTrazi1.MouseEnter += new System.EventHandler(this.optRaspon_MouseHover);
			// 
			// lblDo
			// 
			this.lblDo.BackColor = System.Drawing.Color.Transparent;
			this.lblDo.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblDo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblDo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDo.Location = new System.Drawing.Point(-1, 342);
			this.lblDo.Name = "lblDo";
			this.lblDo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblDo.Size = new System.Drawing.Size(35, 20);
			this.lblDo.TabIndex = 30;
			this.lblDo.Text = "Do:";
			this.lblDo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblOd
			// 
			this.lblOd.BackColor = System.Drawing.Color.Transparent;
			this.lblOd.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblOd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblOd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblOd.Location = new System.Drawing.Point(0, 311);
			this.lblOd.Name = "lblOd";
			this.lblOd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblOd.Size = new System.Drawing.Size(34, 20);
			this.lblOd.TabIndex = 28;
			this.lblOd.Text = "Od:";
			this.lblOd.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// grpPojam1
			// 
			this.grpPojam1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.grpPojam1.BackColor = System.Drawing.Color.Transparent;
			this.grpPojam1.Controls.Add(this.optPojam4);
			this.grpPojam1.Controls.Add(this.optPojam3);
			this.grpPojam1.Controls.Add(this.optPojam2);
			this.grpPojam1.Controls.Add(this.optPojam1);
			this.grpPojam1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grpPojam1.ForeColor = System.Drawing.Color.Black;
			this.grpPojam1.Location = new System.Drawing.Point(244, 132);
			this.grpPojam1.Name = "grpPojam1";
			this.grpPojam1.Padding = new System.Windows.Forms.Padding(0);
			this.grpPojam1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.grpPojam1.Size = new System.Drawing.Size(183, 171);
			this.grpPojam1.TabIndex = 12;
			this.grpPojam1.TabStop = false;
			this.grpPojam1.Text = "Prvi pojam je:";
			this.grpPojam1.MouseHover += new System.EventHandler(this.pomoc_MouseEnter);
			// 
			// optPojam4
			// 
			this.optPojam4.BackColor = System.Drawing.Color.Transparent;
			this.optPojam4.Cursor = System.Windows.Forms.Cursors.Default;
			this.optPojam4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optPojam4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optPojam4.Location = new System.Drawing.Point(16, 125);
			this.optPojam4.Name = "optPojam4";
			this.optPojam4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optPojam4.Size = new System.Drawing.Size(160, 31);
			this.optPojam4.TabIndex = 3;
			this.optPojam4.TabStop = true;
			this.optPojam4.Text = "samostalna riječ";
			this.optPojam4.UseVisualStyleBackColor = false;
			this.optPojam4.MouseEnter += new System.EventHandler(this.optPojam_MouseHover);
			// 
			// optPojam3
			// 
			this.optPojam3.BackColor = System.Drawing.Color.Transparent;
			this.optPojam3.Cursor = System.Windows.Forms.Cursors.Default;
			this.optPojam3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optPojam3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optPojam3.Location = new System.Drawing.Point(16, 61);
			this.optPojam3.Name = "optPojam3";
			this.optPojam3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optPojam3.Size = new System.Drawing.Size(160, 31);
			this.optPojam3.TabIndex = 1;
			this.optPojam3.Text = "na početku retka";
			this.optPojam3.UseVisualStyleBackColor = false;
			this.optPojam3.MouseEnter += new System.EventHandler(this.optPojam_MouseHover);
			// 
			// optPojam2
			// 
			this.optPojam2.BackColor = System.Drawing.Color.Transparent;
			this.optPojam2.Cursor = System.Windows.Forms.Cursors.Default;
			this.optPojam2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optPojam2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optPojam2.Location = new System.Drawing.Point(16, 93);
			this.optPojam2.Name = "optPojam2";
			this.optPojam2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optPojam2.Size = new System.Drawing.Size(160, 31);
			this.optPojam2.TabIndex = 2;
			this.optPojam2.TabStop = true;
			this.optPojam2.Text = "na početku riječi";
			this.optPojam2.UseVisualStyleBackColor = false;
			this.optPojam2.MouseEnter += new System.EventHandler(this.optPojam_MouseHover);
			// 
			// optPojam1
			// 
			this.optPojam1.BackColor = System.Drawing.Color.Transparent;
			this.optPojam1.Checked = true;
			this.optPojam1.Cursor = System.Windows.Forms.Cursors.Default;
			this.optPojam1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.optPojam1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optPojam1.Location = new System.Drawing.Point(16, 32);
			this.optPojam1.Name = "optPojam1";
			this.optPojam1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optPojam1.Size = new System.Drawing.Size(169, 31);
			this.optPojam1.TabIndex = 0;
			this.optPojam1.TabStop = true;
			this.optPojam1.Text = "bilo gdje unutar retka";
			this.optPojam1.UseVisualStyleBackColor = false;
			this.optPojam1.MouseEnter += new System.EventHandler(this.optPojam_MouseHover);
			// 
			// grpUpisNE
			// 
			this.grpUpisNE.Controls.Add(this.lblTrazi5);
			this.grpUpisNE.Controls.Add(this.lblTrazi4);
			this.grpUpisNE.Controls.Add(this.txtUnos5);
			this.grpUpisNE.Controls.Add(this.txtUnos4);
			this.grpUpisNE.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grpUpisNE.Location = new System.Drawing.Point(13, 143);
			this.grpUpisNE.Name = "grpUpisNE";
			this.grpUpisNE.Size = new System.Drawing.Size(416, 103);
			this.grpUpisNE.TabIndex = 70;
			this.grpUpisNE.TabStop = false;
			this.grpUpisNE.Text = "Pojmovi koje redak NE smije sadržavati";
			this.grpUpisNE.Visible = false;
			this.grpUpisNE.MouseHover += new System.EventHandler(this.pomoc_MouseEnter);
			// 
			// lblTrazi5
			// 
			this.lblTrazi5.BackColor = System.Drawing.Color.Transparent;
			this.lblTrazi5.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblTrazi5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTrazi5.ForeColor = System.Drawing.Color.Black;
			this.lblTrazi5.Location = new System.Drawing.Point(118, 66);
			this.lblTrazi5.Name = "lblTrazi5";
			this.lblTrazi5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblTrazi5.Size = new System.Drawing.Size(97, 25);
			this.lblTrazi5.TabIndex = 69;
			this.lblTrazi5.Text = "drugi pojam:";
			this.lblTrazi5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblTrazi5.MouseEnter += new System.EventHandler(this.optUnosNE_MouseHover);
			// 
			// lblTrazi4
			// 
			this.lblTrazi4.BackColor = System.Drawing.Color.Transparent;
			this.lblTrazi4.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblTrazi4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTrazi4.ForeColor = System.Drawing.Color.Black;
			this.lblTrazi4.Location = new System.Drawing.Point(115, 35);
			this.lblTrazi4.Name = "lblTrazi4";
			this.lblTrazi4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblTrazi4.Size = new System.Drawing.Size(100, 25);
			this.lblTrazi4.TabIndex = 68;
			this.lblTrazi4.Text = "prvi pojam:";
			this.lblTrazi4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblTrazi4.MouseEnter += new System.EventHandler(this.optUnosNE_MouseHover);
			// 
			// txtUnos5
			// 
			this.txtUnos5.AcceptsReturn = true;
			this.txtUnos5.BackColor = System.Drawing.Color.White;
			this.txtUnos5.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtUnos5.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txtUnos5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtUnos5.Location = new System.Drawing.Point(221, 63);
			this.txtUnos5.MaxLength = 0;
			this.txtUnos5.Name = "txtUnos5";
			this.txtUnos5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtUnos5.Size = new System.Drawing.Size(185, 28);
			this.txtUnos5.TabIndex = 71;
			this.txtUnos5.TabStop = false;
			this.txtUnos5.MouseEnter += new System.EventHandler(this.optUnosNE_MouseHover);
			// 
			// txtUnos4
			// 
			this.txtUnos4.AcceptsReturn = true;
			this.txtUnos4.BackColor = System.Drawing.Color.White;
			this.txtUnos4.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtUnos4.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txtUnos4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtUnos4.Location = new System.Drawing.Point(222, 32);
			this.txtUnos4.MaxLength = 0;
			this.txtUnos4.Name = "txtUnos4";
			this.txtUnos4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtUnos4.Size = new System.Drawing.Size(185, 28);
			this.txtUnos4.TabIndex = 70;
			this.txtUnos4.TabStop = false;
			this.txtUnos4.MouseEnter += new System.EventHandler(this.optUnosNE_MouseHover);
			// 
			// frmTrazi2
			// 
			this.AcceptButton = this.cmdTrazi;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Lavender;
			this.CancelButton = this.cmdZatvori;
			this.ClientSize = new System.Drawing.Size(652, 517);
			this.Controls.Add(this.grpGdje);
			this.Controls.Add(this.grpUpisNE);
			this.Controls.Add(this.grpUpis);
			this.Controls.Add(this.grpPojam1);
			this.Controls.Add(this.cmdSakrij);
			this.Controls.Add(this.cmdOtkrij);
			this.Controls.Add(this.grpUpute);
			this.Controls.Add(this.cmdTrazi);
			this.Controls.Add(this.cmdObrisi);
			this.Controls.Add(this.cmdZatvori);
			this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Prebib.Properties.Settings.Default, "PretrazivanjeLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = global::Prebib.Properties.Settings.Default.PretrazivanjeLocation;
			this.MaximizeBox = false;
			this.Name = "frmTrazi2";
			this.Text = "Pretraživanje redaka";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTrazi_FormClosed);
			this.Load += new System.EventHandler(this.frmTrazi_Load);
			this.MouseHover += new System.EventHandler(this.pomoc_MouseEnter);
			this.grpUpis.ResumeLayout(false);
			this.grpUpis.PerformLayout();
			this.grpUpute.ResumeLayout(false);
			this.grpGdje.ResumeLayout(false);
			this.grpPojam1.ResumeLayout(false);
			this.grpUpisNE.ResumeLayout(false);
			this.grpUpisNE.PerformLayout();
			this.ResumeLayout(false);

		}

	private System.Windows.Forms.Button cmdOtkrij;

	public System.Windows.Forms.Label lblTrazi2;

	public System.Windows.Forms.Label lblTrazi3;

	public System.Windows.Forms.ToolTip ToolTip1;
	public System.Windows.Forms.Button cmdTrazi;
	public System.Windows.Forms.Button cmdObrisi;
	public System.Windows.Forms.Button cmdZatvori;
	internal System.Windows.Forms.Label lblPrazno;
	public System.Windows.Forms.Label lblPojamJe1;
	public System.Windows.Forms.TextBox txtUnos3;
	public System.Windows.Forms.ComboBox cmbDo;
	public System.Windows.Forms.GroupBox grpUpis;
	public System.Windows.Forms.TextBox txtUnos2;
	public System.Windows.Forms.TextBox txtUnos1;
	public System.Windows.Forms.Label lblTrazi1;
	public System.Windows.Forms.ComboBox cmbDioSZ;
	public System.Windows.Forms.RadioButton optTrazi3;
	internal System.Windows.Forms.GroupBox grpUpute;
	internal System.Windows.Forms.Label lblRaspon;
	public System.Windows.Forms.Label lblUnos;
	public System.Windows.Forms.GroupBox grpGdje;
	public System.Windows.Forms.RadioButton optTrazi7;
	public System.Windows.Forms.ComboBox cmbOd;
	public System.Windows.Forms.ComboBox cmbJednaKnjiga;
	public System.Windows.Forms.RadioButton optTrazi6;
	public System.Windows.Forms.ComboBox cmbDioNZ;
	public System.Windows.Forms.RadioButton optTrazi5;
	public System.Windows.Forms.RadioButton optTrazi4;
	public System.Windows.Forms.RadioButton optTrazi2;
	public System.Windows.Forms.RadioButton optTrazi1;
	public System.Windows.Forms.Label lblDo;
	public System.Windows.Forms.Label lblOd;
	public System.Windows.Forms.GroupBox grpPojam1;
	public System.Windows.Forms.RadioButton optPojam3;
	public System.Windows.Forms.RadioButton optPojam2;
	public System.Windows.Forms.RadioButton optPojam1;
	private System.Windows.Forms.GroupBox grpUpisNE;
	public System.Windows.Forms.Label lblTrazi5;
	public System.Windows.Forms.Label lblTrazi4;
	public System.Windows.Forms.TextBox txtUnos5;
	public System.Windows.Forms.TextBox txtUnos4;
	private System.Windows.Forms.Button cmdSakrij;
	internal System.Windows.Forms.Label lblUnosNE;
	public System.Windows.Forms.RadioButton optPojam4;

		#endregion
	}
}
