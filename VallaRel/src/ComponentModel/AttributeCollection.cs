/*
 * Exposes a System.ComponentModel.AttributeCollection to late-bound callers through a wrapper
 * whose members carry fixed dispatch IDs and forward to one private inner collection. Implicit
 * conversions link the wrapper, the inner collection and ClrObject, and a null on either side
 * converts to null. The As... methods re-wrap the same inner instance as its collection
 * interfaces. A separate helper class gives instance-level access to the collection type's static
 * Empty and FromExisting, and their results come back wrapped through the implicit conversion.
 */
using System;
using VallaRel.Common;
using Collections = VallaRel.Collections;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
	public class AttributeCollection : IClrObject
	{
		/// <summary>
		/// Every member reads this field. The constructor that takes a collection stores the
		/// caller's instance itself, so the wrapper and that caller share one collection.
		/// </summary>
		private System.ComponentModel.AttributeCollection _AttributeCollection;
				
		
		public AttributeCollection(System.ComponentModel.AttributeCollection attributeCollection) 
		{
			_AttributeCollection = attributeCollection;
		}
		
		
		public AttributeCollection(AttributeArray attributes) 
		{
			_AttributeCollection =  new System.ComponentModel.AttributeCollection(attributes);
		}
		
		
		public static implicit operator AttributeCollection(System.ComponentModel.AttributeCollection attributeCollection)
		{
			return attributeCollection == null ? null : new AttributeCollection(attributeCollection);			
		}
		
		/// <summary>
		/// Returns the inner instance rather than a copy, so converting back creates no new
		/// collection.
		/// </summary>
		public static implicit operator System.ComponentModel.AttributeCollection(AttributeCollection attributeCollection)
		{
			 return attributeCollection == null ? null : attributeCollection._AttributeCollection;			 
		}
		
		public static implicit operator AttributeCollection(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException when the unwrapped object is not an
			// AttributeCollection.
			return rObject == null ? null : new AttributeCollection((System.ComponentModel.AttributeCollection)ClrUtils.UnwrapObject(rObject));	
		}
		
		public static implicit operator ClrObject(AttributeCollection attributeCollection)
		{
			return attributeCollection == null ? null : ClrUtils.AsClrObject(attributeCollection._AttributeCollection);	
		}
		
		/// <summary>
		/// DispId values are the dispatch numbers that late-bound callers bind to, so renumbering
		/// members changes what existing callers invoke.
		/// </summary>
		[DispId(0)]
		public int Count 
		{ 
			get { return _AttributeCollection.Count; }    
		}
		[DispId(1)]
		public Attribute this[int index] 
		{ 
			get  { return _AttributeCollection[index]; }  
		}
		[DispId(2)]
		public Attribute this[Type attributeType] 
		{ 
			// Looks the attribute up by type in the inner collection. For a type it holds none of,
			// the framework collection returns that type's default attribute if one is defined,
			// otherwise null.
			get { return _AttributeCollection[attributeType]; }
		}
		[DispId(3)]
		public bool Contains(Attribute attribute)
		{
			return _AttributeCollection.Contains(attribute);
		}
		[DispId(4)]
		public bool Contains(AttributeArray attributes)
		{
			return _AttributeCollection.Contains(attributes);
		}
		[DispId(5)]
		public  Collections.IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<Collections.IEnumerator>(_AttributeCollection.GetEnumerator());
		}
		[DispId(6)]
		public bool Matches(Attribute attribute)
		{
			return _AttributeCollection.Matches(attribute);
		}
		[DispId(7)]
		public bool Matches(AttributeArray attributes)
		{
			return _AttributeCollection.Matches(attributes);
		}
		[DispId(8)]
		public void CopyTo(Array array, int index)
		{
			_AttributeCollection.CopyTo(array, index);
		}
		[DispId(9)]
		public override string ToString()
		{
			return _AttributeCollection.ToString();
		}
		[DispId(10)]
		public override bool Equals(object obj)
		{
			return _AttributeCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(11)]
		public  bool Equals(ClrObject obj)
		{
			return _AttributeCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(12)]
		public override int GetHashCode()
		{
			return _AttributeCollection.GetHashCode();
		}
		[DispId(13)]
		public Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<Collections.ICollection>(_AttributeCollection);
		}
		[DispId(14)]
		public Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<Collections.IEnumerable>(_AttributeCollection);
		}
		/// <summary>
		/// Hides object.GetType to report the inner framework type, while GetWrappedType below
		/// reports this wrapper's own class.
		/// </summary>
		[DispId(15)]
		public new Type GetType()
		{
			return _AttributeCollection.GetType();
		}
		[DispId(16)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(17)]
		public object Unwrap()
		{
			return _AttributeCollection;
		}
		[DispId(18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AttributeCollection);
		}
		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AttributeCollection);
		}
	}
	
	
	public class AttributeCollectionHelper 
	{
		[DispId(0)]
		public ComponentModel.AttributeCollection Empty 
		{
			// Each read produces a new wrapper, via the implicit conversion, around the
			// framework's shared static empty collection.
			get { return System.ComponentModel.AttributeCollection.Empty; }
		}
		[DispId(1)]
		public ComponentModel.AttributeCollection FromExisting(ComponentModel.AttributeCollection existing, AttributeArray newAttributes)
		{
			return System.ComponentModel.AttributeCollection.FromExisting(existing, newAttributes);
		}
		
	}
}
