namespace Prebib
{
    partial class frmKraticeKnjiga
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
            this.kraticeKnjigaDataGridView = new System.Windows.Forms.DataGridView();
            this.colKratica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNaslov = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kraticeKnjigaDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // kraticeKnjigaDataGridView
            // 
            this.kraticeKnjigaDataGridView.AllowUserToAddRows = false;
            this.kraticeKnjigaDataGridView.AllowUserToDeleteRows = false;
            this.kraticeKnjigaDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKratica,
            this.colNaslov});
            this.kraticeKnjigaDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kraticeKnjigaDataGridView.Name = "kraticeKnjigaDataGridView";
            this.kraticeKnjigaDataGridView.ReadOnly = true;
            this.kraticeKnjigaDataGridView.RowHeadersVisible = false;
            this.kraticeKnjigaDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kraticeKnjigaDataGridView.TabIndex = 0;
            this.kraticeKnjigaDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.kraticeKnjigaDataGridView_CellDoubleClick);
            // 
            // colKratica
            // 
            this.colKratica.HeaderText = "Kratica";
            this.colKratica.Name = "colKratica";
            this.colKratica.Width = 70;
            // 
            // colNaslov
            // 
            this.colNaslov.HeaderText = "Naslov knjige";
            this.colNaslov.Name = "colNaslov";
            this.colNaslov.Width = 260;
            // 
            // frmKraticeKnjiga
            // 
            this.ClientSize = new System.Drawing.Size(350, 500);
            this.Controls.Add(this.kraticeKnjigaDataGridView);
            this.Name = "frmKraticeKnjiga";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Location = new System.Drawing.Point(700, 0);
            this.Text = "Kratice knjiga";
            this.Load += new System.EventHandler(this.frmKraticeKnjiga_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kraticeKnjigaDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.DataGridView kraticeKnjigaDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKratica;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNaslov;
    }
}
