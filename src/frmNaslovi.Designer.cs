using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Linq;

namespace Prebib
{
	public partial class frmNaslovi : System.Windows.Forms.Form
	{
		#region Deklaracije
		private System.ComponentModel.IContainer components = null;
		internal System.Windows.Forms.Button cmdTrazi;
		internal System.Windows.Forms.TextBox txtPojam;
		internal System.Windows.Forms.Button cmdIzlaz;
		internal System.Windows.Forms.Button cmdSazmi;
		internal System.Windows.Forms.Button cmdProsiri;
		internal System.Windows.Forms.TreeView TreeView1;
		internal System.Windows.Forms.Label lblTekst;
		internal System.Windows.Forms.Button cmdIduci;
		internal System.Windows.Forms.Button cmdPrethodni;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Created in TreeView1_AfterSelect only when no "Uredi3" child is open; later selections
		/// reuse it and only resize it, and FormClosed closes it.
		/// </summary>
		frmUredi frmU3;
		private System.Windows.Forms.ToolTip toolTip1;
		#endregion

		/// <summary>
		/// db1 and db3 are disposed in frmNaslovi_FormClosed, not here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The form's Location is bound to NasloviLocation with OnPropertyChanged, so moving the
		/// window writes the setting back.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNaslovi));
			this.cmdTrazi = new System.Windows.Forms.Button();
			this.txtPojam = new System.Windows.Forms.TextBox();
			this.cmdIzlaz = new System.Windows.Forms.Button();
			this.cmdSazmi = new System.Windows.Forms.Button();
			this.cmdProsiri = new System.Windows.Forms.Button();
			this.TreeView1 = new System.Windows.Forms.TreeView();
			this.lblTekst = new System.Windows.Forms.Label();
			this.cmdIduci = new System.Windows.Forms.Button();
			this.cmdPrethodni = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// cmdTrazi
			// 
			this.cmdTrazi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmdTrazi.Location = new System.Drawing.Point(361, 25);
			this.cmdTrazi.Margin = new System.Windows.Forms.Padding(4);
			this.cmdTrazi.Name = "cmdTrazi";
			this.cmdTrazi.Size = new System.Drawing.Size(80, 35);
			this.cmdTrazi.TabIndex = 1;
			this.cmdTrazi.Text = "&Traži";
			this.toolTip1.SetToolTip(this.cmdTrazi, "Kreni s pretragom.");
			this.cmdTrazi.UseVisualStyleBackColor = true;
			this.cmdTrazi.Click += new System.EventHandler(this.cmdTrazi_Click);
			// 
			// txtPojam
			// 
			this.txtPojam.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txtPojam.Location = new System.Drawing.Point(16, 36);
			this.txtPojam.Margin = new System.Windows.Forms.Padding(4);
			this.txtPojam.MaxLength = 20;
			this.txtPojam.MinimumSize = new System.Drawing.Size(4, 30);
			this.txtPojam.Name = "txtPojam";
			this.txtPojam.Size = new System.Drawing.Size(337, 28);
			this.txtPojam.TabIndex = 0;
			this.txtPojam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPojam_KeyPress);
			// 
			// cmdIzlaz
			// 
			this.cmdIzlaz.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdIzlaz.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmdIzlaz.Location = new System.Drawing.Point(361, 63);
			this.cmdIzlaz.Margin = new System.Windows.Forms.Padding(4);
			this.cmdIzlaz.Name = "cmdIzlaz";
			this.cmdIzlaz.Size = new System.Drawing.Size(80, 35);
			this.cmdIzlaz.TabIndex = 2;
			this.cmdIzlaz.Text = "Zatvori";
			this.toolTip1.SetToolTip(this.cmdIzlaz, "Zatvori ovaj prozor.");
			this.cmdIzlaz.UseVisualStyleBackColor = true;
			this.cmdIzlaz.Click += new System.EventHandler(this.cmdZatvori_Click);
			// 
			// cmdSazmi
			// 
			this.cmdSazmi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmdSazmi.Location = new System.Drawing.Point(100, 73);
			this.cmdSazmi.Margin = new System.Windows.Forms.Padding(4);
			this.cmdSazmi.Name = "cmdSazmi";
			this.cmdSazmi.Size = new System.Drawing.Size(80, 30);
			this.cmdSazmi.TabIndex = 4;
			this.cmdSazmi.Text = "&Sažmi";
			this.toolTip1.SetToolTip(this.cmdSazmi, "Zatvori sve podnaslove.");
			this.cmdSazmi.UseVisualStyleBackColor = true;
			this.cmdSazmi.Click += new System.EventHandler(this.cmdSazmi_Click);
			// 
			// cmdProsiri
			// 
			this.cmdProsiri.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmdProsiri.Location = new System.Drawing.Point(16, 73);
			this.cmdProsiri.Margin = new System.Windows.Forms.Padding(4);
			this.cmdProsiri.Name = "cmdProsiri";
			this.cmdProsiri.Size = new System.Drawing.Size(80, 30);
			this.cmdProsiri.TabIndex = 3;
			this.cmdProsiri.Text = "&Proširi";
			this.toolTip1.SetToolTip(this.cmdProsiri, "Otvori sve podnaslove.");
			this.cmdProsiri.UseVisualStyleBackColor = true;
			this.cmdProsiri.Click += new System.EventHandler(this.cmdProsiri_Click);
			// 
			// TreeView1
			// 
			this.TreeView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.TreeView1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.TreeView1.Location = new System.Drawing.Point(16, 111);
			this.TreeView1.Margin = new System.Windows.Forms.Padding(4);
			this.TreeView1.Name = "TreeView1";
			this.TreeView1.Size = new System.Drawing.Size(425, 927);
			this.TreeView1.TabIndex = 7;
			this.TreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView1_AfterSelect);
			// 
			// lblTekst
			// 
			this.lblTekst.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTekst.Location = new System.Drawing.Point(232, 72);
			this.lblTekst.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblTekst.Name = "lblTekst";
			this.lblTekst.Size = new System.Drawing.Size(77, 28);
			this.lblTekst.TabIndex = 26;
			this.lblTekst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdIduci
			// 
			this.cmdIduci.Enabled = false;
			this.cmdIduci.Location = new System.Drawing.Point(313, 73);
			this.cmdIduci.Margin = new System.Windows.Forms.Padding(4);
			this.cmdIduci.Name = "cmdIduci";
			this.cmdIduci.Size = new System.Drawing.Size(40, 25);
			this.cmdIduci.TabIndex = 6;
			this.cmdIduci.Text = ">>";
			this.toolTip1.SetToolTip(this.cmdIduci, "Slijedeći naslov.");
			this.cmdIduci.UseVisualStyleBackColor = true;
			this.cmdIduci.Click += new System.EventHandler(this.cmdIduci_Click);
			// 
			// cmdPrethodni
			// 
			this.cmdPrethodni.Enabled = false;
			this.cmdPrethodni.Location = new System.Drawing.Point(188, 73);
			this.cmdPrethodni.Margin = new System.Windows.Forms.Padding(4);
			this.cmdPrethodni.Name = "cmdPrethodni";
			this.cmdPrethodni.Size = new System.Drawing.Size(40, 25);
			this.cmdPrethodni.TabIndex = 5;
			this.cmdPrethodni.Text = "<<";
			this.toolTip1.SetToolTip(this.cmdPrethodni, "Prethodni naslov.");
			this.cmdPrethodni.UseVisualStyleBackColor = true;
			this.cmdPrethodni.Click += new System.EventHandler(this.cmdPrethodni_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(12, 14);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(122, 21);
			this.label1.TabIndex = 27;
			this.label1.Text = "Traženi pojam:";
			// 
			// frmNaslovi
			// 
			this.AcceptButton = this.cmdTrazi;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(246)))));
			this.CancelButton = this.cmdIzlaz;
			this.ClientSize = new System.Drawing.Size(449, 1056);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblTekst);
			this.Controls.Add(this.cmdIduci);
			this.Controls.Add(this.cmdPrethodni);
			this.Controls.Add(this.cmdTrazi);
			this.Controls.Add(this.txtPojam);
			this.Controls.Add(this.cmdIzlaz);
			this.Controls.Add(this.cmdSazmi);
			this.Controls.Add(this.cmdProsiri);
			this.Controls.Add(this.TreeView1);
			this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Prebib.Properties.Settings.Default, "NasloviLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = global::Prebib.Properties.Settings.Default.NasloviLocation;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "frmNaslovi";
			this.Text = "Pretraživanje po naslovima";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNaslovi_FormClosed);
			this.Load += new System.EventHandler(this.frmNaslovi_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
