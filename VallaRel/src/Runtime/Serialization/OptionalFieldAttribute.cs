/*
 * Wraps one System.Runtime.Serialization.OptionalFieldAttribute for COM dispatch, adding
 * read-write access to its VersionAdded value. Writes go straight to the shared framework
 * instance, so anyone holding that instance through a conversion or Unwrap sees the change.
 * Implicit operators convert with the framework type and ClrObject, mapping null to null. Because
 * VersionAdded takes DispId 0, each later member is numbered one higher than in the sibling
 * attribute wrappers.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;


namespace VallaRel.Runtime.Serialization
{
	public class OptionalFieldAttribute :
		IClrObject
	{
		/// <summary>
		/// The wrapped attribute; the conversion to the framework type returns this same reference,
		/// so it is never copied.
		/// </summary>
		private System.Runtime.Serialization.OptionalFieldAttribute _OptionalFieldAttribute;
		
		public OptionalFieldAttribute(System.Runtime.Serialization.OptionalFieldAttribute optionalFieldAttribute)
		{
			_OptionalFieldAttribute=optionalFieldAttribute;
		}
		
		public OptionalFieldAttribute()
		{
			_OptionalFieldAttribute=new System.Runtime.Serialization.OptionalFieldAttribute();
		}
		public OptionalFieldAttribute(Attribute attribute):this (ClrUtils.UnWrap<System.Runtime.Serialization.OptionalFieldAttribute>(attribute))
		{
		}
		
		public static implicit operator OptionalFieldAttribute (System.Runtime.Serialization.OptionalFieldAttribute optionalFieldAttribute)
		{
			return
			    optionalFieldAttribute==null?
			    	    null:
			    	    new OptionalFieldAttribute(optionalFieldAttribute); 
		}
		
		/// <summary>
		/// Returns the stored reference itself, so VersionAdded changes made through this wrapper
		/// stay visible on the returned attribute.
		/// </summary>
		public static implicit operator System.Runtime.Serialization.OptionalFieldAttribute (OptionalFieldAttribute optionalFieldAttribute)
		{
			return
			    optionalFieldAttribute==null?
			    	    null:
			    	    optionalFieldAttribute._OptionalFieldAttribute; 
		}

		public static implicit operator OptionalFieldAttribute(ClrObject rObject)
		{
			return rObject==null ? null : new OptionalFieldAttribute((System.Runtime.Serialization.OptionalFieldAttribute)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(OptionalFieldAttribute optionalFieldAttribute)
		{
			return optionalFieldAttribute==null ? null : ClrUtils.AsClrObject(optionalFieldAttribute._OptionalFieldAttribute);
		}
		
		/// <summary>
		/// Reads and writes the wrapped attribute directly. The framework default is 1, and its
		/// setter rejects values below 1 with ArgumentException: setting 2 stores 2, while setting
		/// 0 throws and leaves the old value.
		/// </summary>
		[DispId(0)]
		public int VersionAdded
		{ get { return _OptionalFieldAttribute.VersionAdded; } set { _OptionalFieldAttribute.VersionAdded = value; } }
		/// <summary>
		/// From this member on, the DispIds are shifted by one compared with the other attribute
		/// wrappers, so clients must not reuse those numbers here.
		/// </summary>
		[DispId(1)]
		public object TypeId
		{ get { return _OptionalFieldAttribute.TypeId; } }
		[DispId(2)]
		public ClrObject TypeId_
		{ get { return ClrUtils.AsClrObject(_OptionalFieldAttribute.TypeId); } }
		[DispId(3)]
		public override bool Equals ( object obj )
		{
			return _OptionalFieldAttribute.Equals (ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public  bool Equals ( ClrObject obj )
		{
			return _OptionalFieldAttribute.Equals (ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public override int GetHashCode (  )
		{
			return _OptionalFieldAttribute.GetHashCode ();
		}
		[DispId(6)]
		public bool Match ( object obj )
		{
			return _OptionalFieldAttribute.Match (ClrUtils.UnwrapObject(obj));
		}
		[DispId(7)]
		public bool Match ( ClrObject obj )
		{
			return _OptionalFieldAttribute.Match (ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public bool IsDefaultAttribute (  )
		{
			return _OptionalFieldAttribute.IsDefaultAttribute ();
		}
		[DispId(9)]
		public override string ToString (  )
		{
			return _OptionalFieldAttribute.ToString ();
		}
		[DispId(10)]
		public Attribute AsAttribute ( )
		{
			return ClrUtils.Wrap<Attribute>(_OptionalFieldAttribute);
		}
		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute ( )
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_OptionalFieldAttribute);
		}
		[DispId(12)]
		public new Type GetType(  )
		{
			return _OptionalFieldAttribute.GetType ();
		}
		/// <summary>
		/// Returns the wrapper class via base.GetType, unlike the hiding GetType above, which
		/// reports the wrapped type.
		/// </summary>
		[DispId(13)]
		public Type GetWrappedType (  )
		{
			return base.GetType ();
		}
		[DispId(14)]
		public object Unwrap (  )
		{
		    return _OptionalFieldAttribute;
		}
		
		[DispId(15)]
		public IntPtr AsPointer (  )
		{
		    return ClrUtils.AsPointer(_OptionalFieldAttribute);
		}
		[DispId(16)]
		public ClrObject AsClrObject (  )
		{
		    return ClrUtils.AsClrObject(_OptionalFieldAttribute);
		}
	}
}
