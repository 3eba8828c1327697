/*
 * Exposes the static System.IO.File operations as instance methods, so an interop caller needs an
 * object to call them on. Each method passes its arguments straight to the platform method of the
 * same name and keeps no state between calls, so one instance can serve any number of calls.
 * Arguments and results typed with this library's Encoding, ByteArray, StringArray, FileSecurity
 * and stream types are converted implicitly to and from the platform types. GenericIEnumerable
 * values are instead unwrapped and cast to IEnumerable<string> explicitly. DispIds 0 to 55 fix
 * each overload's dispatch number.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using C=System.Collections;
using CG=System.Collections.Generic;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Security.AccessControl;

namespace VallaRel.IO
{
	public class File
	{
		[DispId(0)]
		public StreamReader OpenText(string path)
		{
			// The platform opens the file for reading as UTF-8 text and throws
			// FileNotFoundException when it is missing; the reader it returns is converted to this
			// method's StreamReader type.
			return System.IO.File.OpenText(path);
		}

		[DispId(1)]
		public StreamWriter CreateText(string path)
		{
			// Creates the file or truncates an existing one to zero length before writing.
			return System.IO.File.CreateText(path);
		}

		[DispId(2)]
		public StreamWriter AppendText(string path)
		{
			// Appends to the end of an existing file, or creates it when missing.
			return System.IO.File.AppendText(path);
		}

		[DispId(3)]
		public void Copy(string sourceFileName, string destFileName)
		{
			// Without the overwrite flag, the platform throws IOException when the destination
			// already exists.
			System.IO.File.Copy(sourceFileName,destFileName);
		}

		[DispId(4)]
		public void Copy(string sourceFileName, string destFileName, bool overwrite)
		{
			System.IO.File.Copy(sourceFileName,destFileName,overwrite);
		}

		[DispId(5)]
		public FileStream Create(string path)
		{
			// An existing file is truncated, not appended to, and the returned stream is open for
			// reading and writing.
			return System.IO.File.Create(path);
		}

		[DispId(6)]
		public FileStream Create(string path, int bufferSize)
		{
			return System.IO.File.Create(path,bufferSize);
		}

		[DispId(7)]
		public FileStream Create(string path, int bufferSize, System.IO.FileOptions options)
		{
			return System.IO.File.Create(path,bufferSize,options);
		}

		[DispId(8)]
		public FileStream Create(string path, int bufferSize, System.IO.FileOptions options, FileSecurity fileSecurity)
		{
			// The FileSecurity argument is converted to the platform's access-control type before
			// the file is created with those rules.
			return System.IO.File.Create(path,bufferSize,options,fileSecurity);
		}

		[DispId(9)]
		public void Delete(string path)
		{
			// The platform does not throw when the file is absent, but it does throw when the
			// containing directory is missing.
			System.IO.File.Delete(path);
		}

		[DispId(10)]
		public void Decrypt(string path)
		{
			// Encrypt and Decrypt use the file system's per-user encryption and need a Windows
			// volume that supports it.
			System.IO.File.Decrypt(path);
		}

		[DispId(11)]
		public void Encrypt(string path)
		{
			System.IO.File.Encrypt(path);
		}

		[DispId(12)]
		public bool Exists(string path)
		{
			// Returns false instead of throwing for a null, malformed or inaccessible path, so
			// true or false says nothing about why.
			return System.IO.File.Exists(path);
		}

		[DispId(13)]
		public FileStream Open(string path, System.IO.FileMode mode)
		{
			return System.IO.File.Open(path,mode);
		}

		[DispId(14)]
		public FileStream Open(string path, System.IO.FileMode mode, System.IO.FileAccess access)
		{
			return System.IO.File.Open(path,mode,access);
		}

		[DispId(15)]
		public FileStream Open(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share)
		{
			// The mode decides create, truncate or append behaviour, access decides read or write,
			// and share decides what other handles may open concurrently.
			return System.IO.File.Open(path,mode,access,share);
		}

		[DispId(16)]
		public void SetCreationTime(string path, System.DateTime creationTime)
		{
			System.IO.File.SetCreationTime(path,creationTime);
		}

		[DispId(17)]
		public void SetCreationTimeUtc(string path, System.DateTime creationTimeUtc)
		{
			// Each time member comes in a local and a Utc form; the local forms convert using the
			// machine's time zone.
			System.IO.File.SetCreationTimeUtc(path,creationTimeUtc);
		}

		[DispId(18)]
		public System.DateTime GetCreationTime(string path)
		{
			return System.IO.File.GetCreationTime(path);
		}

		[DispId(19)]
		public System.DateTime GetCreationTimeUtc(string path)
		{
			return System.IO.File.GetCreationTimeUtc(path);
		}

		[DispId(20)]
		public void SetLastAccessTime(string path, System.DateTime lastAccessTime)
		{
			System.IO.File.SetLastAccessTime(path,lastAccessTime);
		}

		[DispId(21)]
		public void SetLastAccessTimeUtc(string path, System.DateTime lastAccessTimeUtc)
		{
			System.IO.File.SetLastAccessTimeUtc(path,lastAccessTimeUtc);
		}

		[DispId(22)]
		public System.DateTime GetLastAccessTime(string path)
		{
			return System.IO.File.GetLastAccessTime(path);
		}

		[DispId(23)]
		public System.DateTime GetLastAccessTimeUtc(string path)
		{
			return System.IO.File.GetLastAccessTimeUtc(path);
		}

		[DispId(24)]
		public void SetLastWriteTime(string path, System.DateTime lastWriteTime)
		{
			System.IO.File.SetLastWriteTime(path,lastWriteTime);
		}

		[DispId(25)]
		public void SetLastWriteTimeUtc(string path, System.DateTime lastWriteTimeUtc)
		{
			System.IO.File.SetLastWriteTimeUtc(path,lastWriteTimeUtc);
		}

		[DispId(26)]
		public System.DateTime GetLastWriteTime(string path)
		{
			return System.IO.File.GetLastWriteTime(path);
		}

		[DispId(27)]
		public System.DateTime GetLastWriteTimeUtc(string path)
		{
			return System.IO.File.GetLastWriteTimeUtc(path);
		}

		[DispId(28)]
		public System.IO.FileAttributes GetAttributes(string path)
		{
			// Returns a flag set, so test bits with HasFlag or a mask rather than comparing for
			// equality.
			return System.IO.File.GetAttributes(path);
		}

		[DispId(29)]
		public void SetAttributes(string path,System.IO.FileAttributes fileAttributes)
		{
			System.IO.File.SetAttributes(path,fileAttributes);
		}

		[DispId(30)]
		public FileSecurity GetAccessControl(string path)
		{
			return System.IO.File.GetAccessControl(path);
		}

		[DispId(31)]
		public FileSecurity GetAccessControl(string path, System.Security.AccessControl.AccessControlSections includeSections)
		{
			// Only the sections named in includeSections are read; the others stay empty in the
			// returned object.
			return System.IO.File.GetAccessControl(path,includeSections);
		}

		[DispId(32)]
		public void SetAccessControl(string path, FileSecurity fileSecurity)
		{
			System.IO.File.SetAccessControl(path,fileSecurity);
		}

		[DispId(33)]
		public FileStream OpenRead(string path)
		{
			return System.IO.File.OpenRead(path);
		}

		[DispId(34)]
		public FileStream OpenWrite(string path)
		{
			// Opens or creates the file without truncating, so writing 3 bytes to a 10-byte file
			// leaves the last 7 bytes in place.
			return System.IO.File.OpenWrite(path);
		}

		[DispId(35)]
		public string ReadAllText(string path)
		{
			// Without an encoding, the platform detects a byte-order mark and otherwise reads
			// UTF-8.
			return System.IO.File.ReadAllText(path);
		}

		[DispId(36)]
		public string ReadAllText(string path, VallaRel.Text.Encoding encoding)
		{
			// The library's Encoding is converted implicitly to the platform Encoding before the
			// call.
			return System.IO.File.ReadAllText(path,encoding);
		}

		[DispId(37)]
		public void WriteAllText(string path, string contents)
		{
			// Creates or overwrites the file; without an encoding it writes UTF-8 without a
			// byte-order mark.
			System.IO.File.WriteAllText(path,contents);
		}

		[DispId(38)]
		public void WriteAllText(string path, string contents, VallaRel.Text.Encoding encoding)
		{
			System.IO.File.WriteAllText(path,contents,encoding);
		}

		[DispId(39)]
		public ByteArray ReadAllBytes(string path)
		{
			// Reads the whole file into memory, then converts the platform byte array to
			// ByteArray.
			return System.IO.File.ReadAllBytes(path);
		}

		[DispId(40)]
		public void WriteAllBytes(string path, ByteArray bytes)
		{
			System.IO.File.WriteAllBytes(path,bytes);
		}

		[DispId(41)]
		public StringArray ReadAllLines(string path)
		{
			// Line breaks of CR, LF or CRLF all split lines, and the terminators are dropped from
			// the strings.
			return System.IO.File.ReadAllLines(path);
		}

		[DispId(42)]
		public StringArray ReadAllLines(string path, VallaRel.Text.Encoding encoding)
		{
			return System.IO.File.ReadAllLines(path,encoding);
		}

		[DispId(43)]
		public GenericIEnumerable ReadLines(string path)
		{
			// The platform enumerates lazily, so lines are read as the wrapped sequence is
			// enumerated rather than all at once.
			return System.IO.File.ReadLines(path).Wrap<GenericIEnumerable>();
		}

		[DispId(44)]
		public GenericIEnumerable ReadLines(string path, VallaRel.Text.Encoding encoding)
		{
			return System.IO.File.ReadLines(path,encoding).Wrap<GenericIEnumerable>();
		}

		[DispId(45)]
		public void WriteAllLines(string path, StringArray contents)
		{
			System.IO.File.WriteAllLines(path,contents);
		}

		[DispId(46)]
		public void WriteAllLines(string path, StringArray contents, VallaRel.Text.Encoding encoding)
		{
			System.IO.File.WriteAllLines(path,contents,encoding);
		}

		[DispId(47)]
		public void WriteAllLines(string path, GenericIEnumerable contents)
		{
			// A wrapped sequence that is not of strings throws InvalidCastException at this cast;
			// a null result passes the cast and the platform then throws ArgumentNullException.
			System.IO.File.WriteAllLines(path,(CG.IEnumerable<string>)contents.UnwrapObject());
		}

		[DispId(48)]
		public void WriteAllLines(string path, GenericIEnumerable contents, VallaRel.Text.Encoding encoding)
		{
			System.IO.File.WriteAllLines(path,(CG.IEnumerable<string>)contents.UnwrapObject(),encoding);
		}

		[DispId(49)]
		public void AppendAllText(string path, string contents)
		{
			// Creates the file when missing, then writes the text at the end.
			System.IO.File.AppendAllText(path,contents);
		}

		[DispId(50)]
		public void AppendAllText(string path, string contents, VallaRel.Text.Encoding encoding)
		{
			System.IO.File.AppendAllText(path,contents,encoding);
		}

		[DispId(51)]
		public void AppendAllLines(string path, GenericIEnumerable contents)
		{
			// Unwrapped and cast the same way as WriteAllLines, with the same InvalidCastException
			// for non-string sequences.
			System.IO.File.AppendAllLines(path,(CG.IEnumerable<string>)contents.UnwrapObject());
		}

		[DispId(52)]
		public void AppendAllLines(string path, GenericIEnumerable contents, VallaRel.Text.Encoding encoding)
		{
			System.IO.File.AppendAllLines(path,(CG.IEnumerable<string>)contents.UnwrapObject(),encoding);
		}

		[DispId(53)]
		public void Move(string sourceFileName, string destFileName)
		{
			// The platform throws IOException when the destination already exists.
			System.IO.File.Move(sourceFileName,destFileName);
		}

		[DispId(54)]
		public void Replace(string sourceFileName, string destinationFileName, string destinationBackupFileName)
		{
			// The destination's contents are replaced by the source, and the source no longer
			// exists afterwards; a null backup name skips keeping the old destination.
			System.IO.File.Replace(sourceFileName,destinationFileName,destinationBackupFileName);
		}

		[DispId(55)]
		public void Replace(string sourceFileName, string destinationFileName, string destinationBackupFileName, bool ignoreMetadataErrors)
		{
			// With ignoreMetadataErrors true, failures merging attributes or access rules from the
			// old file do not abort the replacement.
			System.IO.File.Replace(sourceFileName,destinationFileName,destinationBackupFileName,ignoreMetadataErrors);
		}

	}
}
