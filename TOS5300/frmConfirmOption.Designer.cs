namespace TOS5300
{
    partial class frmConfirmOption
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfirmOption));
            this.chkDeleteWarning = new System.Windows.Forms.CheckBox();
            this.chkCloseWarning = new System.Windows.Forms.CheckBox();
            this.chkSafety = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkDeleteWarning
            // 
            resources.ApplyResources(this.chkDeleteWarning, "chkDeleteWarning");
            this.chkDeleteWarning.Name = "chkDeleteWarning";
            this.chkDeleteWarning.UseVisualStyleBackColor = true;
            // 
            // chkCloseWarning
            // 
            resources.ApplyResources(this.chkCloseWarning, "chkCloseWarning");
            this.chkCloseWarning.Name = "chkCloseWarning";
            this.chkCloseWarning.UseVisualStyleBackColor = true;
            // 
            // chkSafety
            // 
            resources.ApplyResources(this.chkSafety, "chkSafety");
            this.chkSafety.Name = "chkSafety";
            this.chkSafety.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            // 
            // frmConfirmOption
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.chkDeleteWarning);
            this.Controls.Add(this.chkCloseWarning);
            this.Controls.Add(this.chkSafety);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfirmOption";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmConfirmOption_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkDeleteWarning;
        private System.Windows.Forms.CheckBox chkCloseWarning;
        private System.Windows.Forms.CheckBox chkSafety;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
