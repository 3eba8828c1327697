/*
 * Exposes the Visual Basic runtime's static SpecialDirectories paths as read-only instance
 * properties with DispIds, so a late-bound client can reach them through an object. Each getter
 * asks the framework on every access and caches nothing, so the results always follow the current
 * user and system settings.
 */
using VallaRel.Common;
using Microsoft.VisualBasic.FileIO;
using System.Runtime.InteropServices;

namespace VallaRel.VisualBasic.FileIO
{
	public class SpecialDirectoriesHelper
	{
		[DispId(0)]
		public string MyDocuments
		{
			// When a folder has no path on the current system, the framework throws
			// DirectoryNotFoundException rather than returning an empty string. Every property
			// here passes that exception on to the caller.
			get { return Microsoft.VisualBasic.FileIO.SpecialDirectories.MyDocuments; }
		}
		[DispId(1)]
		public string MyMusic
		{
			get { return Microsoft.VisualBasic.FileIO.SpecialDirectories.MyMusic; }
		}
		[DispId(2)]
		public string MyPictures
		{
			get { return Microsoft.VisualBasic.FileIO.SpecialDirectories.MyPictures; }
		}
		[DispId(3)]
		public string Desktop
		{
			get { return Microsoft.VisualBasic.FileIO.SpecialDirectories.Desktop; }
		}
		[DispId(4)]
		public string Programs
		{
			get { return Microsoft.VisualBasic.FileIO.SpecialDirectories.Programs; }
		}
		[DispId(5)]
		public string ProgramFiles
		{
			get { return Microsoft.VisualBasic.FileIO.SpecialDirectories.ProgramFiles; }
		}
		[DispId(6)]
		public string Temp
		{
			get { return Microsoft.VisualBasic.FileIO.SpecialDirectories.Temp; }
		}
		[DispId(7)]
		public string CurrentUserApplicationData
		{
			get { return Microsoft.VisualBasic.FileIO.SpecialDirectories.CurrentUserApplicationData; }
		}
		[DispId(8)]
		public string AllUsersApplicationData
		{
			get { return Microsoft.VisualBasic.FileIO.SpecialDirectories.AllUsersApplicationData; }
		}
	}
}
