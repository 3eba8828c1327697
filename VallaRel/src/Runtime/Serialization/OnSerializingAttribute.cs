/*
 * Wraps a single System.Runtime.Serialization.OnSerializingAttribute for COM dispatch, with every
 * property and method delegating to one private instance. Implicit conversions connect the wrapper
 * with the framework attribute and with ClrObject in both directions and return null for a null
 * input. Callers can also retrieve the same instance as an Attribute wrapper, an _Attribute
 * interface wrapper, a raw object, a pointer or a ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;


namespace VallaRel.Runtime.Serialization
{
	public class OnSerializingAttribute :
		IClrObject
	{
		/// <summary>
		/// The wrapped attribute; every forwarding member and conversion reads this one reference.
		/// </summary>
		private System.Runtime.Serialization.OnSerializingAttribute _OnSerializingAttribute;
		
		public OnSerializingAttribute(System.Runtime.Serialization.OnSerializingAttribute onSerializingAttribute)
		{
			_OnSerializingAttribute=onSerializingAttribute;
		}
		
		public OnSerializingAttribute()
		{
			_OnSerializingAttribute=new System.Runtime.Serialization.OnSerializingAttribute();
		}
		/// <summary>
		/// Chains to the main constructor with the result of ClrUtils.UnWrap, so only an Attribute
		/// backed by an OnSerializingAttribute yields a usable wrapper.
		/// </summary>
		public OnSerializingAttribute(Attribute attribute):this (ClrUtils.UnWrap<System.Runtime.Serialization.OnSerializingAttribute>(attribute))
		{
		}
		
		public static implicit operator OnSerializingAttribute (System.Runtime.Serialization.OnSerializingAttribute onSerializingAttribute)
		{
			return
			    onSerializingAttribute==null?
			    	    null:
			    	    new OnSerializingAttribute(onSerializingAttribute); 
		}
		
		public static implicit operator System.Runtime.Serialization.OnSerializingAttribute (OnSerializingAttribute onSerializingAttribute)
		{
			return
			    onSerializingAttribute==null?
			    	    null:
			    	    onSerializingAttribute._OnSerializingAttribute; 
		}

		/// <summary>
		/// An explicit cast after ClrUtils.UnwrapObject makes a mismatched ClrObject throw
		/// InvalidCastException.
		/// </summary>
		public static implicit operator OnSerializingAttribute(ClrObject rObject)
		{
			return rObject==null ? null : new OnSerializingAttribute((System.Runtime.Serialization.OnSerializingAttribute)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(OnSerializingAttribute onSerializingAttribute)
		{
			return onSerializingAttribute==null ? null : ClrUtils.AsClrObject(onSerializingAttribute._OnSerializingAttribute);
		}
		
		[DispId(0)]
		public object TypeId
		{ get { return _OnSerializingAttribute.TypeId; } }
		[DispId(1)]
		public ClrObject TypeId_
		{ get { return ClrUtils.AsClrObject(_OnSerializingAttribute.TypeId); } }
		[DispId(2)]
		public override bool Equals ( object obj )
		{
			return _OnSerializingAttribute.Equals (ClrUtils.UnwrapObject(obj));
		}
		[DispId(3)]
		public  bool Equals ( ClrObject obj )
		{
			return _OnSerializingAttribute.Equals (ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public override int GetHashCode (  )
		{
			return _OnSerializingAttribute.GetHashCode ();
		}
		[DispId(5)]
		public bool Match ( object obj )
		{
			return _OnSerializingAttribute.Match (ClrUtils.UnwrapObject(obj));
		}
		[DispId(6)]
		public bool Match ( ClrObject obj )
		{
			return _OnSerializingAttribute.Match (ClrUtils.UnwrapObject(obj));
		}
		[DispId(7)]
		public bool IsDefaultAttribute (  )
		{
			return _OnSerializingAttribute.IsDefaultAttribute ();
		}
		/// <summary>
		/// Returns the wrapped attribute's text, so two wrappers around one attribute print
		/// identically.
		/// </summary>
		[DispId(8)]
		public override string ToString (  )
		{
			return _OnSerializingAttribute.ToString ();
		}
		[DispId(9)]
		public Attribute AsAttribute ( )
		{
			return ClrUtils.Wrap<Attribute>(_OnSerializingAttribute);
		}
		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute ( )
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_OnSerializingAttribute);
		}
		[DispId(11)]
		public new Type GetType(  )
		{
			return _OnSerializingAttribute.GetType ();
		}
		/// <summary>
		/// base.GetType here is object.GetType on this wrapper, bypassing the hiding GetType above.
		/// </summary>
		[DispId(12)]
		public Type GetWrappedType (  )
		{
			return base.GetType ();
		}
		[DispId(13)]
		public object Unwrap (  )
		{
		    return _OnSerializingAttribute;
		}
		
		/// <summary>
		/// Hands ClrUtils.AsPointer the wrapped instance, so the pointer describes the framework
		/// attribute and not this wrapper.
		/// </summary>
		[DispId(14)]
		public IntPtr AsPointer (  )
		{
		    return ClrUtils.AsPointer(_OnSerializingAttribute);
		}
		[DispId(15)]
		public ClrObject AsClrObject (  )
		{
		    return ClrUtils.AsClrObject(_OnSerializingAttribute);
		}
	}
}
