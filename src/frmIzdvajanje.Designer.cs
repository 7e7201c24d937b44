namespace Prebib
{
    partial class frmIzdvajanje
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIzdvajanje));
            this.cmdZatvori = new System.Windows.Forms.Button();
            this.grbOd = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.NaslovKnjigeLabel = new System.Windows.Forms.Label();
            this.cmdCijeloPoglavlje = new System.Windows.Forms.Button();
            this.cmdCijelaKnjiga = new System.Windows.Forms.Button();
            this.cmbOdRedak = new System.Windows.Forms.ComboBox();
            this.cmbOdPoglavlje = new System.Windows.Forms.ComboBox();
            this.cmbOdKnjiga = new System.Windows.Forms.ComboBox();
            this.grbDo = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbDoRedak = new System.Windows.Forms.ComboBox();
            this.cmbDoPoglavlje = new System.Windows.Forms.ComboBox();
            this.cmbDoKnjiga = new System.Windows.Forms.ComboBox();
            this.cmdIzdvoji = new System.Windows.Forms.Button();
            this.grpUpis = new System.Windows.Forms.GroupBox();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.cmdKratica = new System.Windows.Forms.Button();
            this.txtKratica = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grbOd.SuspendLayout();
            this.grbDo.SuspendLayout();
            this.grpUpis.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdZatvori
            // 
            this.cmdZatvori.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdZatvori.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdZatvori.Location = new System.Drawing.Point(511, 79);
            this.cmdZatvori.Name = "cmdZatvori";
            this.cmdZatvori.Size = new System.Drawing.Size(114, 34);
            this.cmdZatvori.TabIndex = 3;
            this.cmdZatvori.Text = "Zatvori";
            this.cmdZatvori.UseVisualStyleBackColor = true;
            this.cmdZatvori.Click += new System.EventHandler(this.cmdZatvori_Click);
            // 
            // grbOd
            // 
            this.grbOd.Controls.Add(this.label3);
            this.grbOd.Controls.Add(this.label2);
            this.grbOd.Controls.Add(this.NaslovKnjigeLabel);
            this.grbOd.Controls.Add(this.cmdCijeloPoglavlje);
            this.grbOd.Controls.Add(this.cmdCijelaKnjiga);
            this.grbOd.Controls.Add(this.cmbOdRedak);
            this.grbOd.Controls.Add(this.cmbOdPoglavlje);
            this.grbOd.Controls.Add(this.cmbOdKnjiga);
            this.grbOd.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grbOd.Location = new System.Drawing.Point(16, 13);
            this.grbOd.Name = "grbOd";
            this.grbOd.Size = new System.Drawing.Size(227, 115);
            this.grbOd.TabIndex = 0;
            this.grbOd.TabStop = false;
            this.grbOd.Text = "Početak";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(165, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 17);
            this.label3.TabIndex = 10;
            this.label3.Text = "Redak:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(98, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "Poglavlje:";
            // 
            // NaslovKnjigeLabel
            // 
            this.NaslovKnjigeLabel.AutoSize = true;
            this.NaslovKnjigeLabel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.NaslovKnjigeLabel.Location = new System.Drawing.Point(4, 23);
            this.NaslovKnjigeLabel.Name = "NaslovKnjigeLabel";
            this.NaslovKnjigeLabel.Size = new System.Drawing.Size(50, 17);
            this.NaslovKnjigeLabel.TabIndex = 8;
            this.NaslovKnjigeLabel.Text = "Knjiga:";
            // 
            // cmdCijeloPoglavlje
            // 
            this.cmdCijeloPoglavlje.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdCijeloPoglavlje.Location = new System.Drawing.Point(100, 80);
            this.cmdCijeloPoglavlje.Name = "cmdCijeloPoglavlje";
            this.cmdCijeloPoglavlje.Size = new System.Drawing.Size(116, 28);
            this.cmdCijeloPoglavlje.TabIndex = 4;
            this.cmdCijeloPoglavlje.Text = "Cijelo poglavlje";
            this.cmdCijeloPoglavlje.UseVisualStyleBackColor = true;
            this.cmdCijeloPoglavlje.Click += new System.EventHandler(this.cmdIzdvoji_Click);
            // 
            // cmdCijelaKnjiga
            // 
            this.cmdCijelaKnjiga.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdCijelaKnjiga.Location = new System.Drawing.Point(6, 80);
            this.cmdCijelaKnjiga.Name = "cmdCijelaKnjiga";
            this.cmdCijelaKnjiga.Size = new System.Drawing.Size(88, 28);
            this.cmdCijelaKnjiga.TabIndex = 3;
            this.cmdCijelaKnjiga.Text = "Cijela knjiga";
            this.cmdCijelaKnjiga.UseVisualStyleBackColor = true;
            this.cmdCijelaKnjiga.Click += new System.EventHandler(this.cmdIzdvoji_Click);
            // 
            // cmbOdRedak
            // 
            this.cmbOdRedak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOdRedak.FormattingEnabled = true;
            this.cmbOdRedak.Location = new System.Drawing.Point(167, 44);
            this.cmbOdRedak.MaxDropDownItems = 20;
            this.cmbOdRedak.Name = "cmbOdRedak";
            this.cmbOdRedak.Size = new System.Drawing.Size(50, 26);
            this.cmbOdRedak.TabIndex = 2;
            this.cmbOdRedak.SelectionChangeCommitted += new System.EventHandler(this.cmbOdRedak_SelectionChangeCommitted);
            // 
            // cmbOdPoglavlje
            // 
            this.cmbOdPoglavlje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOdPoglavlje.DropDownWidth = 50;
            this.cmbOdPoglavlje.FormattingEnabled = true;
            this.cmbOdPoglavlje.Location = new System.Drawing.Point(100, 44);
            this.cmbOdPoglavlje.MaxDropDownItems = 20;
            this.cmbOdPoglavlje.Name = "cmbOdPoglavlje";
            this.cmbOdPoglavlje.Size = new System.Drawing.Size(61, 26);
            this.cmbOdPoglavlje.TabIndex = 1;
            this.cmbOdPoglavlje.SelectionChangeCommitted += new System.EventHandler(this.cmbOdPoglavlje_SelectionChangeCommitted);
            // 
            // cmbOdKnjiga
            // 
            this.cmbOdKnjiga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOdKnjiga.DropDownWidth = 88;
            this.cmbOdKnjiga.FormattingEnabled = true;
            this.cmbOdKnjiga.Location = new System.Drawing.Point(6, 44);
            this.cmbOdKnjiga.MaxDropDownItems = 20;
            this.cmbOdKnjiga.Name = "cmbOdKnjiga";
            this.cmbOdKnjiga.Size = new System.Drawing.Size(88, 26);
            this.cmbOdKnjiga.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbOdKnjiga, "Početnu knjigu možete izabrati još i dvostrukim \r\nklikom na redak u prozoru Kratice knjiga.");
            this.cmbOdKnjiga.SelectionChangeCommitted += new System.EventHandler(this.cmbOdKnjiga_SelectionChangeCommitted);
            // 
            // grbDo
            // 
            this.grbDo.Controls.Add(this.label4);
            this.grbDo.Controls.Add(this.label5);
            this.grbDo.Controls.Add(this.label6);
            this.grbDo.Controls.Add(this.cmbDoRedak);
            this.grbDo.Controls.Add(this.cmbDoPoglavlje);
            this.grbDo.Controls.Add(this.cmbDoKnjiga);
            this.grbDo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grbDo.Location = new System.Drawing.Point(256, 13);
            this.grbDo.Name = "grbDo";
            this.grbDo.Size = new System.Drawing.Size(227, 115);
            this.grbDo.TabIndex = 1;
            this.grbDo.TabStop = false;
            this.grbDo.Text = "Završetak";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(168, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 17);
            this.label4.TabIndex = 13;
            this.label4.Text = "Redak:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(98, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 17);
            this.label5.TabIndex = 12;
            this.label5.Text = "Poglavlje:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(4, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 17);
            this.label6.TabIndex = 11;
            this.label6.Text = "Knjiga:";
            // 
            // cmbDoRedak
            // 
            this.cmbDoRedak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoRedak.DropDownWidth = 50;
            this.cmbDoRedak.FormattingEnabled = true;
            this.cmbDoRedak.Location = new System.Drawing.Point(168, 44);
            this.cmbDoRedak.MaxDropDownItems = 20;
            this.cmbDoRedak.Name = "cmbDoRedak";
            this.cmbDoRedak.Size = new System.Drawing.Size(50, 26);
            this.cmbDoRedak.TabIndex = 2;
            this.cmbDoRedak.SelectionChangeCommitted += new System.EventHandler(this.cmbDoRedak_SelectionChangeCommitted);
            // 
            // cmbDoPoglavlje
            // 
            this.cmbDoPoglavlje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoPoglavlje.DropDownWidth = 50;
            this.cmbDoPoglavlje.FormattingEnabled = true;
            this.cmbDoPoglavlje.Location = new System.Drawing.Point(101, 44);
            this.cmbDoPoglavlje.MaxDropDownItems = 20;
            this.cmbDoPoglavlje.Name = "cmbDoPoglavlje";
            this.cmbDoPoglavlje.Size = new System.Drawing.Size(61, 26);
            this.cmbDoPoglavlje.TabIndex = 1;
            this.cmbDoPoglavlje.SelectionChangeCommitted += new System.EventHandler(this.cmbDoPoglavlje_SelectionChangeCommitted);
            // 
            // cmbDoKnjiga
            // 
            this.cmbDoKnjiga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoKnjiga.DropDownWidth = 88;
            this.cmbDoKnjiga.FormattingEnabled = true;
            this.cmbDoKnjiga.Location = new System.Drawing.Point(7, 44);
            this.cmbDoKnjiga.MaxDropDownItems = 20;
            this.cmbDoKnjiga.Name = "cmbDoKnjiga";
            this.cmbDoKnjiga.Size = new System.Drawing.Size(88, 26);
            this.cmbDoKnjiga.TabIndex = 0;
            this.cmbDoKnjiga.SelectionChangeCommitted += new System.EventHandler(this.cmbDoKnjiga_SelectionChangeCommitted);
            // 
            // cmdIzdvoji
            // 
            this.cmdIzdvoji.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdIzdvoji.Location = new System.Drawing.Point(511, 39);
            this.cmdIzdvoji.Name = "cmdIzdvoji";
            this.cmdIzdvoji.Size = new System.Drawing.Size(114, 34);
            this.cmdIzdvoji.TabIndex = 2;
            this.cmdIzdvoji.Text = "Izdvoji tekst";
            this.cmdIzdvoji.UseVisualStyleBackColor = true;
            this.cmdIzdvoji.Click += new System.EventHandler(this.cmdIzdvoji_Click);
            // 
            // grpUpis
            // 
            this.grpUpis.Controls.Add(this.cmdHelp);
            this.grpUpis.Controls.Add(this.cmdKratica);
            this.grpUpis.Controls.Add(this.txtKratica);
            this.grpUpis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grpUpis.Location = new System.Drawing.Point(16, 163);
            this.grpUpis.Name = "grpUpis";
            this.grpUpis.Size = new System.Drawing.Size(536, 60);
            this.grpUpis.TabIndex = 4;
            this.grpUpis.TabStop = false;
            this.grpUpis.Text = "Kratica";
            // 
            // cmdHelp
            // 
            this.cmdHelp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdHelp.Location = new System.Drawing.Point(420, 22);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(105, 28);
            this.cmdHelp.TabIndex = 12;
            this.cmdHelp.Text = "Upute";
            this.cmdHelp.UseVisualStyleBackColor = true;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdKratica
            // 
            this.cmdKratica.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdKratica.Location = new System.Drawing.Point(309, 21);
            this.cmdKratica.Name = "cmdKratica";
            this.cmdKratica.Size = new System.Drawing.Size(105, 28);
            this.cmdKratica.TabIndex = 11;
            this.cmdKratica.Text = "Izdvoji tekst";
            this.cmdKratica.UseVisualStyleBackColor = true;
            this.cmdKratica.Click += new System.EventHandler(this.cmdKratica_Click);
            // 
            // txtKratica
            // 
            this.txtKratica.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtKratica.Location = new System.Drawing.Point(17, 21);
            this.txtKratica.Name = "txtKratica";
            this.txtKratica.Size = new System.Drawing.Size(286, 29);
            this.txtKratica.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(13, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(369, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "Dio koji želite izdvojite možete i sami upisati kao kraticu.";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 200;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            // 
            // frmIzdvajanje
            // 
            this.AcceptButton = this.cmdKratica;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(230)))), ((int)(((byte)(240)))));
            this.CancelButton = this.cmdZatvori;
            this.ClientSize = new System.Drawing.Size(637, 232);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grpUpis);
            this.Controls.Add(this.cmdIzdvoji);
            this.Controls.Add(this.grbDo);
            this.Controls.Add(this.grbOd);
            this.Controls.Add(this.cmdZatvori);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Prebib.Properties.Settings.Default, "IzdvajanjeLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::Prebib.Properties.Settings.Default.IzdvajanjeLocation;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(643, 263);
            this.MinimumSize = new System.Drawing.Size(643, 263);
            this.Name = "frmIzdvajanje";
            this.Text = "Izdvajanje teksta";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmIzdvajanje_FormClosed);
            this.Load += new System.EventHandler(this.frmIzdvajanje_Load);
            this.grbOd.ResumeLayout(false);
            this.grbOd.PerformLayout();
            this.grbDo.ResumeLayout(false);
            this.grbDo.PerformLayout();
            this.grpUpis.ResumeLayout(false);
            this.grpUpis.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button cmdZatvori;
        private System.Windows.Forms.GroupBox grbOd;
        private System.Windows.Forms.GroupBox grbDo;
        private System.Windows.Forms.Button cmdCijeloPoglavlje;
        private System.Windows.Forms.Button cmdCijelaKnjiga;
        private System.Windows.Forms.ComboBox cmbOdRedak;
        private System.Windows.Forms.ComboBox cmbOdPoglavlje;
        private System.Windows.Forms.ComboBox cmbOdKnjiga;
        private System.Windows.Forms.ComboBox cmbDoRedak;
        private System.Windows.Forms.ComboBox cmbDoPoglavlje;
        private System.Windows.Forms.ComboBox cmbDoKnjiga;
        private System.Windows.Forms.Button cmdIzdvoji;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label NaslovKnjigeLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox grpUpis;
        private System.Windows.Forms.Button cmdHelp;
        private System.Windows.Forms.Button cmdKratica;
        private System.Windows.Forms.TextBox txtKratica;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
