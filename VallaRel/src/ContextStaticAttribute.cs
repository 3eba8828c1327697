/*
 * Wraps a System.ContextStaticAttribute behind the VallaRel IClrObject surface. It holds one
 * instance in a private field and forwards each Attribute member to it. Implicit operators convert
 * to and from the System type and ClrObject, mapping null to null. The As methods pass the same
 * instance to ClrUtils.Wrap to get broader VallaRel views such as Attribute and _Attribute.
 */
using System;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Net;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

    
namespace VallaRel
{
public class ContextStaticAttribute : IClrObject
{
    
	private System.ContextStaticAttribute _ContextStaticAttribute;
	/// <summary>
	/// Keeps the given instance without checking it. A null argument leaves every forwarding member
	/// to dereference null.
	/// </summary>
	public ContextStaticAttribute(System.ContextStaticAttribute contextStaticAttribute)
	{
		this._ContextStaticAttribute = contextStaticAttribute;
	}

    public ContextStaticAttribute()
	{
		this._ContextStaticAttribute = new System.ContextStaticAttribute();
	}
	/// <summary>
	/// Extracts the System.ContextStaticAttribute from an Attribute wrapper with ClrUtils.UnWrap
	/// and chains to the wrapping constructor, so both share that instance.
	/// </summary>
	public ContextStaticAttribute(Attribute attribute):  this(ClrUtils.UnWrap<System.ContextStaticAttribute>(attribute))
	{

	}

#region casting

	public static implicit operator ContextStaticAttribute (System.ContextStaticAttribute contextStaticAttribute)
	{
		return (contextStaticAttribute == null ? null : new ContextStaticAttribute(contextStaticAttribute));
	}
	public static implicit operator System.ContextStaticAttribute (ContextStaticAttribute contextStaticAttribute)
	{
		return (contextStaticAttribute == null ? null : contextStaticAttribute._ContextStaticAttribute);
	}
	public static implicit operator ContextStaticAttribute (ClrObject rObject)
	{
		// If the unwrapped value of a ClrObject is not a System.ContextStaticAttribute, the
		// explicit cast throws InvalidCastException.
		return (rObject == null ? null : new ContextStaticAttribute((System.ContextStaticAttribute)ClrUtils.UnwrapObject(rObject)));
	}
	public static implicit operator ClrObject (ContextStaticAttribute contextStaticAttribute)
	{
		return (contextStaticAttribute == null ? null : ClrUtils.AsClrObject(contextStaticAttribute._ContextStaticAttribute));
	}
#endregion


#region _Attribute
	[System.Runtime.InteropServices.DispIdAttribute(0)]
	public Object TypeId
	{
		get 
		{
			return this._ContextStaticAttribute.TypeId;

		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(1)]
	public ClrObject TypeId_
	{
		// Same value as TypeId, but passed through ClrUtils.AsClrObject for callers that need a
		// ClrObject instead of a plain Object.
		get 
		{
			return ClrUtils.AsClrObject(this._ContextStaticAttribute.TypeId);
			
		}
	}


	[System.Runtime.InteropServices.DispIdAttribute(2)]
	public override bool Equals(object obj)
	{
		// Attribute.Equals compares type and field values rather than references. The argument
		// goes through ClrUtils.UnwrapObject first.
		return this._ContextStaticAttribute.Equals(ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispIdAttribute(3)]
	public bool Equals (ClrObject obj)
	{ 
		return this._ContextStaticAttribute.Equals(ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispIdAttribute(4)]
	public override int GetHashCode()
	{
		return this._ContextStaticAttribute.GetHashCode();
	}

	[System.Runtime.InteropServices.DispIdAttribute(5)]
	public bool Match(object obj)
	{
		// Attribute.Match falls back to Equals unless the attribute type overrides it. The
		// argument is unwrapped the same way as in Equals.
		return this._ContextStaticAttribute.Match(ClrUtils.UnwrapObject(obj));
		
	}

	[System.Runtime.InteropServices.DispIdAttribute(6)]
	public bool Match(ClrObject obj)
	{
		return this._ContextStaticAttribute.Match(ClrUtils.UnwrapObject(obj));
		
	}
	[System.Runtime.InteropServices.DispIdAttribute(7)]
	public bool IsDefaultAttribute()
	{
		return this._ContextStaticAttribute.IsDefaultAttribute();

	}

	[System.Runtime.InteropServices.DispIdAttribute(8)]
	public override String ToString()
	{
		return this._ContextStaticAttribute.ToString();

	}

#endregion

	[System.Runtime.InteropServices.DispIdAttribute(9)]
	public Attribute AsAttribute()
	{
		return ClrUtils.Wrap<Attribute>(this._ContextStaticAttribute);
	}
   
	[System.Runtime.InteropServices.DispIdAttribute(10)]
	public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
	{
		return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._ContextStaticAttribute);
	}

	[System.Runtime.InteropServices.DispIdAttribute(11)]
	public new Type GetType()
	{
		// Reports the wrapped attribute's runtime type. GetWrappedType returns the wrapper's own
		// type through Object.GetType.
		return (Type)this._ContextStaticAttribute.GetType();
		
	}



	[System.Runtime.InteropServices.DispIdAttribute(12)]
	public Type GetWrappedType()
	{
		return (Type)base.GetType();
		
	}

	[System.Runtime.InteropServices.DispIdAttribute(13)]
	public object Unwrap()
	{
		// Returns the stored instance itself, the same object that the implicit conversion to
		// System.ContextStaticAttribute gives.
		return this._ContextStaticAttribute;

	}
	[System.Runtime.InteropServices.DispIdAttribute(14)]
	public IntPtr AsPointer()
	{
		return ClrUtils.AsPointer(this._ContextStaticAttribute);
	}

	[System.Runtime.InteropServices.DispIdAttribute(15)]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(this._ContextStaticAttribute);
	}
}
}
