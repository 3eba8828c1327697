/*
 * Wraps the framework's read-only ApplicationPartitionCollection so COM callers can use it,
 * forwarding count, indexing, search, copying and enumeration to the one wrapped instance.
 * Elements and arguments cross between the wrapper ApplicationPartition and the framework type
 * through casts. Enumerators and interface views go through ClrUtils.Wrap. The implicit operators
 * map null to null and otherwise wrap or unwrap without copying, so a converted collection is the
 * same framework object.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
	public class ApplicationPartitionCollection: IClrObject
	{
		System.DirectoryServices.ActiveDirectory.ApplicationPartitionCollection _ApplicationPartitionCollection;
		public ApplicationPartitionCollection(System.DirectoryServices.ActiveDirectory.ApplicationPartitionCollection applicationPartitionCollection)
		{
			_ApplicationPartitionCollection = applicationPartitionCollection;
		}
		/// <summary>
		/// Unwraps the ReadOnlyCollectionBase wrapper to the framework collection with
		/// ClrUtils.UnWrap, then hands it to the first constructor.
		/// </summary>
		public ApplicationPartitionCollection(ReadOnlyCollectionBase readonlycollectionbase): this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ApplicationPartitionCollection>(readonlycollectionbase))
		{
		}
		/// <summary>
		/// The framework element is cast to the framework type and then to the wrapper
		/// ApplicationPartition. An index outside 0..Count-1 throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public ApplicationPartition this[Int32 index] { get { return ((ApplicationPartition)(System.DirectoryServices.ActiveDirectory.ApplicationPartition)_ApplicationPartitionCollection[index]); } } 
		[System.Runtime.InteropServices.DispId(1)]
		public Int32 Count { get { return _ApplicationPartitionCollection.Count; } } 
		[System.Runtime.InteropServices.DispId(2)]
		public Boolean Contains(ApplicationPartition applicationPartition)
		{
			return _ApplicationPartitionCollection.Contains( (System.DirectoryServices.ActiveDirectory.ApplicationPartition)applicationPartition);
		}
		[System.Runtime.InteropServices.DispId(3)]
		public Int32 IndexOf(ApplicationPartition applicationPartition)
		{
			return _ApplicationPartitionCollection.IndexOf( (System.DirectoryServices.ActiveDirectory.ApplicationPartition)applicationPartition);
		}
		/// <summary>
		/// The ApplicationPartitionArray converts implicitly to its inner framework array, so
		/// elements land in that wrapper's live array. It needs Count slots from index on: Count 3
		/// at index 2 needs a length of 5 or more.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void CopyTo(ApplicationPartitionArray applicationPartitions, Int32 index)
		{
			_ApplicationPartitionCollection.CopyTo( applicationPartitions, index);
		}
		[System.Runtime.InteropServices.DispId(5)]
		public IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_ApplicationPartitionCollection.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(6)]
		public override string ToString()
		{
			return _ApplicationPartitionCollection.ToString();
		}
		/// <summary>
		/// Unwraps the argument first, so a wrapper compares as the framework object it holds. The
		/// result is whatever the framework collection's own Equals decides.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj)
		{
			return _ApplicationPartitionCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _ApplicationPartitionCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(9)]
		public override Int32 GetHashCode()
		{
			return _ApplicationPartitionCollection.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
		{
			return ClrUtils.Wrap<ReadOnlyCollectionBase>(_ApplicationPartitionCollection);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_ApplicationPartitionCollection);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(_ApplicationPartitionCollection);
		}
		/// <summary>
		/// Hides object.GetType and reports the wrapped collection's type. GetWrappedType reports
		/// this wrapper's class instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetType()
		{
			return (Type) _ApplicationPartitionCollection.GetType();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(15)]
		public Object Unwrap()
		{
			return _ApplicationPartitionCollection;
		}		
		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ApplicationPartitionCollection);
		}		
		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ApplicationPartitionCollection);
		}		
		
		public static  implicit operator ApplicationPartitionCollection( System.DirectoryServices.ActiveDirectory.ApplicationPartitionCollection applicationPartitionCollection)
		{
			if (applicationPartitionCollection != null) { return new ApplicationPartitionCollection(applicationPartitionCollection); }
			return null;
		}
		
		public static  implicit operator System.DirectoryServices.ActiveDirectory.ApplicationPartitionCollection( ApplicationPartitionCollection applicationPartitionCollection)
		{
			if (applicationPartitionCollection != null) { return applicationPartitionCollection._ApplicationPartitionCollection; }
			return null;
		}
		/// <summary>
		/// Unwraps and casts; an object that is not the framework collection throws
		/// InvalidCastException.
		/// </summary>
		public static  implicit operator ApplicationPartitionCollection( ClrObject rObject)
		{if( rObject != ((ClrObject)null)) { return new ApplicationPartitionCollection((System.DirectoryServices.ActiveDirectory.ApplicationPartitionCollection) ClrUtils.UnwrapObject(rObject)); }	
				return null;
		}
		/// <summary>
		/// Wraps the inner collection rather than this wrapper, the same as AsClrObject.
		/// </summary>
		public static  implicit operator ClrObject( ApplicationPartitionCollection applicationPartitionCollection)
		{if( applicationPartitionCollection != null) { return ClrUtils.AsClrObject(applicationPartitionCollection._ApplicationPartitionCollection); }
				return null;
		}
	}
}
