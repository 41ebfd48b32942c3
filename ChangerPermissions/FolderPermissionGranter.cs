/*
 * Gives the Everyone group full control over the folder named by the first argument and everything
 * beneath it, by running CACLS through a windowless cmd shell on Windows NT.
 */
using System;
using System.Diagnostics;

namespace ChangerPermissions
{
	class FolderPermissionGranter
	{
		[STAThread]
		static void Main(string[] args)
		{
			if (args.Length == 0) return;
			// A path containing a quote is rejected because the path is wrapped in quotes inside
			// the cmd command line.
			if (args[0].IndexOf('"') >= 0) return;
			OperatingSystem osInfo = Environment.OSVersion;
			
			if (osInfo.Platform != PlatformID.Win32NT)
				return;
			
			ProcessStartInfo processStartInfo = new ProcessStartInfo();
			processStartInfo.CreateNoWindow = true;
			processStartInfo.FileName = "cmd";
			processStartInfo.WorkingDirectory = args[0];
			// echo y answers the CACLS confirmation prompt, and /T applies the grant to all
			// subfolders and files.
			processStartInfo.Arguments = "/c echo y| CACLS \"" + args[0] + "\" /G everyone:f /T";
			// Main returns without waiting for cmd to finish.
			Process.Start(processStartInfo);
		}
	}
}
