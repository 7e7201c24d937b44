namespace Prebib
{
    partial class frmAbout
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
            this.lblTekst = new System.Windows.Forms.Label();
            this.cmdZatvori = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTekst
            // 
            this.lblTekst.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTekst.Location = new System.Drawing.Point(16, 16);
            this.lblTekst.Name = "lblTekst";
            this.lblTekst.Size = new System.Drawing.Size(408, 170);
            this.lblTekst.TabIndex = 0;
            // 
            // cmdZatvori
            // 
            this.cmdZatvori.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdZatvori.Location = new System.Drawing.Point(334, 196);
            this.cmdZatvori.Name = "cmdZatvori";
            this.cmdZatvori.Size = new System.Drawing.Size(90, 30);
            this.cmdZatvori.TabIndex = 1;
            this.cmdZatvori.Text = "Zatvori";
            this.cmdZatvori.UseVisualStyleBackColor = true;
            this.cmdZatvori.Click += new System.EventHandler(this.cmdZatvori_Click);
            // 
            // frmAbout
            // 
            this.AcceptButton = this.cmdZatvori;
            this.CancelButton = this.cmdZatvori;
            this.ClientSize = new System.Drawing.Size(440, 240);
            this.Controls.Add(this.lblTekst);
            this.Controls.Add(this.cmdZatvori);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "O programu";
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Label lblTekst;
        private System.Windows.Forms.Button cmdZatvori;
    }
}
