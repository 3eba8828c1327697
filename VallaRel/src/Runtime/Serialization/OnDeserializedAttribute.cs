/*
 * Wraps one System.Runtime.Serialization.OnDeserializedAttribute so COM dispatch clients can reach
 * it through fixed DispIds and the IClrObject contract. Every member forwards to the private
 * field, so the wrapper keeps no state of its own and several wrappers may share one framework
 * instance. Implicit operators convert both ways with the framework type and with ClrObject,
 * mapping null to null, while Unwrap, AsPointer and the As methods hand out that same instance in
 * other forms.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;


namespace VallaRel.Runtime.Serialization
{
	public class OnDeserializedAttribute :
		IClrObject
	{
		/// <summary>
		/// The single wrapped instance: each constructor sets it, and no member replaces it
		/// afterwards.
		/// </summary>
		private System.Runtime.Serialization.OnDeserializedAttribute _OnDeserializedAttribute;
		
		public OnDeserializedAttribute(System.Runtime.Serialization.OnDeserializedAttribute onDeserializedAttribute)
		{
			_OnDeserializedAttribute=onDeserializedAttribute;
		}
		
		public OnDeserializedAttribute()
		{
			_OnDeserializedAttribute=new System.Runtime.Serialization.OnDeserializedAttribute();
		}
		/// <summary>
		/// Turns the general Attribute wrapper into this typed wrapper; ClrUtils.UnWrap does the
		/// conversion before the main constructor stores the result.
		/// </summary>
		public OnDeserializedAttribute(Attribute attribute):this (ClrUtils.UnWrap<System.Runtime.Serialization.OnDeserializedAttribute>(attribute))
		{
		}
		
		public static implicit operator OnDeserializedAttribute (System.Runtime.Serialization.OnDeserializedAttribute onDeserializedAttribute)
		{
			return
			    onDeserializedAttribute==null?
			    	    null:
			    	    new OnDeserializedAttribute(onDeserializedAttribute); 
		}
		
		public static implicit operator System.Runtime.Serialization.OnDeserializedAttribute (OnDeserializedAttribute onDeserializedAttribute)
		{
			return
			    onDeserializedAttribute==null?
			    	    null:
			    	    onDeserializedAttribute._OnDeserializedAttribute; 
		}

		/// <summary>
		/// Casts whatever ClrUtils.UnwrapObject yields, so an object of another type makes the cast
		/// throw InvalidCastException instead of returning null.
		/// </summary>
		public static implicit operator OnDeserializedAttribute(ClrObject rObject)
		{
			return rObject==null ? null : new OnDeserializedAttribute((System.Runtime.Serialization.OnDeserializedAttribute)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(OnDeserializedAttribute onDeserializedAttribute)
		{
			return onDeserializedAttribute==null ? null : ClrUtils.AsClrObject(onDeserializedAttribute._OnDeserializedAttribute);
		}
		
		/// <summary>
		/// COM clients that bind by number call these DispIds, so inserting or reordering members
		/// changes the IDs they reach.
		/// </summary>
		[DispId(0)]
		public object TypeId
		{ get { return _OnDeserializedAttribute.TypeId; } }
		[DispId(1)]
		public ClrObject TypeId_
		{ get { return ClrUtils.AsClrObject(_OnDeserializedAttribute.TypeId); } }
		[DispId(2)]
		public override bool Equals ( object obj )
		{
			return _OnDeserializedAttribute.Equals (ClrUtils.UnwrapObject(obj));
		}
		[DispId(3)]
		public  bool Equals ( ClrObject obj )
		{
			return _OnDeserializedAttribute.Equals (ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public override int GetHashCode (  )
		{
			return _OnDeserializedAttribute.GetHashCode ();
		}
		[DispId(5)]
		public bool Match ( object obj )
		{
			return _OnDeserializedAttribute.Match (ClrUtils.UnwrapObject(obj));
		}
		[DispId(6)]
		public bool Match ( ClrObject obj )
		{
			return _OnDeserializedAttribute.Match (ClrUtils.UnwrapObject(obj));
		}
		[DispId(7)]
		public bool IsDefaultAttribute (  )
		{
			return _OnDeserializedAttribute.IsDefaultAttribute ();
		}
		[DispId(8)]
		public override string ToString (  )
		{
			return _OnDeserializedAttribute.ToString ();
		}
		[DispId(9)]
		public Attribute AsAttribute ( )
		{
			return ClrUtils.Wrap<Attribute>(_OnDeserializedAttribute);
		}
		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute ( )
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_OnDeserializedAttribute);
		}
		/// <summary>
		/// Hides object.GetType so callers see the wrapped framework type; GetWrappedType below
		/// returns this wrapper's own class via base.GetType.
		/// </summary>
		[DispId(11)]
		public new Type GetType(  )
		{
			return _OnDeserializedAttribute.GetType ();
		}
		[DispId(12)]
		public Type GetWrappedType (  )
		{
			return base.GetType ();
		}
		[DispId(13)]
		public object Unwrap (  )
		{
		    return _OnDeserializedAttribute;
		}
		
		[DispId(14)]
		public IntPtr AsPointer (  )
		{
		    return ClrUtils.AsPointer(_OnDeserializedAttribute);
		}
		[DispId(15)]
		public ClrObject AsClrObject (  )
		{
		    return ClrUtils.AsClrObject(_OnDeserializedAttribute);
		}
	}
}
