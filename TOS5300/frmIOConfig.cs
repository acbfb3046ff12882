/*
 * Dialog for choosing a VISA resource. It lists the resources found by Interface.FindRsrc, queries
 * the selected one for model, version and serial through TosControl, and on OK asks frmMain to
 * connect before saving the choice to Settings. ModelAndVer and SerialNo are shared by every path
 * and hold InitialString whenever nothing was read. DispIdentity only copies them to the labels,
 * so each path sets them first and calls it last. Changing the list selection, whether the user or
 * the code does it, runs the text handler and so starts a fresh identity query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using Common;
using TOS5300.Properties;
using VisaUsbIf;
using VisaUsbIf.Interface;

namespace TOS5300
{
    public partial class frmIOConfig : Form
    {
        private Interface m_Interface;
        private TosControl m_TosControl;
        /// <summary>
        /// Placeholder shown when the model and serial are unknown. btnOK_Click treats a
        /// ModelAndVer equal to this as meaning nothing was read.
        /// </summary>
        private const string InitialString = "--------";
        private string ModelAndVer;
        private string SerialNo;
        private frmMain fmain;

        public frmIOConfig(Interface rm, TosControl tos, frmMain f)
        {
            m_Interface = rm;
            m_TosControl = tos;
            fmain = f;

            InitializeComponent();
        }

        private void DispIdentity()
        {
            lblModel.Text = ": " + ModelAndVer;
            lblSerial.Text = ": " + SerialNo;
        }

        private void InitIdentity()
        {
            ModelAndVer = InitialString;
            SerialNo = InitialString;
        }

        /// <summary>
        /// Opens the selected resource only when no session is open, then queries, and closes only
        /// the session it opened. No selection, a failed open (-1) or a failed query leaves both
        /// fields as InitialString.
        /// </summary>
        private void GetIdentity()
        {
            bool opened = !m_Interface.IsConnect();
            if (opened)
            {
                if (cmbxVisaResource.SelectedItem == null)
                {
                    InitIdentity();
                    return;
                }
                if (m_Interface.VisaOpen(cmbxVisaResource.SelectedItem.ToString()) == -1)
                {
                    InitIdentity();
                    return;
                }
            }

            string modelAndVer;
            string serialNo;
            string ver;
            if (m_TosControl.GetIdentity(out modelAndVer, out serialNo, out ver))
            {
                // For a model M and version 1.00 the field becomes "M Ver 1.00". IsTos5300Series
                // later tests only the start of this string, so the suffix does not affect it.
                ModelAndVer = modelAndVer + " Ver " + ver;
                SerialNo = serialNo;
            }
            else
            {
                InitIdentity();
            }
            if (opened)
            {
                m_Interface.VisaClose();
            }
        }

        private void ScanResource()
        {
            try
            {
                // The list is emptied before the search, so a failed or empty search leaves no
                // stale entries.
                cmbxVisaResource.Items.Clear();
                String[] findRsrc = m_Interface.FindRsrc();
                if (findRsrc == null)
                {
                    // A null result leads to a registry check. The warning appears only when no
                    // matching VISA entry is found among installed programs; otherwise the list
                    // just stays empty.
                    String visaLib = getVisaLib();
                    if (visaLib.Length < 1)
                    {
                        String message = String.Format(Resources.WarnVisaNotInstalled, "\r\n\r\n");
                        ShowMessage.WarningOK(message, AppData.GetAssemblyTitle());
                    }
                    return;
                }
                cmbxVisaResource.Items.AddRange(findRsrc);
            }
            catch (Exception exc)
            {
                // Failures go to debug output only, and the user sees an empty list.
                Debug.WriteLine("USB Resource Scan Error.", exc.Message.ToString());
            }
        }

        private void ReadSettings()
        {
            if (Settings.Default.Resource.Length > 0)
            {
                // In Load this runs before ScanResource has filled the list, and Load sets the
                // selection explicitly afterwards.
                cmbxVisaResource.SelectedItem = Settings.Default.Resource;
            }
        }

        private void WriteSettings()
        {
            // btnOK_Click assigns this value only on the path where an identity was read and
            // frmMain.Connect succeeded. On the placeholder path, the value already held is saved.
            Settings.Default.Resource = m_Interface.SelectedResource;
        }

        // インストールされているVISAのsubkeynameを取得
        private String getVisaLib()
        {
            // インストールされているアプリケーション
            // x64の場合はHKLMx64として動くが、Applicationがx86だとx86のHKLMとして動く
            string path = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
            // Returns the DisplayName of the first uninstall entry matching one of three name
            // patterns, compared in lower case, or an empty string when none matches. Entries that
            // throw while being read are skipped.
            Microsoft.Win32.RegistryKey rkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, false);

            string[] subkeys = rkey.GetSubKeyNames();
            Microsoft.Win32.RegistryKey skey = null;
            String visaDispName = "";
            String lowerName = "";
            String visaLib = "";   // NI-VISA or KI-VISA

            foreach (string subkey in subkeys)
            {
                try
                {
                    skey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path + @"\" + subkey, false);
                    // アンインストール情報が消えているのがある
                    if (skey.GetValue("DisplayName") != null)
                    {
                        visaDispName = skey.GetValue("DisplayName").ToString();
                        lowerName = visaDispName.ToLower();
                        if (lowerName.IndexOf("ki-visa") >= 0)
                        {
                            visaLib = visaDispName;
                            break;
                        }
                        else if (lowerName.IndexOf("ni-visa") >= 0)
                        {
                            // A name matching the second pattern that also contains one of these
                            // four words is passed over and the search goes on, for example a name
                            // containing "runtime".
                            if (lowerName.IndexOf("max") >= 0) continue;
                            if (lowerName.IndexOf("provider") >= 0) continue;
                            if (lowerName.IndexOf("runtime") >= 0) continue;
                            if (lowerName.IndexOf("server") >= 0) continue;
                            visaLib = visaDispName;
                            break;
                        }
                        else if (lowerName.IndexOf("agilent io libraries suite") >= 0)
                        {
                            visaLib = visaDispName;
                            break;
                        }
                    }
                }
                catch
                {
                    // パーミッション
                }
                finally
                {
                    if (skey != null) skey.Close();
                }
            }
            rkey.Close();
            return visaLib;
        }

        private bool IsTos5300Series(String ModelName)
        {
            // Case-sensitive prefix test. For example, a string starting "TOS53" passes, but
            // lowercase "tos53" does not.
            if ( ModelName.StartsWith("TOS53"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void frmIOOption_Load(object sender, EventArgs e)
        {
            // There are four outcomes. With no saved resource, placeholders are shown without
            // scanning. A saved resource that the scan finds is selected and queried. One the scan
            // does not find leads to the first item being selected, with placeholders shown. An
            // empty scan adds the saved name as the only item, so it stays selectable.
            ReadSettings();
            if (Settings.Default.Resource.Length > 0)
            {
                ScanResource();
                if (cmbxVisaResource.Items.Count > 0)
                {
                    int index = cmbxVisaResource.Items.IndexOf(Settings.Default.Resource);
                    if (index == -1)
                    {
                        // Changing SelectedIndex raises SelectedIndexChanged and so a query, but
                        // the InitIdentity right after resets the fields to placeholders.
                        cmbxVisaResource.SelectedIndex = 0;
                        InitIdentity();
                    }
                    else
                    {
                        cmbxVisaResource.SelectedIndex = index;
                        GetIdentity();
                    }
                }
                else
                {
                    cmbxVisaResource.Items.Add(Settings.Default.Resource);
                    cmbxVisaResource.SelectedIndex = 0;
                    InitIdentity();
                }
            }
            else
            {
                InitIdentity();
            }
            DispIdentity();
        }

        // Perform a new USB resource scan.
        private void btnResourceScan_Click(object sender, EventArgs e)
        {
            int index = -1;
            int oldCount = cmbxVisaResource.Items.Count;
            ScanResource();
            if (cmbxVisaResource.Items.Count > 0)
            {
                // If the list was empty before the scan, the first item found is taken; otherwise
                // the saved resource is looked up again.
                if (oldCount < 1)
                {
                    index = 0;
                }
                else
                {
                    index = cmbxVisaResource.Items.IndexOf(Settings.Default.Resource);
                }
                if (index == -1)
                {
                    // No explicit GetIdentity call follows here. The identity comes only from the
                    // SelectedIndexChanged handler, and only if the index actually changes.
                    cmbxVisaResource.SelectedIndex = 0;
                }
                else
                {
                    cmbxVisaResource.SelectedIndex = index;
                    GetIdentity();
                }
            }
            else
            {
                InitIdentity();
            }
            DispIdentity();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When no identity was read, OK skips the model check and the connection and only
            // saves and closes.
            if (ModelAndVer != InitialString)
            {
                if (!IsTos5300Series(ModelAndVer))
                {
                    ShowMessage.InformationOK(Resources.MessageModelName, AppData.GetAssemblyTitle());
                    return;
                }
                if (cmbxVisaResource.SelectedItem != null)
                {
                    m_Interface.SelectedResource = cmbxVisaResource.SelectedItem.ToString();

                    string modelName = "";
                    string fwVer = "";
                    if (!fmain.Connect(ref modelName, ref fwVer))
                    {
                        if (!string.IsNullOrEmpty(fwVer))
                        {
                            // The version is parsed with '.' as the decimal point, scaled by 100
                            // and truncated before the comparison, so "2.5" gives 250. If the
                            // result is below refTosVer, the dialog stays open without showing a
                            // message of its own.
                            if ((int)(double.Parse(fwVer, CultureInfo.InvariantCulture) * 100) < fmain.refTosVer)
                            {
                                return;
                            }
                        }
                        // Any other failed connect, including one whose version is at or above the
                        // threshold, shows the connection-failed message and keeps the dialog
                        // open.
                        ShowMessage.InformationOK(Resources.MessageConnectionFail, AppData.GetAssemblyTitle());
                        return;
                    }
                }
            }
            WriteSettings();
            Close();
        }

        private void cmbxVisaResource_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each text change queries the instrument again through GetIdentity. Mono's drop-down
        /// list raises no TextChanged when the selection changes, so selection changes come here too.
        /// </summary>
        private void cmbxVisaResource_TextChanged(object sender, EventArgs e)
        {
            GetIdentity();
            DispIdentity();
        }
    }
}
