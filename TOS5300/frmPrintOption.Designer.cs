#region Using

using System.Windows.Forms;

#endregion

namespace TOS5300 
{
    partial class frmPrintOption 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintOption));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtPrintTitle = new System.Windows.Forms.TextBox();
            this.grpBxPrintTitle = new System.Windows.Forms.GroupBox();
            this.radioNoDisplayTitle = new System.Windows.Forms.RadioButton();
            this.radioDisplayTitle = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.grpBxIr = new System.Windows.Forms.GroupBox();
            this.chkAllIr = new System.Windows.Forms.CheckBox();
            this.chkTestRes = new System.Windows.Forms.CheckBox();
            this.chkUpperRes = new System.Windows.Forms.CheckBox();
            this.chkLowerRes = new System.Windows.Forms.CheckBox();
            this.grpBxAcDc = new System.Windows.Forms.GroupBox();
            this.chkUpperCurr = new System.Windows.Forms.CheckBox();
            this.chkAllAcDc = new System.Windows.Forms.CheckBox();
            this.chkLowerCurr = new System.Windows.Forms.CheckBox();
            this.chkTestCurr = new System.Windows.Forms.CheckBox();
            this.grpBxCommon = new System.Windows.Forms.GroupBox();
            this.chkAllCommon = new System.Windows.Forms.CheckBox();
            this.chkTosSerialNo = new System.Windows.Forms.CheckBox();
            this.chkMemo = new System.Windows.Forms.CheckBox();
            this.chkTestVolt = new System.Windows.Forms.CheckBox();
            this.chkStartDate = new System.Windows.Forms.CheckBox();
            this.chkTestTime = new System.Windows.Forms.CheckBox();
            this.chkMode = new System.Windows.Forms.CheckBox();
            this.chkSetupTime = new System.Windows.Forms.CheckBox();
            this.chkJudg = new System.Windows.Forms.CheckBox();
            this.chkSerialNo = new System.Windows.Forms.CheckBox();
            this.chkItemNo = new System.Windows.Forms.CheckBox();
            this.grpBxHeaderFooter = new System.Windows.Forms.GroupBox();
            this.chkFooter = new System.Windows.Forms.CheckBox();
            this.chkHeader = new System.Windows.Forms.CheckBox();
            this.grpBxPrintTitle.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpBxIr.SuspendLayout();
            this.grpBxAcDc.SuspendLayout();
            this.grpBxCommon.SuspendLayout();
            this.grpBxHeaderFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtPrintTitle
            // 
            resources.ApplyResources(this.txtPrintTitle, "txtPrintTitle");
            this.txtPrintTitle.Name = "txtPrintTitle";
            // 
            // grpBxPrintTitle
            // 
            this.grpBxPrintTitle.Controls.Add(this.radioNoDisplayTitle);
            this.grpBxPrintTitle.Controls.Add(this.radioDisplayTitle);
            this.grpBxPrintTitle.Controls.Add(this.txtPrintTitle);
            resources.ApplyResources(this.grpBxPrintTitle, "grpBxPrintTitle");
            this.grpBxPrintTitle.Name = "grpBxPrintTitle";
            this.grpBxPrintTitle.TabStop = false;
            // 
            // radioNoDisplayTitle
            // 
            resources.ApplyResources(this.radioNoDisplayTitle, "radioNoDisplayTitle");
            this.radioNoDisplayTitle.Name = "radioNoDisplayTitle";
            this.radioNoDisplayTitle.TabStop = true;
            this.radioNoDisplayTitle.UseVisualStyleBackColor = true;
            // 
            // radioDisplayTitle
            // 
            resources.ApplyResources(this.radioDisplayTitle, "radioDisplayTitle");
            this.radioDisplayTitle.Name = "radioDisplayTitle";
            this.radioDisplayTitle.TabStop = true;
            this.radioDisplayTitle.UseVisualStyleBackColor = true;
            this.radioDisplayTitle.CheckedChanged += new System.EventHandler(this.radioDisplayTitle_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.grpBxIr);
            this.groupBox4.Controls.Add(this.grpBxAcDc);
            this.groupBox4.Controls.Add(this.grpBxCommon);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // grpBxIr
            // 
            this.grpBxIr.Controls.Add(this.chkAllIr);
            this.grpBxIr.Controls.Add(this.chkTestRes);
            this.grpBxIr.Controls.Add(this.chkUpperRes);
            this.grpBxIr.Controls.Add(this.chkLowerRes);
            resources.ApplyResources(this.grpBxIr, "grpBxIr");
            this.grpBxIr.Name = "grpBxIr";
            this.grpBxIr.TabStop = false;
            // 
            // chkAllIr
            // 
            resources.ApplyResources(this.chkAllIr, "chkAllIr");
            this.chkAllIr.Name = "chkAllIr";
            this.chkAllIr.UseVisualStyleBackColor = true;
            this.chkAllIr.CheckedChanged += new System.EventHandler(this.chkAllIr_CheckedChanged);
            // 
            // chkTestRes
            // 
            resources.ApplyResources(this.chkTestRes, "chkTestRes");
            this.chkTestRes.Name = "chkTestRes";
            this.chkTestRes.UseVisualStyleBackColor = true;
            // 
            // chkUpperRes
            // 
            resources.ApplyResources(this.chkUpperRes, "chkUpperRes");
            this.chkUpperRes.Name = "chkUpperRes";
            this.chkUpperRes.UseVisualStyleBackColor = true;
            // 
            // chkLowerRes
            // 
            resources.ApplyResources(this.chkLowerRes, "chkLowerRes");
            this.chkLowerRes.Name = "chkLowerRes";
            this.chkLowerRes.UseVisualStyleBackColor = true;
            // 
            // grpBxAcDc
            // 
            this.grpBxAcDc.Controls.Add(this.chkUpperCurr);
            this.grpBxAcDc.Controls.Add(this.chkAllAcDc);
            this.grpBxAcDc.Controls.Add(this.chkLowerCurr);
            this.grpBxAcDc.Controls.Add(this.chkTestCurr);
            resources.ApplyResources(this.grpBxAcDc, "grpBxAcDc");
            this.grpBxAcDc.Name = "grpBxAcDc";
            this.grpBxAcDc.TabStop = false;
            // 
            // chkUpperCurr
            // 
            resources.ApplyResources(this.chkUpperCurr, "chkUpperCurr");
            this.chkUpperCurr.Name = "chkUpperCurr";
            this.chkUpperCurr.UseVisualStyleBackColor = true;
            // 
            // chkAllAcDc
            // 
            resources.ApplyResources(this.chkAllAcDc, "chkAllAcDc");
            this.chkAllAcDc.Name = "chkAllAcDc";
            this.chkAllAcDc.UseVisualStyleBackColor = true;
            this.chkAllAcDc.CheckedChanged += new System.EventHandler(this.chkAllAcDc_CheckedChanged);
            // 
            // chkLowerCurr
            // 
            resources.ApplyResources(this.chkLowerCurr, "chkLowerCurr");
            this.chkLowerCurr.Name = "chkLowerCurr";
            this.chkLowerCurr.UseVisualStyleBackColor = true;
            // 
            // chkTestCurr
            // 
            resources.ApplyResources(this.chkTestCurr, "chkTestCurr");
            this.chkTestCurr.Name = "chkTestCurr";
            this.chkTestCurr.UseVisualStyleBackColor = true;
            // 
            // grpBxCommon
            // 
            this.grpBxCommon.Controls.Add(this.chkAllCommon);
            this.grpBxCommon.Controls.Add(this.chkTosSerialNo);
            this.grpBxCommon.Controls.Add(this.chkMemo);
            this.grpBxCommon.Controls.Add(this.chkTestVolt);
            this.grpBxCommon.Controls.Add(this.chkStartDate);
            this.grpBxCommon.Controls.Add(this.chkTestTime);
            this.grpBxCommon.Controls.Add(this.chkMode);
            this.grpBxCommon.Controls.Add(this.chkSetupTime);
            this.grpBxCommon.Controls.Add(this.chkJudg);
            this.grpBxCommon.Controls.Add(this.chkSerialNo);
            this.grpBxCommon.Controls.Add(this.chkItemNo);
            resources.ApplyResources(this.grpBxCommon, "grpBxCommon");
            this.grpBxCommon.Name = "grpBxCommon";
            this.grpBxCommon.TabStop = false;
            // 
            // chkAllCommon
            // 
            resources.ApplyResources(this.chkAllCommon, "chkAllCommon");
            this.chkAllCommon.Name = "chkAllCommon";
            this.chkAllCommon.UseVisualStyleBackColor = true;
            this.chkAllCommon.CheckedChanged += new System.EventHandler(this.chkAllCommon_CheckedChanged);
            // 
            // chkTosSerialNo
            // 
            resources.ApplyResources(this.chkTosSerialNo, "chkTosSerialNo");
            this.chkTosSerialNo.Name = "chkTosSerialNo";
            this.chkTosSerialNo.UseVisualStyleBackColor = true;
            // 
            // chkMemo
            // 
            resources.ApplyResources(this.chkMemo, "chkMemo");
            this.chkMemo.Name = "chkMemo";
            this.chkMemo.UseVisualStyleBackColor = true;
            // 
            // chkTestVolt
            // 
            this.chkTestVolt.AutoEllipsis = true;
            resources.ApplyResources(this.chkTestVolt, "chkTestVolt");
            this.chkTestVolt.Name = "chkTestVolt";
            this.chkTestVolt.UseVisualStyleBackColor = true;
            // 
            // chkStartDate
            // 
            resources.ApplyResources(this.chkStartDate, "chkStartDate");
            this.chkStartDate.Name = "chkStartDate";
            this.chkStartDate.UseVisualStyleBackColor = true;
            // 
            // chkTestTime
            // 
            resources.ApplyResources(this.chkTestTime, "chkTestTime");
            this.chkTestTime.Name = "chkTestTime";
            this.chkTestTime.UseVisualStyleBackColor = true;
            // 
            // chkMode
            // 
            resources.ApplyResources(this.chkMode, "chkMode");
            this.chkMode.Name = "chkMode";
            this.chkMode.UseVisualStyleBackColor = true;
            // 
            // chkSetupTime
            // 
            resources.ApplyResources(this.chkSetupTime, "chkSetupTime");
            this.chkSetupTime.Name = "chkSetupTime";
            this.chkSetupTime.UseVisualStyleBackColor = true;
            // 
            // chkJudg
            // 
            resources.ApplyResources(this.chkJudg, "chkJudg");
            this.chkJudg.Name = "chkJudg";
            this.chkJudg.UseVisualStyleBackColor = true;
            // 
            // chkSerialNo
            // 
            resources.ApplyResources(this.chkSerialNo, "chkSerialNo");
            this.chkSerialNo.Name = "chkSerialNo";
            this.chkSerialNo.UseVisualStyleBackColor = true;
            // 
            // chkItemNo
            // 
            resources.ApplyResources(this.chkItemNo, "chkItemNo");
            this.chkItemNo.Name = "chkItemNo";
            this.chkItemNo.UseVisualStyleBackColor = true;
            // 
            // grpBxHeaderFooter
            // 
            this.grpBxHeaderFooter.Controls.Add(this.chkFooter);
            this.grpBxHeaderFooter.Controls.Add(this.chkHeader);
            resources.ApplyResources(this.grpBxHeaderFooter, "grpBxHeaderFooter");
            this.grpBxHeaderFooter.Name = "grpBxHeaderFooter";
            this.grpBxHeaderFooter.TabStop = false;
            // 
            // chkFooter
            // 
            resources.ApplyResources(this.chkFooter, "chkFooter");
            this.chkFooter.Name = "chkFooter";
            this.chkFooter.UseVisualStyleBackColor = true;
            // 
            // chkHeader
            // 
            resources.ApplyResources(this.chkHeader, "chkHeader");
            this.chkHeader.Name = "chkHeader";
            this.chkHeader.UseVisualStyleBackColor = true;
            // 
            // frmPrintOption
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.grpBxHeaderFooter);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpBxPrintTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintOption";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmPrintOption_Load);
            this.grpBxPrintTitle.ResumeLayout(false);
            this.grpBxPrintTitle.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.grpBxIr.ResumeLayout(false);
            this.grpBxAcDc.ResumeLayout(false);
            this.grpBxCommon.ResumeLayout(false);
            this.grpBxHeaderFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtPrintTitle;
        private System.Windows.Forms.GroupBox grpBxPrintTitle;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox grpBxCommon;
        private System.Windows.Forms.CheckBox chkAllCommon;
        private System.Windows.Forms.CheckBox chkTosSerialNo;
        private System.Windows.Forms.CheckBox chkMemo;
        private System.Windows.Forms.CheckBox chkStartDate;
        private System.Windows.Forms.CheckBox chkTestTime;
        private System.Windows.Forms.CheckBox chkMode;
        private System.Windows.Forms.CheckBox chkSetupTime;
        private System.Windows.Forms.CheckBox chkJudg;
        private System.Windows.Forms.CheckBox chkSerialNo;
        private System.Windows.Forms.CheckBox chkItemNo;
        private System.Windows.Forms.GroupBox grpBxAcDc;
        private System.Windows.Forms.CheckBox chkUpperCurr;
        private System.Windows.Forms.CheckBox chkAllAcDc;
        private System.Windows.Forms.CheckBox chkLowerCurr;
        private System.Windows.Forms.CheckBox chkTestVolt;
        private System.Windows.Forms.CheckBox chkTestCurr;
        private System.Windows.Forms.GroupBox grpBxIr;
        private System.Windows.Forms.CheckBox chkAllIr;
        private System.Windows.Forms.CheckBox chkTestRes;
        private System.Windows.Forms.CheckBox chkUpperRes;
        private System.Windows.Forms.CheckBox chkLowerRes;
        private System.Windows.Forms.GroupBox grpBxHeaderFooter;
        private System.Windows.Forms.CheckBox chkFooter;
        private System.Windows.Forms.CheckBox chkHeader;
        private System.Windows.Forms.RadioButton radioNoDisplayTitle;
        private System.Windows.Forms.RadioButton radioDisplayTitle;
        private readonly int NumberOfChkCommon;
        private readonly int NumberOfChkAcDc;
        private readonly int NumberOfChkIr;
    }
}
