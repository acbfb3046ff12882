namespace TOS5300
{
    partial class frmIOConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIOConfig));
            this.grpBxResource = new System.Windows.Forms.GroupBox();
            this.cmbxVisaResource = new System.Windows.Forms.ComboBox();
            this.btnResourceScan = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblSerialTitle = new System.Windows.Forms.Label();
            this.lblModelTitle = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.grpBxIdentity = new System.Windows.Forms.GroupBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grpBxResource.SuspendLayout();
            this.grpBxIdentity.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBxResource
            // 
            this.grpBxResource.Controls.Add(this.cmbxVisaResource);
            resources.ApplyResources(this.grpBxResource, "grpBxResource");
            this.grpBxResource.Name = "grpBxResource";
            this.grpBxResource.TabStop = false;
            // 
            // cmbxVisaResource
            // 
            this.cmbxVisaResource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxVisaResource.FormattingEnabled = true;
            resources.ApplyResources(this.cmbxVisaResource, "cmbxVisaResource");
            this.cmbxVisaResource.Name = "cmbxVisaResource";
            this.cmbxVisaResource.SelectionChangeCommitted += new System.EventHandler(this.cmbxVisaResource_SelectionChangeCommitted);
            this.cmbxVisaResource.TextChanged += new System.EventHandler(this.cmbxVisaResource_TextChanged);
            this.cmbxVisaResource.SelectedIndexChanged += new System.EventHandler(this.cmbxVisaResource_TextChanged);
            // 
            // btnResourceScan
            // 
            resources.ApplyResources(this.btnResourceScan, "btnResourceScan");
            this.btnResourceScan.Name = "btnResourceScan";
            this.btnResourceScan.UseVisualStyleBackColor = true;
            this.btnResourceScan.Click += new System.EventHandler(this.btnResourceScan_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblSerialTitle
            // 
            resources.ApplyResources(this.lblSerialTitle, "lblSerialTitle");
            this.lblSerialTitle.Name = "lblSerialTitle";
            // 
            // lblModelTitle
            // 
            resources.ApplyResources(this.lblModelTitle, "lblModelTitle");
            this.lblModelTitle.Name = "lblModelTitle";
            // 
            // lblSerial
            // 
            resources.ApplyResources(this.lblSerial, "lblSerial");
            this.lblSerial.Name = "lblSerial";
            // 
            // grpBxIdentity
            // 
            this.grpBxIdentity.Controls.Add(this.lblModel);
            this.grpBxIdentity.Controls.Add(this.lblSerialTitle);
            this.grpBxIdentity.Controls.Add(this.lblModelTitle);
            this.grpBxIdentity.Controls.Add(this.lblSerial);
            resources.ApplyResources(this.grpBxIdentity, "grpBxIdentity");
            this.grpBxIdentity.Name = "grpBxIdentity";
            this.grpBxIdentity.TabStop = false;
            // 
            // lblModel
            // 
            resources.ApplyResources(this.lblModel, "lblModel");
            this.lblModel.Name = "lblModel";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnResourceScan);
            this.groupBox2.Controls.Add(this.grpBxIdentity);
            this.groupBox2.Controls.Add(this.grpBxResource);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // frmIOConfig
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIOConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmIOOption_Load);
            this.grpBxResource.ResumeLayout(false);
            this.grpBxIdentity.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpBxResource;
        private System.Windows.Forms.Button btnResourceScan;
        private System.Windows.Forms.ComboBox cmbxVisaResource;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblModelTitle;
        private System.Windows.Forms.Label lblSerialTitle;
        private System.Windows.Forms.GroupBox grpBxIdentity;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblModel;
    }
}
