// Stand-in for the host's path-service COM component (ZWPATHSERVICELib.ZWPath), which can't be
// had here. It resolves a folder of the style folder StyleDir, kept beside the program.
using System;
using System.IO;

namespace ZWPATHSERVICELib
{
	public class ZWPath
	{
		private string styleDir = "";

		public string StyleDir
		{
			get
			{
				return this.styleDir;
			}
			set
			{
				this.styleDir = value;
			}
		}

		/// <summary>
		/// The folder path, e.g. "Edpslib\\", under the style folder, with '\\' taken as the
		/// separator and a separator at the end.
		/// </summary>
		public string this[string path]
		{
			get
			{
				string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, this.styleDir,
					path.Replace('\\', Path.DirectorySeparatorChar));
				if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
				{
					folder += Path.DirectorySeparatorChar;
				}
				return folder;
			}
		}
	}
}
