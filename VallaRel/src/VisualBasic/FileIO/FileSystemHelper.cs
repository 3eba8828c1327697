/*
 * Exposes the Visual Basic runtime's static FileIO.FileSystem operations as instance members, each
 * tagged with a DispId so late-bound COM clients can call it by number. Every member forwards
 * straight to the framework method of the same name. The only work done here is converting between
 * the VallaRel wrapper types (StringArray, Int32Array, ByteArray, Encoding, and the collection,
 * stream and info wrappers) and the framework types, on the way in and out. No state is held, so
 * calls may come in any order. The exception is CurrentDirectory, which is process-wide and steers
 * every relative path passed to the other members.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

using VallaRel.Collections.ObjectModel;
using VallaRel.IO;
using Microsoft.VisualBasic.FileIO;
using VallaRel.Text;
using VallaRel.Common;

namespace VallaRel.VisualBasic.FileIO
{
	/// <summary>
	/// Each overload carries its own DispId, so a late-bound client picks an overload by id rather
	/// than by name. Ids run from 0 to 54 without gaps, and renumbering any of them changes what
	/// existing callers reach.
	/// </summary>
	public class FileSystemHelper
	{
		[DispId(0)]
		public GenericReadOnlyCollection Drives
		{
			// The drive list is read from the framework on every get. It is passed through
			// ClrUtils.Wrap so the caller receives a GenericReadOnlyCollection instead of the
			// framework's generic read-only collection.
			get { return ClrUtils.Wrap<GenericReadOnlyCollection>(Microsoft.VisualBasic.FileIO.FileSystem.Drives); }
		}
		[DispId(1)]
		public string CurrentDirectory
		{
			get { return Microsoft.VisualBasic.FileIO.FileSystem.CurrentDirectory; }
			// Setting this changes the current directory of the whole process. That shifts how
			// relative paths are resolved, both for every other member here and for any other code
			// in the process.
			set { Microsoft.VisualBasic.FileIO.FileSystem.CurrentDirectory = value; }
		}
		[DispId(2)]
		public string CombinePath(string baseDirectory, string relativePath)
		{
			// The two parts are joined with one separator, so base C:\Data with relative Logs
			// gives C:\Data\Logs.
			return Microsoft.VisualBasic.FileIO.FileSystem.CombinePath(baseDirectory, relativePath);
		}
		[DispId(3)]
		public bool DirectoryExists(string directory)
		{
			return Microsoft.VisualBasic.FileIO.FileSystem.DirectoryExists(directory);
		}
		[DispId(4)]
		public bool FileExists (string file)
		{
			return Microsoft.VisualBasic.FileIO.FileSystem.FileExists (file);
		}
		[DispId(5)]
		public GenericReadOnlyCollection FindInFiles (string directory, string containsText, bool ignoreCase, SearchOption searchType)
		{
			// Returns the paths of files under directory whose contents include containsText.
			// searchType decides whether subdirectories are searched as well.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(Microsoft.VisualBasic.FileIO.FileSystem.FindInFiles (directory, containsText, ignoreCase, searchType));
		}
		[DispId(6)]
		public GenericReadOnlyCollection FindInFiles (string directory, string containsText, bool ignoreCase, SearchOption searchType, StringArray fileWildcards)
		{
			// The StringArray wrapper is cast to string[] because the framework overload takes a
			// plain array of file-name patterns such as *.txt; only files matching one of them are
			// searched.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(Microsoft.VisualBasic.FileIO.FileSystem.FindInFiles (directory, containsText, ignoreCase, searchType, (string[])fileWildcards));
		}
		[DispId(7)]
		public GenericReadOnlyCollection GetDirectories(string directory)
		{
			return ClrUtils.Wrap<GenericReadOnlyCollection>(Microsoft.VisualBasic.FileIO.FileSystem.GetDirectories(directory));
		}
		[DispId(8)]
		public GenericReadOnlyCollection GetDirectories(string directory, SearchOption searchType, StringArray wildcards)
		{
			// The wildcards are cast to string[] so that patterns such as *.log filter which
			// directory names are returned.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(Microsoft.VisualBasic.FileIO.FileSystem.GetDirectories(directory, searchType, (string[])wildcards));
		}
		[DispId(9)]
		public DirectoryInfo GetDirectoryInfo (string directory)
		{
			// The framework returns System.IO.DirectoryInfo. Since System.IO is not among the
			// usings, this cast converts it to the DirectoryInfo type visible here; the next two
			// methods do the same for DriveInfo and FileInfo.
			return (DirectoryInfo)Microsoft.VisualBasic.FileIO.FileSystem.GetDirectoryInfo (directory);
		}
		[DispId(10)]
		public DriveInfo GetDriveInfo (string drive)
		{
			return (DriveInfo)Microsoft.VisualBasic.FileIO.FileSystem.GetDriveInfo (drive);
		}
		[DispId(11)]
		public FileInfo GetFileInfo (string file)
		{
			return (FileInfo)Microsoft.VisualBasic.FileIO.FileSystem.GetFileInfo (file);
		}
		[DispId(12)]
		public GenericReadOnlyCollection GetFiles(string directory)
		{
			return ClrUtils.Wrap<GenericReadOnlyCollection>(Microsoft.VisualBasic.FileIO.FileSystem.GetFiles(directory));
		}
		[DispId(13)]
		public GenericReadOnlyCollection GetFiles(string directory, SearchOption searchType, StringArray wildcards)
		{
			return ClrUtils.Wrap<GenericReadOnlyCollection>(Microsoft.VisualBasic.FileIO.FileSystem.GetFiles(directory, searchType, (string[])wildcards));
		}
		[DispId(14)]
		public string GetName(string path)
		{
			return Microsoft.VisualBasic.FileIO.FileSystem.GetName(path);
		}
		[DispId(15)]
		public string GetParentPath(string path)
		{
			return Microsoft.VisualBasic.FileIO.FileSystem.GetParentPath(path);
		}
		[DispId(16)]
		public string GetTempFileName()
		{
			// The framework creates an empty, uniquely named file in the temp folder and returns
			// its path. A file therefore exists on disk after each call, and deleting it is left
			// to the caller.
			return Microsoft.VisualBasic.FileIO.FileSystem.GetTempFileName();
		}
		[DispId(17)]
		public TextFieldParser OpenTextFieldParser(string file)
		{
			// The framework parser behind the result keeps the file open until it is closed, so
			// callers must close it when done.
			return (TextFieldParser)Microsoft.VisualBasic.FileIO.FileSystem.OpenTextFieldParser(file);
		}
		[DispId(18)]
		public TextFieldParser OpenTextFieldParser(string file, StringArray delimiters)
		{
			// Fields are split at any of the given delimiter strings; with a comma as delimiter,
			// the line a,b,c reads as three fields.
			return (TextFieldParser)Microsoft.VisualBasic.FileIO.FileSystem.OpenTextFieldParser(file, (string[])delimiters);
		}
		[DispId(19)]
		public TextFieldParser OpenTextFieldParser(string file, Int32Array fieldWidths)
		{
			// Each entry is a column width in characters; widths 3 and 5 read the line abcdefgh as
			// abc and defgh.
			return (TextFieldParser)Microsoft.VisualBasic.FileIO.FileSystem.OpenTextFieldParser(file, (int[])fieldWidths);
		}
		[DispId(20)]
		public StreamReader OpenTextFileReader(string file)
		{
			// The returned reader holds the file open until it is closed.
			return (StreamReader)Microsoft.VisualBasic.FileIO.FileSystem.OpenTextFileReader(file);
		}
		[DispId(21)]
		public StreamReader OpenTextFileReader(string file, Encoding encoding)
		{
			// The VallaRel Encoding wrapper is cast to System.Text.Encoding because that is the
			// type the framework method takes; the other Encoding overloads below do the same.
			return (StreamReader)Microsoft.VisualBasic.FileIO.FileSystem.OpenTextFileReader(file, (System.Text.Encoding)encoding);
		}
		[DispId(22)]
		public StreamWriter OpenTextFileWriter(string file, bool append)
		{
			// With append false, any existing content is replaced; with true, text is added at the
			// end. In both cases a missing file is created.
			return (StreamWriter)Microsoft.VisualBasic.FileIO.FileSystem.OpenTextFileWriter(file, append);
		}
		[DispId(23)]
		public StreamWriter OpenTextFileWriter(string file, bool append, Encoding encoding)
		{
			return (StreamWriter)Microsoft.VisualBasic.FileIO.FileSystem.OpenTextFileWriter(file, append, (System.Text.Encoding)encoding);
		}
		[DispId(24)]
		public ByteArray ReadAllBytes(string file)
		{
			// The whole file is loaded into memory before being cast to the ByteArray wrapper.
			return (ByteArray)Microsoft.VisualBasic.FileIO.FileSystem.ReadAllBytes(file);
		}
		[DispId(25)]
		public string ReadAllText(string file)
		{
			return Microsoft.VisualBasic.FileIO.FileSystem.ReadAllText(file);
		}
		[DispId(26)]
		public string ReadAllText(string file, Encoding encoding)
		{
			return Microsoft.VisualBasic.FileIO.FileSystem.ReadAllText(file, (System.Text.Encoding)encoding);
		}
		[DispId(27)]
		public void CopyDirectory(string sourceDirectoryName, string destinationDirectoryName)
		{
			// With no overwrite argument, a file that already exists in the destination makes the
			// framework throw rather than replace it.
			Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(sourceDirectoryName, destinationDirectoryName);
		}
		[DispId(28)]
		public void CopyDirectory (string sourceDirectoryName, string destinationDirectoryName, bool overwrite)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory (sourceDirectoryName, destinationDirectoryName, overwrite);
		}
		[DispId(29)]
		public void CopyDirectory (string sourceDirectoryName, string destinationDirectoryName, UIOption showUI)
		{
			// UIOption chooses between error-only and full shell progress dialogs. This overload
			// throws when the user cancels, while the next one lets onUserCancel choose between
			// throwing and doing nothing; CopyFile, DeleteDirectory, DeleteFile, MoveDirectory and
			// MoveFile follow the same pattern.
			Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory (sourceDirectoryName, destinationDirectoryName, showUI);
		}
		[DispId(30)]
		public void CopyDirectory (string sourceDirectoryName, string destinationDirectoryName, UIOption showUI, UICancelOption onUserCancel)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory (sourceDirectoryName, destinationDirectoryName, showUI, onUserCancel);
		}
		[DispId(31)]
		public void CopyFile (string sourceFileName, string destinationFileName)
		{
			// An existing destination file makes this overload throw, since it does not overwrite.
			Microsoft.VisualBasic.FileIO.FileSystem.CopyFile (sourceFileName, destinationFileName);
		}
		[DispId(32)]
		public void CopyFile (string sourceFileName, string destinationFileName, bool overwrite)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.CopyFile (sourceFileName, destinationFileName, overwrite);
		}
		[DispId(33)]
		public void CopyFile (string sourceFileName, string destinationFileName, UIOption showUI)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.CopyFile (sourceFileName, destinationFileName, showUI);
		}
		[DispId(34)]
		public void CopyFile (string sourceFileName, string destinationFileName, UIOption showUI, UICancelOption onUserCancel)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.CopyFile (sourceFileName, destinationFileName, showUI, onUserCancel);
		}
		[DispId(35)]
		public void CreateDirectory(string directory)
		{
			// Missing parent directories are created too, and an existing directory is not an
			// error.
			Microsoft.VisualBasic.FileIO.FileSystem.CreateDirectory(directory);
		}
		[DispId(36)]
		public void DeleteDirectory(string directory, DeleteDirectoryOption onDirectoryNotEmpty)
		{
			// onDirectoryNotEmpty chooses between failing on a non-empty directory and deleting
			// all of its contents.
			Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(directory, onDirectoryNotEmpty);
		}
		[DispId(37)]
		public void DeleteDirectory (string directory, UIOption showUI, RecycleOption recycle)
		{
			// RecycleOption chooses between sending the directory to the Recycle Bin and deleting
			// it permanently.
			Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory (directory, showUI, recycle);
		}
		[DispId(38)]
		public void DeleteDirectory (string directory, UIOption showUI, RecycleOption recycle, UICancelOption onUserCancel)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory (directory, showUI, recycle, onUserCancel);
		}
		[DispId(39)]
		public void DeleteFile(string file)
		{
			// This deletes permanently, with no dialog; the overloads below add the dialog and
			// Recycle Bin choices.
			Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(file);
		}
		[DispId(40)]
		public void DeleteFile (string file, UIOption showUI, RecycleOption recycle)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile (file, showUI, recycle);
		}
		[DispId(41)]
		public void DeleteFile (string file, UIOption showUI, RecycleOption recycle, UICancelOption onUserCancel)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile (file, showUI, recycle, onUserCancel);
		}
		[DispId(42)]
		public void MoveDirectory(string sourceDirectoryName, string destinationDirectoryName)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.MoveDirectory(sourceDirectoryName, destinationDirectoryName);
		}
		[DispId(43)]
		public void MoveDirectory (string sourceDirectoryName, string destinationDirectoryName, bool overwrite)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.MoveDirectory (sourceDirectoryName, destinationDirectoryName, overwrite);
		}
		[DispId(44)]
		public void MoveDirectory (string sourceDirectoryName, string destinationDirectoryName, UIOption showUI)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.MoveDirectory (sourceDirectoryName, destinationDirectoryName, showUI);
		}
		[DispId(45)]
		public void MoveDirectory (string sourceDirectoryName, string destinationDirectoryName, UIOption showUI, UICancelOption onUserCancel)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.MoveDirectory (sourceDirectoryName, destinationDirectoryName, showUI, onUserCancel);
		}
		[DispId(46)]
		public void MoveFile (string sourceFileName, string destinationFileName)
		{
			// If the destination file already exists, this overload throws instead of replacing
			// it.
			Microsoft.VisualBasic.FileIO.FileSystem.MoveFile (sourceFileName, destinationFileName);
		}
		[DispId(47)]
		public void MoveFile (string sourceFileName, string destinationFileName, bool overwrite)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.MoveFile (sourceFileName, destinationFileName, overwrite);
		}
		[DispId(48)]
		public void MoveFile (string sourceFileName, string destinationFileName, UIOption showUI)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.MoveFile (sourceFileName, destinationFileName, showUI);
		}
		[DispId(49)]
		public void MoveFile (string sourceFileName, string destinationFileName, UIOption showUI, UICancelOption onUserCancel)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.MoveFile (sourceFileName, destinationFileName, showUI, onUserCancel);
		}
		[DispId(50)]
		public void RenameDirectory(string directory, string newName)
		{
			// newName must be a bare name, not a path, and the directory stays in the same parent.
			// Renaming C:\Data\Old to New yields C:\Data\New.
			Microsoft.VisualBasic.FileIO.FileSystem.RenameDirectory(directory, newName);
		}
		[DispId(51)]
		public void RenameFile(string file, string newName)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.RenameFile(file, newName);
		}
		[DispId(52)]
		public void WriteAllBytes(string file, ByteArray data, bool append)
		{
			// With append false the file's contents are replaced; with true the bytes are added
			// after the existing ones.
			Microsoft.VisualBasic.FileIO.FileSystem.WriteAllBytes(file, (byte[])data, append);
		}
		[DispId(53)]
		public void WriteAllText(string file, string text, bool append)
		{
			// Without an encoding argument, the framework writes UTF-8.
			Microsoft.VisualBasic.FileIO.FileSystem.WriteAllText(file, text, append);
		}
		[DispId(54)]
		public void WriteAllText(string file, string text, bool append, Encoding encoding)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.WriteAllText(file, text, append, (System.Text.Encoding)encoding);
		}
	}
}
