/*
 * Wraps a System.Security.Principal.IdentityReferenceCollection, a growable list of identity
 * references, so it can be filled, searched, enumerated and translated through the VallaRel object
 * model. Elements pass through a cast between the VallaRel IdentityReference wrapper and its
 * System form on the way in and on the way out. Translate returns a new collection wrapper. When
 * forceSuccess is true and some entries cannot be mapped, the System call throws
 * IdentityNotMappedException, whose UnmappedIdentities lists the failures. The implicit operators
 * map null to null, and Unwrap returns the inner collection that this wrapper keeps using.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Security.Principal;

namespace VallaRel.Security.Principal
{
  public class IdentityReferenceCollection :
		IClrObject
	{
//*******************************************************************************
//
// Private Constants and Data Members
//
//*******************************************************************************

    private System.Security.Principal.IdentityReferenceCollection _IdentityReferenceCollection;

//*******************************************************************************
//
// Constructors & Finalizer
//
//*******************************************************************************

		public IdentityReferenceCollection(System.Security.Principal.IdentityReferenceCollection identityReferenceCollection)
		{
			// Stored without a null check; the conversion operators filter out null first.
			_IdentityReferenceCollection = identityReferenceCollection;
		}	

		public IdentityReferenceCollection()
		{
			// Starts empty with Count 0.
			_IdentityReferenceCollection = new System.Security.Principal.IdentityReferenceCollection();
		}

		public IdentityReferenceCollection(System.Int32 capacity)
		{
			// The capacity only sizes the initial storage: new IdentityReferenceCollection(10)
			// still has Count 0, and an eleventh Add still succeeds.
			_IdentityReferenceCollection = new System.Security.Principal.IdentityReferenceCollection(capacity);
		}

//*******************************************************************************
//
// ClrObject Conversion Operators
//
//*******************************************************************************

		public static implicit operator IdentityReferenceCollection (System.Security.Principal.IdentityReferenceCollection identityReferenceCollection)
		{
			if (identityReferenceCollection != null)
				return new IdentityReferenceCollection(identityReferenceCollection);
			else 
				return null;
		}

		public static implicit operator System.Security.Principal.IdentityReferenceCollection (IdentityReferenceCollection identityReferenceCollection)
		{
			if (identityReferenceCollection != null)
				return identityReferenceCollection._IdentityReferenceCollection;
			else
				return null;
		}	

		public static implicit operator IdentityReferenceCollection(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the ClrObject holds a non-null object of
			// another type.
			if (rObject != null)
				return new IdentityReferenceCollection((System.Security.Principal.IdentityReferenceCollection) ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(IdentityReferenceCollection identityReferenceCollection)
		{
			if (identityReferenceCollection != null)
				return ClrUtils.AsClrObject(identityReferenceCollection._IdentityReferenceCollection);
			else
				return null;
		}		

//*******************************************************************************
//
// Object Virtual Methods
//
//*******************************************************************************

		[DispId(0)]        
		public System.Int32 Count 
		{
			get { return _IdentityReferenceCollection.Count; }
		}

		[DispId(1)]        
		public System.Boolean IsReadOnly 
		{
			get { return _IdentityReferenceCollection.IsReadOnly; }
		}

		[DispId(2)]
		public VallaRel.Security.Principal.IdentityReference  this[System.Int32 index]
		{
			// The index must lie in 0 to Count minus 1; with 3 entries, index 3 throws
			// ArgumentOutOfRangeException.
			get { return (VallaRel.Security.Principal.IdentityReference ) _IdentityReferenceCollection[index]; }
			// Replaces the entry in place after casting the wrapper to its System form, so Count
			// does not change.
			set { _IdentityReferenceCollection[index] = (System.Security.Principal.IdentityReference ) value; }
		}

		[DispId(3)]        
		public  void CopyTo(VallaRel.Security.Principal.IdentityReferenceArray array, System.Int32 offset)
		{
			// The array wrapper is cast to IdentityReference[] and offset is the first slot
			// written, so 3 entries copied at offset 2 need an array length of at least 5.
			_IdentityReferenceCollection.CopyTo((System.Security.Principal.IdentityReference[]) array, offset);
		}
		[DispId(4)]        
		public  void Add (VallaRel.Security.Principal.IdentityReference identity)
		{
			// Appends after the current last entry, so the new item sits at index Count minus 1
			// afterwards.
			_IdentityReferenceCollection.Add((System.Security.Principal.IdentityReference) identity);
		}
		[DispId(5)]        
		public  System.Boolean Remove (VallaRel.Security.Principal.IdentityReference identity)
		{
			// Returns false when no entry equals the given identity, and the collection is then
			// left unchanged.
			return _IdentityReferenceCollection.Remove((System.Security.Principal.IdentityReference) identity);
		}
		[DispId(6)]        
		public  void Clear ()
		{
			_IdentityReferenceCollection.Clear();
		}
		[DispId(7)]        
		public  System.Boolean Contains (VallaRel.Security.Principal.IdentityReference identity)
		{
			// Matching uses the Equals of the stored System references, not reference identity of
			// the wrappers.
			return _IdentityReferenceCollection.Contains((System.Security.Principal.IdentityReference) identity);
		}
		[DispId(8)]        
		public  VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator ()
		{
		  // ClrUtils.Wrap is applied to the inner collection's enumerator, which yields entries in
		  // index order.
		  return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_IdentityReferenceCollection.GetEnumerator());
		}
		[DispId(9)]        
		public  VallaRel.Security.Principal.IdentityReferenceCollection  Translate (VallaRel.Type targetType)
		{
			// Same as the overload below with forceSuccess false, so entries that cannot be
			// translated do not raise IdentityNotMappedException.
			return (VallaRel.Security.Principal.IdentityReferenceCollection ) _IdentityReferenceCollection.Translate((System.Type) targetType);
		}
		[DispId(10)]        
		public  VallaRel.Security.Principal.IdentityReferenceCollection  Translate (VallaRel.Type targetType, System.Boolean forceSuccess)
		{
			// With forceSuccess true, entries that cannot be mapped make the call throw
			// IdentityNotMappedException, and its UnmappedIdentities lists them.
			return (VallaRel.Security.Principal.IdentityReferenceCollection ) _IdentityReferenceCollection.Translate((System.Type) targetType, forceSuccess);
		}
		[DispId(11)]        
		public override System.String ToString ()
		{
			return _IdentityReferenceCollection.ToString();
		}
		[DispId(12)]        
		public override System.Boolean Equals (System.Object obj)
		{
			// Unwraps the argument first, so a wrapper passed in is compared through what
			// UnwrapObject yields.
			return _IdentityReferenceCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(13)]        
		public  System.Boolean Equals(ClrObject obj)
		{
			return _IdentityReferenceCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(14)]        
		public override int GetHashCode()
		{
			// Uses the inner collection's hash, matching Equals, which also compares against the
			// inner collection.
			return _IdentityReferenceCollection.GetHashCode();
		}

		[DispId(15)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			// Passes the same inner collection to ClrUtils.Wrap under the non-generic IEnumerable
			// type.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_IdentityReferenceCollection);
		}

		[DispId(16)]
    public VallaRel.Type GetType()
    {
      // Reports the inner collection's runtime type, while GetWrappedType reports the wrapper
      // class.
      return _IdentityReferenceCollection.GetType();
    }

    [DispId(17)]
    public VallaRel.Type GetWrappedType()
    {
      // base.GetType() bypasses the hiding GetType above and returns this wrapper's own class.
      return base.GetType();
    }

		[DispId(18)]
    public object Unwrap()
    {
     // Returns the stored collection itself, so Add or Remove on it changes what this wrapper
     // sees.
     return _IdentityReferenceCollection;
    }

    [DispId(19)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_IdentityReferenceCollection);
    }

    [DispId(20)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_IdentityReferenceCollection);
    }
	}
}
