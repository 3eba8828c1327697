namespace VallaRel.IO
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Performs operations on <see cref="T:System.String"/> instances that contain file or directory path information. These operations are performed in a cross-platform manner.
    /// </summary>
    [ProgId("VallaRel.IO.Path")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A728E246-F8B2-41DC-8DC2-81C9E9548AB8")]
    public class Path
    {
        /// <summary>
        /// Provides a platform-specific character used to separate directory levels in a path string that reflects a hierarchical file system organization.
        /// </summary>
        /// <returns>
        /// A platform-specific directory separator character: "\" (backslash) on desktop platforms, or "/" (forward slash) on Silverlight.
        /// </returns>
        [DispId(0)]
        public char DirectorySeparatorChar
        {
            get
            {
                // The class keeps no state. Each member forwards to the static System.IO.Path,
                // because COM clients need an instance to call members on.
                return (char)System.IO.Path.DirectorySeparatorChar;
            }

        }

        /// <summary>
        /// Provides a platform-specific alternate character used to separate directory levels in a path string that reflects a hierarchical file system organization.
        /// </summary>
        /// <returns>
        /// A platform-specific alternate separator character: "/" (forward slash) on desktop platforms, or "\" (backslash) on Silverlight.
        /// </returns>
        [DispId(1)]
        public char AltDirectorySeparatorChar
        {
            get
            {
                // On Windows desktop this is '/'. Paths written with either separator are accepted
                // by the Path methods.
                return (char)System.IO.Path.AltDirectorySeparatorChar;
            }

        }

        /// <summary>
        /// Provides a platform-specific volume separator character.
        /// </summary>
        /// <returns>
        /// A platform-specific volume separator: ":" (colon) on desktop platforms, or "/" (forward slash) on Silverlight.
        /// </returns>
        [DispId(2)]
        public char VolumeSeparatorChar
        {
            get
            {
                // This separates the drive letter from the rest of the path, as in "C:\".
                return (char)System.IO.Path.VolumeSeparatorChar;
            }

        }

        /// <summary>
        /// A platform-specific character used to separate path strings in environment variables.
        /// </summary>
        /// <returns>
        /// A platform-specific path separator character: ":" (colon) on Unix, or ";" (semicolon) on Windows.
        /// </returns>
        [DispId(3)]
        public char PathSeparator
        {
            get
            {
                // This separates entries in variables such as PATH. It is not a directory
                // separator.
                return (char)System.IO.Path.PathSeparator;
            }

        }

        /// <summary>
        /// Changes the extension of a path string.
        /// </summary>
        /// <param name="path">The path information to modify. The path cannot contain any of the characters that are defined in <see cref="F:System.IO.Path.InvalidPathChars"/>.</param>
        /// <param name="extension">The new extension (with or without a leading period). Specify null to remove an existing extension from <paramref name="path"/>.</param>
        /// <returns>
        /// The modified path information.On Windows-based desktop platforms, if <paramref name="path"/> is null or an empty string (""), the path information is returned unmodified. If <paramref name="extension"/> is null, the returned string contains the specified path with its extension removed. If <paramref name="path"/> has no extension, and <paramref name="extension"/> is not null, the returned path string contains <paramref name="extension"/> appended to the end of <paramref name="path"/>.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="path"/> contains one or more of the invalid characters defined in <see cref="F:System.IO.Path.InvalidPathChars"/>.
        /// </exception>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
        /// </PermissionSet>
        [DispId(4)]
        public string ChangeExtension(string path, string extension)
        {
            // Example: ("dir\a.txt", "md") gives "dir\a.md". With a null extension it gives
            // "dir\a". A missing leading period is added.
            return System.IO.Path.ChangeExtension(path, extension);
        }

        /// <summary>
        /// Returns the directory information for the specified path string.
        /// </summary>
        /// <param name="path">The path of a file or directory.</param>
        /// <returns>
        /// Directory information for <paramref name="path"/>, or null if <paramref name="path"/> denotes a root directory or is null. Returns <see cref="F:System.String.Empty"/> if <paramref name="path"/> does not contain directory information.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        /// 	<paramref name="path"/> contains one or more of the invalid characters defined in <see cref="M:System.IO.Path.GetInvalidPathChars"/>.-or-
        /// <paramref name="path"/> is <see cref="F:System.String.Empty"/>, contains only white spaces, or contains one or more invalid characters.
        /// </exception>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="path"/> is an empty string (""), contains only white space, or contains one or more invalid characters as defined in <see cref="F:System.IO.Path.InvalidPathChars"/>.
        /// </exception>
        /// <exception cref="T:System.IO.PathTooLongException">In the .NET for Windows Store apps or the Portable Class Library, catch the base class exception, <see cref="T:System.IO.IOException"/>, instead.The specified path, file name, or both exceed the system-defined maximum length. For example, on Windows-based platforms, paths must be less than 248 characters, and file names must be less than 260 characters.
        /// </exception>
        /// <exception cref="T:System.NotSupportedException">
        /// <paramref name="path"/> contains a colon character (:) that is not part of a drive label ("C:\").
        /// </exception>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" PathDiscovery="*AllFiles*"/>
        /// </PermissionSet>
        /// <filterpriority>1</filterpriority>
        [DispId(5)]
        public string GetDirectoryName(string path)
        {
            // Example: "C:\dir\a.txt" gives "C:\dir". A root such as "C:\" gives null, and a bare
            // "a.txt" gives an empty string.
            return System.IO.Path.GetDirectoryName(path);
        }

        /// <summary>
        /// Gets an array containing the characters that are not allowed in path names.
        /// </summary>
        /// <returns>
        /// An array of type <see cref="T:System.Char"/> containing characters that are not allowed in path names.
        /// </returns>
        [DispId(6)]
        public CharArray GetInvalidPathChars()
        {
            // This returns a fresh array on each call, so changes made by the caller do not affect
            // later calls.
            return (CharArray)System.IO.Path.GetInvalidPathChars();
        }

        /// <summary>
        /// Gets an array containing the characters that are not allowed in file names.
        /// </summary>
        /// <returns>
        /// An array of type <see cref="T:System.Char"/> containing characters that are not allowed in file names. The elements of the array arranged in no particular code and do not have to appear in the same order as the array returned by <see cref="M:System.IO.Path.GetInvalidFileNameChars"/>.
        /// </returns>
        [DispId(7)]
        public CharArray GetInvalidFileNameChars()
        {
            // This set is larger than the path set, because it also rejects separators such as '\'
            // and '/'.
            return (CharArray)System.IO.Path.GetInvalidFileNameChars();
        }

        /// <summary>
        /// Returns the extension of the specified path string.
        /// </summary>
        /// <param name="path">The path string from which to get the extension.</param>
        /// <returns>
        /// The extension of the specified path (including the period "."), or null, or <see cref="F:System.String.Empty"/>. If <paramref name="path"/> is null, <see cref="M:System.IO.Path.GetExtension(System.String)"/> returns null. If <paramref name="path"/> does not have extension information, <see cref="M:System.IO.Path.GetExtension(System.String)"/> returns <see cref="F:System.String.Empty"/>.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        /// 	<paramref name="path"/> contains one or more of the invalid characters defined in <see cref="M:System.IO.Path.GetInvalidPathChars"/>.
        /// </exception>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
        /// </PermissionSet>
        /// <filterpriority>1</filterpriority>
        [DispId(8)]
        public string GetExtension(string path)
        {
            // Example: "a.tar.gz" gives ".gz", since only the last period counts; "a" gives an
            // empty string.
            return System.IO.Path.GetExtension(path);
        }

        /// <summary>
        /// Returns the absolute path for the specified path string.
        /// </summary>
        /// <param name="path">The file or directory for which to obtain absolute path information.</param>
        /// <returns>
        /// The fully qualified location of <paramref name="path"/>, such as "C:\MyFile.txt".
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        /// 	<paramref name="path"/> is an empty string (""), contains only white space, or contains one or more invalid characters as defined in <see cref="F:System.IO.Path.InvalidPathChars"/>.
        /// </exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// 	<paramref name="path"/> is null.
        /// </exception>
        /// <exception cref="T:System.IO.PathTooLongException">
        /// <paramref name="path"/> is too long.
        /// </exception>
        /// <exception cref="T:System.NotSupportedException">
        /// <paramref name="path"/> contains a colon (":") that is not part of a volume identifier (for example, "c:\").
        /// </exception>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="RootPath of 'r'"/>
        /// </PermissionSet>
        /// <filterpriority>1</filterpriority>
        [DispId(9)]
        public string GetFullPath(string path)
        {
            // A relative path is resolved against the process's current directory. The file does
            // not have to exist.
            return System.IO.Path.GetFullPath(path);
        }

        /// <summary>
        /// Returns the file name and extension of the specified path string.
        /// </summary>
        /// <param name="path">The path string from which to obtain the file name and extension.</param>
        /// <returns>
        /// The characters after the last directory character in <paramref name="path"/>. If the last character of <paramref name="path"/> is a directory or volume separator character, this method returns <see cref="F:System.String.Empty"/>. If <paramref name="path"/> is null, this method returns null.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="path"/> contains one or more of the invalid characters defined in <see cref="M:System.IO.Path.GetInvalidPathChars"/>.
        /// </exception>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
        /// </PermissionSet>
        /// <filterpriority>1</filterpriority>
        [DispId(10)]
        public string GetFileName(string path)
        {
            // Example: "C:\dir\a.txt" gives "a.txt". A path ending in a separator gives an empty
            // string.
            return System.IO.Path.GetFileName(path);
        }

        /// <summary>
        /// Returns the file name of the specified path string without the extension.
        /// </summary>
        /// <param name="path">The path of the file.</param>
        /// <returns>
        /// The string returned by <see cref="M:System.IO.Path.GetFileName(System.String)"/>, minus the last period (.) and all characters following it.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="path"/> contains one or more of the invalid characters defined in <see cref="M:System.IO.Path.GetInvalidPathChars"/>.
        /// </exception>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
        /// </PermissionSet>
        /// <filterpriority>1</filterpriority>
        [DispId(11)]
        public string GetFileNameWithoutExtension(string path)
        {
            // Example: "a.b.c" gives "a.b", because only the last extension is removed.
            return System.IO.Path.GetFileNameWithoutExtension(path);
        }

        /// <summary>
        /// Gets the root directory information of the specified path.
        /// </summary>
        /// <param name="path">The path from which to obtain root directory information.</param>
        /// <returns>
        /// The root directory of <paramref name="path"/>, such as "C:\", or null if <paramref name="path"/> is null, or an empty string if <paramref name="path"/> does not contain root directory information.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="path"/> contains one or more of the invalid characters defined in <see cref="M:System.IO.Path.GetInvalidPathChars"/>.
        /// </exception>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
        /// </PermissionSet>
        /// <filterpriority>1</filterpriority>
        [DispId(12)]
        public string GetPathRoot(string path)
        {
            // Example: "C:\dir" gives "C:\", while a relative "dir\a" gives an empty string.
            return System.IO.Path.GetPathRoot(path);
        }

        /// <summary>
        /// Returns the path of the current user's temporary folder.
        /// </summary>
        /// <returns>
        /// The path to the temporary folder, ending with a backslash.
        /// </returns>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.EnvironmentPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="TMP;TEMP;USERPROFILE"/>	
        /// </PermissionSet>
        [DispId(13)]
        public string GetTempPath()
        {
            // The result comes from the TMP, TEMP or USERPROFILE environment variables, so it
            // varies by user and process.
            return System.IO.Path.GetTempPath();
        }

        /// <summary>
        /// Returns a random folder name or file name.
        /// </summary>
        /// <returns>
        /// A random folder name or file name.
        /// </returns>
        [DispId(14)]
        public string GetRandomFileName()
        {
            // This only builds a name; nothing is created on disk, so uniqueness is not checked.
            return System.IO.Path.GetRandomFileName();
        }

        /// <summary>
        /// Returns a uniquely named zero-byte temporary file on disk and returns the full path of that file.
        /// </summary>
        /// <returns>
        /// The full path of the temporary file.
        /// </returns>
        /// <exception cref="T:System.IO.IOException">
        /// An I/O error occurred, such as no unique temporary file name is available.-or-This method was unable to create a temporary file.
        /// </exception>
        /// <PermissionSet>
        /// <IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1"/>
        /// </PermissionSet>
        /// <permission cref="T:System.Security.Permissions.FileIOPermission">to create a file. For the associated enumeration, see <see cref="F:System.Security.Permissions.FileIOPermissionAccess.Write"/>.</permission>
        [DispId(15)]
        public string GetTempFileName()
        {
            // Each call creates an empty file on disk. The caller is responsible for deleting it,
            // and IOException is thrown when no unique name remains.
            return System.IO.Path.GetTempFileName();
        }

        /// <summary>
        /// Determines whether a path includes a file name extension.
        /// </summary>
        /// <param name="path">The path to search for an extension.</param>
        /// <returns>
        /// true if the characters that follow the last directory separator (\\ or /) or volume separator (:) in the path include a period (.) followed by one or more characters; otherwise, false.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        /// 	<paramref name="path"/> contains one or more of the invalid characters defined in <see cref="F:System.IO.Path.InvalidPathChars"/>.
        /// </exception>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
        /// </PermissionSet>
        /// <filterpriority>1</filterpriority>
        [DispId(16)]
        public bool HasExtension(string path)
        {
            // Example: "a.txt" gives true, while "a." and "dir.x\a" both give false.
            return System.IO.Path.HasExtension(path);
        }

        /// <summary>
        /// Gets a value indicating whether the specified path string contains a root.
        /// </summary>
        /// <param name="path">The path to test.</param>
        /// <returns>
        /// true if <paramref name="path"/> contains a root; otherwise, false.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        ///   <paramref name="path"/> contains one or more of the invalid characters defined in <see cref="F:System.IO.Path.InvalidPathChars"/>.
        /// </exception>
        /// <PermissionSet>
        ///   <IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
        /// </PermissionSet>
        /// <filterpriority>1</filterpriority>
        [DispId(17)]
        public bool IsPathRooted(string path)
        {
            // A drive-relative "C:a" also counts as rooted even though it is not fully qualified.
            return System.IO.Path.IsPathRooted(path);
        }

        /// <summary>
        /// Combines two path strings.
        /// </summary>
        /// <param name="path1">The first path to combine.</param>
        /// <param name="path2">The second path to combine.</param>
        /// <returns>
        /// A string containing the combined paths. If one of the specified paths is a zero-length string, this method returns the other path. If <paramref name="path2"/> contains an absolute path, this method returns path2.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="path1"/> or <paramref name="path2"/> contain one or more of the invalid characters defined in <see cref="F:System.IO.Path.InvalidPathChars"/>- or -<paramref name="path1"/> or <paramref name="path2"/> contain a file or directory that contains a colon ':' in its name.
        /// </exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="path1"/> or <paramref name="path2"/> is null.
        /// </exception>
        /// <exception cref="T:System.NotSupportedException">
        /// <paramref name="path1"/> or <paramref name="path2"/> contain a colon (":") that is not part of a volume identifier (for example, "c:\").
        /// </exception>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
        /// </PermissionSet>
        /// <filterpriority>1</filterpriority>
        [DispId(18)]
        public string Combine(string path1, string path2)
        {
            // If path2 is rooted, path1 is dropped. Example: ("C:\a", "b") gives "C:\a\b", but
            // ("C:\a", "D:\b") gives "D:\b".
            return System.IO.Path.Combine(path1, path2);
        }

        /// <summary>
        /// Combines three strings into a path.
        /// </summary>
        /// <param name="path1">The first path to combine.</param>
        /// <param name="path2">The second path to combine.</param>
        /// <param name="path3">The third path to combine.</param>
        /// <returns>
        /// The combined path.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="path1"/>, <paramref name="path2"/>, or <paramref name="path3"/> contains one or more of the invalid characters defined in <see cref="F:System.IO.Path.InvalidPathChars"/>.
        /// </exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="path1"/> is null.-or-
        /// <paramref name="path2"/> is null.-or-
        /// <paramref name="path3"/> is null.
        /// </exception>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
        /// </PermissionSet>
        /// <filterpriority>1</filterpriority>
        [DispId(19)]
        public string Combine(string path1, string path2, string path3)
        {
            // As with two parts, the last rooted argument restarts the result and earlier parts
            // are discarded.
            return System.IO.Path.Combine(path1, path2, path3);
        }

        /// <summary>
        /// Combines four strings into a path.
        /// </summary>
        /// <param name="path1">The first path to combine.</param>
        /// <param name="path2">The second path to combine.</param>
        /// <param name="path3">The third path to combine.</param>
        /// <param name="path4">The fourth path to combine.</param>
        /// <returns>
        /// The combined paths.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        ///   <paramref name="path1"/>,<paramref name="path2"/>, <paramref name="path3"/>, or <paramref name="path4"/> contains one or more of the invalid characters defined in <see cref="F:System.IO.Path.InvalidPathChars"/>.
        /// </exception>
        /// <exception cref="T:System.ArgumentNullException">
        ///   <paramref name="path1"/> is null.-or-<paramref name="path2"/> is null.-or-<paramref name="path3"/> is null.-or-<paramref name="path4"/> is null.
        /// </exception>
        /// <PermissionSet>
        ///   <IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
        /// </PermissionSet>
        /// <filterpriority>1</filterpriority>
        [DispId(20)]
        public string Combine(string path1, string path2, string path3, string path4)
        {
            // Empty strings are skipped, but null throws ArgumentNullException.
            return System.IO.Path.Combine(path1, path2, path3, path4);
        }

        /// <summary>
        /// Combines an array of strings into a path.
        /// </summary>
        /// <param name="paths">An array of parts of the path.</param>
        /// <returns>
        /// The combined paths.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        ///   <paramref name="paths"/> contains one or more of the invalid characters defined in <see cref="F:System.IO.Path.InvalidPathChars"/>.
        /// </exception>
        /// <exception cref="T:System.ArgumentNullException">
        ///   <paramref name="paths"/> is null.
        /// </exception>
        /// <PermissionSet>
        ///   <IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
        /// </PermissionSet>
        /// <filterpriority>1</filterpriority>
        [DispId(21)]
        public string Combine(StringArray paths)
        {
            // The wrapper array is converted to string[] first. A null element throws
            // ArgumentNullException, as does a null array.
            return System.IO.Path.Combine((string[])paths);
        }

    }

}
