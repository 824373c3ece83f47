/*
 * Grants the Everyone group an inheritable Modify allow rule on the folder named by the single
 * argument, by reading its access control list, adding the rule and writing it back.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Diagnostics;

namespace SetFolderPermission
{

	class SetFolderPermission
	{
		/// <summary>
		/// Sets folder permissions to Everyone - Modify
		/// </summary>
		static int Main(string[] args)
		{
			// Any count other than one prints usage and returns 1.
			if (args.Length != 1)
			{	// check for syntax error
				Console.WriteLine("Usage: SetFolderPermission <folder>");
				Console.WriteLine("  <folder> [required] Folder to change permission on");

				Debug.WriteLine("Syntax error");

				return 1;
			}
			try
			{
				SecurityIdentifier everyoneSID = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
				DirectoryInfo dirInfo = new DirectoryInfo(args[0]);
				DirectorySecurity dirSecurity = dirInfo.GetAccessControl();
				// ContainerInherit plus ObjectInherit with no propagation flags applies the rule
				// to the folder, its subfolders and its files.
				dirSecurity.AddAccessRule(new FileSystemAccessRule(everyoneSID,
					FileSystemRights.Modify,
					InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None,
					AccessControlType.Allow));
				// The added rule only takes effect once the changed security object is written
				// back here.
				dirInfo.SetAccessControl(dirSecurity);

				Debug.WriteLine(String.Format("SetFolderPermission on \"{0}\" successful.", args[0]));
			}
			catch (Exception e)
			{
				Debug.WriteLine(String.Format("SetFolderPermission on \"{0}\" failed: {1}", args[0], e.Message));
				Console.WriteLine("SetFolderPermission on \"{0}\" failed: {1}", args[0], e.Message);

				// Failures are reported but still exit with 0.
				return 0;	// no error, warning only
			}

			return 0;
		}
	}
}
