using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.MyServices;
using Microsoft.VisualBasic.MyServices.Internal;
using Microsoft.VisualBasic.FileIO;
using System.Text;
using VallaRel.IO;

namespace VallaRel.VisualBasic.MyServices {
	/// <summary>
	/// Wraps one Microsoft.VisualBasic FileSystemProxy so COM clients can call it; every member
	/// forwards to that instance, so the wrapper has no state of its own beyond it.
	/// </summary>
	public class FileSystemProxy : IClrObject {

		#region .NET Object

		// The actual .NET object being wrapped
		// This provides access to all original methods and properties
		private Microsoft.VisualBasic.MyServices.FileSystemProxy _FileSystemProxy;

		#endregion

		#region .NET Constructors

		// Constructor that takes the underlying .NET object
		// This allows wrapping existing .NET objects in our COM-compatible interface
		public FileSystemProxy(
			global::Microsoft.VisualBasic.MyServices.FileSystemProxy fileSystemProxy) : base() {
			// The argument is stored as given; a null here is only caught when a member is first
			// called, which then throws a NullReferenceException.
			_FileSystemProxy = fileSystemProxy;
		}

		#endregion

		#region Implicit .NET Type Casting

		// Allow implicit casting from .NET type to our wrapper class
		public static implicit operator FileSystemProxy(
			global::Microsoft.VisualBasic.MyServices.FileSystemProxy
				fileSystemProxy) {
			// Null maps to null rather than to a wrapper around null, so a host sees a missing
			// object instead of one that throws on first use.
			if (fileSystemProxy != null) {
				return new FileSystemProxy(fileSystemProxy);
			}

			return null;
		}

		// Allow flexible implicit casting from our wrapper back to the .NET type
		public static implicit operator global::Microsoft.VisualBasic.MyServices.FileSystemProxy(
			FileSystemProxy
				fileSystemProxy) {
			// Converting back hands out the wrapped instance itself, not a copy, so changes made
			// through either side are seen by both.
			if (fileSystemProxy != null) {
				return fileSystemProxy._FileSystemProxy;
			}

			return null;
		}

		public static implicit operator FileSystemProxy(
			ClrObject rObject) {
			// The unwrapped object is cast directly, so a ClrObject holding anything other than a
			// FileSystemProxy throws InvalidCastException here instead of yielding null.
			if (rObject != null) {
				return new FileSystemProxy(
					(global::Microsoft.VisualBasic.MyServices.FileSystemProxy)
					VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(FileSystemProxy fileSystemProxy) {
			if (fileSystemProxy != null) {
				// Builds the host handle from the wrapped instance rather than from this wrapper,
				// so unwrapping that handle later gives back the library object.
				return VallaRel.Common.ClrUtils.AsClrObject(
					fileSystemProxy._FileSystemProxy);
			}

			return null;
		}

		#endregion

		#region Properties

		/// <summary>
		/// DispIds are the numbers late-bound COM callers use to bind to members, so renumbering or
		/// reusing one breaks scripts compiled against the old numbers.
		/// </summary>
		[DispId(0)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Drives {
			get {
				// The library returns a typed read-only collection; it is rewrapped as the generic
				// collection type because COM hosts cannot bind generic types.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_FileSystemProxy.Drives);
			}
		}

		[DispId(1)]
		public SpecialDirectoriesProxy SpecialDirectories {
			get {
				// Goes through the explicit cast to SpecialDirectoriesProxy's own conversion
				// operator, so each read creates a new wrapper; compare with Equals, not reference
				// identity.
				return (SpecialDirectoriesProxy)_FileSystemProxy.SpecialDirectories;
			}
		}

		[DispId(2)]
		public string CurrentDirectory {
			get {
				{
					return _FileSystemProxy.CurrentDirectory;
				}
			}
			set {
				{
					// Sets the process-wide current directory, so every relative path used
					// afterwards by any caller in the process resolves against it.
					_FileSystemProxy.CurrentDirectory = value;
				}
			}
		}

		#endregion

		#region Methods

		// .NET method shim for: Function DirectoryExists(directory As System.String) As System.Boolean
		[DispId(3)]
		public bool DirectoryExists(string directory) {
			return _FileSystemProxy.DirectoryExists(
				directory);
		}

		// .NET method shim for: Function FileExists(file As System.String) As System.Boolean
		[DispId(4)]
		public bool FileExists(string file) {
			return _FileSystemProxy.FileExists(
				file);
		}

		// .NET method shim for: Sub CreateDirectory(directory As System.String)
		[DispId(5)]
		public void CreateDirectory(string directory) {
			_FileSystemProxy.CreateDirectory(
				directory);
		}

		// .NET method shim for: Function GetDirectoryInfo(directory As System.String) As VallaRel.IO.DirectoryInfo
		[DispId(6)]
		public DirectoryInfo GetDirectoryInfo(string directory) {
			// Each result is converted through the wrapper type's cast operator; a null from the
			// library passes through as null if that operator maps null to null.
			return (VallaRel.IO.DirectoryInfo)_FileSystemProxy.GetDirectoryInfo(
				directory);
		}

		// .NET method shim for: Function GetFileInfo(file As System.String) As VallaRel.IO.FileInfo
		[DispId(7)]
		public FileInfo GetFileInfo(string file) {
			return (VallaRel.IO.FileInfo)_FileSystemProxy.GetFileInfo(
				file);
		}

		// .NET method shim for: Function GetDriveInfo(drive As System.String) As VallaRel.IO.DriveInfo
		[DispId(8)]
		public DriveInfo GetDriveInfo(string drive) {
			return (VallaRel.IO.DriveInfo)_FileSystemProxy.GetDriveInfo(
				drive);
		}

		// .NET method shim for: Function GetFiles(directory As System.String) As VallaRel.Collections.ObjectModel.GenericReadOnlyCollection(Of System.String)
		[DispId(9)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetFiles(string directory) {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_FileSystemProxy.GetFiles(
				directory));
		}

		// .NET method shim for: Function GetFiles(directory As System.String, searchType As Microsoft.VisualBasic.FileIO.SearchOption, ParamArray wildcards() As System.String) As VallaRel.Collections.ObjectModel.GenericReadOnlyCollection(Of System.String)
		[DispId(10)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetFiles(string directory, global::Microsoft.VisualBasic.FileIO.SearchOption searchType, VallaRel.StringArray wildcards) {
			// Overloads with the same name get separate DispIds because COM dispatch has no
			// overload resolution; the host picks the overload by its DispId.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_FileSystemProxy.GetFiles(
				directory, 
				searchType, 
				(string[])wildcards));
		}

		// .NET method shim for: Function GetDirectories(directory As System.String) As VallaRel.Collections.ObjectModel.GenericReadOnlyCollection(Of System.String)
		[DispId(11)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetDirectories(string directory) {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_FileSystemProxy.GetDirectories(
				directory));
		}

		// .NET method shim for: Function GetDirectories(directory As System.String, searchType As Microsoft.VisualBasic.FileIO.SearchOption, ParamArray wildcards() As System.String) As VallaRel.Collections.ObjectModel.GenericReadOnlyCollection(Of System.String)
		[DispId(12)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetDirectories(string directory, global::Microsoft.VisualBasic.FileIO.SearchOption searchType, VallaRel.StringArray wildcards) {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_FileSystemProxy.GetDirectories(
				directory, 
				searchType, 
				(string[])wildcards));
		}

		// .NET method shim for: Function FindInFiles(directory As System.String, containsText As System.String, ignoreCase As System.Boolean, searchType As Microsoft.VisualBasic.FileIO.SearchOption) As VallaRel.Collections.ObjectModel.GenericReadOnlyCollection(Of System.String)
		[DispId(13)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection FindInFiles(string directory, string containsText, bool ignoreCase, global::Microsoft.VisualBasic.FileIO.SearchOption searchType) {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_FileSystemProxy.FindInFiles(
				directory, 
				containsText, 
				ignoreCase, 
				searchType));
		}

		// .NET method shim for: Function FindInFiles(directory As System.String, containsText As System.String, ignoreCase As System.Boolean, searchType As Microsoft.VisualBasic.FileIO.SearchOption, ParamArray fileWildcards() As System.String) As VallaRel.Collections.ObjectModel.GenericReadOnlyCollection(Of System.String)
		[DispId(14)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection FindInFiles(string directory, string containsText, bool ignoreCase, global::Microsoft.VisualBasic.FileIO.SearchOption searchType, VallaRel.StringArray fileWildcards) {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_FileSystemProxy.FindInFiles(
				directory, 
				containsText, 
				ignoreCase, 
				searchType, 
				(string[])fileWildcards));
		}

		// .NET method shim for: Function GetParentPath(path As System.String) As System.String
		[DispId(15)]
		public string GetParentPath(string path) {
			return _FileSystemProxy.GetParentPath(
				path);
		}

		// .NET method shim for: Function CombinePath(baseDirectory As System.String, relativePath As System.String) As System.String
		[DispId(16)]
		public string CombinePath(string baseDirectory, string relativePath) {
			return _FileSystemProxy.CombinePath(
				baseDirectory, 
				relativePath);
		}

		// .NET method shim for: Function GetName(path As System.String) As System.String
		[DispId(17)]
		public string GetName(string path) {
			return _FileSystemProxy.GetName(
				path);
		}

		// .NET method shim for: Function GetTempFileName() As System.String
		[DispId(18)]
		public string GetTempFileName() {
			return _FileSystemProxy.GetTempFileName();
		}

		// .NET method shim for: Function ReadAllText(file As System.String) As System.String
		[DispId(19)]
		public string ReadAllText(string file) {
			return _FileSystemProxy.ReadAllText(
				file);
		}

		// .NET method shim for: Function ReadAllText(file As System.String, encoding As System.Text.Encoding) As System.String
		[DispId(20)]
		public string ReadAllText(string file, VallaRel.Text.Encoding encoding) {
			return _FileSystemProxy.ReadAllText(
				file, 
				(System.Text.Encoding)encoding);
		}

		// .NET method shim for: Function ReadAllBytes(file As System.String) As System.Byte()
		[DispId(21)]
		public ByteArray ReadAllBytes(string file) {
			// The byte array comes back wrapped as ByteArray so the host can hold it as one object
			// instead of marshalling each byte.
			return (ByteArray)_FileSystemProxy.ReadAllBytes(
				file);
		}

		// .NET method shim for: Sub WriteAllText(file As System.String, text As System.String, append As System.Boolean)
		[DispId(22)]
		public void WriteAllText(string file, string text, bool append) {
			_FileSystemProxy.WriteAllText(
				file, 
				text, 
				append);
		}

		// .NET method shim for: Sub WriteAllText(file As System.String, text As System.String, append As System.Boolean, encoding As System.Text.Encoding)
		[DispId(23)]
		public void WriteAllText(string file, string text, bool append, VallaRel.Text.Encoding encoding) {
			_FileSystemProxy.WriteAllText(
				file, 
				text, 
				append, 
				(System.Text.Encoding)encoding);
		}

		// .NET method shim for: Sub WriteAllBytes(file As System.String, data As System.Byte(), append As System.Boolean)
		[DispId(24)]
		public void WriteAllBytes(string file, VallaRel.ByteArray data, bool append) {
			_FileSystemProxy.WriteAllBytes(
				file, 
				(byte[])data, 
				append);
		}

		// .NET method shim for: Sub CopyFile(sourceFileName As System.String, destinationFileName As System.String)
		[DispId(25)]
		public void CopyFile(string sourceFileName, string destinationFileName) {
			_FileSystemProxy.CopyFile(
				sourceFileName, 
				destinationFileName);
		}

		// .NET method shim for: Sub CopyFile(sourceFileName As System.String, destinationFileName As System.String, overwrite As System.Boolean)
		[DispId(26)]
		public void CopyFile(string sourceFileName, string destinationFileName, bool overwrite) {
			_FileSystemProxy.CopyFile(
				sourceFileName, 
				destinationFileName, 
				overwrite);
		}

		// .NET method shim for: Sub CopyFile(sourceFileName As System.String, destinationFileName As System.String, showUI As Microsoft.VisualBasic.FileIO.UIOption)
		[DispId(27)]
		public void CopyFile(string sourceFileName, string destinationFileName, global::Microsoft.VisualBasic.FileIO.UIOption showUI) {
			_FileSystemProxy.CopyFile(
				sourceFileName, 
				destinationFileName, 
				showUI);
		}

		// .NET method shim for: Sub CopyFile(sourceFileName As System.String, destinationFileName As System.String, showUI As Microsoft.VisualBasic.FileIO.UIOption, onUserCancel As Microsoft.VisualBasic.FileIO.UICancelOption)
		[DispId(28)]
		public void CopyFile(string sourceFileName, string destinationFileName, global::Microsoft.VisualBasic.FileIO.UIOption showUI, global::Microsoft.VisualBasic.FileIO.UICancelOption onUserCancel) {
			// With a dialog shown, cancelling by the user either throws or returns silently
			// depending on onUserCancel; callers must pick which they can handle.
			_FileSystemProxy.CopyFile(
				sourceFileName, 
				destinationFileName, 
				showUI, 
				onUserCancel);
		}

		// .NET method shim for: Sub MoveFile(sourceFileName As System.String, destinationFileName As System.String)
		[DispId(29)]
		public void MoveFile(string sourceFileName, string destinationFileName) {
			_FileSystemProxy.MoveFile(
				sourceFileName, 
				destinationFileName);
		}

		// .NET method shim for: Sub MoveFile(sourceFileName As System.String, destinationFileName As System.String, overwrite As System.Boolean)
		[DispId(30)]
		public void MoveFile(string sourceFileName, string destinationFileName, bool overwrite) {
			_FileSystemProxy.MoveFile(
				sourceFileName, 
				destinationFileName, 
				overwrite);
		}

		// .NET method shim for: Sub MoveFile(sourceFileName As System.String, destinationFileName As System.String, showUI As Microsoft.VisualBasic.FileIO.UIOption)
		[DispId(31)]
		public void MoveFile(string sourceFileName, string destinationFileName, global::Microsoft.VisualBasic.FileIO.UIOption showUI) {
			_FileSystemProxy.MoveFile(
				sourceFileName, 
				destinationFileName, 
				showUI);
		}

		// .NET method shim for: Sub MoveFile(sourceFileName As System.String, destinationFileName As System.String, showUI As Microsoft.VisualBasic.FileIO.UIOption, onUserCancel As Microsoft.VisualBasic.FileIO.UICancelOption)
		[DispId(32)]
		public void MoveFile(string sourceFileName, string destinationFileName, global::Microsoft.VisualBasic.FileIO.UIOption showUI, global::Microsoft.VisualBasic.FileIO.UICancelOption onUserCancel) {
			_FileSystemProxy.MoveFile(
				sourceFileName, 
				destinationFileName, 
				showUI, 
				onUserCancel);
		}

		// .NET method shim for: Sub CopyDirectory(sourceDirectoryName As System.String, destinationDirectoryName As System.String)
		[DispId(33)]
		public void CopyDirectory(string sourceDirectoryName, string destinationDirectoryName) {
			_FileSystemProxy.CopyDirectory(
				sourceDirectoryName, 
				destinationDirectoryName);
		}

		// .NET method shim for: Sub CopyDirectory(sourceDirectoryName As System.String, destinationDirectoryName As System.String, overwrite As System.Boolean)
		[DispId(34)]
		public void CopyDirectory(string sourceDirectoryName, string destinationDirectoryName, bool overwrite) {
			_FileSystemProxy.CopyDirectory(
				sourceDirectoryName, 
				destinationDirectoryName, 
				overwrite);
		}

		// .NET method shim for: Sub CopyDirectory(sourceDirectoryName As System.String, destinationDirectoryName As System.String, showUI As Microsoft.VisualBasic.FileIO.UIOption)
		[DispId(35)]
		public void CopyDirectory(string sourceDirectoryName, string destinationDirectoryName, global::Microsoft.VisualBasic.FileIO.UIOption showUI) {
			_FileSystemProxy.CopyDirectory(
				sourceDirectoryName, 
				destinationDirectoryName, 
				showUI);
		}

		// .NET method shim for: Sub CopyDirectory(sourceDirectoryName As System.String, destinationDirectoryName As System.String, showUI As Microsoft.VisualBasic.FileIO.UIOption, onUserCancel As Microsoft.VisualBasic.FileIO.UICancelOption)
		[DispId(36)]
		public void CopyDirectory(string sourceDirectoryName, string destinationDirectoryName, global::Microsoft.VisualBasic.FileIO.UIOption showUI, global::Microsoft.VisualBasic.FileIO.UICancelOption onUserCancel) {
			_FileSystemProxy.CopyDirectory(
				sourceDirectoryName, 
				destinationDirectoryName, 
				showUI, 
				onUserCancel);
		}

		// .NET method shim for: Sub MoveDirectory(sourceDirectoryName As System.String, destinationDirectoryName As System.String)
		[DispId(37)]
		public void MoveDirectory(string sourceDirectoryName, string destinationDirectoryName) {
			_FileSystemProxy.MoveDirectory(
				sourceDirectoryName, 
				destinationDirectoryName);
		}

		// .NET method shim for: Sub MoveDirectory(sourceDirectoryName As System.String, destinationDirectoryName As System.String, overwrite As System.Boolean)
		[DispId(38)]
		public void MoveDirectory(string sourceDirectoryName, string destinationDirectoryName, bool overwrite) {
			_FileSystemProxy.MoveDirectory(
				sourceDirectoryName, 
				destinationDirectoryName, 
				overwrite);
		}

		// .NET method shim for: Sub MoveDirectory(sourceDirectoryName As System.String, destinationDirectoryName As System.String, showUI As Microsoft.VisualBasic.FileIO.UIOption)
		[DispId(39)]
		public void MoveDirectory(string sourceDirectoryName, string destinationDirectoryName, global::Microsoft.VisualBasic.FileIO.UIOption showUI) {
			_FileSystemProxy.MoveDirectory(
				sourceDirectoryName, 
				destinationDirectoryName, 
				showUI);
		}

		// .NET method shim for: Sub MoveDirectory(sourceDirectoryName As System.String, destinationDirectoryName As System.String, showUI As Microsoft.VisualBasic.FileIO.UIOption, onUserCancel As Microsoft.VisualBasic.FileIO.UICancelOption)
		[DispId(40)]
		public void MoveDirectory(string sourceDirectoryName, string destinationDirectoryName, global::Microsoft.VisualBasic.FileIO.UIOption showUI, global::Microsoft.VisualBasic.FileIO.UICancelOption onUserCancel) {
			_FileSystemProxy.MoveDirectory(
				sourceDirectoryName, 
				destinationDirectoryName, 
				showUI, 
				onUserCancel);
		}

		// .NET method shim for: Sub DeleteFile(file As System.String)
		[DispId(41)]
		public void DeleteFile(string file) {
			_FileSystemProxy.DeleteFile(
				file);
		}

		// .NET method shim for: Sub DeleteFile(file As System.String, showUI As Microsoft.VisualBasic.FileIO.UIOption, recycle As Microsoft.VisualBasic.FileIO.RecycleOption)
		[DispId(42)]
		public void DeleteFile(string file, global::Microsoft.VisualBasic.FileIO.UIOption showUI, global::Microsoft.VisualBasic.FileIO.RecycleOption recycle) {
			// With RecycleOption.SendToRecycleBin the file goes to the recycle bin instead of
			// being removed for good.
			_FileSystemProxy.DeleteFile(
				file, 
				showUI, 
				recycle);
		}

		// .NET method shim for: Sub DeleteFile(file As System.String, showUI As Microsoft.VisualBasic.FileIO.UIOption, recycle As Microsoft.VisualBasic.FileIO.RecycleOption, onUserCancel As Microsoft.VisualBasic.FileIO.UICancelOption)
		[DispId(43)]
		public void DeleteFile(string file, global::Microsoft.VisualBasic.FileIO.UIOption showUI, global::Microsoft.VisualBasic.FileIO.RecycleOption recycle, global::Microsoft.VisualBasic.FileIO.UICancelOption onUserCancel) {
			_FileSystemProxy.DeleteFile(
				file, 
				showUI, 
				recycle, 
				onUserCancel);
		}

		// .NET method shim for: Sub DeleteDirectory(directory As System.String, onDirectoryNotEmpty As Microsoft.VisualBasic.FileIO.DeleteDirectoryOption)
		[DispId(44)]
		public void DeleteDirectory(string directory, global::Microsoft.VisualBasic.FileIO.DeleteDirectoryOption onDirectoryNotEmpty) {
			// DeleteDirectoryOption decides whether a directory that still holds entries is
			// deleted with its contents or rejected with an exception.
			_FileSystemProxy.DeleteDirectory(
				directory, 
				onDirectoryNotEmpty);
		}

		// .NET method shim for: Sub DeleteDirectory(directory As System.String, showUI As Microsoft.VisualBasic.FileIO.UIOption, recycle As Microsoft.VisualBasic.FileIO.RecycleOption)
		[DispId(45)]
		public void DeleteDirectory(string directory, global::Microsoft.VisualBasic.FileIO.UIOption showUI, global::Microsoft.VisualBasic.FileIO.RecycleOption recycle) {
			_FileSystemProxy.DeleteDirectory(
				directory, 
				showUI, 
				recycle);
		}

		// .NET method shim for: Sub DeleteDirectory(directory As System.String, showUI As Microsoft.VisualBasic.FileIO.UIOption, recycle As Microsoft.VisualBasic.FileIO.RecycleOption, onUserCancel As Microsoft.VisualBasic.FileIO.UICancelOption)
		[DispId(46)]
		public void DeleteDirectory(string directory, global::Microsoft.VisualBasic.FileIO.UIOption showUI, global::Microsoft.VisualBasic.FileIO.RecycleOption recycle, global::Microsoft.VisualBasic.FileIO.UICancelOption onUserCancel) {
			_FileSystemProxy.DeleteDirectory(
				directory, 
				showUI, 
				recycle, 
				onUserCancel);
		}

		// .NET method shim for: Sub RenameFile(file As System.String, newName As System.String)
		[DispId(47)]
		public void RenameFile(string file, string newName) {
			_FileSystemProxy.RenameFile(
				file, 
				newName);
		}

		// .NET method shim for: Sub RenameDirectory(directory As System.String, newName As System.String)
		[DispId(48)]
		public void RenameDirectory(string directory, string newName) {
			_FileSystemProxy.RenameDirectory(
				directory, 
				newName);
		}

		// .NET method shim for: Function OpenTextFieldParser(file As System.String) As VallaRel.VisualBasic.FileIO.TextFieldParser
		[DispId(49)]
		public VallaRel.VisualBasic.FileIO.TextFieldParser OpenTextFieldParser(string file) {
			return (VallaRel.VisualBasic.FileIO.TextFieldParser)_FileSystemProxy.OpenTextFieldParser(
				file);
		}

		// .NET method shim for: Function OpenTextFieldParser(file As System.String, ParamArray delimiters() As System.String) As VallaRel.VisualBasic.FileIO.TextFieldParser
		[DispId(50)]
		public VallaRel.VisualBasic.FileIO.TextFieldParser OpenTextFieldParser(string file, VallaRel.StringArray delimiters) {
			return (VallaRel.VisualBasic.FileIO.TextFieldParser)_FileSystemProxy.OpenTextFieldParser(
				file, 
				(string[])delimiters);
		}

		// .NET method shim for: Function OpenTextFieldParser(file As System.String, ParamArray fieldWidths() As System.Int32) As VallaRel.VisualBasic.FileIO.TextFieldParser
		[DispId(51)]
		public VallaRel.VisualBasic.FileIO.TextFieldParser OpenTextFieldParser(string file, VallaRel.Int32Array fieldWidths) {
			// fieldWidths selects fixed-width parsing, while the delimiters overload selects
			// delimited parsing; the two overloads configure the parser differently.
			return (VallaRel.VisualBasic.FileIO.TextFieldParser)_FileSystemProxy.OpenTextFieldParser(
				file, 
				(int[])fieldWidths);
		}

		// .NET method shim for: Function OpenTextFileReader(file As System.String) As VallaRel.IO.StreamReader
		[DispId(52)]
		public VallaRel.IO.StreamReader OpenTextFileReader(string file) {
			// The returned reader holds the file open until the host closes or disposes it;
			// dropping the wrapper alone does not release the file promptly.
			return (VallaRel.IO.StreamReader)_FileSystemProxy.OpenTextFileReader(
				file);
		}

		// .NET method shim for: Function OpenTextFileReader(file As System.String, encoding As System.Text.Encoding) As VallaRel.IO.StreamReader
		[DispId(53)]
		public VallaRel.IO.StreamReader OpenTextFileReader(string file, VallaRel.Text.Encoding encoding) {
			return (VallaRel.IO.StreamReader)_FileSystemProxy.OpenTextFileReader(
				file, 
				(System.Text.Encoding)encoding);
		}

		// .NET method shim for: Function OpenTextFileWriter(file As System.String, append As System.Boolean) As VallaRel.IO.StreamWriter
		[DispId(54)]
		public VallaRel.IO.StreamWriter OpenTextFileWriter(string file, bool append) {
			// With append false an existing file is overwritten from the start; with true, writes
			// go to its end.
			return (VallaRel.IO.StreamWriter)_FileSystemProxy.OpenTextFileWriter(
				file, 
				append);
		}

		// .NET method shim for: Function OpenTextFileWriter(file As System.String, append As System.Boolean, encoding As System.Text.Encoding) As VallaRel.IO.StreamWriter
		[DispId(55)]
		public VallaRel.IO.StreamWriter OpenTextFileWriter(string file, bool append, VallaRel.Text.Encoding encoding) {
			return (VallaRel.IO.StreamWriter)_FileSystemProxy.OpenTextFileWriter(
				file, 
				append, 
				(System.Text.Encoding)encoding);
		}

		[DispId(56)]
		public override string ToString() {
			return _FileSystemProxy.ToString();
		}

		[DispId(57)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first so a wrapper and the raw library object it holds
			// compare equal.
			return _FileSystemProxy.Equals(
				VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(58)]
		public bool Equals(ClrObject obj) {
			return _FileSystemProxy.Equals(
				VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(59)]
		public override int GetHashCode() {
			// The hash comes from the wrapped instance, matching Equals, so two wrappers of one
			// object fall into the same hash bucket.
			return _FileSystemProxy.GetHashCode();
		}

		[DispId(60)]
		public Type GetType() {
			// Hides object.GetType and reports the wrapped library type, so hosts asking for the
			// type see the underlying object, not the wrapper.
			return _FileSystemProxy.GetType();
		}

		[DispId(61)]
		public Type GetWrappedType() {
			// base.GetType reaches object.GetType and returns this wrapper's own class, the
			// reverse of what the GetType above reports.
			return base.GetType();
		}

		[DispId(62)]
		public object Unwrap() {
			return _FileSystemProxy;
		}

		[DispId(63)]
		public IntPtr AsPointer() {
			// Returns a pointer for the wrapped library object, not for this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(
				_FileSystemProxy);
		}

		[DispId(64)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(
				_FileSystemProxy);
		}

		#endregion
	}
}
