namespace Prebib
{
    partial class frmIzvjestaj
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNadjenoRedaka = new System.Windows.Forms.TextBox();
            this.txtTrazeniPojmovi = new System.Windows.Forms.TextBox();
            this.txtRaspon = new System.Windows.Forms.TextBox();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.DataGridView2 = new System.Windows.Forms.DataGridView();
            this.cmdIzdvojiPoglavlje = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Traženi pojmovi:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Raspon:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Nađeno redaka:";
            // 
            // txtTrazeniPojmovi
            // 
            this.txtTrazeniPojmovi.Location = new System.Drawing.Point(130, 12);
            this.txtTrazeniPojmovi.Name = "txtTrazeniPojmovi";
            this.txtTrazeniPojmovi.ReadOnly = true;
            this.txtTrazeniPojmovi.Size = new System.Drawing.Size(400, 22);
            this.txtTrazeniPojmovi.TabIndex = 0;
            // 
            // txtRaspon
            // 
            this.txtRaspon.Location = new System.Drawing.Point(130, 42);
            this.txtRaspon.Name = "txtRaspon";
            this.txtRaspon.ReadOnly = true;
            this.txtRaspon.Size = new System.Drawing.Size(400, 22);
            this.txtRaspon.TabIndex = 1;
            // 
            // txtNadjenoRedaka
            // 
            this.txtNadjenoRedaka.Location = new System.Drawing.Point(130, 72);
            this.txtNadjenoRedaka.Name = "txtNadjenoRedaka";
            this.txtNadjenoRedaka.ReadOnly = true;
            this.txtNadjenoRedaka.Size = new System.Drawing.Size(80, 22);
            this.txtNadjenoRedaka.TabIndex = 2;
            // 
            // cmdIzdvojiPoglavlje
            // 
            this.cmdIzdvojiPoglavlje.Enabled = false;
            this.cmdIzdvojiPoglavlje.Location = new System.Drawing.Point(580, 66);
            this.cmdIzdvojiPoglavlje.Name = "cmdIzdvojiPoglavlje";
            this.cmdIzdvojiPoglavlje.Size = new System.Drawing.Size(180, 30);
            this.cmdIzdvojiPoglavlje.TabIndex = 3;
            this.cmdIzdvojiPoglavlje.Text = "Izdvoji cijelo poglavlje";
            this.cmdIzdvojiPoglavlje.UseVisualStyleBackColor = true;
            this.cmdIzdvojiPoglavlje.Click += new System.EventHandler(this.cmdIzdvojiPoglavlje_Click);
            // 
            // DataGridView1
            // 
            this.DataGridView1.AllowUserToAddRows = false;
            this.DataGridView1.AllowUserToDeleteRows = false;
            this.DataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DataGridView1.Location = new System.Drawing.Point(12, 104);
            this.DataGridView1.MultiSelect = false;
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.ReadOnly = true;
            this.DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView1.Size = new System.Drawing.Size(560, 450);
            this.DataGridView1.TabIndex = 4;
            this.DataGridView1.SelectionChanged += new System.EventHandler(this.DataGridView1_SelectionChanged);
            // 
            // DataGridView2
            // 
            this.DataGridView2.AllowUserToAddRows = false;
            this.DataGridView2.AllowUserToDeleteRows = false;
            this.DataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGridView2.Location = new System.Drawing.Point(580, 104);
            this.DataGridView2.Name = "DataGridView2";
            this.DataGridView2.ReadOnly = true;
            this.DataGridView2.Size = new System.Drawing.Size(180, 450);
            this.DataGridView2.TabIndex = 5;
            // 
            // frmIzvjestaj
            // 
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(772, 566);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTrazeniPojmovi);
            this.Controls.Add(this.txtRaspon);
            this.Controls.Add(this.txtNadjenoRedaka);
            this.Controls.Add(this.cmdIzdvojiPoglavlje);
            this.Controls.Add(this.DataGridView1);
            this.Controls.Add(this.DataGridView2);
            this.Name = "frmIzvjestaj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Location = new System.Drawing.Point(660, 0);
            this.Text = "Izvještaj pretraživanja";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox txtNadjenoRedaka;
        internal System.Windows.Forms.TextBox txtTrazeniPojmovi;
        internal System.Windows.Forms.TextBox txtRaspon;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.DataGridView DataGridView2;
        internal System.Windows.Forms.Button cmdIzdvojiPoglavlje;
    }
}
