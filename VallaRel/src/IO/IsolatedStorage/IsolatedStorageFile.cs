using System;

namespace VallaRel.IO.IsolatedStorage
{
    using System.IO.IsolatedStorage;
    using System.Runtime.InteropServices;
    using System.Runtime.Remoting;

    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.Runtime.Remoting;
    
    /// <summary>
    /// Represents an 'IIsolatedStorageFile' comobject.
    /// </summary>
    public class IsolatedStorageFile : IClrObject
    {
        /// <summary>
        /// Holds the wrapped file store; all operations forward to it with no null check. The same
        /// object serves as a base store and as a file store.
        /// </summary>
        private System.IO.IsolatedStorage.IsolatedStorageFile _IsolatedStorageFile = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageFile" /> class.
        /// </summary>
        /// <param name="isolatedStorageFile">The <see cref="System.IO.IsolatedStorage.IsolatedStorageFile" />.</param>
        public IsolatedStorageFile(System.IO.IsolatedStorage.IsolatedStorageFile isolatedStorageFile)
        {
            // The store is kept as given. Disposing or removing it through this wrapper affects
            // every other holder of that object.
            this._IsolatedStorageFile = isolatedStorageFile;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageFile" /> class.
        /// </summary>
        /// <param name="solatedstorage">A <see cref="IsolatedStorage" />.</param>
        public IsolatedStorageFile(IsolatedStorage solatedstorage) : this(ClrUtils.UnWrap<System.IO.IsolatedStorage.IsolatedStorageFile>(solatedstorage))
        {
        }
        
        /// <summary>
        /// Performs an implicit conversion from <see cref="System.IO.IsolatedStorage.IsolatedStorageFile" /> to <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageFile" />.
        /// </summary>
        /// <param name="isolatedStorageFile">The <see cref="System.IO.IsolatedStorage.IsolatedStorageFile" />.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator IsolatedStorageFile(System.IO.IsolatedStorage.IsolatedStorageFile isolatedStorageFile)
        {
            // A null store maps to a null wrapper.
            if(isolatedStorageFile != null)
            {
                // A new wrapper is made on every conversion, so compare wrappers with Equals.
                return new IsolatedStorageFile(isolatedStorageFile);
            }

            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageFile" /> to <see cref="System.IO.IsolatedStorage.IsolatedStorageFile" />.
        /// </summary>
        /// <param name="isolatedStorageFile">The <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageFile" />.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator System.IO.IsolatedStorage.IsolatedStorageFile(IsolatedStorageFile isolatedStorageFile)
        {
            if(isolatedStorageFile != null)
            {
                // Returns the held reference itself, so a round trip keeps its identity.
                return isolatedStorageFile._IsolatedStorageFile;
            }

            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Common.ClrObject" /> to <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageFile" />.
        /// </summary>
        /// <param name="rObject">The <see cref="VallaRel.Common.ClrObject" />.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator IsolatedStorageFile(ClrObject rObject)
        {
            if(rObject != null)
            {
                // A handle that does not unwrap to a file store fails at this cast with an
                // InvalidCastException.
                return new IsolatedStorageFile((System.IO.IsolatedStorage.IsolatedStorageFile)ClrUtils.UnwrapObject(rObject));
            }

            // A null handle yields a null wrapper, the same as the other conversions.
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageFile" /> to <see cref="VallaRel.Common.ClrObject" />.
        /// </summary>
        /// <param name="isolatedStorageFile">The <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageFile" />.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator ClrObject(IsolatedStorageFile isolatedStorageFile)
        {
            if(isolatedStorageFile != null)
            {
                // The handle is built around the framework store, not this wrapper.
                return ClrUtils.AsClrObject(isolatedStorageFile._IsolatedStorageFile);
            }

            return null;
        }
        
        /// <summary>
        /// Gets [get: 'Gets the amount of storage currently used in the 'IIsolatedStorageFile' scope.'].
        /// </summary>
        /// <returns>[get: 'A 64-bit signed integer representing the number of bytes currently used in the isolated store.'].</returns>
        [DispId(0)]
        public long UsedSize
        {
            get
            {
                // Read from the store each time and not cached here.
                return this._IsolatedStorageFile.UsedSize;
            }
        }

        /// <summary>
        /// Gets [get: 'Gets a value that represents the amount of remaining free space available for isolated storage.'].
        /// </summary>
        /// <returns>[get: 'An <see langword='Int64' /> value that contains the number of available bytes remaining in the isolated store.'].</returns>
        [DispId(1)]
        public long AvailableFreeSpace
        {
            get
            {
                // Read from the store each time; after a successful IncreaseQuotaTo it follows the
                // new quota.
                return this._IsolatedStorageFile.AvailableFreeSpace;
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the maximum amount of space available for isolated storage.'].
        /// </summary>
        /// <returns>[get: 'An <see langword='Int64' /> value that represents the number of bytes available in the isolated store.'].</returns>
        [DispId(2)]
        public long Quota
        {
            get
            {
                // The current limit, as reported by the store.
                return this._IsolatedStorageFile.Quota;
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the domain identity of an isolated store.'].
        /// </summary>
        /// <returns>[get: 'An object that represents the domain identity of an isolated store.'].</returns>
        [DispId(3)]
        public object DomainIdentity
        {
            get
            {
                // Returns the raw identity; DomainIdentity_ returns the same value as a handle.
                return this._IsolatedStorageFile.DomainIdentity;
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the domain identity of an isolated store.'].
        /// </summary>
        /// <returns>[get: 'An object that represents the domain identity of an isolated store.'].</returns>
        [DispId(4)]
        public ClrObject DomainIdentity_
        {
            get
            {
                // Handle form of DomainIdentity.
                return ClrUtils.AsClrObject(this._IsolatedStorageFile.DomainIdentity);
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the application identity of the isolated store.'].
        /// </summary>
        /// <returns>[get: 'An object that represents the application identity of an isolated store.'].</returns>
        [DispId(5)]
        public object ApplicationIdentity
        {
            get
            {
                // Returns the raw application identity; ApplicationIdentity_ returns the handle
                // form.
                return this._IsolatedStorageFile.ApplicationIdentity;
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the application identity of the isolated store.'].
        /// </summary>
        /// <returns>[get: 'An object that represents the application identity of an isolated store.'].</returns>
        [DispId(6)]
        public ClrObject ApplicationIdentity_
        {
            get
            {
                // Handle form of ApplicationIdentity.
                return ClrUtils.AsClrObject(this._IsolatedStorageFile.ApplicationIdentity);
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the assembly identity of the isolated storage'].
        /// </summary>
        /// <returns>[get: 'An object that represents the assembly identity of the isolated store.'].</returns>
        [DispId(7)]
        public object AssemblyIdentity
        {
            get
            {
                // Returns the raw assembly identity; AssemblyIdentity_ returns the handle form.
                return this._IsolatedStorageFile.AssemblyIdentity;
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the assembly identity of the isolated storage'].
        /// </summary>
        /// <returns>[get: 'An object that represents the assembly identity of the isolated store.'].</returns>
        [DispId(8)]
        public ClrObject AssemblyIdentity_
        {
            get
            {
                // Handle form of AssemblyIdentity.
                return ClrUtils.AsClrObject(this._IsolatedStorageFile.AssemblyIdentity);
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the system.io.isolatedstorageScope at which an isolated store is scoped.'].
        /// </summary>
        /// <returns>[get: 'One of the association values as defined by the <see langword='IsolatedStorageScope' /> enumeration.'].</returns>
        [DispId(9)]
        public new System.IO.IsolatedStorage.IsolatedStorageScope Scope
        {
            get
            {
                // Declared with new, though it returns the same value a base store wrapper would
                // give for this object.
                return this._IsolatedStorageFile.Scope;
            }
        }
        
        /// <summary>
        /// The 'IncreaseQuotaTo' method.
        /// </summary>
        [DispId(10)]
        public bool IncreaseQuotaTo(long newQuotaSize)
        {
            // False means the quota was not raised. It is passed back without raising an
            // exception.
            return this._IsolatedStorageFile.IncreaseQuotaTo(newQuotaSize);
        }

        /// <summary>
        /// The 'DeleteFile' method.
        /// </summary>
        [DispId(11)]
        public void DeleteFile(string file)
        {
            // The path is relative to the store's root and goes unchanged to the store.
            this._IsolatedStorageFile.DeleteFile(file);
        }
        
        /// <summary>
        /// The 'FileExists' method.
        /// </summary>
        [DispId(12)]
        public bool FileExists(string path)
        {
            // Returns false rather than throwing when the file is not there, and lets callers
            // check before they open or delete.
            return this._IsolatedStorageFile.FileExists(path);
        }
        
        /// <summary>
        /// The 'DirectoryExists' method.
        /// </summary>
        [DispId(13)]
        public bool DirectoryExists(string path)
        {
            // Returns false when the directory is absent; the path is relative to the store's
            // root.
            return this._IsolatedStorageFile.DirectoryExists(path);
        }

        /// <summary>
        /// The 'CreateDirectory' method.
        /// </summary>
        [DispId(14)]
        public void CreateDirectory(string dir)
        {
            // Nested paths go to the store unchanged, which creates the directories as it does for
            // that call.
            this._IsolatedStorageFile.CreateDirectory(dir);
        }

        /// <summary>
        /// Gets the <see cref="System.DateTimeOffset" /> values that represents the time and date an isolated storage file or directory was created.
        /// </summary>
        /// <param name="path">The relative path to the isolated storage file or directory for which to obtain date and time information.</param>
        /// <returns>An object that represents the time that the isolated storage file or directory was created.</returns>
        /// <exception cref="ArgumentNullException">The <paramref name="path" /> parameter is null.</exception>
        /// <exception cref="IsolatedStorageException">    
        /// <ul>
	    /// <li>The operation failed.</li>
			    /// <li> -or- </li>
		    /// <li>Isolated storage is disabled.</li>
			    /// <li> -or- </li>
		    /// <li> The requested path identifies an existing file and the current isolated storage scope includes the <see cref="System.IO.IsolatedStorage.IsolatedStorageScope.Assembly" /> flag.</li>
	    /// </ul></exception>
        [DispId(15)]
        public DateTimeOffset GetCreationTime(string path)
        {
            // The result is converted to the DateTimeOffset wrapper by cast, so no time-zone
            // adjustment is made in this class.
            return (DateTimeOffset) this._IsolatedStorageFile.GetCreationTime(path);
        }

        /// <summary>
        /// Gets the <see cref="System.DateTimeOffset" /> value that represents the time and date an isolated storage file or directory was last accessed or last written to.
        /// </summary>
        /// <param name="path">The relative path to the isolated storage file or directory for which to obtain date and time information.</param>
        /// <returns>An object that represents the time that the isolated storage file or directory was last accessed.</returns>
        /// <exception cref="ArgumentNullException">The <paramref name="path" /> parameter is null.</exception>
        /// <exception cref="IsolatedStorageException">    
        /// <ul>
	    /// <li>The operation failed.</li>
			    /// <li> -or- </li>
		    /// <li>Isolated storage is disabled.</li>
			    /// <li> -or- </li>
		    /// <li> The requested path identifies an existing file and the current isolated storage scope includes the <see cref="System.IO.IsolatedStorage.IsolatedStorageScope.Assembly" /> flag.</li>
	    /// </ul></exception>
        [DispId(16)]
        public DateTimeOffset GetLastAccessTime(string path)
        {
            // Converted to the wrapper type by the same cast, with no time adjustment here.
            return (DateTimeOffset) this._IsolatedStorageFile.GetLastAccessTime(path);
        }

        /// <summary>
        /// Retrieves the <see cref="System.DateTimeOffset" /> value that represents the time and date an isolated storage file or directory was last accessed or last written to.
        /// </summary>
        /// <param name="path">The relative path to the isolated storage file or directory for which to obtain date and time information.</param>
        /// <returns>An object that represents the time that the isolated storage file or directory was last accessed or last written to.</returns>
        /// <exception cref="ArgumentNullException">The <paramref name="path" /> parameter is null.</exception>
        /// <exception cref="IsolatedStorageException">The operation failed.</exception>
        /// <exception cref="ArgumentException">The <paramref name="path" /> parameter is empty.</exception>
        [DispId(17)]
        public DateTimeOffset GetLastWriteTime(string path)
        {
            // Converted the same way; the exceptions listed above come from the store and pass
            // through untouched.
            return (DateTimeOffset) this._IsolatedStorageFile.GetLastWriteTime(path);
        }

        /// <summary>
        /// Copies an existing file to a new file.
        /// </summary>
        /// <param name="sourceFileName">The name of the file to copy.</param>
        /// <param name="destinationFileName">The name of the destination file.</param>
        [DispId(18)]
        public void CopyFile(string sourceFileName, string destinationFileName)
        {
            // With no overwrite argument, the store rejects a destination that already exists.
            this._IsolatedStorageFile.CopyFile(sourceFileName, destinationFileName);
        }

        /// <summary>
        /// Copies an existing file to a new file. Overwriting a file of the same name is allowed.
        /// </summary>
        /// <param name="sourceFileName">The name of the file to copy.</param>
        /// <param name="destinationFileName">The name of the destination file.</param>
        /// <param name="overwrite">True if the destination file can be overwritten; otherwise, false.</param>
        [DispId(19)]
        public void CopyFile(string sourceFileName, string destinationFileName, bool overwrite)
        {
            // The overwrite flag goes to the store unchanged.
            this._IsolatedStorageFile.CopyFile(sourceFileName, destinationFileName, overwrite);
        }
        
        /// <summary>
        /// Moves a specified file to a new location, providing the option to specify a new file name.
        /// </summary>
        /// <param name="sourceFileName">The name of the file to move.</param>
        /// <param name="destinationFileName">The path to move the file to, which can specify a different file name.</param>
        /// <exception cref="ArgumentNullException">    
        /// <ul>
	    /// <li>The <paramref name="sourceFileName" /> parameter is null.</li>
			    /// <li> -or- </li>
		    /// <li>The <paramref name="destinationFileName" /> parameter is null.</li>
	    /// </ul></exception>
        /// <exception cref="IsolatedStorageException">    
        /// <ul>
	    /// <li>The file or path cannot be found.</li>
			    /// <li> -or- </li>
		    /// <li> The destination file already exists.</li>
	    /// </ul></exception>
        /// <exception cref="ArgumentException">The <paramref name="sourceFileName" /> or <paramref name="destinationFileName" /> parameter is a zero-length string, contains only white space, or contains one or more invalid characters as defined by <see cref="System.IO.Path.GetInvalidPathChars" />.</exception>
        /// <exception cref="NotSupportedException">The <paramref name="sourceFileName" /> or <paramref name="destinationFileName" /> parameter contains a colon within the string but does not specify a volume.</exception>
        /// <remarks>
        /// <para>
        /// The <paramref name="sourceFileName" /> and <paramref name="destinationFileName" /> parameters specify the relative path from the root directory, not the full path.
        /// </para>
        /// </remarks>
        [DispId(20)]
        public void MoveFile(string sourceFileName, string destinationFileName)
        {
            // Both paths are relative to the store's root. Errors from the store reach the caller
            // as they are.
            this._IsolatedStorageFile.MoveFile(sourceFileName, destinationFileName);
        }

        /// <summary>
        /// Moves a specified directory and its contents to a new location.
        /// </summary>
        /// <param name="sourceDirectoryName">The name of the directory to move.</param>
        /// <param name="destinationDirectoryName">The path to the new destination. This parameter cannot be a new directory name. </param>
        /// <exception cref="ArgumentNullException">    
        /// <ul>
	    /// <li>The <paramref name="sourceDirectoryName" /> parameter is null.</li>
			    /// <li> -or- </li>
		    /// <li>The <paramref name="destinationDirectoryName" /> parameter is null.</li>
	    /// </ul></exception>
        /// <exception cref="IsolatedStorageException">    
        /// <ul>
	    /// <li>The source directory does not exist or could not be found.</li>
			    /// <li> -or- </li>
		    /// <li> The destination directory already exists.</li>
			    /// <li> -or- </li>
		    /// <li> An IO exception occurred when using a file handle.</li>
	    /// </ul></exception>
        /// <exception cref="ArgumentException">The <paramref name="sourceDirectoryName" /> or <paramref name="destinationDirectoryName" /> parameter is a zero-length string, contains only white space, or contains one or more invalid characters as defined by <see cref="System.IO.Path.GetInvalidPathChars" />.</exception>
        /// <exception cref="NotSupportedException">The <paramref name="sourceDirectoryName" /> or <paramref name="destinationDirectoryName" /> parameter contains a colon within the string but does not specify a volume.</exception>
        /// <exception cref="IsolatedStorageException">Isolated storage is disabled.</exception>
        /// <remarks>
        /// <para>
        /// The <paramref name="sourceDirectoryName" /> and <paramref name="destinationDirectoryName" /> parameters specify the relative path from the root directory, not the full path.
        /// </para>
        /// </remarks>
        [DispId(21)]
        public void MoveDirectory(string sourceDirectoryName, string destinationDirectoryName)
        {
            // Both directory paths go to the store unchanged.
            this._IsolatedStorageFile.MoveDirectory(sourceDirectoryName, destinationDirectoryName);
        }
        
        /// <summary>
        /// Removes a specified directory.
        /// </summary>
        /// <param name="dir">The path to the directory to be removed, relative to the root directory.</param>
        [DispId(22)]
        public void DeleteDirectory(string dir)
        {
            // Only the named directory is removed, and the call is forwarded as is; this wrapper
            // adds no recursive delete.
            this._IsolatedStorageFile.DeleteDirectory(dir);
        }
        
        /// <summary>
        /// The 'GetFileNames' method.
        /// </summary>
        [DispId(23)]
        public StringArray GetFileNames()
        {
            // The name array from the store is converted to the StringArray wrapper by cast. An
            // empty store gives an empty array.
            return (StringArray) this._IsolatedStorageFile.GetFileNames();
        }

        /// <summary>
        /// The 'GetFileNames' method.
        /// </summary>
        [DispId(24)]
        public StringArray GetFileNames(string searchPattern)
        {
            // The search pattern is given to the store unchanged, and the result is converted to
            // StringArray.
            return (StringArray) this._IsolatedStorageFile.GetFileNames(searchPattern);
        }

        /// <summary>
        /// The 'GetDirectoryNames' method.
        /// </summary>
        [DispId(25)]
        public StringArray GetDirectoryNames()
        {
            // Converted to StringArray the same way as the file names.
            return (StringArray) this._IsolatedStorageFile.GetDirectoryNames();
        }

        /// <summary>
        /// The 'GetDirectoryNames' method.
        /// </summary>
        [DispId(26)]
        public StringArray GetDirectoryNames(string searchPattern)
        {
            // The pattern is given unchanged, and the result is converted to StringArray.
            return (StringArray) this._IsolatedStorageFile.GetDirectoryNames(searchPattern);
        }
        
        /// <summary>
        /// The 'OpenFile' method.
        /// </summary>
        [DispId(27)]
        public IsolatedStorageFileStream OpenFile(string path, System.IO.FileMode mode)
        {
            // The stream is converted to the wrapper type by cast. The caller owns it and must
            // close it, because nothing in this class tracks open streams.
            return (IsolatedStorageFileStream) this._IsolatedStorageFile.OpenFile(path, mode);
        }

        /// <summary>
        /// The 'OpenFile' method.
        /// </summary>
        [DispId(28)]
        public IsolatedStorageFileStream OpenFile(string path, System.IO.FileMode mode, System.IO.FileAccess access)
        {
            // Forwards the access mode; it is otherwise the same as the two-argument OpenFile.
            return (IsolatedStorageFileStream) this._IsolatedStorageFile.OpenFile(path, mode, access);
        }

        /// <summary>
        /// The 'OpenFile' method.
        /// </summary>
        [DispId(29)]
        public IsolatedStorageFileStream OpenFile(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share)
        {
            // Forwards the sharing mode as well.
            return (IsolatedStorageFileStream) this._IsolatedStorageFile.OpenFile(path, mode, access, share);
        }

        /// <summary>
        /// The 'CreateFile' method.
        /// </summary>
        [DispId(30)]
        public IsolatedStorageFileStream CreateFile(string path)
        {
            // Gives back a wrapped stream that the caller must close.
            return (IsolatedStorageFileStream) this._IsolatedStorageFile.CreateFile(path);
        }
        
        /// <summary>
        /// The 'Remove' method.
        /// </summary>
        [DispId(31)]
        public new void Remove()
        {
            // Removes the store and its contents through the wrapped object. Declared with new, it
            // hides any Remove the wrapper could inherit.
            this._IsolatedStorageFile.Remove();
        }

        /// <summary>
        /// The 'Close' method.
        /// </summary>
        [DispId(32)]
        public new void Close()
        {
            // Closes the wrapped store; this wrapper keeps its reference to the closed store.
            this._IsolatedStorageFile.Close();
        }

        /// <summary>
        /// Releases the unmanaged resources and optionally releases the managed resources.
        /// </summary>
        [DispId(33)]
        public new void Dispose()
        {
            // Disposes the wrapped store. The wrapper still holds the reference, so later member
            // calls reach a disposed store.
            this._IsolatedStorageFile.Dispose();
        }

        /// <summary>
        /// Returns the current <see cref="System.Runtime.Remoting.Lifetime.ILease" /> for this instance.
        /// </summary>
        /// <returns>An <see cref="System.Runtime.Remoting.Lifetime.ILease" /> used to control the lifetime policy for this instance.</returns>
        [DispId(34)]
        public object GetLifetimeService()
        {
            // Returned as a plain object; GetLifetimeService_ gives the handle form.
            return this._IsolatedStorageFile.GetLifetimeService();
        }

        /// <summary>
        /// Returns the current <see cref="System.Runtime.Remoting.Lifetime.ILease" /> for this instance.
        /// </summary>
        /// <returns>An <see cref="System.Runtime.Remoting.Lifetime.ILease" /> used to control the lifetime policy for this instance.</returns>
        [DispId(35)]
        public ClrObject GetLifetimeService_()
        {
            // Handle form of GetLifetimeService.
            return ClrUtils.AsClrObject(this._IsolatedStorageFile.GetLifetimeService());
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        /// <returns>An object of type <see cref="System.Runtime.Remoting.Lifetime.ILease" /> used to control the lifetime policy for this instance.</returns>
        [DispId(36)]
        public object InitializeLifetimeService()
        {
            // Returned as a plain object; InitializeLifetimeService_ gives the handle form.
            return this._IsolatedStorageFile.InitializeLifetimeService();
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        /// <returns>An object of type <see cref="System.Runtime.Remoting.Lifetime.ILease" /> used to control the lifetime policy for this instance.</returns>
        [DispId(37)]
        public ClrObject InitializeLifetimeService_()
        {
            // Handle form of InitializeLifetimeService.
            return ClrUtils.AsClrObject(this._IsolatedStorageFile.InitializeLifetimeService());
        }
        
        /// <summary>
        /// Creates an object that contains all the relevant information required to generate a proxy used to communicate with a remote object.
        /// </summary>
        /// <param name="requestedType">The <see cref="System.Type" /> of the object that the new <see cref="VallaRel.Runtime.Remoting.ObjRef" />  will reference.</param>
        /// <returns>Information required to generate a proxy.</returns>
        [DispId(38)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // Casts the type in for the call and the framework ObjRef back out, relying on
            // conversions declared on those wrapper types.
            return (VallaRel.Runtime.Remoting.ObjRef) this._IsolatedStorageFile.CreateObjRef((System.Type) requestedType);
        }
        
        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        [DispId(39)]
        public override string ToString()
        {
            // Text comes from the wrapped store.
            return this._IsolatedStorageFile.ToString();
        }
        
        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        [DispId(40)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so a wrapper or a handle around the same store compares
            // equal.
            return this._IsolatedStorageFile.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified <see cref="ClrObject" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="ClrObject" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="ClrObject" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        [DispId(41)]
        public bool Equals(ClrObject obj)
        {
            // Handle overload: it unwraps in the same way.
            return this._IsolatedStorageFile.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        [DispId(42)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped store so the hash agrees with Equals.
            return this._IsolatedStorageFile.GetHashCode();
        }
        
        /// <summary>
        /// AsIsolatedStorage.
        /// </summary>
        /// <returns>The <see cref="IsolatedStorage" />.</returns>
        [DispId(43)]
        public IsolatedStorage AsIsolatedStorage()
        {
            // Gives the same object as a base store wrapper, sharing the underlying store.
            return ClrUtils.Wrap<IsolatedStorage>(this._IsolatedStorageFile);
        }
        
        /// <summary>
        /// AsIDisposable.
        /// </summary>
        /// <returns>The <see cref="IDisposable" />.</returns>
        [DispId(44)]
        public new IDisposable AsIDisposable()
        {
            // Gives the same object through its disposable view; disposing through it also
            // disposes the store here.
            return ClrUtils.Wrap<IDisposable>(this._IsolatedStorageFile);
        }
        
        /// <summary>
        /// Gets the <see cref="System.Type" /> of the current instance.
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(45)]
        public new Type GetType()
        {
            // Reports the framework store's runtime type.
            return (Type) this._IsolatedStorageFile.GetType();
        }
        
        /// <summary>
        /// Gets the wrapper <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorageFile" /> type of the current instance.
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(46)]
        public new Type GetWrappedType()
        {
            // Reports the wrapper class, because base.GetType resolves to object.GetType.
            return (Type) base.GetType();
        }
        
        /// <summary>
        /// Returns the underlying <see cref="object" />.
        /// </summary>
        /// <returns>The underlying <see cref="object" />.</returns>
        [DispId(47)]
        public new object Unwrap()
        {
            // Hands out the live store.
            return this._IsolatedStorageFile;
        }
        
        /// <summary>
        /// Returns the pointer for this instance.
        /// </summary>
        /// <returns>A  <see cref="IntPtr" />.</returns>
        [DispId(48)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the wrapped store.
            return ClrUtils.AsPointer(this._IsolatedStorageFile);
        }

        /// <summary>
        /// Returns a <see cref="ClrObject" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="ClrObject" /> that represents this instance.</returns>
        [DispId(49)]
        public new ClrObject AsClrObject()
        {
            // Handle form of the wrapped store; unlike the conversion, it cannot take a null
            // wrapper.
            return ClrUtils.AsClrObject(this._IsolatedStorageFile);
        }
    }
}
