/*
 * Exposes a framework directory attribute modification collection to late-bound callers by holding
 * one instance and forwarding every call to it. Arguments arrive as wrapper types and are cast to
 * framework types before each forwarded call, and results go back either by cast or through
 * ClrUtils.Wrap for the enumerator and interface views. The implicit operators let wrapper and
 * framework object stand in for each other in both directions and map null to null. The wrapped
 * instance is the only state, so index checks, errors and ordering are the framework collection's
 * own.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
	// System.DirectoryServices.Protocols.DirectoryAttributeModificationCollection
	public class DirectoryAttributeModificationCollection : IClrObject
	{
		/// <summary>
		/// The single framework instance every member reads or changes; two wrappers around the
		/// same instance see each other's changes.
		/// </summary>
		private System.DirectoryServices.Protocols.DirectoryAttributeModificationCollection _DirectoryAttributeModificationCollection;
		
		/// <summary>
		/// Every member dereferences the stored instance, so a wrapper built from null throws
		/// NullReferenceException on first use; the implicit operators check for null before
		/// calling here.
		/// </summary>
		public DirectoryAttributeModificationCollection(System.DirectoryServices.Protocols.DirectoryAttributeModificationCollection directoryAttributeModificationCollection) 
		{
			_DirectoryAttributeModificationCollection = directoryAttributeModificationCollection;
		}
		
		public DirectoryAttributeModificationCollection() 
		{
			_DirectoryAttributeModificationCollection = new System.DirectoryServices.Protocols.DirectoryAttributeModificationCollection();
		}
		
		/// <summary>
		/// Narrows a base-class wrapper back to this type by unwrapping it with ClrUtils.UnWrap and
		/// then chaining to the wrapping constructor.
		/// </summary>
		public DirectoryAttributeModificationCollection(VallaRel.Collections.CollectionBase collectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.DirectoryAttributeModificationCollection>(collectionbase))
		{
		} 
		
		// Conversion
		public static implicit operator DirectoryAttributeModificationCollection(System.DirectoryServices.Protocols.DirectoryAttributeModificationCollection directoryAttributeModificationCollection)
		{
			// Each non-null conversion builds a new wrapper, so converting the same framework
			// collection twice gives two wrappers that == treats as different references.
			if (directoryAttributeModificationCollection != null) return new DirectoryAttributeModificationCollection(directoryAttributeModificationCollection);
			return null;
		}

		public static implicit operator System.DirectoryServices.Protocols.DirectoryAttributeModificationCollection(DirectoryAttributeModificationCollection directoryAttributeModificationCollection)
		{
			if (directoryAttributeModificationCollection != null) return directoryAttributeModificationCollection._DirectoryAttributeModificationCollection;
			return null;
		}
		
		/// <summary>
		/// The cast throws InvalidCastException when UnwrapObject yields some other type; a null
		/// result passes the cast and produces a wrapper around null.
		/// </summary>
		public static implicit operator DirectoryAttributeModificationCollection(ClrObject rObject)
		{
			if (rObject != null) return new DirectoryAttributeModificationCollection((System.DirectoryServices.Protocols.DirectoryAttributeModificationCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DirectoryAttributeModificationCollection directoryAttributeModificationCollection)
		{
			if (directoryAttributeModificationCollection != null) return VallaRel.Common.ClrUtils.AsClrObject(directoryAttributeModificationCollection._DirectoryAttributeModificationCollection);
			return null;
		}
		
		// Properties
		[DispId(0)]
		public DirectoryAttributeModification this[int index]
		{
			// The getter casts the framework element to the wrapper type, and the setter casts the
			// other way before storing.
			get { return (DirectoryAttributeModification)_DirectoryAttributeModificationCollection[index]; } 
			set { _DirectoryAttributeModificationCollection[index] = (System.DirectoryServices.Protocols.DirectoryAttributeModification)value; } 
		}

		/// <summary>
		/// DispId values are the member IDs late-bound callers bind to, so renumbering or reusing
		/// one changes which member an existing caller reaches.
		/// </summary>
		[DispId(1)]
		public int Capacity
		{
			get { return _DirectoryAttributeModificationCollection.Capacity; } 
			set { _DirectoryAttributeModificationCollection.Capacity = value; } 
		}

		[DispId(2)]
		public int Count
		{
			get { return _DirectoryAttributeModificationCollection.Count; } 
		}

		// Methods
		[DispId(3)]
		public int Add(DirectoryAttributeModification attribute)
		{
			// Returns the index the framework collection assigns, which for an append is the Count
			// before the call: 0 for the first Add, 1 for the second.
			return _DirectoryAttributeModificationCollection.Add((System.DirectoryServices.Protocols.DirectoryAttributeModification)attribute);
		}
		
		[DispId(4)]
		public void AddRange(DirectoryAttributeModificationArray attributes)
		{
			_DirectoryAttributeModificationCollection.AddRange((System.DirectoryServices.Protocols.DirectoryAttributeModification[])attributes);
		}
		
		[DispId(5)]
		public void AddRange(DirectoryAttributeModificationCollection attributeCollection)
		{
			_DirectoryAttributeModificationCollection.AddRange((System.DirectoryServices.Protocols.DirectoryAttributeModificationCollection)attributeCollection);
		}
		
		[DispId(6)]
		public bool Contains(DirectoryAttributeModification value)
		{
			return _DirectoryAttributeModificationCollection.Contains((System.DirectoryServices.Protocols.DirectoryAttributeModification)value);
		}
		
		[DispId(7)]
		public void CopyTo(DirectoryAttributeModificationArray array, int index)
		{
			_DirectoryAttributeModificationCollection.CopyTo((System.DirectoryServices.Protocols.DirectoryAttributeModification[])array, index);
		}
		
		[DispId(8)]
		public int IndexOf(DirectoryAttributeModification value)
		{
			return _DirectoryAttributeModificationCollection.IndexOf((System.DirectoryServices.Protocols.DirectoryAttributeModification)value);
		}
		
		[DispId(9)]
		public void Insert(int index, DirectoryAttributeModification value)
		{
			_DirectoryAttributeModificationCollection.Insert(index, (System.DirectoryServices.Protocols.DirectoryAttributeModification)value);
		}
		
		[DispId(10)]
		public void Remove(DirectoryAttributeModification value)
		{
			_DirectoryAttributeModificationCollection.Remove((System.DirectoryServices.Protocols.DirectoryAttributeModification)value);
		}
		
		[DispId(11)]
		public void Clear()
		{
			_DirectoryAttributeModificationCollection.Clear();
		}
		
		[DispId(12)]
		public void RemoveAt(int index)
		{
			_DirectoryAttributeModificationCollection.RemoveAt(index);
		}

		[DispId(13)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// The enumerator is the framework collection's, so adding or removing elements while
			// it is in use makes its next MoveNext throw InvalidOperationException.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DirectoryAttributeModificationCollection.GetEnumerator());
		}
		
		[DispId(14)]
		public override string ToString() 
		{
			return _DirectoryAttributeModificationCollection.ToString();
		}

		[DispId(15)]
		public override bool Equals(object obj) 
		{
			// obj goes through ClrUtils.UnwrapObject first, so the framework Equals compares
			// against what that returns rather than against the wrapper argument.
			return _DirectoryAttributeModificationCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(16)]
		public bool Equals(ClrObject obj) 
		{
			return _DirectoryAttributeModificationCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(17)]
		public override int GetHashCode() 
		{
			return _DirectoryAttributeModificationCollection.GetHashCode();
		}
		
		[DispId(18)]
		public VallaRel.Collections.CollectionBase AsCollectionBase()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_DirectoryAttributeModificationCollection);
		}

		[DispId(19)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_DirectoryAttributeModificationCollection);
		}
		
		[DispId(20)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DirectoryAttributeModificationCollection);
		}
		
		[DispId(21)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DirectoryAttributeModificationCollection);
		}
		
		[DispId(22)]
		public new Type GetType()
		{
		    // Hides object.GetType with new, so the framework type is reported only through a
		    // reference of this class; a call through an object reference still gets the wrapper's
		    // type.
		    return _DirectoryAttributeModificationCollection.GetType();
		}
		
		[DispId(23)]
		public Type GetWrappedType()
		{
		    // base.GetType() is object.GetType, so the result is the wrapper class's own runtime
		    // type.
		    return base.GetType();
		}

		[DispId(24)]
		public object Unwrap()
		{			
			return _DirectoryAttributeModificationCollection;
		}

		[DispId(25)]
		public IntPtr AsPointer()
		{					
			return VallaRel.Common.ClrUtils.AsPointer(_DirectoryAttributeModificationCollection);
		}

		[DispId(26)]
		public ClrObject AsClrObject()
		{					
			return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryAttributeModificationCollection);
		}		
	}
}
