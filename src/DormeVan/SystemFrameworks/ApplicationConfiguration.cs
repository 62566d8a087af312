using System;
using System.Configuration;
using System.IO;

namespace DormeVan.SystemFrameworks
{
	/// <summary>
	/// The client's settings, read from WinUI.exe.config in the start folder.
	/// </summary>
	public class ApplicationConfiguration
	{
		private static string dataFile;

		/// <summary>The start folder: where WinUI.exe and its config lie.</summary>
		public static string StartupPath
		{
			get { return Path.GetDirectoryName(typeof(ApplicationConfiguration).Assembly.Location); }
		}

		/// <summary>Where the service keeps its data (setting "DataFile"; relative to the start folder).</summary>
		public static string DataFile
		{
			get
			{
				if (dataFile == null)
				{
					ExeConfigurationFileMap map = new ExeConfigurationFileMap();
					map.ExeConfigFilename = Path.Combine(StartupPath, "WinUI.exe.config");
					KeyValueConfigurationElement setting = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings["DataFile"];
					dataFile = Path.Combine(StartupPath, setting == null ? "DormeVan.db" : setting.Value);
				}
				return dataFile;
			}
			set { dataFile = value; }
		}
	}
}
