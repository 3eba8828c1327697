/*
 * Wraps a System.IdentityModel.OpenObject. A wrapper is only built around an existing instance,
 * either through the constructor or through an implicit operator; each operator maps null to null.
 * Properties exposes the object's property dictionary as a GenericDictionary view. Equality,
 * hashing and string form forward to the wrapped object.
 */
using System;
using System.IdentityModel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Runtime;

namespace VallaRel.IdentityModel
{
    public class OpenObject : IClrObject
    {
	#region Internal Block
	/// <summary>
	/// The wrapped object. The constructor does not check it for null, so members fail when it is
	/// missing.
	/// </summary>
	private System.IdentityModel.OpenObject _OpenObject;
	#endregion

	#region Public Constructors

	public OpenObject(System.IdentityModel.OpenObject openObject)
	{
		_OpenObject = openObject;
	}

	#endregion

	#region Public Implicit Operators
	/// <summary>
	/// A null argument yields null rather than a wrapper around null.
	/// </summary>
	public static implicit operator OpenObject(System.IdentityModel.OpenObject openObject)
	{
		if (openObject != null)
			return new OpenObject(openObject);
		return null;
	}
	public static implicit operator System.IdentityModel.OpenObject(OpenObject openObject)
	{
		if (openObject != null)
			return openObject._OpenObject;
		return null;
	}

	/// <summary>
	/// The cast throws InvalidCastException when the ClrObject holds anything other than an
	/// OpenObject.
	/// </summary>
	public static implicit operator OpenObject(ClrObject rObject)
	{
		if (rObject != null)
			return new OpenObject((System.IdentityModel.OpenObject)ClrUtils.UnwrapObject(rObject));
		return null;
	}

	public static implicit operator ClrObject(OpenObject openObject)
	{
		if (openObject != null)
			return openObject._OpenObject.AsClrObject();
		return null;
	}
	#endregion

	#region Public Properties

	[System.Runtime.InteropServices.DispId(0)]
	public VallaRel.Collections.Generic.GenericDictionary Properties
	{
		// Wraps the underlying property dictionary, so changes made through the view reach the
		// wrapped object.
		get { return _OpenObject.Properties.Wrap<VallaRel.Collections.Generic.GenericDictionary>(); }
	}
	#endregion

	#region Public Methods
	[System.Runtime.InteropServices.DispId(1)]
	public override string ToString()
	{
		return _OpenObject.ToString();
	}

	[System.Runtime.InteropServices.DispId(2)]
	public override bool Equals(object obj)
	{
		// Unwraps obj so that a wrapper and its raw object compare by the underlying instance.
		return _OpenObject.Equals(ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispId(3)]
	public bool Equals(ClrObject obj)
	{
		return _OpenObject.Equals(ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(4)]
	public override int GetHashCode()
	{
		return _OpenObject.GetHashCode();
	}

	[System.Runtime.InteropServices.DispId(5)]
	public Type GetType()
	{
		return (Type)_OpenObject.GetType();
	}

	[System.Runtime.InteropServices.DispId(6)]
	public Type GetWrappedType()
	{
		// base.GetType() gives this wrapper's own type, while GetType above gives the wrapped
		// object's type.
		return (Type)base.GetType();
	}
	[System.Runtime.InteropServices.DispId(7)]
	public object Unwrap()
	{
		return _OpenObject;
	}

	[System.Runtime.InteropServices.DispId(8)]
	public IntPtr AsPointer()
	{
		return ClrUtils.AsPointer(_OpenObject);
	}

	[System.Runtime.InteropServices.DispId(9)]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(_OpenObject);
	}
	#endregion
	}
}
