/*
 * Wraps one framework ForestTrustRelationshipCollisionCollection so that dispatch callers can read
 * it by index, count, search, copy and enumerate it. Every member reads the single stored
 * collection on each call and keeps no copy. Implicit operators convert to and from the framework
 * type and ClrObject, mapping null to null. ForestTrustCollisionException.Collisions uses them to
 * hand out this wrapper. The As methods give views of the same collection as its base type and
 * interfaces through ClrUtils.Wrap.
 */
using System;
using System.DirectoryServices.ActiveDirectory;
using System.Collections;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// The class only reads: it has no member that adds or removes elements.
    /// </summary>
    public class ForestTrustRelationshipCollisionCollection : IClrObject
    {
        /// <summary>
        /// Original wrapped CLR object.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollisionCollection _ForestTrustRelationshipCollisionCollection;

        #region Constructors.
        /// <summary>
        /// The instance is stored without a null check. The implicit operators never pass null, but
        /// a direct call with null makes the indexer, Count and the other forwarded members throw
        /// NullReferenceException.
        /// </summary>
        public ForestTrustRelationshipCollisionCollection(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollisionCollection forestTrustRelationshipCollisionCollection)
        {
            _ForestTrustRelationshipCollisionCollection = forestTrustRelationshipCollisionCollection;
        }
        
        /// <summary>
        /// ClrUtils.UnWrap takes the framework object out of the base-collection wrapper as this
        /// collection type, and the chained constructor adopts it.
        /// </summary>
        public ForestTrustRelationshipCollisionCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase): this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollisionCollection>(readonlycollectionbase)) { }
        #endregion

        #region Conversion methods.
        /// <summary>
        /// Implicitly converts between System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollisionCollection and ForestTrustRelationshipCollisionCollection.
        /// </summary>
        /// <param name="forestTrustRelationshipCollisionCollection">Object to use.</param>
        /// <returns>Returns the wrapped object.</returns>
		public static implicit operator ForestTrustRelationshipCollisionCollection(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollisionCollection forestTrustRelationshipCollisionCollection)
		{   
			// Null stays null, so a missing collection is never turned into a wrapper around
			// nothing.
			if (forestTrustRelationshipCollisionCollection != null) 
			{
				return new ForestTrustRelationshipCollisionCollection(forestTrustRelationshipCollisionCollection);
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Implicitly converts between ForestTrustRelationshipCollisionCollection and System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollisionCollection.
		/// </summary>
		/// <param name="forestTrustRelationshipCollisionCollection">Object to use.</param>
		/// <returns>Returns the wrapped object.</returns>
		public static implicit operator System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollisionCollection(ForestTrustRelationshipCollisionCollection forestTrustRelationshipCollisionCollection)
		{   
			if (forestTrustRelationshipCollisionCollection != null) 
			{	
				// Returns the stored reference, not a copy, so both sides see the same elements.
				return forestTrustRelationshipCollisionCollection._ForestTrustRelationshipCollisionCollection;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Implicitly converts between ClrObject and ForestTrustRelationshipCollisionCollection.
		/// </summary>
		/// <param name="rObject">Object to use.</param>
		/// <returns>Returns the wrapped object.</returns>
		public static implicit operator ForestTrustRelationshipCollisionCollection(ClrObject rObject)
		{
		    if (rObject != null)
		    {
			    // This reference cast throws InvalidCastException when ClrUtils.UnwrapObject
			    // yields some other type.
			    return new ForestTrustRelationshipCollisionCollection((System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollisionCollection)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
			    return null;
			}
		}

		/// <summary>
		/// Implicitly converts between ForestTrustRelationshipCollisionCollection and ClrObject.
		/// </summary>
		/// <param name="forestTrustRelationshipCollisionCollection">Object to use.</param>
		/// <returns>Returns the wrapped object.</returns>
		public static implicit operator ClrObject(ForestTrustRelationshipCollisionCollection forestTrustRelationshipCollisionCollection)
		{   
			if (forestTrustRelationshipCollisionCollection != null) 
			{	
				return ClrUtils.AsClrObject(forestTrustRelationshipCollisionCollection._ForestTrustRelationshipCollisionCollection);
			}
			else
			{
				return null;
			}
		}
        #endregion

        #region Properties.
        /// <summary>
        /// Valid indexes run from 0 to Count - 1. With Count 3, indexes 0, 1 and 2 work, and 3 is
        /// already outside, so the framework collection rejects it with an exception.
        /// </summary>
        [DispId(0)]
        public ForestTrustRelationshipCollision this[System.Int32 index]
        {
            get
            {
                return _ForestTrustRelationshipCollisionCollection[index];
            }
        }

        /// <summary>
        /// Read from the wrapped collection on every call rather than captured at construction.
        /// </summary>
        [DispId(1)]
        public System.Int32 Count
        {
            get
            {
                return _ForestTrustRelationshipCollisionCollection.Count;
            }
        }

        #endregion

        #region Methods.
        /// <summary>
        /// The collision is handed directly to the framework collection, converted by whatever
        /// conversion its type supplies.
        /// </summary>
        [DispId(2)]
        public System.Boolean Contains(ForestTrustRelationshipCollision collision)
        {
            return _ForestTrustRelationshipCollisionCollection.Contains(collision);
        }
        [DispId(3)]
        public System.Int32 IndexOf(ForestTrustRelationshipCollision collision)
        {
            return _ForestTrustRelationshipCollisionCollection.IndexOf(collision);
        }
        /// <summary>
        /// Copies from position index of the target, which needs room for Count elements from
        /// there. For example, Count 2 at index 3 needs a length of at least 5.
        /// </summary>
        [DispId(4)]
        public void CopyTo(ForestTrustRelationshipCollisionArray array, System.Int32 index)
        {
            _ForestTrustRelationshipCollisionCollection.CopyTo(array, index);
        }
        /// <summary>
        /// A new framework enumerator is taken and wrapped on each call, so each call starts a
        /// separate walk.
        /// </summary>
        [DispId(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ForestTrustRelationshipCollisionCollection.GetEnumerator());
        }
        [DispId(6)]
        public override System.String ToString()
        {
            return _ForestTrustRelationshipCollisionCollection.ToString();
        }
        [DispId(7)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The argument is unwrapped before the framework Equals compares it with the stored
            // collection.
            return _ForestTrustRelationshipCollisionCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _ForestTrustRelationshipCollisionCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public override System.Int32 GetHashCode()
        {
            // Taken from the wrapped collection, matching Equals.
            return _ForestTrustRelationshipCollisionCollection.GetHashCode();
        }
        [DispId(10)]
        public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            // These three views each pass the stored collection itself to ClrUtils.Wrap.
            return ClrUtils.Wrap<VallaRel.Collections.ReadOnlyCollectionBase>(_ForestTrustRelationshipCollisionCollection);
        }
        [DispId(11)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ForestTrustRelationshipCollisionCollection);
        }
        [DispId(12)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ForestTrustRelationshipCollisionCollection);
        }
        /// <summary>
        /// Hides object.GetType, so only calls typed as this class get the framework type; calls
        /// through an object reference report the wrapper.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            // .NET CLR development note: Added get wrapped object Type Object.
            return _ForestTrustRelationshipCollisionCollection.GetType();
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
            return _ForestTrustRelationshipCollisionCollection;
        }
        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ForestTrustRelationshipCollisionCollection);
        }
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ForestTrustRelationshipCollisionCollection);
        }
        #endregion
    }
}
