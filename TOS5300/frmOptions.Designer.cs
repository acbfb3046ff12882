namespace TOS5300
{
    partial class frmOptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpBxSearch = new System.Windows.Forms.GroupBox();
            this.chkSearch = new System.Windows.Forms.CheckBox();
            this.grpBxDisplayNumberOfItems = new System.Windows.Forms.GroupBox();
            this.radioDisplayAll = new System.Windows.Forms.RadioButton();
            this.lblNumberOfItems = new System.Windows.Forms.Label();
            this.radioDisplaySpecific = new System.Windows.Forms.RadioButton();
            this.txtNumberOfItems = new System.Windows.Forms.TextBox();
            this.radioNoDisplay = new System.Windows.Forms.RadioButton();
            this.grpBxSearch.SuspendLayout();
            this.grpBxDisplayNumberOfItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grpBxSearch
            // 
            this.grpBxSearch.Controls.Add(this.chkSearch);
            resources.ApplyResources(this.grpBxSearch, "grpBxSearch");
            this.grpBxSearch.Name = "grpBxSearch";
            this.grpBxSearch.TabStop = false;
            // 
            // chkSearch
            // 
            this.chkSearch.Checked = true;
            this.chkSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkSearch, "chkSearch");
            this.chkSearch.Name = "chkSearch";
            this.chkSearch.UseVisualStyleBackColor = true;
            // 
            // grpBxDisplayNumberOfItems
            // 
            this.grpBxDisplayNumberOfItems.Controls.Add(this.radioDisplayAll);
            this.grpBxDisplayNumberOfItems.Controls.Add(this.lblNumberOfItems);
            this.grpBxDisplayNumberOfItems.Controls.Add(this.radioDisplaySpecific);
            this.grpBxDisplayNumberOfItems.Controls.Add(this.txtNumberOfItems);
            this.grpBxDisplayNumberOfItems.Controls.Add(this.radioNoDisplay);
            resources.ApplyResources(this.grpBxDisplayNumberOfItems, "grpBxDisplayNumberOfItems");
            this.grpBxDisplayNumberOfItems.Name = "grpBxDisplayNumberOfItems";
            this.grpBxDisplayNumberOfItems.TabStop = false;
            // 
            // radioDisplayAll
            // 
            resources.ApplyResources(this.radioDisplayAll, "radioDisplayAll");
            this.radioDisplayAll.Name = "radioDisplayAll";
            this.radioDisplayAll.TabStop = true;
            this.radioDisplayAll.UseVisualStyleBackColor = true;
            this.radioDisplayAll.CheckedChanged += new System.EventHandler(this.radioDisplayAll_CheckedChanged);
            // 
            // lblNumberOfItems
            // 
            resources.ApplyResources(this.lblNumberOfItems, "lblNumberOfItems");
            this.lblNumberOfItems.Name = "lblNumberOfItems";
            // 
            // radioDisplaySpecific
            // 
            resources.ApplyResources(this.radioDisplaySpecific, "radioDisplaySpecific");
            this.radioDisplaySpecific.Name = "radioDisplaySpecific";
            this.radioDisplaySpecific.TabStop = true;
            this.radioDisplaySpecific.UseVisualStyleBackColor = true;
            this.radioDisplaySpecific.CheckedChanged += new System.EventHandler(this.radioDisplaySpecific_CheckedChanged);
            // 
            // txtNumberOfItems
            // 
            resources.ApplyResources(this.txtNumberOfItems, "txtNumberOfItems");
            this.txtNumberOfItems.Name = "txtNumberOfItems";
            this.txtNumberOfItems.ShortcutsEnabled = false;
            this.txtNumberOfItems.TextChanged += new System.EventHandler(this.txtNumberOfItems_TextChanged);
            this.txtNumberOfItems.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberOfItems_KeyPress);
            // 
            // radioNoDisplay
            // 
            this.radioNoDisplay.Checked = true;
            resources.ApplyResources(this.radioNoDisplay, "radioNoDisplay");
            this.radioNoDisplay.Name = "radioNoDisplay";
            this.radioNoDisplay.TabStop = true;
            this.radioNoDisplay.UseVisualStyleBackColor = true;
            this.radioNoDisplay.CheckedChanged += new System.EventHandler(this.radioNoDisplay_CheckedChanged);
            // 
            // frmOptions
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.grpBxDisplayNumberOfItems);
            this.Controls.Add(this.grpBxSearch);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmStartupOption_Load);
            this.grpBxSearch.ResumeLayout(false);
            this.grpBxDisplayNumberOfItems.ResumeLayout(false);
            this.grpBxDisplayNumberOfItems.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox grpBxSearch;
        private System.Windows.Forms.CheckBox chkSearch;
        private System.Windows.Forms.GroupBox grpBxDisplayNumberOfItems;
        private System.Windows.Forms.RadioButton radioDisplaySpecific;
        private System.Windows.Forms.RadioButton radioNoDisplay;
        private System.Windows.Forms.TextBox txtNumberOfItems;
        private System.Windows.Forms.RadioButton radioDisplayAll;
        private System.Windows.Forms.Label lblNumberOfItems;
    }
}
