/*
 * Wraps a System.Data.Linq.ObjectChangeConflict so it can be passed around as an IClrObject,
 * forwarding each property and method to the held instance. Implicit conversions move between the
 * wrapper, the raw LINQ to SQL object and ClrObject, and each conversion maps null to null. DispId
 * attributes give every member a fixed dispatch number.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Data.Linq
{
    public class ObjectChangeConflict : IClrObject
    {
	/// <summary>
	/// The held LINQ to SQL conflict; every member reads or calls it, so a wrapper built with null
	/// throws NullReferenceException on first use.
	/// </summary>
	private System.Data.Linq.ObjectChangeConflict _ObjectChangeConflict;

	public ObjectChangeConflict(System.Data.Linq.ObjectChangeConflict objectChangeConflict)
	{
	   _ObjectChangeConflict = objectChangeConflict;
	}

	public static implicit operator ObjectChangeConflict(System.Data.Linq.ObjectChangeConflict objectChangeConflict)
	{
	if (!object.ReferenceEquals(objectChangeConflict,null))
		return new ObjectChangeConflict(objectChangeConflict);
	else return null;
	}

	public static implicit operator System.Data.Linq.ObjectChangeConflict(ObjectChangeConflict objectChangeConflict)
	{
	if (!object.ReferenceEquals(objectChangeConflict,null))
		return objectChangeConflict._ObjectChangeConflict;
	else return null;
	}

	/// <summary>
	/// Unwraps the ClrObject through ClrUtils and casts the result to the raw conflict type, so an
	/// object of another type throws InvalidCastException here.
	/// </summary>
	public static implicit operator ObjectChangeConflict(ClrObject rObject)
	{
	if (!(rObject == null))
		return new ObjectChangeConflict((System.Data.Linq.ObjectChangeConflict)ClrUtils.UnwrapObject(rObject));
	else return null;
	}

	public static implicit operator ClrObject(ObjectChangeConflict objectChangeConflict)
	{
	if (!object.ReferenceEquals(objectChangeConflict,null))
		return ClrUtils.AsClrObject(objectChangeConflict._ObjectChangeConflict);
	else return null;
	}
	#region Property Wrappers

	[DispId(0)]
	public object Object
	{
		get{ 
		  return _ObjectChangeConflict.Object;
		 }
	}

	/// <summary>
	/// Same value as Object, passed through ClrUtils.AsClrObject for callers that need a ClrObject
	/// instead of a plain object.
	/// </summary>
	[DispId(1)]
	public ClrObject Object_
	{
		get{ 
		  return ClrUtils.AsClrObject(_ObjectChangeConflict.Object);
		 }
	}

	[DispId(2)]
	public bool IsResolved
	{
		get{ 
		  return _ObjectChangeConflict.IsResolved;
		 }
	}

	[DispId(3)]
	public bool IsDeleted
	{
		get{ 
		  return _ObjectChangeConflict.IsDeleted;
		 }
	}

	[DispId(4)]
	public GenericReadOnlyCollection MemberConflicts
	{
		get{ 
		  // ClrUtils.Wrap presents the conflict's member list as the VallaRel
		  // GenericReadOnlyCollection type.
		  return ClrUtils.Wrap<GenericReadOnlyCollection>(_ObjectChangeConflict.MemberConflicts);
		 }
	}

	#endregion
	#region Method Wrappers

	[DispId(5)]
	public void Resolve()
	{
		_ObjectChangeConflict.Resolve();
	}

	[DispId(6)]
	public void Resolve(System.Data.Linq.RefreshMode refreshMode)
	{
		_ObjectChangeConflict.Resolve(refreshMode);
	}

	[DispId(7)]
	public void Resolve(System.Data.Linq.RefreshMode refreshMode, bool autoResolveDeletes)
	{
		_ObjectChangeConflict.Resolve(refreshMode, autoResolveDeletes);
	}

	[DispId(8)]
	public override string ToString()
	{
		return _ObjectChangeConflict.ToString();
	}

	/// <summary>
	/// The argument goes through ClrUtils.UnwrapObject before the held conflict's own Equals is
	/// called; GetHashCode likewise comes from the held conflict.
	/// </summary>
	[DispId(9)]
	public override bool Equals(object obj)
	{
		return _ObjectChangeConflict.Equals(ClrUtils.UnwrapObject(obj));
	}

	[DispId(10)]
	public bool Equals(ClrObject obj)
	{
		return _ObjectChangeConflict.Equals(ClrUtils.UnwrapObject(obj));
	}

	[DispId(11)]
	public override int GetHashCode()
	{
		return _ObjectChangeConflict.GetHashCode();
	}

	/// <summary>
	/// Hides object.GetType to report the held conflict's type, while GetWrappedType reports this
	/// wrapper class.
	/// </summary>
	[DispId(12)]
	public new Type GetType()
	{
		return _ObjectChangeConflict.GetType();
	}

	[DispId(13)]
	public Type GetWrappedType()
	{
		return base.GetType();
	}

	[DispId(14)]
	public object Unwrap()
	{
		return _ObjectChangeConflict;
	}

	[DispId(15)]
	public IntPtr AsPointer()
	{
		return ClrUtils.AsPointer(_ObjectChangeConflict);
	}

	[DispId(16)]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(_ObjectChangeConflict); 
	}


	#endregion
    }
}
