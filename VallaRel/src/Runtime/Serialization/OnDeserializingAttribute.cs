/*
 * Gives COM dispatch access to one System.Runtime.Serialization.OnDeserializingAttribute by
 * forwarding each numbered member to a single private instance. Four implicit operators move
 * values between this wrapper, the framework attribute and ClrObject, and each of them maps a null
 * input to null. Because the wrapper only holds a reference, converting back to the framework type
 * returns the very object that was wrapped, not a new attribute.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;


namespace VallaRel.Runtime.Serialization
{
	public class OnDeserializingAttribute :
		IClrObject
	{
		/// <summary>
		/// Shared with every conversion and As method, so this reference is what callers get back
		/// from Unwrap.
		/// </summary>
		private System.Runtime.Serialization.OnDeserializingAttribute _OnDeserializingAttribute;
		
		public OnDeserializingAttribute(System.Runtime.Serialization.OnDeserializingAttribute onDeserializingAttribute)
		{
			_OnDeserializingAttribute=onDeserializingAttribute;
		}
		
		public OnDeserializingAttribute()
		{
			_OnDeserializingAttribute=new System.Runtime.Serialization.OnDeserializingAttribute();
		}
		/// <summary>
		/// Used when the caller has only the general Attribute wrapper; ClrUtils.UnWrap must
		/// produce an OnDeserializingAttribute for the chained constructor to accept it.
		/// </summary>
		public OnDeserializingAttribute(Attribute attribute):this (ClrUtils.UnWrap<System.Runtime.Serialization.OnDeserializingAttribute>(attribute))
		{
		}
		
		public static implicit operator OnDeserializingAttribute (System.Runtime.Serialization.OnDeserializingAttribute onDeserializingAttribute)
		{
			return
			    onDeserializingAttribute==null?
			    	    null:
			    	    new OnDeserializingAttribute(onDeserializingAttribute); 
		}
		
		public static implicit operator System.Runtime.Serialization.OnDeserializingAttribute (OnDeserializingAttribute onDeserializingAttribute)
		{
			return
			    onDeserializingAttribute==null?
			    	    null:
			    	    onDeserializingAttribute._OnDeserializingAttribute; 
		}

		/// <summary>
		/// Casts the unwrapped ClrObject to the framework type, so a ClrObject holding any other
		/// type throws InvalidCastException here.
		/// </summary>
		public static implicit operator OnDeserializingAttribute(ClrObject rObject)
		{
			return rObject==null ? null : new OnDeserializingAttribute((System.Runtime.Serialization.OnDeserializingAttribute)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(OnDeserializingAttribute onDeserializingAttribute)
		{
			return onDeserializingAttribute==null ? null : ClrUtils.AsClrObject(onDeserializingAttribute._OnDeserializingAttribute);
		}
		
		[DispId(0)]
		public object TypeId
		{ get { return _OnDeserializingAttribute.TypeId; } }
		[DispId(1)]
		public ClrObject TypeId_
		{ get { return ClrUtils.AsClrObject(_OnDeserializingAttribute.TypeId); } }
		/// <summary>
		/// Passes obj through ClrUtils.UnwrapObject first, so the framework Equals compares against
		/// that unwrapped value; GetHashCode also forwards to the wrapped instance, keeping hashing
		/// consistent with this comparison.
		/// </summary>
		[DispId(2)]
		public override bool Equals ( object obj )
		{
			return _OnDeserializingAttribute.Equals (ClrUtils.UnwrapObject(obj));
		}
		[DispId(3)]
		public  bool Equals ( ClrObject obj )
		{
			return _OnDeserializingAttribute.Equals (ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public override int GetHashCode (  )
		{
			return _OnDeserializingAttribute.GetHashCode ();
		}
		[DispId(5)]
		public bool Match ( object obj )
		{
			return _OnDeserializingAttribute.Match (ClrUtils.UnwrapObject(obj));
		}
		[DispId(6)]
		public bool Match ( ClrObject obj )
		{
			return _OnDeserializingAttribute.Match (ClrUtils.UnwrapObject(obj));
		}
		[DispId(7)]
		public bool IsDefaultAttribute (  )
		{
			return _OnDeserializingAttribute.IsDefaultAttribute ();
		}
		[DispId(8)]
		public override string ToString (  )
		{
			return _OnDeserializingAttribute.ToString ();
		}
		[DispId(9)]
		public Attribute AsAttribute ( )
		{
			return ClrUtils.Wrap<Attribute>(_OnDeserializingAttribute);
		}
		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute ( )
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_OnDeserializingAttribute);
		}
		/// <summary>
		/// Returns the wrapped attribute's type, not the wrapper's; use GetWrappedType for the
		/// wrapper class.
		/// </summary>
		[DispId(11)]
		public new Type GetType(  )
		{
			return _OnDeserializingAttribute.GetType ();
		}
		[DispId(12)]
		public Type GetWrappedType (  )
		{
			return base.GetType ();
		}
		[DispId(13)]
		public object Unwrap (  )
		{
		    return _OnDeserializingAttribute;
		}
		
		[DispId(14)]
		public IntPtr AsPointer (  )
		{
		    return ClrUtils.AsPointer(_OnDeserializingAttribute);
		}
		[DispId(15)]
		public ClrObject AsClrObject (  )
		{
		    return ClrUtils.AsClrObject(_OnDeserializingAttribute);
		}
	}
}
