using System;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.CodeDom.Compiler
{
	/// <summary>
	/// IITempFileCollection
	/// </summary>
	public class TempFileCollection : IClrObject
	{			
		#region IClrObject
		
		/// <summary>
		/// The wrapped collection; every member forwards to it.
		/// </summary>
		private System.CodeDom.Compiler.TempFileCollection _TempFileCollection;

		public TempFileCollection(System.CodeDom.Compiler.TempFileCollection tempFileCollection)
		{
			_TempFileCollection = tempFileCollection;
		}
		
		/// <summary>
		/// keepFiles decides whether files added later without their own choice survive Delete.
		/// </summary>
		public TempFileCollection(string tempDir, bool keepFiles)
	    {
			_TempFileCollection = new System.CodeDom.Compiler.TempFileCollection(tempDir, keepFiles);
	    }


		public TempFileCollection()
	    {
            _TempFileCollection = new System.CodeDom.Compiler.TempFileCollection();
	    }


        public TempFileCollection(string tempDir)
	    {
            _TempFileCollection = new System.CodeDom.Compiler.TempFileCollection(tempDir);
	    }

		/// <summary>
		/// Null maps to null in both directions of conversion.
		/// </summary>
		public static implicit operator TempFileCollection(System.CodeDom.Compiler.TempFileCollection tempFileCollection)
		{
			if(tempFileCollection != null)
				return new TempFileCollection(tempFileCollection);			
			else
				return null;			
		}	
		
		public static implicit operator System.CodeDom.Compiler.TempFileCollection(TempFileCollection tempFileCollection)
		{		
			if(tempFileCollection != null)		
				return (System.CodeDom.Compiler.TempFileCollection)tempFileCollection._TempFileCollection;			
			else
				return null;			
		}
			
		public static implicit operator TempFileCollection(ClrObject rObject)
		{
			// A ClrObject holding a different type fails at the cast here.
			if(rObject != null)
				return new TempFileCollection((System.CodeDom.Compiler.TempFileCollection)ClrUtils.UnwrapObject(rObject));			
			else
				return null;			
		}
		
		public static implicit operator ClrObject(TempFileCollection tempFileCollection)
		{
			if(tempFileCollection != null)
				return ClrUtils.AsClrObject(tempFileCollection._TempFileCollection);						
			else
				return null;												
		}
		#endregion

        /// <summary>
        /// Gets the number of filenames in the collection.
        /// </summary>
        [DispId(0)]
        public int Count
        {
            get
            {
                return _TempFileCollection.Count;
            }
            
        }
        /// <summary>
        /// Gets the directory being used by this collection.
        /// </summary>
        [DispId(1)]
        public string TempDir
        {
            get
            {
                return _TempFileCollection.TempDir;
            }
            
        }
        /// <summary>
        /// Gets the base path being used to generate temporary file names.
        /// @exception ExternalException A unique temporary file name cannot be created.
        /// </summary>
        [DispId(2)]
        public string BasePath
        {
            get
            {
                // Reading this may create the base temporary file name, and it throws when no
                // unique name can be made.
                return _TempFileCollection.BasePath;
            }
            
        }
        /// <summary>
        /// Gets or sets the file keep behavior of this collection. When a collection is set to keep its files, it will not delete the files in the collection when the collection is deleted.
        /// </summary>
        [DispId(3)]
        public bool KeepFiles
        {
            get
            {
                return _TempFileCollection.KeepFiles;
            }    
            set
            {
                // Changes the default for files added later; files already added keep the choice
                // made when they were added.
                _TempFileCollection.KeepFiles = value;
            }
        }
        /// <summary>
        /// Allocates a temporary file using the specified file extension.
        /// @exception ExternalException A unique temporary file name cannot be created.
        /// </summary>
        /// <param name="fileExtension">The file extension to use for the temporary file.</param>
        /// <param name="keepFile">A value indicating whether the file should be kept after the collection is deleted.</param>
        [DispId(4)]
        public string AddExtension(string fileExtension, bool keepFile)
        {
            // Each extension can be added only once per collection; the returned name is built
            // from the base path.
            return _TempFileCollection.AddExtension(fileExtension, keepFile);
        }
        /// <summary>
        /// Adds an existing file to this temporary file collection.
        /// </summary>
        /// <param name="fileName">The name of the file to add. This parameter cannot be null.</param>
        /// <param name="keepFile">A value indicating whether the file should be kept after the collection is deleted.</param>
        /// @exception Error An error occurred while attempting to add the file.
        [DispId(5)]
        public void AddFile(string fileName, bool keepFile)
        {
            // Adding the same file name twice is rejected by the library.
            _TempFileCollection.AddFile(fileName, keepFile);
        }
        /// <summary>
        /// Deletes the temporary files in this collection.
        /// </summary>
        [DispId(6)]
        public void Delete()
        {
            // Removes only files not marked to be kept; kept files remain on disk.
            _TempFileCollection.Delete();

        }
        /// <summary>
        /// Allocates a temporary file using the specified file extension.
        /// @exception ExternalException A unique temporary file name cannot be created.
        /// </summary>
        /// <param name="fileExtension">The file extension to use for the temporary file.</param>
        [DispId(7)]
        public string AddExtension(string fileExtension)
        {
            return _TempFileCollection.AddExtension(fileExtension);
        }
        /// <summary>
        /// Gets an enumerator that can iterate through the temporary file names of the collection.
        /// </summary>
        [DispId(8)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator is wrapped so the host can walk file names without the platform type.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_TempFileCollection.GetEnumerator());
        }
        /// <summary>
        /// Copies the TempFileCollection file name contents to a supplied array, starting at a given index.
        /// </summary>
        /// <param name="fileNames">The array to copy file names to.</param>
        /// <param name="start">The location in the TempFileCollection to start copying from. This parameter must be valid for the TempFileCollection or it will fail.</param>
        /// @exception ArgumentNull fileNames is null
        /// @exception ArgumentOutOfRange &lt;p&gt;start is &lt; 0.-or-&lt;/p&gt;&lt;p&gt;start is &gt;= the length of fileNames.&lt;/p&gt;
        /// @exception ArgumentException start plus the number of files in this TempFileCollection is &gt; the length of fileNames. Therefore the file names will not fit in fileNames.
        [DispId(9)]
        public void CopyTo(StringArray fileNames, int start)
        {
            // The conversion hands over the wrapper's own backing array, so the names land in
            // fileNames; start plus Count must fit in it.
            _TempFileCollection.CopyTo((string[])fileNames, start);
        }
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns></returns>
        [DispId(10)]
        public override string ToString()
        {
           return _TempFileCollection.ToString();
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns></returns>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _TempFileCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns></returns>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _TempFileCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns></returns>
        [DispId(13)]
        public override int GetHashCode()
        {
           return _TempFileCollection.GetHashCode();
        }
        /// <summary>
        /// Returns this instance typecast as a VallaRel.Collections.ICollection
        /// </summary>
        /// <returns></returns>
        [DispId(14)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // Each As method wraps the same inner collection under a different interface; none of
            // them copies it.
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_TempFileCollection);
        }
        /// <summary>
        /// Returns this instance typecast as a VallaRel.Collections.IEnumerable
        /// </summary>
        /// <returns></returns>
        [DispId(15)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_TempFileCollection);
        }
        /// <summary>
        /// Returns this instance typecast as a System.IDisposable
        /// </summary>
        /// <returns></returns>
        [DispId(16)]
        public IDisposable AsIDisposable()
        {
            // Disposing through this view deletes the files the same way Delete does.
            return ClrUtils.Wrap<IDisposable>(_TempFileCollection);
        }
        /// <summary>
        /// Gets the System.Type of the current instance.
        /// </summary>
        /// <returns></returns>
        [DispId(17)]
        public Type GetType()
        {
           // Reports the inner type, replacing the inherited GetType.
           return (Type)_TempFileCollection.GetType();
        }
        /// <summary>
        /// Returns the C# or Delphi type wrapping another type.
        /// </summary>
        /// <returns></returns>
        [DispId(18)]
        public Type GetWrappedType()
        {
           return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the wrapped object/type.
        /// </summary>
        /// <returns></returns>
        [DispId(19)]
        public object Unwrap()
        {
            return (System.CodeDom.Compiler.TempFileCollection)_TempFileCollection;
        }
        /// <summary>
        /// Returns a pointer to the CLR Garbage heap address of the wrapped object.
        /// </summary>
        /// <returns></returns>
        [DispId(20)]
        public IntPtr AsPointer()
        {
            // The pointer is only valid while the collector does not move the object.
            return ClrUtils.AsPointer(_TempFileCollection);
        }
        /// <summary>
        /// Returns a generic ClrObject representation of the CLR wrapped object/type.
        /// </summary>
        /// <returns></returns>
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TempFileCollection);
        }
	}
}
