/*
 * Wraps one framework GlobalCatalogCollection so that dispatch callers can index, count, search,
 * copy and enumerate global catalogs. Every member reads the single stored collection on each
 * call, so results follow that collection rather than a snapshot. Implicit operators convert to
 * and from the framework type and ClrObject, mapping null to null. The As methods expose the same
 * collection as its base type and interfaces through ClrUtils.Wrap.
 */
using System;
using System.DirectoryServices.ActiveDirectory;
using System.Collections;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// The class only reads and offers no way to add or remove catalogs.
    /// </summary>
    public class GlobalCatalogCollection : IClrObject
    {
        /// <summary>
        /// Original wrapped CLR object.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.GlobalCatalogCollection _GlobalCatalogCollection;

        #region Constructors.
        /// <summary>
        /// Stored without a null check; the implicit operators never pass null, but a direct null
        /// makes the forwarded members throw NullReferenceException.
        /// </summary>
        public GlobalCatalogCollection(System.DirectoryServices.ActiveDirectory.GlobalCatalogCollection globalCatalogCollection)
        {
            _GlobalCatalogCollection = globalCatalogCollection;
        }
        
        /// <summary>
        /// ClrUtils.UnWrap takes the framework object out of the base-collection wrapper as a
        /// GlobalCatalogCollection, and the chained constructor adopts it.
        /// </summary>
        public GlobalCatalogCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase): this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.GlobalCatalogCollection>(readonlycollectionbase)) { }
        #endregion

        #region Conversion methods.
        /// <summary>
        /// Implicitly converts between System.DirectoryServices.ActiveDirectory.GlobalCatalogCollection and GlobalCatalogCollection.
        /// </summary>
        /// <param name="globalCatalogCollection">Object to use.</param>
        /// <returns>Returns the wrapped object.</returns>
		public static implicit operator GlobalCatalogCollection(System.DirectoryServices.ActiveDirectory.GlobalCatalogCollection globalCatalogCollection)
		{   
			// Null stays null rather than becoming a wrapper around nothing.
			if (globalCatalogCollection != null) 
			{
				return new GlobalCatalogCollection(globalCatalogCollection);
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Implicitly converts between GlobalCatalogCollection and System.DirectoryServices.ActiveDirectory.GlobalCatalogCollection.
		/// </summary>
		/// <param name="globalCatalogCollection">Object to use.</param>
		/// <returns>Returns the wrapped object.</returns>
		public static implicit operator System.DirectoryServices.ActiveDirectory.GlobalCatalogCollection(GlobalCatalogCollection globalCatalogCollection)
		{   
			if (globalCatalogCollection != null) 
			{	
				// Returns the stored reference, not a copy.
				return globalCatalogCollection._GlobalCatalogCollection;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Implicitly converts between ClrObject and GlobalCatalogCollection.
		/// </summary>
		/// <param name="rObject">Object to use.</param>
		/// <returns>Returns the wrapped object.</returns>
		public static implicit operator GlobalCatalogCollection(ClrObject rObject)
		{
		    if (rObject != null)
		    {
			    // This reference cast throws InvalidCastException when ClrUtils.UnwrapObject
			    // yields some other type.
			    return new GlobalCatalogCollection((System.DirectoryServices.ActiveDirectory.GlobalCatalogCollection)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
			    return null;
			}
		}

		/// <summary>
		/// Implicitly converts between GlobalCatalogCollection and ClrObject.
		/// </summary>
		/// <param name="globalCatalogCollection">Object to use.</param>
		/// <returns>Returns the wrapped object.</returns>
		public static implicit operator ClrObject(GlobalCatalogCollection globalCatalogCollection)
		{   
			if (globalCatalogCollection != null) 
			{	
				return ClrUtils.AsClrObject(globalCatalogCollection._GlobalCatalogCollection);
			}
			else
			{
				return null;
			}
		}
        #endregion

        #region Properties.
        [DispId(0)]
        public GlobalCatalog this[System.Int32 index]
        {
            get
            {
                // Valid indexes run from 0 to Count - 1, so with Count 2 only 0 and 1 work and the
                // framework collection rejects 2.
                return _GlobalCatalogCollection[index];
            }
        }

        [DispId(1)]
        public System.Int32 Count
        {
            get
            {
                // Read from the wrapped collection on every call.
                return _GlobalCatalogCollection.Count;
            }
        }

        #endregion

        #region Methods.
        [DispId(2)]
        public System.Boolean Contains(GlobalCatalog globalCatalog)
        {
            // The catalog is handed to the framework collection, converted by whatever conversion
            // its type supplies.
            return _GlobalCatalogCollection.Contains(globalCatalog);
        }
        [DispId(3)]
        public System.Int32 IndexOf(GlobalCatalog globalCatalog)
        {
            return _GlobalCatalogCollection.IndexOf(globalCatalog);
        }
        [DispId(4)]
        public void CopyTo(GlobalCatalogArray globalCatalogs, System.Int32 index)
        {
            // Copies from position index of the target, which needs room for Count elements. For
            // example, Count 4 at index 1 needs a length of at least 5.
            _GlobalCatalogCollection.CopyTo(globalCatalogs, index);
        }
        [DispId(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // Each call takes and wraps a new framework enumerator, so walks are independent.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_GlobalCatalogCollection.GetEnumerator());
        }
        [DispId(6)]
        public override System.String ToString()
        {
            return _GlobalCatalogCollection.ToString();
        }
        [DispId(7)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The argument is unwrapped before the framework Equals compares it.
            return _GlobalCatalogCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _GlobalCatalogCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public override System.Int32 GetHashCode()
        {
            // Taken from the wrapped collection, matching Equals.
            return _GlobalCatalogCollection.GetHashCode();
        }
        [DispId(10)]
        public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            // These views each pass the stored collection itself to ClrUtils.Wrap.
            return ClrUtils.Wrap<VallaRel.Collections.ReadOnlyCollectionBase>(_GlobalCatalogCollection);
        }
        [DispId(11)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_GlobalCatalogCollection);
        }
        [DispId(12)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_GlobalCatalogCollection);
        }
        /// <summary>
        /// Hides object.GetType, so calls through an object reference still report the wrapper
        /// class.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            // .NET CLR development note: Added get wrapped object Type Object.
            return _GlobalCatalogCollection.GetType();
        }
        /// <summary>
        /// base.GetType() is object.GetType, so it names this wrapper class.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType()
        {
            // .NET CLR development note: Added get Type Object.
            return base.GetType();
        }
        [DispId(15)]
        public System.Object Unwrap()
        {
            // .NET CLR development note: Added get inner wrapped object.
            return _GlobalCatalogCollection;
        }
        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_GlobalCatalogCollection);
        }
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_GlobalCatalogCollection);
        }
        #endregion
    }
}
