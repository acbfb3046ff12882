using System;
using System.Windows.Forms;
using System.IO;
using TOS5300.Properties;

namespace TOS5300
{
	static class Program
	{
		/// <summary>
		/// Main entry point of this application
		/// </summary>
		[STAThread]
		static void Main()
		{
			// The database is located in the user's local application data directory.
			string path = Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
			// The Jet 4.0 provider exists only for 32-bit processes.
			string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + @"\Dorvatix\TOS5300.mdb";
			// Set before frmMain is constructed, so every form sees the connection string.
			Settings.Default.SetConnectionString(connectionString);

			System.Windows.Forms.Application.EnableVisualStyles();
			System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

			Application.Run(new frmMain());
		}
	}
}
