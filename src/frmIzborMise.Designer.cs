namespace Prebib
{
    partial class frmIzborMise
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
            this.grpIzbor = new System.Windows.Forms.GroupBox();
            this.rbIzbor1 = new System.Windows.Forms.RadioButton();
            this.rbIzbor2 = new System.Windows.Forms.RadioButton();
            this.rbIzbor3 = new System.Windows.Forms.RadioButton();
            this.cmdOK = new System.Windows.Forms.Button();
            this.grpIzbor.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpIzbor
            // 
            this.grpIzbor.Controls.Add(this.rbIzbor1);
            this.grpIzbor.Controls.Add(this.rbIzbor2);
            this.grpIzbor.Controls.Add(this.rbIzbor3);
            this.grpIzbor.Location = new System.Drawing.Point(12, 12);
            this.grpIzbor.Name = "grpIzbor";
            this.grpIzbor.Size = new System.Drawing.Size(260, 120);
            this.grpIzbor.TabIndex = 0;
            this.grpIzbor.TabStop = false;
            this.grpIzbor.Text = "Izaberite misu";
            // 
            // rbIzbor1
            // 
            this.rbIzbor1.Location = new System.Drawing.Point(16, 24);
            this.rbIzbor1.Name = "rbIzbor1";
            this.rbIzbor1.Size = new System.Drawing.Size(230, 24);
            this.rbIzbor1.TabIndex = 0;
            // 
            // rbIzbor2
            // 
            this.rbIzbor2.Location = new System.Drawing.Point(16, 54);
            this.rbIzbor2.Name = "rbIzbor2";
            this.rbIzbor2.Size = new System.Drawing.Size(230, 24);
            this.rbIzbor2.TabIndex = 1;
            // 
            // rbIzbor3
            // 
            this.rbIzbor3.Location = new System.Drawing.Point(16, 84);
            this.rbIzbor3.Name = "rbIzbor3";
            this.rbIzbor3.Size = new System.Drawing.Size(230, 24);
            this.rbIzbor3.TabIndex = 2;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(182, 142);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(90, 30);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "U redu";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // frmIzborMise
            // 
            this.AcceptButton = this.cmdOK;
            this.ClientSize = new System.Drawing.Size(284, 184);
            this.Controls.Add(this.grpIzbor);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIzborMise";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Misna čitanja";
            this.grpIzbor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpIzbor;
        internal System.Windows.Forms.RadioButton rbIzbor1;
        internal System.Windows.Forms.RadioButton rbIzbor2;
        internal System.Windows.Forms.RadioButton rbIzbor3;
        private System.Windows.Forms.Button cmdOK;
    }
}
