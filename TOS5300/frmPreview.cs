/*
 * Shows a print preview of a search result in a local report viewer. On load the window restores
 * its saved size, position and state, and then builds the report. It turns print settings, column
 * headers and the UI culture into report parameters, binds the result table and renders it. After
 * that, moving or resizing the window and changing page settings write back into the application
 * settings, and closing the window stores the page settings once more.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;

namespace TOS5300
{
    public partial class frmPreview : Form
    {
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
        private frmMain fmain = null;
        /// <summary>
        /// The table source for the report; only its List table is bound.
        /// </summary>
        private TOS5300DataSet ResultDataSet = null;

        public frmPreview(frmMain f, TOS5300DataSet ds)
        {
            fmain = f;
            ResultDataSet = ds;
            InitializeComponent();
        }

        private void frmPreview_Load(object sender, EventArgs e)
        {
            Text = AppData.GetAssemblyTitle();

            // Set form size and position
            SetFormLocationSize();

            // Show report
            InitReport();

            // Setting Change Event
            Resize += new EventHandler(frmPreview_SettingsChanged);
            // The handlers are attached only after the saved layout is applied, so restoring size
            // and position does not itself pass through the save handler.
            LocationChanged += new EventHandler(frmPreview_SettingsChanged);
        }

        // Set form location and size
        private void SetFormLocationSize()
        {
            // An empty Size or Location means nothing was saved, so the designer defaults stay. A
            // saved position of 0,0 also counts as empty and is not restored.
            if (!Properties.Settings.Default.PreviewSize.IsEmpty)
            {
                Size = Properties.Settings.Default.PreviewSize;
            }
            if (!Properties.Settings.Default.PreviewLocation.IsEmpty)
            {
                Location = Properties.Settings.Default.PreviewLocation;
            }
            WindowState = Properties.Settings.Default.PreviewWindowState;
        }

        // Initialization report
        private void InitReport()
        {
            ArrayList rptParameter = new ArrayList();
            ReportDataSource rptReport = new ReportDataSource();

            int i = 0;

            // レポートパラメータ設定
            // ヘッダー
            rptParameter.Add(new ReportParameter("HeaderEnabled", Properties.Settings.Default.PrintHeaderEnabled.ToString()));
            // フッター
            rptParameter.Add(new ReportParameter("FooterEnabled", Properties.Settings.Default.PrintFooterEnabled.ToString()));
            // タイトルE
            rptParameter.Add(new ReportParameter("TitleEnabled", Properties.Settings.Default.PrintTitleEnabled.ToString()));
            rptParameter.Add(new ReportParameter("Title", Properties.Settings.Default.PrintTitle));
            // カラム名
            for (i = 0; i < fmain.TOS5300DataSet.List.Columns.Count; i++)
            {
                // Adds one label parameter per data set column, named lbl plus the column name,
                // taking the header text of the grid column at the same index. This requires the
                // grid to have at least as many columns as the table, in the same order.
                rptParameter.Add(new ReportParameter("lbl" + fmain.TOS5300DataSet.List.Columns[i].ColumnName, fmain.DataGridViewList.Columns[i].HeaderText));
            }
            // 印刷項目
            rptParameter.Add(new ReportParameter("visbleItemNo", Properties.Settings.Default.PrintItemNoChecked.ToString()));
            // Each print-item flag, including the one above, is passed as the text True or False
            // produced by bool.ToString.
            rptParameter.Add(new ReportParameter("visbleSerialNo", Properties.Settings.Default.PrintSerialNoChecked.ToString()));
            rptParameter.Add(new ReportParameter("visbleJudgment", Properties.Settings.Default.PrintJudgChecked.ToString()));
            rptParameter.Add(new ReportParameter("visbleSetupTime", Properties.Settings.Default.PrintSetupTimeChecked.ToString()));
            rptParameter.Add(new ReportParameter("visbleUpperCurr", Properties.Settings.Default.PrintUpperCurrentChecked.ToString()));
            rptParameter.Add(new ReportParameter("visbleLowerCurr", Properties.Settings.Default.PrintLowerCurrentChecked.ToString()));
            rptParameter.Add(new ReportParameter("visbleUpperRes", Properties.Settings.Default.PrintUpperResChecked.ToString()));
            rptParameter.Add(new ReportParameter("visbleLowerRes", Properties.Settings.Default.PrintLowerResChecked.ToString()));
            rptParameter.Add(new ReportParameter("visbleTestVolt", Properties.Settings.Default.PrintTestVoltageChecked.ToString()));
            rptParameter.Add(new ReportParameter("visbleTestCurr", Properties.Settings.Default.PrintTestCurrentChecked.ToString()));
            rptParameter.Add(new ReportParameter("visbleTestRes", Properties.Settings.Default.PrintTestResChecked.ToString()));
            rptParameter.Add(new ReportParameter("visbleMode", Properties.Settings.Default.PrintModeChecked.ToString()));
            rptParameter.Add(new ReportParameter("visbleTestTime", Properties.Settings.Default.PrintTestTimeChecked.ToString()));
            rptParameter.Add(new ReportParameter("visbleStartDate", Properties.Settings.Default.PrintStartDateChecked.ToString()));
            rptParameter.Add(new ReportParameter("visbleMemo", Properties.Settings.Default.PrintMemoChecked.ToString()));
            rptParameter.Add(new ReportParameter("visbleTosSerialNo", Properties.Settings.Default.PrintTosSerialNoChecked.ToString()));

            //レポート言語設定
            rptParameter.Add(new ReportParameter("FontCommon", "Verdana"));
            // Any UI culture whose name starts with ja, such as ja-JP, gets the Japanese language
            // code and font; every other culture falls back to English with Verdana.
            string cultureName = Thread.CurrentThread.CurrentUICulture.ToString();
            // ja-JP
            if (cultureName.StartsWith("ja"))
            {
                rptParameter.Add(new ReportParameter("CurrentCulture", "ja"));
                rptParameter.Add(new ReportParameter("FontCulture", "ＭＳ Ｐゴシック"));
            }
            // Other ( en-US )
            else
            {
                rptParameter.Add(new ReportParameter("CurrentCulture", "en"));
                rptParameter.Add(new ReportParameter("FontCulture", "Verdana"));
            }

            // SetParameters takes an array, so the list is copied element by element.
            ReportParameter[] parameter = new ReportParameter[rptParameter.Count];
            for (i = 0; i < rptParameter.Count; i++)
            {
                parameter[i] = (ReportParameter)rptParameter[i];
            }
            try
            {
                this.reportViewer.LocalReport.SetParameters(parameter);
            }
            catch(Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("Report Error", ex.Message.ToString());
                Common.ShowMessage.Error(ex.Message, AppData.GetAssemblyTitle());
                // Returning here leaves the data source unbound and the report unrendered after
                // the error is shown.
                return;
            }

            // DataSet設定
            rptReport.Name = "rptDataSet";
            rptReport.Value = ResultDataSet.List;

            reportViewer.ProcessingMode = ProcessingMode.Local;
            // Clearing removes the data source added in the designer, so only rptDataSet is bound;
            // its name must match the data set name the report expects.
            reportViewer.LocalReport.DataSources.Clear();
            reportViewer.LocalReport.DataSources.Add(rptReport);
            reportViewer.LocalReport.ReportEmbeddedResource = "TOS5300.Reports.TosReport.rdlc";
            reportViewer.RefreshReport();
        }

        // Saves application settings
        private void frmPreview_SettingsChanged(object sender, EventArgs e)
        {
            // Size and location are stored only in the normal state, so maximized bounds do not
            // overwrite the restored size. The state itself is stored unless the window is
            // minimized, so it is not saved as minimized.
            if (WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.PreviewSize = Size;
                Properties.Settings.Default.PreviewLocation = Location;
            }
            if (WindowState != FormWindowState.Minimized)
            {
                Properties.Settings.Default.PreviewWindowState = WindowState;
            }
        }

        /// <summary>
        /// Replaced in reportViewer_Load by the saved settings or by a fresh default.
        /// </summary>
        private System.Drawing.Printing.PageSettings pageSettings = new System.Drawing.Printing.PageSettings();
        private void reportViewer_PageSettingsChanged(object sender, System.EventArgs e)
        {
            Properties.Settings.Default.PrintPageSettings = this.reportViewer.GetPageSettings();
        }

        private void reportViewer_Load(object sender, System.EventArgs e)
        {
            pageSettings = Properties.Settings.Default.PrintPageSettings;
            // Without saved settings, the page defaults to landscape with 20 on each margin.
            // PageSettings counts margins in hundredths of an inch, so that is 0.2 inch.
            if (pageSettings == null)
            {
                pageSettings = new System.Drawing.Printing.PageSettings();
                pageSettings.Landscape = true;
                pageSettings.Margins.Left = 20;
                pageSettings.Margins.Right = 20;
                pageSettings.Margins.Top = 20;
                pageSettings.Margins.Bottom = 20;
            }
            this.reportViewer.SetPageSettings(pageSettings);
        }

        private void frmPreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the page settings on close as well as on each change.
            Properties.Settings.Default.PrintPageSettings = this.reportViewer.GetPageSettings();
        }
    }
}
