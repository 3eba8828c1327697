/*
 * Exposes one System.Runtime.Serialization.OnSerializedAttribute to dispatch-based callers through
 * members that each forward to a single private reference. Implicit operators convert to and from
 * the framework type and ClrObject, and every one returns null for a null input. The DispIds on
 * the members fix their dispatch numbering, and identity and equality come from the wrapped
 * attribute rather than from the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;


namespace VallaRel.Runtime.Serialization
{
	public class OnSerializedAttribute :
		IClrObject
	{
		/// <summary>
		/// Holds the only state; because it is never reassigned, all views of this wrapper refer to
		/// one attribute.
		/// </summary>
		private System.Runtime.Serialization.OnSerializedAttribute _OnSerializedAttribute;
		
		public OnSerializedAttribute(System.Runtime.Serialization.OnSerializedAttribute onSerializedAttribute)
		{
			_OnSerializedAttribute=onSerializedAttribute;
		}
		
		public OnSerializedAttribute()
		{
			_OnSerializedAttribute=new System.Runtime.Serialization.OnSerializedAttribute();
		}
		public OnSerializedAttribute(Attribute attribute):this (ClrUtils.UnWrap<System.Runtime.Serialization.OnSerializedAttribute>(attribute))
		{
		}
		
		/// <summary>
		/// The null check keeps a null framework reference from being wrapped, so callers see null,
		/// not a wrapper around null.
		/// </summary>
		public static implicit operator OnSerializedAttribute (System.Runtime.Serialization.OnSerializedAttribute onSerializedAttribute)
		{
			return
			    onSerializedAttribute==null?
			    	    null:
			    	    new OnSerializedAttribute(onSerializedAttribute); 
		}
		
		public static implicit operator System.Runtime.Serialization.OnSerializedAttribute (OnSerializedAttribute onSerializedAttribute)
		{
			return
			    onSerializedAttribute==null?
			    	    null:
			    	    onSerializedAttribute._OnSerializedAttribute; 
		}

		public static implicit operator OnSerializedAttribute(ClrObject rObject)
		{
			return rObject==null ? null : new OnSerializedAttribute((System.Runtime.Serialization.OnSerializedAttribute)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(OnSerializedAttribute onSerializedAttribute)
		{
			return onSerializedAttribute==null ? null : ClrUtils.AsClrObject(onSerializedAttribute._OnSerializedAttribute);
		}
		
		/// <summary>
		/// Numbering starts at 0 and runs in declaration order; dispatch clients depend on these
		/// exact values.
		/// </summary>
		[DispId(0)]
		public object TypeId
		{ get { return _OnSerializedAttribute.TypeId; } }
		[DispId(1)]
		public ClrObject TypeId_
		{ get { return ClrUtils.AsClrObject(_OnSerializedAttribute.TypeId); } }
		[DispId(2)]
		public override bool Equals ( object obj )
		{
			return _OnSerializedAttribute.Equals (ClrUtils.UnwrapObject(obj));
		}
		[DispId(3)]
		public  bool Equals ( ClrObject obj )
		{
			return _OnSerializedAttribute.Equals (ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public override int GetHashCode (  )
		{
			return _OnSerializedAttribute.GetHashCode ();
		}
		/// <summary>
		/// Forwards to the framework Match after ClrUtils.UnwrapObject, whose default behaviour
		/// defers to Equals on the wrapped attribute.
		/// </summary>
		[DispId(5)]
		public bool Match ( object obj )
		{
			return _OnSerializedAttribute.Match (ClrUtils.UnwrapObject(obj));
		}
		[DispId(6)]
		public bool Match ( ClrObject obj )
		{
			return _OnSerializedAttribute.Match (ClrUtils.UnwrapObject(obj));
		}
		[DispId(7)]
		public bool IsDefaultAttribute (  )
		{
			return _OnSerializedAttribute.IsDefaultAttribute ();
		}
		[DispId(8)]
		public override string ToString (  )
		{
			return _OnSerializedAttribute.ToString ();
		}
		[DispId(9)]
		public Attribute AsAttribute ( )
		{
			return ClrUtils.Wrap<Attribute>(_OnSerializedAttribute);
		}
		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute ( )
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_OnSerializedAttribute);
		}
		/// <summary>
		/// Reports the wrapped framework type, whereas GetWrappedType gives this wrapper class
		/// through base.GetType.
		/// </summary>
		[DispId(11)]
		public new Type GetType(  )
		{
			return _OnSerializedAttribute.GetType ();
		}
		[DispId(12)]
		public Type GetWrappedType (  )
		{
			return base.GetType ();
		}
		[DispId(13)]
		public object Unwrap (  )
		{
		    return _OnSerializedAttribute;
		}
		
		[DispId(14)]
		public IntPtr AsPointer (  )
		{
		    return ClrUtils.AsPointer(_OnSerializedAttribute);
		}
		[DispId(15)]
		public ClrObject AsClrObject (  )
		{
		    return ClrUtils.AsClrObject(_OnSerializedAttribute);
		}
	}
}
