using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using Microsoft.Win32;
using System.Windows.Forms;
using VisaUsbIf;
using VisaUsbIf.Interface;

namespace TOS5300
{
    public partial class frmAbout : Form
    {
        /// <summary>
        /// The main form, read for its remote-mode setting when deciding whether to close the
        /// connection.
        /// </summary>
        private frmMain fmain;
        private Interface m_Interface;
        private TosControl m_TosControl;

        /// <summary>
        /// frmAbout constructor
        /// </summary>
        /// <param name="rm"></param>
        /// <param name="tos"></param>
        public frmAbout(Interface rm, TosControl tos, frmMain f)
        {
            InitializeComponent();   
            m_Interface = rm;
            m_TosControl = tos;
            fmain = f;
            // Hides the system-information button, and nothing in this form shows it again.
            btnSysInfo.Visible = false;
        }

        /// <summary>
        /// Load Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmAbout_Load(object sender, System.EventArgs e)
        {
            // Set up to show a nice icon!
            picIcon.Image = TOS5300.Properties.Resources.DatabaseLightningImg;
            
            // If we have not connected, try once more!
            if (!m_Interface.IsConnect())
            {
                // Retries the connection so the identity query below has an open session.
                m_Interface.VisaOpen();
            }

            // Read the model number
            string model;
            // Receives both of the remaining identity fields, which are discarded; only the model
            // is used.
            string dummy;
            bool status = m_TosControl.GetIdentity(out model, out dummy, out dummy);
            if (status == true)
            {
                lblTitle.Text = "Data Acquisition for " + model;
            }
            else
            {
                lblTitle.Text = "------";
            }

            // Close the interface
            if (!Common.Status.IsTestRunning() && fmain.RemoteModeChecked == true)
            {
                // The connection is closed only when no test is running and remote mode is
                // checked; otherwise it is left open.
                m_Interface.VisaClose();
            }

            // Copyright and version
            lblCopyright.Text = AppData.GetAssemblyCopyright();
            lblVersion.Text = "Version " + AppData.GetAssemblyFileVersion();
        }

        /// <summary>
        /// Start Windows System Info
        ///  <parma name="sender">Sender</parma>
        /// <parma name="e">EventArgs</parma>
        /// </summary>
        private void cmdSysInfo_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Try the HKLM\Software\Microsoft\Shared Tools Location
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Shared Tools\MSINFO");
                string msinfoPath;

                // The MSINFO key holds the full executable path in its PATH value, while the
                // fallback key holds only a folder, so the file name is appended to it.
                if (regKey != null)
                {
                    msinfoPath = (string)regKey.GetValue("PATH");
                }
                else
                {
                    // ok - this one? :-/
                    regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Shared Tools Location");
                    msinfoPath = (string)regKey.GetValue("MSINFO");
                    msinfoPath = Path.Combine(msinfoPath, @"msinfo32.exe");
                }
                Process.Start(msinfoPath);
            }
            catch (Exception ex)
            {
                // Any failure lands here and shows a generic message, whether it is a missing
                // fallback key or value, a null path, or a launch error.
                MessageBox.Show(TOS5300.Properties.Resources.MessageSystemInfo);
            }
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
