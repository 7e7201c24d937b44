namespace Prebib
{
    partial class frmSplash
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
            this.components = new System.ComponentModel.Container();
            this.lblNaziv = new System.Windows.Forms.Label();
            this.lblVerzija = new System.Windows.Forms.Label();
            this.tmrZatvori = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblNaziv
            // 
            this.lblNaziv.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNaziv.ForeColor = System.Drawing.Color.Navy;
            this.lblNaziv.Location = new System.Drawing.Point(12, 40);
            this.lblNaziv.Name = "lblNaziv";
            this.lblNaziv.Size = new System.Drawing.Size(416, 40);
            this.lblNaziv.TabIndex = 0;
            this.lblNaziv.Text = "Pretraživanje Biblije";
            this.lblNaziv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVerzija
            // 
            this.lblVerzija.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVerzija.Location = new System.Drawing.Point(12, 100);
            this.lblVerzija.Name = "lblVerzija";
            this.lblVerzija.Size = new System.Drawing.Size(416, 25);
            this.lblVerzija.TabIndex = 1;
            this.lblVerzija.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrZatvori
            // 
            this.tmrZatvori.Interval = 2000;
            this.tmrZatvori.Tick += new System.EventHandler(this.tmrZatvori_Tick);
            // 
            // frmSplash
            // 
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.ClientSize = new System.Drawing.Size(440, 180);
            this.Controls.Add(this.lblNaziv);
            this.Controls.Add(this.lblVerzija);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pretraživanje Biblije";
            this.Load += new System.EventHandler(this.frmSplash_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblNaziv;
        private System.Windows.Forms.Label lblVerzija;
        private System.Windows.Forms.Timer tmrZatvori;
    }
}
