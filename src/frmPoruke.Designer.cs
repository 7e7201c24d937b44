namespace Prebib
{
    partial class frmPoruke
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

        private void InitializeComponent()
        {
            this.dgvPoruke = new System.Windows.Forms.DataGridView();
            this.colKratica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPoglavlje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPocRedak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKrajRedak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTekst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRedakID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdSpremi = new System.Windows.Forms.Button();
            this.cmdZatvori = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPoruke)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPoruke
            // 
            this.dgvPoruke.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPoruke.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKratica,
            this.colPoglavlje,
            this.colPocRedak,
            this.colKrajRedak,
            this.colTekst,
            this.colRedakID});
            this.dgvPoruke.Location = new System.Drawing.Point(12, 12);
            this.dgvPoruke.Name = "dgvPoruke";
            this.dgvPoruke.Size = new System.Drawing.Size(960, 400);
            this.dgvPoruke.TabIndex = 0;
            // 
            // colKratica
            // 
            this.colKratica.HeaderText = "Kratica";
            this.colKratica.Name = "colKratica";
            this.colKratica.Width = 60;
            // 
            // colPoglavlje
            // 
            this.colPoglavlje.HeaderText = "Poglavlje";
            this.colPoglavlje.Name = "colPoglavlje";
            this.colPoglavlje.Width = 70;
            // 
            // colPocRedak
            // 
            this.colPocRedak.HeaderText = "Od retka";
            this.colPocRedak.Name = "colPocRedak";
            this.colPocRedak.Width = 70;
            // 
            // colKrajRedak
            // 
            this.colKrajRedak.HeaderText = "Do retka";
            this.colKrajRedak.Name = "colKrajRedak";
            this.colKrajRedak.Width = 70;
            // 
            // colTekst
            // 
            this.colTekst.HeaderText = "Tekst";
            this.colTekst.Name = "colTekst";
            this.colTekst.Width = 520;
            // 
            // colRedakID
            // 
            this.colRedakID.HeaderText = "RedakID";
            this.colRedakID.Name = "colRedakID";
            this.colRedakID.Width = 70;
            // 
            // cmdSpremi
            // 
            this.cmdSpremi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSpremi.Location = new System.Drawing.Point(786, 422);
            this.cmdSpremi.Name = "cmdSpremi";
            this.cmdSpremi.Size = new System.Drawing.Size(90, 30);
            this.cmdSpremi.TabIndex = 1;
            this.cmdSpremi.Text = "&Spremi";
            this.cmdSpremi.UseVisualStyleBackColor = true;
            this.cmdSpremi.Click += new System.EventHandler(this.cmdSpremi_Click);
            // 
            // cmdZatvori
            // 
            this.cmdZatvori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdZatvori.Location = new System.Drawing.Point(882, 422);
            this.cmdZatvori.Name = "cmdZatvori";
            this.cmdZatvori.Size = new System.Drawing.Size(90, 30);
            this.cmdZatvori.TabIndex = 2;
            this.cmdZatvori.Text = "Zatvori";
            this.cmdZatvori.UseVisualStyleBackColor = true;
            this.cmdZatvori.Click += new System.EventHandler(this.cmdZatvori_Click);
            // 
            // frmPoruke
            // 
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.dgvPoruke);
            this.Controls.Add(this.cmdSpremi);
            this.Controls.Add(this.cmdZatvori);
            this.Name = "frmPoruke";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pozdravne poruke";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPoruke_FormClosed);
            this.Load += new System.EventHandler(this.frmPoruke_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPoruke)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.DataGridView dgvPoruke;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKratica;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPoglavlje;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPocRedak;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKrajRedak;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTekst;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRedakID;
        private System.Windows.Forms.Button cmdSpremi;
        private System.Windows.Forms.Button cmdZatvori;
    }
}
