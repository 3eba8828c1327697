/*
 * Wraps one System.FieldAccessException so it can be reached through COM dispatch, with each
 * property and method forwarding to that held instance. The constructors either adopt an existing
 * instance or build a new one. The implicit operators convert among the wrapper, the system
 * exception and ClrObject, and each maps null to null. The As methods pass the same held instance
 * to ClrUtils.Wrap to present it under another wrapper type, while Unwrap, AsPointer and
 * AsClrObject hand the instance back out.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Runtime.InteropServices;
using VallaRel.Reflection;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using Type = VallaRel.Type;

namespace VallaRel
{
	/// <summary>
	/// The exception that is thrown when there is an invalid attempt to access
	/// a private or protected field inside a class.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(true), global::System.Serializable()]
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	public class FieldAccessException : IClrObject
	{
		/// <summary>
		/// The only state of the wrapper: it is set once in a constructor, never reassigned here,
		/// and dereferenced by every member.
		/// </summary>
		private System.FieldAccessException _FieldAccessException;

		/// <summary>
		/// Constructs a new instance of <see cref="System.FieldAccessException"/>.
		/// </summary>
		public FieldAccessException(System.FieldAccessException fieldAccessException)
		{
			// The reference is stored as given with no null check, so passing null makes the first
			// member call throw NullReferenceException.
			_FieldAccessException = fieldAccessException;
		}

		/// <summary>
		/// Initializes a new instance of the System.FieldAccessException class with default
		/// properties.
		/// </summary>
		public FieldAccessException() 
		{
			_FieldAccessException = new System.FieldAccessException();
		}

		/// <summary>
		/// Initializes a new instance of the System.FieldAccessException class with a specified
		/// error message.
		/// </summary>
		public FieldAccessException(string message) 
		{
			_FieldAccessException = new System.FieldAccessException(message);
		}

		/// <summary>
		/// Initializes a new instance of the System.FieldAccessException class with a specified
		/// error message and an inner exception.
		/// </summary>
		public FieldAccessException(string message, VallaRel.Exception inner) 
		{
			// The VallaRel.Exception inner goes where System.FieldAccessException expects a
			// System.Exception, so this relies on a conversion between the two types.
			_FieldAccessException = new System.FieldAccessException(message, inner);
		}


		/// <summary>
		/// Initializes a new instance from a wrapped member access exception that holds
		/// a System.FieldAccessException.
		/// </summary>
		public FieldAccessException(MemberAccessException memberaccessexception):this(ClrUtils.UnWrap<System.FieldAccessException>(memberaccessexception))
		{
		}

		/// <summary>
		/// Null becomes null rather than a wrapper around null. A non-null exception gets a new
		/// wrapper on every conversion, so converting one exception twice gives two distinct
		/// wrapper objects that still compare equal through Equals.
		/// </summary>
		public static implicit operator FieldAccessException(System.FieldAccessException fieldAccessException)
		{
			if (fieldAccessException != null)
				return new FieldAccessException(fieldAccessException);
			return null;
		}

		/// <summary>
		/// Returns the held instance itself, so values set through HelpLink or Source on the
		/// wrapper are present on the result.
		/// </summary>
		public static implicit operator System.FieldAccessException(FieldAccessException fieldAccessException)
		{
			if (fieldAccessException != null)
				return fieldAccessException._FieldAccessException;
			return null;
		}

		public static implicit operator FieldAccessException(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException when the object returned by
			// ClrUtils.UnwrapObject is not a System.FieldAccessException.
			if (rObject != (ClrObject)null)
				return new FieldAccessException((System.FieldAccessException)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(FieldAccessException fieldAccessException)
		{
			if (fieldAccessException != null)
				return ClrUtils.AsClrObject(fieldAccessException._FieldAccessException);
			return null;
		}


		[DispId(0)]
		public string Message 
		{ 
			get { return _FieldAccessException.Message; }
		}
                
		[DispId(1)]
		public VallaRel.Collections.IDictionary Data 
		{ 
			get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_FieldAccessException.Data); }
		}
                
		[DispId(2)]
		public VallaRel.Exception InnerException 
		{ 
			get { return (VallaRel.Exception)_FieldAccessException.InnerException; }
		}
                
		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite 
		{ 
			get { return _FieldAccessException.TargetSite; }
		}
                
		[DispId(4)]
		public string StackTrace 
		{ 
			get { return _FieldAccessException.StackTrace; }
		}

		[DispId(5)]
		public string HelpLink 
		{ 
			get { return _FieldAccessException.HelpLink; }
                        // The write lands on the held exception and is visible to anything else
                        // holding the same System.FieldAccessException.
                        set { _FieldAccessException.HelpLink = value ; } 
		}
                
		[DispId(6)]
		public string Source 
		{ 
			get { return _FieldAccessException.Source; }
                        set { _FieldAccessException.Source = value ; } 
		}
                
		[DispId(7)]
		public int HResult 
		{ 
			get { return _FieldAccessException.HResult; }
		}

		[DispId(8)]
		public VallaRel.Exception GetBaseException()
		{
			return (VallaRel.Exception)_FieldAccessException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _FieldAccessException.ToString();
		}

		[DispId(10)]
		public void GetObjectData(
			VallaRel.Runtime.Serialization.SerializationInfo info, 
			VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_FieldAccessException.GetObjectData(info, context);
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject first, so the held exception's
			// Equals compares against that result rather than against the wrapper object passed
			// in.
			return _FieldAccessException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _FieldAccessException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			return _FieldAccessException.GetHashCode();
		}

		[DispId(14)]
		public MemberAccessException AsMemberAccessException()
		{
			// This view is valid because System.FieldAccessException derives from
			// System.MemberAccessException.
			return ClrUtils.Wrap<MemberAccessException>(_FieldAccessException);
		}

		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_FieldAccessException);
		}

		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_FieldAccessException);
		}

		[DispId(17)]
		public new Type GetType()
		{
			// Hides object.GetType with new, so callers see the runtime type of the held
			// exception. GetWrappedType reports this wrapper class instead.
			return _FieldAccessException.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			// base.GetType() bypasses the hiding GetType above, so the result is the wrapper's own
			// type, VallaRel.FieldAccessException.
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _FieldAccessException;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_FieldAccessException);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FieldAccessException);
		}

	}
}
