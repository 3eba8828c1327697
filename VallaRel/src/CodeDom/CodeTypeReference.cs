/*
 * Wraps a System.CodeDom.CodeTypeReference in a COM-visible object, so late-bound callers can
 * build and inspect type references for generated code. Each instance holds one platform reference
 * in a private field, and every property and method forwards to it. The implicit operators convert
 * in both directions, to the platform type and to ClrObject, and map null to null. Because of
 * these operators, wrapper and platform values can be passed wherever either is expected. COM
 * dispatch callers bind to the DispId numbers, so those numbers must stay fixed when members are
 * added.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Security;
using VallaRel.Threading;
using VallaRel.Xml.Serialization;

namespace VallaRel.CodeDom
{
	[ComVisible(true)]
	public class CodeTypeReference : IClrObject
	{
	/// <summary>
	/// The platform object that all members read and write. The constructor that takes it stores it
	/// unchanged, so storing null makes later member calls throw NullReferenceException.
	/// </summary>
	private System.CodeDom.CodeTypeReference _CodeTypeReference;

	public CodeTypeReference(System.CodeDom.CodeTypeReference codeTypeReference)
	{
		_CodeTypeReference = codeTypeReference;
	}

	/// <summary>
	/// The wrapper Type is cast to System.Type. The platform constructor then derives the base type
	/// name from it and, for arrays, the rank.
	/// </summary>
	public CodeTypeReference(Type type)
	{
		_CodeTypeReference = new System.CodeDom.CodeTypeReference((System.Type)type);
	}

	public CodeTypeReference()
	{
		_CodeTypeReference = new System.CodeDom.CodeTypeReference();
	}

	public CodeTypeReference(Type type, System.CodeDom.CodeTypeReferenceOptions codeTypeReferenceOption)
	{
		_CodeTypeReference = new System.CodeDom.CodeTypeReference((System.Type)type, codeTypeReferenceOption);
	}

	public CodeTypeReference(string typeName, System.CodeDom.CodeTypeReferenceOptions codeTypeReferenceOption)
	{
		_CodeTypeReference = new System.CodeDom.CodeTypeReference(typeName, codeTypeReferenceOption);
	}

	public CodeTypeReference(string typeName)
	{
		_CodeTypeReference = new System.CodeDom.CodeTypeReference(typeName);
	}

	public CodeTypeReference(string typeName, CodeTypeReferenceArray typeArguments)
	{
		_CodeTypeReference = new System.CodeDom.CodeTypeReference(typeName, (System.CodeDom.CodeTypeReference[])typeArguments);
	}

	public CodeTypeReference(CodeTypeParameter typeParameter)
	{
		_CodeTypeReference = new System.CodeDom.CodeTypeReference((System.CodeDom.CodeTypeParameter)typeParameter);
	}

	/// <summary>
	/// Builds an array reference. For example, baseType "System.Int32" with rank 2 describes a
	/// two-dimensional int array, whose ArrayElementType is a reference to System.Int32.
	/// </summary>
	public CodeTypeReference(string baseType, int rank)
	{
		_CodeTypeReference = new System.CodeDom.CodeTypeReference(baseType, rank);
	}

	/// <summary>
	/// Works like the string overload, but nests an existing reference as the element type, so the
	/// element type of an array can itself be an array.
	/// </summary>
	public CodeTypeReference(CodeTypeReference arrayType, int rank)
	{
		_CodeTypeReference = new System.CodeDom.CodeTypeReference((System.CodeDom.CodeTypeReference)arrayType, rank);
	}

	public CodeTypeReference(CodeObject codeobject) : this(codeobject.UnWrap<System.CodeDom.CodeTypeReference>())
	{
	}

	/// <summary>
	/// Creates a fresh wrapper on each conversion, so two conversions of the same reference give
	/// distinct wrapper objects. Equals and GetHashCode below forward to the inner object rather
	/// than to the wrapper.
	/// </summary>
	public static implicit operator CodeTypeReference(System.CodeDom.CodeTypeReference codeTypeReference)
	{
		if (codeTypeReference != null)
		{
			return new CodeTypeReference(codeTypeReference);
		}
		return null;
	}

	public static implicit operator System.CodeDom.CodeTypeReference(CodeTypeReference codeTypeReference)
	{
		if (codeTypeReference != null)
		{
			return codeTypeReference._CodeTypeReference;
		}
		return null;
	}

	/// <summary>
	/// The unwrapped value is cast to the platform type, so a ClrObject holding any other kind of
	/// object throws InvalidCastException here.
	/// </summary>
	public static implicit operator CodeTypeReference(ClrObject rObject)
	{
		if (!(rObject == (ClrObject) null))
		{
			return new CodeTypeReference((System.CodeDom.CodeTypeReference)ClrUtils.UnwrapObject(rObject));
		}
		return null;
	}

	public static implicit operator ClrObject(CodeTypeReference codeTypeReference)
	{
		if (codeTypeReference != null)
		{
			return ClrUtils.AsClrObject(codeTypeReference._CodeTypeReference);
		}
		return null;
	}

	// Exposed Interface Methods
	[DispId(0)]
	public CodeTypeReference ArrayElementType  
	{
		// Both directions go through the implicit operators above. A null element type reads back
		// as null, and assigning null stores null on the platform object.
		get { return (CodeTypeReference)_CodeTypeReference.ArrayElementType; }
		set { _CodeTypeReference.ArrayElementType = (System.CodeDom.CodeTypeReference)value; }
	
	}

	[DispId(1)]
	public Int32 ArrayRank  
	{
		get { return _CodeTypeReference.ArrayRank; }
		set { _CodeTypeReference.ArrayRank = value; }
	
	}

	[DispId(2)]
	public String BaseType  
	{
		get { return _CodeTypeReference.BaseType; }
		set { _CodeTypeReference.BaseType = value; }
	
	}

	[DispId(3)]
	public System.CodeDom.CodeTypeReferenceOptions Options  
	{
		get { return _CodeTypeReference.Options; }
		set { _CodeTypeReference.Options = value; }
	
	}

	[DispId(4)]
	public CodeTypeReferenceCollection TypeArguments  
	{
		get { return (CodeTypeReferenceCollection)_CodeTypeReference.TypeArguments; }
	
	}

	[DispId(5)]
	public IDictionary UserData  
	{
		get { return _CodeTypeReference.UserData.Wrap<IDictionary>(); }
	
	}

	[DispId(6)]
	public override string ToString()
	{
		return _CodeTypeReference.ToString();
	}

	[DispId(7)]
	public override bool Equals(object obj)
	{
		return _CodeTypeReference.Equals(obj.UnwrapObject());
	}

	[DispId(8)]
	public bool Equals(ClrObject obj)
	{
		return _CodeTypeReference.Equals(obj.UnwrapObject());
	}

	[DispId(9)]
	public override int GetHashCode()
	{
		return _CodeTypeReference.GetHashCode();
	}

	[DispId(10)]
	public CodeObject AsCodeObject()
	{
		return _CodeTypeReference.Wrap<CodeObject>();
	}

	/// <summary>
	/// Hides object.GetType and reports the type of the wrapped platform object. GetWrappedType
	/// below reports this wrapper class itself.
	/// </summary>
	[DispId(11)]
	public new Type GetType()
	{
		return (Type)_CodeTypeReference.GetType();
	}

	[DispId(12)]
	public Type GetWrappedType()
	{
		return (Type)base.GetType();
	}

	[DispId(13)]
	public Object Unwrap()
	{
		return (Object)_CodeTypeReference;
	}

	[DispId(14)]
	public IntPtr AsPointer()
	{
		return _CodeTypeReference.AsPointer();
	}

	[DispId(15)]
	public ClrObject AsClrObject()
	{
		return _CodeTypeReference.AsClrObject();
	}

	}
	}
