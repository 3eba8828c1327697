/*
 * Exposes the static directory operations of System.IO.Directory as instance methods, each with a
 * fixed dispatch ID. Every method passes its arguments through unchanged and lets the library
 * throw on a bad path or a failed operation. Results are turned into the library's own types:
 * directory objects become VallaRel DirectoryInfo wrappers, string arrays become StringArray, and
 * lazy sequences go through ClrUtils.Wrap into GenericIEnumerable. Calls keep no state of their
 * own. The process-wide current directory, read by GetCurrentDirectory and changed by
 * SetCurrentDirectory, decides how every relative path here is resolved.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Security.AccessControl;
using SIO = System.IO;

namespace VallaRel.IO
{
  /// <summary>
  /// Dispatch IDs run from 0 to 43, one per overload, so any caller bound by ID depends on this
  /// numbering. Adding new members after the last ID leaves existing bindings valid.
  /// </summary>
  public class Directory
  {
    [DispId(0)]
    public DirectoryInfo GetParent(string path)
    {
      // The library returns null when path is a root such as C:\, and the implicit conversion in
      // DirectoryInfo turns that null into a null wrapper rather than throwing.
      return SIO.Directory.GetParent(path);
    }

    [DispId(1)]
    public DirectoryInfo CreateDirectory(string path)
    {
      // Creates every missing segment of path, so CreateDirectory(@"a\b\c") with none existing
      // makes three directories; a directory that already exists is returned without error.
      return SIO.Directory.CreateDirectory(path);
    }

    [DispId(2)]
    public DirectoryInfo CreateDirectory(string path, DirectorySecurity directorySecurity)
    {
      // The VallaRel DirectorySecurity argument must convert to the System.Security.AccessControl
      // type that the library overload takes.
      return (SIO.Directory.CreateDirectory(path, directorySecurity));
    }
    [DispId(3)]
    public bool Exists(string path)
    {
      // Returns false instead of throwing for a null, empty or invalid path, or one the caller may
      // not read, so a missing directory can't be told apart from an inaccessible one.
      return SIO.Directory.Exists(path);
    }
    [DispId(4)]
    public void SetCreationTime(string path, DateTime creationTime)
    {
      // The local-time methods convert through the machine's time zone, while each Utc counterpart
      // reads or writes the same timestamp without that conversion.
      SIO.Directory.SetCreationTime(path, creationTime);
    }

    [DispId(5)]
    public void SetCreationTimeUtc(string path, DateTime creationTimeUtc)
    {
      SIO.Directory.SetCreationTimeUtc(path, creationTimeUtc);
    }

    [DispId(6)]
    public DateTime GetCreationTime(string path)
    {
      return SIO.Directory.GetCreationTime(path);
    }

    [DispId(7)]
    public DateTime GetCreationTimeUtc(string path)
    {
      return SIO.Directory.GetCreationTimeUtc(path);
    }

    [DispId(8)]
    public void SetLastWriteTime(string path, DateTime lastWriteTime)
    {
      SIO.Directory.SetLastWriteTime(path, lastWriteTime);
    }

    [DispId(9)]
    public void SetLastWriteTimeUtc(string path, DateTime lastWriteTimeUtc)
    {
      SIO.Directory.SetLastWriteTimeUtc(path, lastWriteTimeUtc);
    }

    [DispId(10)]
    public DateTime GetLastWriteTime(string path)
    {
      return SIO.Directory.GetLastWriteTime(path);
    }

    [DispId(11)]
    public DateTime GetLastWriteTimeUtc(string path)
    {
      return SIO.Directory.GetLastWriteTimeUtc(path);
    }

    [DispId(12)]
    public void SetLastAccessTime(string path, DateTime lastAccessTime)
    {
      SIO.Directory.SetLastAccessTime(path, lastAccessTime);
    }

    [DispId(13)]
    public void SetLastAccessTimeUtc(string path, DateTime lastAccessTimeUtc)
    {
      SIO.Directory.SetLastAccessTimeUtc(path, lastAccessTimeUtc);
    }

    [DispId(14)]
    public DateTime GetLastAccessTime(string path)
    {
      return SIO.Directory.GetLastAccessTime(path);
    }

    [DispId(15)]
    public DateTime GetLastAccessTimeUtc(string path)
    {
      return SIO.Directory.GetLastAccessTimeUtc(path);
    }

    [DispId(16)]
    public DirectorySecurity GetAccessControl(string path)
    {
      // Reads the access, owner and group sections; the next overload reads only the sections
      // chosen in includeSections.
      return (SIO.Directory.GetAccessControl(path));
    }

		[DispId(17)]
    public DirectorySecurity GetAccessControl(string path, System.Security.AccessControl.AccessControlSections includeSections)
    {
      return (SIO.Directory.GetAccessControl(path, includeSections));
    }

		[DispId(18)]
    public void SetAccessControl(string path, DirectorySecurity directorySecurity)
    {
      SIO.Directory.SetAccessControl(path, directorySecurity);
    }

    [DispId(19)]
    public StringArray GetFiles(string path)
    {
      // Builds the full array of paths before returning, each prefixed with path as it was given,
      // so a relative path yields relative results.
      return (SIO.Directory.GetFiles(path));
    }

		[DispId(20)]
    public StringArray GetFiles(string path, string searchPattern)
    {
      return (SIO.Directory.GetFiles(path, searchPattern));
    }
		[DispId(21)]
    public StringArray GetFiles(string path, string searchPattern, SIO.SearchOption searchOption)
    {
      // With SearchOption.AllDirectories the pattern is matched in every subdirectory too;
      // TopDirectoryOnly behaves like the two-argument overload.
      return (SIO.Directory.GetFiles(path, searchPattern, searchOption));
    }
		[DispId(22)]
    public StringArray GetDirectories(string path)
    {
      return (SIO.Directory.GetDirectories(path));
    }
		[DispId(23)]
    public StringArray GetDirectories(string path, string searchPattern)
    {
      return (SIO.Directory.GetDirectories(path, searchPattern));
    }

		[DispId(24)]
    public StringArray GetDirectories(string path, string searchPattern, SIO.SearchOption searchOption)
    {
      return (SIO.Directory.GetDirectories(path, searchPattern, searchOption));
    }

	  [DispId(25)]
    public StringArray GetFileSystemEntries(string path)
    {
      return (SIO.Directory.GetFileSystemEntries(path));
    }

	  [DispId(26)]
    public StringArray GetFileSystemEntries(string path, string searchPattern)
    {
      return (SIO.Directory.GetFileSystemEntries(path, searchPattern));
    }

	  [DispId(27)]
    public StringArray GetFileSystemEntries(string path, string searchPattern, System.IO.SearchOption searchOption)
    {
      return (SIO.Directory.GetFileSystemEntries(path, searchPattern, searchOption));
    }
	  [DispId(28)]
    public GenericIEnumerable EnumerateDirectories(string path)
    {
      // The library sequence is lazy: the directory is read while the wrapped GenericIEnumerable
      // is iterated, so I/O errors can appear during iteration rather than at this call.
      return ClrUtils.Wrap<GenericIEnumerable>(SIO.Directory.EnumerateDirectories(path));
    }

	  [DispId(29)]
    public GenericIEnumerable EnumerateDirectories(string path, string searchPattern)
    {
      return ClrUtils.Wrap<GenericIEnumerable>(SIO.Directory.EnumerateDirectories(path, searchPattern));
    }

	  [DispId(30)]
    public GenericIEnumerable EnumerateDirectories(string path, string searchPattern, System.IO.SearchOption searchOption)
    {
      return ClrUtils.Wrap<GenericIEnumerable>(SIO.Directory.EnumerateDirectories(path, searchPattern, searchOption));
    }

	  [DispId(31)]
    public GenericIEnumerable EnumerateFiles(string path)
    {
      return ClrUtils.Wrap<GenericIEnumerable>(SIO.Directory.EnumerateFiles(path));
    }

	  [DispId(32)]
    public GenericIEnumerable EnumerateFiles(string path, string searchPattern)
    {
      return ClrUtils.Wrap<GenericIEnumerable>(SIO.Directory.EnumerateFiles(path, searchPattern));
    }

	  [DispId(33)]
    public GenericIEnumerable EnumerateFiles(string path, string searchPattern, System.IO.SearchOption searchOption)
    {
      return ClrUtils.Wrap<GenericIEnumerable>(SIO.Directory.EnumerateFiles(path, searchPattern, searchOption));
    }

	  [DispId(34)]
    public GenericIEnumerable EnumerateFileSystemEntries(string path)
    {
      return ClrUtils.Wrap<GenericIEnumerable>(SIO.Directory.EnumerateFileSystemEntries(path));
    }

	  [DispId(35)]
    public GenericIEnumerable EnumerateFileSystemEntries(string path, string searchPattern)
    {
      return ClrUtils.Wrap<GenericIEnumerable>(SIO.Directory.EnumerateFileSystemEntries(path, searchPattern));
    }

	  [DispId(36)]
    public GenericIEnumerable EnumerateFileSystemEntries(string path, string searchPattern, System.IO.SearchOption searchOption)
    {
      return ClrUtils.Wrap<GenericIEnumerable>(SIO.Directory.EnumerateFileSystemEntries(path, searchPattern, searchOption));
    }

	  [DispId(37)]
    public StringArray GetLogicalDrives()
    {
      // Drive roots such as C:\ come back as strings converted to StringArray.
      return SIO.Directory.GetLogicalDrives();
    }

	  [DispId(38)]
    public string GetDirectoryRoot(string path)
    {
      return SIO.Directory.GetDirectoryRoot(path);
    }

	  [DispId(39)]
    public string GetCurrentDirectory()
    {
      // Every relative path given to this class, or to a new DirectoryInfo, is resolved against
      // this directory.
      return SIO.Directory.GetCurrentDirectory();
    }

	  [DispId(40)]
    public void SetCurrentDirectory(string path)
    {
      // The change applies to the whole process, so it shifts how later relative paths resolve on
      // all threads.
      SIO.Directory.SetCurrentDirectory(path);
    }

	  [DispId(41)]
    public void Move(string sourceDirName, string destDirName)
    {
      // Moves the directory and its contents; destDirName must not already exist.
      SIO.Directory.Move(sourceDirName, destDirName);
    }

	  [DispId(42)]
    public void Delete(string path)
    {
      // Same as Delete(path, false): a directory that still holds files or subdirectories raises
      // an IOException.
      SIO.Directory.Delete(path);
    }

	  [DispId(43)]
    public void Delete(string path, bool recursive)
    {
      // With recursive true the contents are removed before the directory itself; with false a
      // non-empty directory raises an IOException.
      SIO.Directory.Delete(path, recursive);
    }

  }
}
