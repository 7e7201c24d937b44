namespace Prebib
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.funkcijaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pretrazivanjeRedakaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.izdvajanjeTekstaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pretrazivanjeNaslovaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.misnaCitanjaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.porukeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.izlazMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prozoriMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kaskadnoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.horizontalnoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vertikalnoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.posloziPrecaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.zatvoriSveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informacijeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oTekstuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oAutoruMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.podrskaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nadogradnjaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.knjigaGostijuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.porukaAutoruMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlIzbornik = new System.Windows.Forms.Panel();
            this.lblPoruke = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdPretrazivanje = new System.Windows.Forms.Button();
            this.cmdIzdvajanje = new System.Windows.Forms.Button();
            this.cmdNaslovi = new System.Windows.Forms.Button();
            this.cmdCitanja = new System.Windows.Forms.Button();
            this.cmdIzlaz = new System.Windows.Forms.Button();
            this.lblFavorit = new System.Windows.Forms.Label();
            this.lblOznaka = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonPretrazivanje = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonIzdvajanje = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNaslovi = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCitanja = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1.SuspendLayout();
            this.pnlIzbornik.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.funkcijaMenuItem,
            this.prozoriMenuItem,
            this.informacijeMenuItem,
            this.podrskaMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.prozoriMenuItem;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1535, 28);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // funkcijaMenuItem
            // 
            this.funkcijaMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pretrazivanjeRedakaMenuItem,
            this.izdvajanjeTekstaMenuItem,
            this.pretrazivanjeNaslovaMenuItem,
            this.misnaCitanjaMenuItem,
            this.toolStripSeparator1,
            this.porukeMenuItem,
            this.toolStripSeparator3,
            this.izlazMenuItem});
            this.funkcijaMenuItem.Name = "funkcijaMenuItem";
            this.funkcijaMenuItem.Size = new System.Drawing.Size(74, 24);
            this.funkcijaMenuItem.Text = "&Funkcija";
            // 
            // pretrazivanjeRedakaMenuItem
            // 
            this.pretrazivanjeRedakaMenuItem.Name = "pretrazivanjeRedakaMenuItem";
            this.pretrazivanjeRedakaMenuItem.Size = new System.Drawing.Size(217, 24);
            this.pretrazivanjeRedakaMenuItem.Text = "Pretraživanje redaka";
            this.pretrazivanjeRedakaMenuItem.Click += new System.EventHandler(this.cmdPretrazivanje_Click);
            // 
            // izdvajanjeTekstaMenuItem
            // 
            this.izdvajanjeTekstaMenuItem.Name = "izdvajanjeTekstaMenuItem";
            this.izdvajanjeTekstaMenuItem.Size = new System.Drawing.Size(217, 24);
            this.izdvajanjeTekstaMenuItem.Text = "Izdvajanje teksta";
            this.izdvajanjeTekstaMenuItem.Click += new System.EventHandler(this.cmdIzdvajanje_Click);
            // 
            // pretrazivanjeNaslovaMenuItem
            // 
            this.pretrazivanjeNaslovaMenuItem.Name = "pretrazivanjeNaslovaMenuItem";
            this.pretrazivanjeNaslovaMenuItem.Size = new System.Drawing.Size(217, 24);
            this.pretrazivanjeNaslovaMenuItem.Text = "Pretraživanje naslova";
            this.pretrazivanjeNaslovaMenuItem.Click += new System.EventHandler(this.cmdNaslovi_Click);
            // 
            // misnaCitanjaMenuItem
            // 
            this.misnaCitanjaMenuItem.Name = "misnaCitanjaMenuItem";
            this.misnaCitanjaMenuItem.Size = new System.Drawing.Size(217, 24);
            this.misnaCitanjaMenuItem.Text = "Misna čitanja";
            this.misnaCitanjaMenuItem.Click += new System.EventHandler(this.cmdCitanja_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(214, 6);
            // 
            // porukeMenuItem
            // 
            this.porukeMenuItem.Name = "porukeMenuItem";
            this.porukeMenuItem.Size = new System.Drawing.Size(217, 24);
            this.porukeMenuItem.Text = "Pozdravne poruke";
            this.porukeMenuItem.Click += new System.EventHandler(this.cmdPoruke_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(214, 6);
            // 
            // izlazMenuItem
            // 
            this.izlazMenuItem.Name = "izlazMenuItem";
            this.izlazMenuItem.Size = new System.Drawing.Size(217, 24);
            this.izlazMenuItem.Text = "Izlaz";
            this.izlazMenuItem.Click += new System.EventHandler(this.cmdIzlaz_Click);
            // 
            // prozoriMenuItem
            // 
            this.prozoriMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kaskadnoMenuItem,
            this.horizontalnoMenuItem,
            this.vertikalnoMenuItem,
            this.posloziPrecaceMenuItem,
            this.toolStripSeparator2,
            this.zatvoriSveMenuItem});
            this.prozoriMenuItem.Name = "prozoriMenuItem";
            this.prozoriMenuItem.Size = new System.Drawing.Size(68, 24);
            this.prozoriMenuItem.Text = "&Prozori";
            // 
            // kaskadnoMenuItem
            // 
            this.kaskadnoMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("kaskadnoMenuItem.Image")));
            this.kaskadnoMenuItem.Name = "kaskadnoMenuItem";
            this.kaskadnoMenuItem.Size = new System.Drawing.Size(181, 24);
            this.kaskadnoMenuItem.Text = "Kaskadno";
            this.kaskadnoMenuItem.Click += new System.EventHandler(this.kaskadnoMenuItem_Click);
            // 
            // horizontalnoMenuItem
            // 
            this.horizontalnoMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("horizontalnoMenuItem.Image")));
            this.horizontalnoMenuItem.Name = "horizontalnoMenuItem";
            this.horizontalnoMenuItem.Size = new System.Drawing.Size(181, 24);
            this.horizontalnoMenuItem.Text = "Horizontalno";
            this.horizontalnoMenuItem.Click += new System.EventHandler(this.horizontalnoMenuItem_Click);
            // 
            // vertikalnoMenuItem
            // 
            this.vertikalnoMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("vertikalnoMenuItem.Image")));
            this.vertikalnoMenuItem.Name = "vertikalnoMenuItem";
            this.vertikalnoMenuItem.Size = new System.Drawing.Size(181, 24);
            this.vertikalnoMenuItem.Text = "Vertikalno";
            this.vertikalnoMenuItem.Click += new System.EventHandler(this.vertikalnoMenuItem_Click);
            // 
            // posloziPrecaceMenuItem
            // 
            this.posloziPrecaceMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("posloziPrecaceMenuItem.Image")));
            this.posloziPrecaceMenuItem.Name = "posloziPrecaceMenuItem";
            this.posloziPrecaceMenuItem.Size = new System.Drawing.Size(181, 24);
            this.posloziPrecaceMenuItem.Text = "Posloži prečace";
            this.posloziPrecaceMenuItem.Click += new System.EventHandler(this.posloziPrecaceMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(178, 6);
            // 
            // zatvoriSveMenuItem
            // 
            this.zatvoriSveMenuItem.Name = "zatvoriSveMenuItem";
            this.zatvoriSveMenuItem.Size = new System.Drawing.Size(181, 24);
            this.zatvoriSveMenuItem.Text = "Zatvori sve";
            this.zatvoriSveMenuItem.Click += new System.EventHandler(this.zatvoriSveMenuItem_Click);
            // 
            // informacijeMenuItem
            // 
            this.informacijeMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.informacijeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oProgramuMenuItem,
            this.oTekstuMenuItem,
            this.oAutoruMenuItem});
            this.informacijeMenuItem.Name = "informacijeMenuItem";
            this.informacijeMenuItem.Size = new System.Drawing.Size(96, 24);
            this.informacijeMenuItem.Text = "&Informacije";
            // 
            // oProgramuMenuItem
            // 
            this.oProgramuMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.oProgramuMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.oProgramuMenuItem.Name = "oProgramuMenuItem";
            this.oProgramuMenuItem.Size = new System.Drawing.Size(159, 24);
            this.oProgramuMenuItem.Text = "O programu";
            this.oProgramuMenuItem.Click += new System.EventHandler(this.oProgramuMenuItem_Click);
            // 
            // oTekstuMenuItem
            // 
            this.oTekstuMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.oTekstuMenuItem.Name = "oTekstuMenuItem";
            this.oTekstuMenuItem.Size = new System.Drawing.Size(159, 24);
            this.oTekstuMenuItem.Text = "O tekstu";
            this.oTekstuMenuItem.Click += new System.EventHandler(this.oTekstuMenuItem_Click);
            // 
            // oAutoruMenuItem
            // 
            this.oAutoruMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.oAutoruMenuItem.Name = "oAutoruMenuItem";
            this.oAutoruMenuItem.Size = new System.Drawing.Size(159, 24);
            this.oAutoruMenuItem.Text = "O autoru";
            this.oAutoruMenuItem.Click += new System.EventHandler(this.oAutoruMenuItem_Click);
            // 
            // podrskaMenuItem
            // 
            this.podrskaMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nadogradnjaMenuItem,
            this.knjigaGostijuMenuItem,
            this.porukaAutoruMenuItem});
            this.podrskaMenuItem.Name = "podrskaMenuItem";
            this.podrskaMenuItem.ShowShortcutKeys = false;
            this.podrskaMenuItem.Size = new System.Drawing.Size(73, 24);
            this.podrskaMenuItem.Text = "P&odrška";
            // 
            // nadogradnjaMenuItem
            // 
            this.nadogradnjaMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nadogradnjaMenuItem.Image")));
            this.nadogradnjaMenuItem.Name = "nadogradnjaMenuItem";
            this.nadogradnjaMenuItem.Size = new System.Drawing.Size(170, 24);
            this.nadogradnjaMenuItem.Text = "Nadogradnja";
            this.nadogradnjaMenuItem.Click += new System.EventHandler(this.nadogradnjaMenuItem_Click);
            // 
            // knjigaGostijuMenuItem
            // 
            this.knjigaGostijuMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("knjigaGostijuMenuItem.Image")));
            this.knjigaGostijuMenuItem.Name = "knjigaGostijuMenuItem";
            this.knjigaGostijuMenuItem.Size = new System.Drawing.Size(170, 24);
            this.knjigaGostijuMenuItem.Text = "Knjiga gostiju";
            this.knjigaGostijuMenuItem.Click += new System.EventHandler(this.knjigaGostijuMenuItem_Click);
            // 
            // porukaAutoruMenuItem
            // 
            this.porukaAutoruMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("porukaAutoruMenuItem.Image")));
            this.porukaAutoruMenuItem.Name = "porukaAutoruMenuItem";
            this.porukaAutoruMenuItem.Size = new System.Drawing.Size(170, 24);
            this.porukaAutoruMenuItem.Text = "Poruka autoru";
            this.porukaAutoruMenuItem.Click += new System.EventHandler(this.porukaAutoruMenuItem_Click);
            // 
            // pnlIzbornik
            // 
            this.pnlIzbornik.BackColor = System.Drawing.Color.FromArgb(198, 222, 252);
            this.pnlIzbornik.Controls.Add(this.lblPoruke);
            this.pnlIzbornik.Controls.Add(this.flowLayoutPanel1);
            this.pnlIzbornik.Controls.Add(this.lblFavorit);
            this.pnlIzbornik.Controls.Add(this.lblOznaka);
            this.pnlIzbornik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIzbornik.Location = new System.Drawing.Point(0, 28);
            this.pnlIzbornik.Margin = new System.Windows.Forms.Padding(4);
            this.pnlIzbornik.Name = "pnlIzbornik";
            this.pnlIzbornik.Size = new System.Drawing.Size(1535, 829);
            this.pnlIzbornik.TabIndex = 2;
            // 
            // lblPoruke
            // 
            this.lblPoruke.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lblPoruke.AutoSize = true;
            this.lblPoruke.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPoruke.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblPoruke.Location = new System.Drawing.Point(618, 39);
            this.lblPoruke.Name = "lblPoruke";
            this.lblPoruke.Size = new System.Drawing.Size(208, 20);
            this.lblPoruke.TabIndex = 5;
            this.lblPoruke.TabStop = true;
            this.lblPoruke.Text = "uredi pozdravne poruke >>";
            this.lblPoruke.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lblPoruke.Click += new System.EventHandler(this.cmdPoruke_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.flowLayoutPanel1.Controls.Add(this.cmdPretrazivanje);
            this.flowLayoutPanel1.Controls.Add(this.cmdIzdvajanje);
            this.flowLayoutPanel1.Controls.Add(this.cmdNaslovi);
            this.flowLayoutPanel1.Controls.Add(this.cmdCitanja);
            this.flowLayoutPanel1.Controls.Add(this.cmdIzlaz);
            this.flowLayoutPanel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(43, 592);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1085, 146);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // cmdPretrazivanje
            // 
            this.cmdPretrazivanje.AutoSize = true;
            this.cmdPretrazivanje.BackColor = System.Drawing.Color.FromArgb(198, 222, 252);
            this.cmdPretrazivanje.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdPretrazivanje.BackgroundImage")));
            this.cmdPretrazivanje.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdPretrazivanje.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPretrazivanje.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdPretrazivanje.ForeColor = System.Drawing.Color.FromArgb(198, 222, 252);
            this.cmdPretrazivanje.Location = new System.Drawing.Point(0, 0);
            this.cmdPretrazivanje.Margin = new System.Windows.Forms.Padding(0);
            this.cmdPretrazivanje.MaximumSize = new System.Drawing.Size(213, 146);
            this.cmdPretrazivanje.MinimumSize = new System.Drawing.Size(213, 146);
            this.cmdPretrazivanje.Name = "cmdPretrazivanje";
            this.cmdPretrazivanje.Size = new System.Drawing.Size(213, 146);
            this.cmdPretrazivanje.TabIndex = 11;
            this.cmdPretrazivanje.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdPretrazivanje.UseVisualStyleBackColor = false;
            this.cmdPretrazivanje.Click += new System.EventHandler(this.cmdPretrazivanje_Click);
            // 
            // cmdIzdvajanje
            // 
            this.cmdIzdvajanje.AutoSize = true;
            this.cmdIzdvajanje.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmdIzdvajanje.BackColor = System.Drawing.Color.FromArgb(198, 222, 252);
            this.cmdIzdvajanje.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdIzdvajanje.BackgroundImage")));
            this.cmdIzdvajanje.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdIzdvajanje.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdIzdvajanje.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdIzdvajanje.ForeColor = System.Drawing.Color.FromArgb(198, 222, 252);
            this.cmdIzdvajanje.Location = new System.Drawing.Point(218, 0);
            this.cmdIzdvajanje.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cmdIzdvajanje.MaximumSize = new System.Drawing.Size(213, 146);
            this.cmdIzdvajanje.MinimumSize = new System.Drawing.Size(213, 146);
            this.cmdIzdvajanje.Name = "cmdIzdvajanje";
            this.cmdIzdvajanje.Size = new System.Drawing.Size(213, 146);
            this.cmdIzdvajanje.TabIndex = 12;
            this.cmdIzdvajanje.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdIzdvajanje.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.cmdIzdvajanje.UseVisualStyleBackColor = false;
            this.cmdIzdvajanje.Click += new System.EventHandler(this.cmdIzdvajanje_Click);
            // 
            // cmdNaslovi
            // 
            this.cmdNaslovi.AutoSize = true;
            this.cmdNaslovi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmdNaslovi.BackColor = System.Drawing.Color.FromArgb(198, 222, 252);
            this.cmdNaslovi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdNaslovi.BackgroundImage")));
            this.cmdNaslovi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdNaslovi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNaslovi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdNaslovi.ForeColor = System.Drawing.Color.FromArgb(198, 222, 252);
            this.cmdNaslovi.Location = new System.Drawing.Point(436, 0);
            this.cmdNaslovi.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cmdNaslovi.MaximumSize = new System.Drawing.Size(213, 146);
            this.cmdNaslovi.MinimumSize = new System.Drawing.Size(213, 146);
            this.cmdNaslovi.Name = "cmdNaslovi";
            this.cmdNaslovi.Size = new System.Drawing.Size(213, 146);
            this.cmdNaslovi.TabIndex = 13;
            this.cmdNaslovi.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdNaslovi.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.cmdNaslovi.UseVisualStyleBackColor = false;
            this.cmdNaslovi.Click += new System.EventHandler(this.cmdNaslovi_Click);
            // 
            // cmdCitanja
            // 
            this.cmdCitanja.AutoSize = true;
            this.cmdCitanja.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmdCitanja.BackColor = System.Drawing.Color.FromArgb(198, 222, 252);
            this.cmdCitanja.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCitanja.BackgroundImage")));
            this.cmdCitanja.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdCitanja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCitanja.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdCitanja.ForeColor = System.Drawing.Color.FromArgb(198, 222, 252);
            this.cmdCitanja.Location = new System.Drawing.Point(654, 0);
            this.cmdCitanja.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cmdCitanja.MaximumSize = new System.Drawing.Size(213, 146);
            this.cmdCitanja.MinimumSize = new System.Drawing.Size(213, 146);
            this.cmdCitanja.Name = "cmdCitanja";
            this.cmdCitanja.Size = new System.Drawing.Size(213, 146);
            this.cmdCitanja.TabIndex = 14;
            this.cmdCitanja.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdCitanja.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.cmdCitanja.UseVisualStyleBackColor = false;
            this.cmdCitanja.Click += new System.EventHandler(this.cmdCitanja_Click);
            // 
            // cmdIzlaz
            // 
            this.cmdIzlaz.AutoSize = true;
            this.cmdIzlaz.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmdIzlaz.BackColor = System.Drawing.Color.FromArgb(198, 222, 252);
            this.cmdIzlaz.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdIzlaz.BackgroundImage")));
            this.cmdIzlaz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdIzlaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdIzlaz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdIzlaz.ForeColor = System.Drawing.Color.FromArgb(198, 222, 252);
            this.cmdIzlaz.Location = new System.Drawing.Point(872, 0);
            this.cmdIzlaz.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cmdIzlaz.MaximumSize = new System.Drawing.Size(213, 146);
            this.cmdIzlaz.MinimumSize = new System.Drawing.Size(213, 146);
            this.cmdIzlaz.Name = "cmdIzlaz";
            this.cmdIzlaz.Size = new System.Drawing.Size(213, 146);
            this.cmdIzlaz.TabIndex = 15;
            this.cmdIzlaz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdIzlaz.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.cmdIzlaz.UseVisualStyleBackColor = false;
            this.cmdIzlaz.Click += new System.EventHandler(this.cmdIzlaz_Click);
            // 
            // lblFavorit
            // 
            this.lblFavorit.Font = new System.Drawing.Font("Georgia", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFavorit.Location = new System.Drawing.Point(299, 85);
            this.lblFavorit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFavorit.Name = "lblFavorit";
            this.lblFavorit.Size = new System.Drawing.Size(784, 470);
            this.lblFavorit.TabIndex = 1;
            this.lblFavorit.Text = "label2";
            // 
            // lblOznaka
            // 
            this.lblOznaka.AutoSize = true;
            this.lblOznaka.Font = new System.Drawing.Font("Georgia", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOznaka.Location = new System.Drawing.Point(300, 38);
            this.lblOznaka.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOznaka.Name = "lblOznaka";
            this.lblOznaka.Size = new System.Drawing.Size(62, 24);
            this.lblOznaka.TabIndex = 0;
            this.lblOznaka.Text = "label1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonPretrazivanje,
            this.toolStripButtonIzdvajanje,
            this.toolStripButtonNaslovi,
            this.toolStripButtonCitanja});
            this.toolStrip1.Location = new System.Drawing.Point(1466, 28);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(69, 829);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Visible = false;
            // 
            // toolStripButtonPretrazivanje
            // 
            this.toolStripButtonPretrazivanje.AutoSize = false;
            this.toolStripButtonPretrazivanje.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPretrazivanje.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPretrazivanje.Image")));
            this.toolStripButtonPretrazivanje.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPretrazivanje.Name = "toolStripButtonPretrazivanje";
            this.toolStripButtonPretrazivanje.Size = new System.Drawing.Size(50, 50);
            this.toolStripButtonPretrazivanje.ToolTipText = "Pretraživanje redaka";
            this.toolStripButtonPretrazivanje.Click += new System.EventHandler(this.cmdPretrazivanje_Click);
            // 
            // toolStripButtonIzdvajanje
            // 
            this.toolStripButtonIzdvajanje.AutoSize = false;
            this.toolStripButtonIzdvajanje.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonIzdvajanje.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonIzdvajanje.Image")));
            this.toolStripButtonIzdvajanje.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonIzdvajanje.Name = "toolStripButtonIzdvajanje";
            this.toolStripButtonIzdvajanje.Size = new System.Drawing.Size(50, 50);
            this.toolStripButtonIzdvajanje.ToolTipText = "Izdvajanje teksta";
            this.toolStripButtonIzdvajanje.Click += new System.EventHandler(this.cmdIzdvajanje_Click);
            // 
            // toolStripButtonNaslovi
            // 
            this.toolStripButtonNaslovi.AutoSize = false;
            this.toolStripButtonNaslovi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNaslovi.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNaslovi.Image")));
            this.toolStripButtonNaslovi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNaslovi.Name = "toolStripButtonNaslovi";
            this.toolStripButtonNaslovi.Size = new System.Drawing.Size(50, 50);
            this.toolStripButtonNaslovi.ToolTipText = "Pretraživanje naslova";
            this.toolStripButtonNaslovi.Click += new System.EventHandler(this.cmdNaslovi_Click);
            // 
            // toolStripButtonCitanja
            // 
            this.toolStripButtonCitanja.AutoSize = false;
            this.toolStripButtonCitanja.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCitanja.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCitanja.Image")));
            this.toolStripButtonCitanja.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCitanja.Name = "toolStripButtonCitanja";
            this.toolStripButtonCitanja.Size = new System.Drawing.Size(50, 50);
            this.toolStripButtonCitanja.ToolTipText = "Misna čitanja";
            this.toolStripButtonCitanja.Click += new System.EventHandler(this.cmdCitanja_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1535, 857);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pnlIzbornik);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(799, 599);
            this.Name = "frmMain";
            this.Text = "Pretraživanje Biblije 6.3";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.SizeChanged += new System.EventHandler(this.frmMain_ResizeEnd);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlIzbornik.ResumeLayout(false);
            this.pnlIzbornik.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem funkcijaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pretrazivanjeRedakaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem izdvajanjeTekstaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pretrazivanjeNaslovaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem misnaCitanjaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prozoriMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kaskadnoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem posloziPrecaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zatvoriSveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informacijeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgramuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oTekstuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oAutoruMenuItem;
        private System.Windows.Forms.ToolStripMenuItem podrskaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nadogradnjaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem knjigaGostijuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem porukaAutoruMenuItem;
        private System.Windows.Forms.Panel pnlIzbornik;
        private System.Windows.Forms.Label lblFavorit;
        private System.Windows.Forms.Label lblOznaka;
        private System.Windows.Forms.ToolStripMenuItem horizontalnoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vertikalnoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem izlazMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonPretrazivanje;
        private System.Windows.Forms.ToolStripButton toolStripButtonIzdvajanje;
        private System.Windows.Forms.ToolStripButton toolStripButtonNaslovi;
        private System.Windows.Forms.ToolStripButton toolStripButtonCitanja;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button cmdPretrazivanje;
        private System.Windows.Forms.Button cmdIzdvajanje;
        private System.Windows.Forms.Button cmdNaslovi;
        private System.Windows.Forms.Button cmdCitanja;
        private System.Windows.Forms.Button cmdIzlaz;
        private System.Windows.Forms.ToolStripMenuItem porukeMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.LinkLabel lblPoruke;
    }
}
