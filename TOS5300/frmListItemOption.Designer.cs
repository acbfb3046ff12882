using System.Windows.Forms;

namespace TOS5300
{
	partial class frmListItemOption
	{
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListItemOption));
			chkTosSerialNo = new CheckBox();
			grpBxIr = new GroupBox();
			chkAllIr = new CheckBox();
			chkTestRes = new CheckBox();
			chkUpperRes = new CheckBox();
			chkLowerRes = new CheckBox();
			chkMemo = new CheckBox();
			chkUpperCurr = new CheckBox();
			chkStartDate = new CheckBox();
			chkTestTime = new CheckBox();
			chkMode = new CheckBox();
			chkSetupTime = new CheckBox();
			chkSerialNo = new CheckBox();
			chkJudg = new CheckBox();
			chkAllAcDc = new CheckBox();
			btnCancel = new Button();
			grpBxAcDc = new GroupBox();
			chkLowerCurr = new CheckBox();
			chkTestCurr = new CheckBox();
			chkTestVolt = new CheckBox();
			btnOK = new Button();
			grpBxCommon = new GroupBox();
			chkAllCommon = new CheckBox();
			chkItemNo = new CheckBox();
			grpBxIr.SuspendLayout();
			grpBxAcDc.SuspendLayout();
			grpBxCommon.SuspendLayout();
			SuspendLayout();
			// 
			// chkTosSerialNo
			// 
			resources.ApplyResources(chkTosSerialNo, "chkTosSerialNo");
			chkTosSerialNo.Name = "chkTosSerialNo";
			chkTosSerialNo.UseVisualStyleBackColor = true;
			// 
			// grpBxIr
			// 
			grpBxIr.Controls.Add(chkAllIr);
			grpBxIr.Controls.Add(chkTestRes);
			grpBxIr.Controls.Add(chkUpperRes);
			grpBxIr.Controls.Add(chkLowerRes);
			resources.ApplyResources(grpBxIr, "grpBxIr");
			grpBxIr.Name = "grpBxIr";
			grpBxIr.TabStop = false;
			// 
			// chkAllIr
			// 
			resources.ApplyResources(chkAllIr, "chkAllIr");
			chkAllIr.Name = "chkAllIr";
			chkAllIr.UseVisualStyleBackColor = true;
			chkAllIr.CheckedChanged += chkAllIr_CheckedChanged;
			// 
			// chkTestRes
			// 
			resources.ApplyResources(chkTestRes, "chkTestRes");
			chkTestRes.Name = "chkTestRes";
			chkTestRes.UseVisualStyleBackColor = true;
			// 
			// chkUpperRes
			// 
			resources.ApplyResources(chkUpperRes, "chkUpperRes");
			chkUpperRes.Name = "chkUpperRes";
			chkUpperRes.UseVisualStyleBackColor = true;
			// 
			// chkLowerRes
			// 
			resources.ApplyResources(chkLowerRes, "chkLowerRes");
			chkLowerRes.Name = "chkLowerRes";
			chkLowerRes.UseVisualStyleBackColor = true;
			// 
			// chkMemo
			// 
			resources.ApplyResources(chkMemo, "chkMemo");
			chkMemo.Name = "chkMemo";
			chkMemo.UseVisualStyleBackColor = true;
			// 
			// chkUpperCurr
			// 
			resources.ApplyResources(chkUpperCurr, "chkUpperCurr");
			chkUpperCurr.Name = "chkUpperCurr";
			chkUpperCurr.UseVisualStyleBackColor = true;
			// 
			// chkStartDate
			// 
			resources.ApplyResources(chkStartDate, "chkStartDate");
			chkStartDate.Name = "chkStartDate";
			chkStartDate.UseVisualStyleBackColor = true;
			// 
			// chkTestTime
			// 
			resources.ApplyResources(chkTestTime, "chkTestTime");
			chkTestTime.Name = "chkTestTime";
			chkTestTime.UseVisualStyleBackColor = true;
			// 
			// chkMode
			// 
			resources.ApplyResources(chkMode, "chkMode");
			chkMode.Name = "chkMode";
			chkMode.UseVisualStyleBackColor = true;
			// 
			// chkSetupTime
			// 
			resources.ApplyResources(chkSetupTime, "chkSetupTime");
			chkSetupTime.Name = "chkSetupTime";
			chkSetupTime.UseVisualStyleBackColor = true;
			// 
			// chkSerialNo
			// 
			resources.ApplyResources(chkSerialNo, "chkSerialNo");
			chkSerialNo.Name = "chkSerialNo";
			chkSerialNo.UseVisualStyleBackColor = true;
			// 
			// chkJudg
			// 
			resources.ApplyResources(chkJudg, "chkJudg");
			chkJudg.Name = "chkJudg";
			chkJudg.UseVisualStyleBackColor = true;
			// 
			// chkAllAcDc
			// 
			resources.ApplyResources(chkAllAcDc, "chkAllAcDc");
			chkAllAcDc.Name = "chkAllAcDc";
			chkAllAcDc.UseVisualStyleBackColor = true;
			chkAllAcDc.CheckedChanged += chkAllAcDc_CheckedChanged;
			// 
			// btnCancel
			// 
			btnCancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(btnCancel, "btnCancel");
			btnCancel.Name = "btnCancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += btnCancel_Click;
			// 
			// grpBxAcDc
			// 
			grpBxAcDc.Controls.Add(chkUpperCurr);
			grpBxAcDc.Controls.Add(chkAllAcDc);
			grpBxAcDc.Controls.Add(chkLowerCurr);
			grpBxAcDc.Controls.Add(chkTestCurr);
			resources.ApplyResources(grpBxAcDc, "grpBxAcDc");
			grpBxAcDc.Name = "grpBxAcDc";
			grpBxAcDc.TabStop = false;
			// 
			// chkLowerCurr
			// 
			resources.ApplyResources(chkLowerCurr, "chkLowerCurr");
			chkLowerCurr.Name = "chkLowerCurr";
			chkLowerCurr.UseVisualStyleBackColor = true;
			// 
			// chkTestCurr
			// 
			resources.ApplyResources(chkTestCurr, "chkTestCurr");
			chkTestCurr.Name = "chkTestCurr";
			chkTestCurr.UseVisualStyleBackColor = true;
			// 
			// chkTestVolt
			// 
			resources.ApplyResources(chkTestVolt, "chkTestVolt");
			chkTestVolt.Name = "chkTestVolt";
			chkTestVolt.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			resources.ApplyResources(btnOK, "btnOK");
			btnOK.Name = "btnOK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += btnOK_Click;
			// 
			// grpBxCommon
			// 
			grpBxCommon.Controls.Add(chkAllCommon);
			grpBxCommon.Controls.Add(chkTosSerialNo);
			grpBxCommon.Controls.Add(chkMemo);
			grpBxCommon.Controls.Add(chkTestVolt);
			grpBxCommon.Controls.Add(chkStartDate);
			grpBxCommon.Controls.Add(chkTestTime);
			grpBxCommon.Controls.Add(chkMode);
			grpBxCommon.Controls.Add(chkSetupTime);
			grpBxCommon.Controls.Add(chkJudg);
			grpBxCommon.Controls.Add(chkSerialNo);
			grpBxCommon.Controls.Add(chkItemNo);
			resources.ApplyResources(grpBxCommon, "grpBxCommon");
			grpBxCommon.Name = "grpBxCommon";
			grpBxCommon.TabStop = false;
			// 
			// chkAllCommon
			// 
			resources.ApplyResources(chkAllCommon, "chkAllCommon");
			chkAllCommon.Name = "chkAllCommon";
			chkAllCommon.UseVisualStyleBackColor = true;
			chkAllCommon.CheckedChanged += chkAllCommon_CheckedChanged;
			// 
			// chkItemNo
			// 
			resources.ApplyResources(chkItemNo, "chkItemNo");
			chkItemNo.Name = "chkItemNo";
			chkItemNo.UseVisualStyleBackColor = true;
			// 
			// frmListItemOption
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			Controls.Add(grpBxIr);
			Controls.Add(btnCancel);
			Controls.Add(grpBxAcDc);
			Controls.Add(btnOK);
			Controls.Add(grpBxCommon);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmListOption";
			ShowIcon = false;
			ShowInTaskbar = false;
			Load += frmListOption_Load;
			grpBxIr.ResumeLayout(false);
			grpBxAcDc.ResumeLayout(false);
			grpBxCommon.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion
		private System.Windows.Forms.CheckBox chkTosSerialNo;
		private System.Windows.Forms.GroupBox grpBxIr;
		private System.Windows.Forms.CheckBox chkAllIr;
		private System.Windows.Forms.CheckBox chkTestRes;
		private System.Windows.Forms.CheckBox chkUpperRes;
		private System.Windows.Forms.CheckBox chkLowerRes;
		private System.Windows.Forms.CheckBox chkMemo;
		private System.Windows.Forms.CheckBox chkUpperCurr;
		private System.Windows.Forms.CheckBox chkStartDate;
		private System.Windows.Forms.CheckBox chkTestTime;
		private System.Windows.Forms.CheckBox chkMode;
		private System.Windows.Forms.CheckBox chkSetupTime;
		private System.Windows.Forms.CheckBox chkSerialNo;
		private System.Windows.Forms.CheckBox chkJudg;
		private System.Windows.Forms.CheckBox chkAllAcDc;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox grpBxAcDc;
		private System.Windows.Forms.CheckBox chkLowerCurr;
		private System.Windows.Forms.CheckBox chkTestVolt;
		private System.Windows.Forms.CheckBox chkTestCurr;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.GroupBox grpBxCommon;
		private System.Windows.Forms.CheckBox chkItemNo;
		private System.Windows.Forms.CheckBox chkAllCommon;
	}
}
