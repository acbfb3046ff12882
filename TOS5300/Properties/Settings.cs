using System.Configuration;

namespace TOS5300.Properties {
    
    
    // This class allows you to handle specific events on the settings class:
    //  The SettingChanging event is raised before a setting's value is changed.
    //  The PropertyChanged event is raised after a setting's value is changed.
    //  The SettingsLoaded event is raised after the setting values are loaded.
    //  The SettingsSaving event is raised before the setting values are saved.
    // frmMain hooks SettingChanging itself (after ReadAll) to keep the main window's bounds
    // only from its normal state.
    internal sealed partial class Settings {
        
        /// <summary>
        /// The connection string is application-scoped: it is set for this run only, never saved.
        /// </summary>
        public void SetConnectionString(string value) {
            this["TOS5300ConnectionString"] = value;
        }
        
        /// <summary>
        /// Restores the main window. Its location comes through the designer's binding; an empty
        /// stored size or location means none was saved, and the designer values stay.
        /// </summary>
        public void ReadAll(frmMain form) {
            if (!this.MainFormSize.IsEmpty) {
                form.Size = this.MainFormSize;
            }
            if (!this.MainFormLocation.IsEmpty) {
                form.Location = this.MainFormLocation;
            }
            form.WindowState = this.MainFormWindowState;
        }
        
        /// <summary>
        /// Keeps the main window's bounds and state (SettingChanging refuses what must not be
        /// kept) and saves every user setting.
        /// </summary>
        public void WriteAll(frmMain form) {
            this.MainFormSize = form.Size;
            this.MainFormLocation = form.Location;
            this.MainFormWindowState = form.WindowState;
            // Mono's drop-down list raises no TextChanged when its selection changes, so the
            // bindings of the Search tab's Mode and Judgement lists never write the choice back.
            this.SearchKeyMode = form.SearchKeyMode.Text;
            this.SearchKeyJudg = form.SearchKeyJudg.Text;
            // Mono leaves the Duplex of a printer that cannot print both sides at 0, which the
            // XML serializer refuses, and Save with it; Windows gives Duplex.Default there.
            if (this.PrintPageSettings != null && !System.Enum.IsDefined(typeof(System.Drawing.Printing.Duplex), this.PrintPageSettings.PrinterSettings.Duplex)) {
                this.PrintPageSettings.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Default;
            }
            // Mono saves a setting still at its default as an empty value (a string default
            // then comes back as ""), so each user setting is given its value once more; this
            // bypasses SettingChanging, which has already had its say.
            foreach (SettingsPropertyValue value in this.PropertyValues) {
                if (value.Property.Attributes[typeof(UserScopedSettingAttribute)] != null) {
                    value.PropertyValue = this[value.Name];
                }
            }
            this.Save();
        }
    }
}
