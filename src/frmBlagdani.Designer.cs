namespace Prebib
{
    partial class frmBlagdani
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
            this.label1 = new System.Windows.Forms.Label();
            this.nudGodina = new System.Windows.Forms.NumericUpDown();
            this.dgvBlagdani = new System.Windows.Forms.DataGridView();
            this.colBlagdan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdZatvori = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudGodina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBlagdani)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Godina:";
            // 
            // nudGodina
            // 
            this.nudGodina.Location = new System.Drawing.Point(80, 12);
            this.nudGodina.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.nudGodina.Minimum = new decimal(new int[] { 1753, 0, 0, 0 });
            this.nudGodina.Name = "nudGodina";
            this.nudGodina.Size = new System.Drawing.Size(80, 22);
            this.nudGodina.TabIndex = 1;
            this.nudGodina.Value = new decimal(new int[] { 1753, 0, 0, 0 });
            this.nudGodina.ValueChanged += new System.EventHandler(this.nudGodina_ValueChanged);
            // 
            // dgvBlagdani
            // 
            this.dgvBlagdani.AllowUserToAddRows = false;
            this.dgvBlagdani.AllowUserToDeleteRows = false;
            this.dgvBlagdani.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBlagdan,
            this.colDatum,
            this.colDan});
            this.dgvBlagdani.Location = new System.Drawing.Point(12, 44);
            this.dgvBlagdani.Name = "dgvBlagdani";
            this.dgvBlagdani.ReadOnly = true;
            this.dgvBlagdani.RowHeadersVisible = false;
            this.dgvBlagdani.Size = new System.Drawing.Size(436, 200);
            this.dgvBlagdani.TabIndex = 2;
            // 
            // colBlagdan
            // 
            this.colBlagdan.HeaderText = "Blagdan";
            this.colBlagdan.Name = "colBlagdan";
            this.colBlagdan.Width = 200;
            // 
            // colDatum
            // 
            this.colDatum.HeaderText = "Datum";
            this.colDatum.Name = "colDatum";
            // 
            // colDan
            // 
            this.colDan.HeaderText = "Dan";
            this.colDan.Name = "colDan";
            // 
            // cmdZatvori
            // 
            this.cmdZatvori.Location = new System.Drawing.Point(358, 254);
            this.cmdZatvori.Name = "cmdZatvori";
            this.cmdZatvori.Size = new System.Drawing.Size(90, 30);
            this.cmdZatvori.TabIndex = 3;
            this.cmdZatvori.Text = "Zatvori";
            this.cmdZatvori.UseVisualStyleBackColor = true;
            this.cmdZatvori.Click += new System.EventHandler(this.cmdZatvori_Click);
            // 
            // frmBlagdani
            // 
            this.ClientSize = new System.Drawing.Size(460, 296);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudGodina);
            this.Controls.Add(this.dgvBlagdani);
            this.Controls.Add(this.cmdZatvori);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmBlagdani";
            this.Text = "Najvažniji blagdani u godini";
            this.Load += new System.EventHandler(this.frmBlagdani_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudGodina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBlagdani)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.NumericUpDown nudGodina;
        internal System.Windows.Forms.DataGridView dgvBlagdani;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBlagdan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDan;
        private System.Windows.Forms.Button cmdZatvori;
    }
}
