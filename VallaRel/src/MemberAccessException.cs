/*
 * Wraps one System.MemberAccessException for COM dispatch, and every property and method forwards
 * to that single held instance. Construction either adopts an existing exception, builds a new one
 * from a message and an optional inner exception, or unwraps a SystemException wrapper. The
 * implicit operators convert among the wrapper, the system exception and ClrObject, turning null
 * into null. AsSystemException, AsISerializable and AsIException present the same instance through
 * ClrUtils.Wrap. Unwrap, AsPointer and AsClrObject give the instance back.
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
	/// a class member.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(true), global::System.Serializable()]
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	public class MemberAccessException : IClrObject
	{
		/// <summary>
		/// The sole state: it is assigned once in a constructor, and every member reads through it.
		/// </summary>
		private System.MemberAccessException _MemberAccessException;

		/// <summary>
		/// Constructs a new instance of <see cref="System.MemberAccessException"/>.
		/// </summary>
		public MemberAccessException(System.MemberAccessException memberAccessException)
		{
			// The reference is not checked for null, so a null argument only fails later, as
			// NullReferenceException on the first member access.
			_MemberAccessException = memberAccessException;
		}

		/// <summary>
		/// Initializes a new instance of the System.MemberAccessException class with a specified
		/// error message.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		public MemberAccessException(string message) 
		{
			_MemberAccessException = new System.MemberAccessException(message);
		}

		/// <summary>
		/// Initializes a new instance of the System.MemberAccessException class with default
		/// properties.
		/// </summary>
		public MemberAccessException() 
		{
			_MemberAccessException = new System.MemberAccessException();
		}

		/// <summary>
		/// Initializes a new instance of the System.MemberAccessException class with a specified
		/// error message and a reference to the inner exception that is the cause of this
		/// exception.
		/// </summary>
		public MemberAccessException(string message, VallaRel.Exception inner) 
		{
			// The inner argument is a VallaRel.Exception handed to a System.MemberAccessException
			// constructor, so it depends on a conversion to System.Exception.
			_MemberAccessException = new System.MemberAccessException(message, inner);
		}

		/// <summary>
		/// Initializes a new instance from a wrapped system exception that holds
		/// a System.MemberAccessException.
		/// </summary>
		public MemberAccessException(SystemException systemexception):this(ClrUtils.UnWrap<System.MemberAccessException>(systemexception))
		{
		}

		/// <summary>
		/// Null stays null. Any other value gets a freshly allocated wrapper, so two conversions of
		/// one exception are different objects that still compare equal through Equals.
		/// </summary>
		public static implicit operator MemberAccessException(System.MemberAccessException memberAccessException)
		{
			if (memberAccessException != null)
				return new MemberAccessException(memberAccessException);
			return null;
		}

		/// <summary>
		/// The held instance comes back as is, including any HelpLink or Source set through this
		/// wrapper.
		/// </summary>
		public static implicit operator System.MemberAccessException(MemberAccessException memberAccessException)
		{
			if (memberAccessException != null)
				return memberAccessException._MemberAccessException;
			return null;
		}

		public static implicit operator MemberAccessException(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException if ClrUtils.UnwrapObject yields
			// something other than a System.MemberAccessException.
			if (rObject != (ClrObject)null)
				return new MemberAccessException((System.MemberAccessException)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(MemberAccessException memberAccessException)
		{
			if (memberAccessException != null)
				return ClrUtils.AsClrObject(memberAccessException._MemberAccessException);
			return null;
		}


		[DispId(0)]
		public string Message 
		{ 
			get { return _MemberAccessException.Message; }
		}
                
		[DispId(1)]
		public VallaRel.Collections.IDictionary Data 
		{ 
			get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_MemberAccessException.Data); }
		}
                
		[DispId(2)]
		public VallaRel.Exception InnerException 
		{ 
			get { return (VallaRel.Exception)_MemberAccessException.InnerException; }
		}
                
		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite 
		{ 
			get { return _MemberAccessException.TargetSite; }
		}
                
		[DispId(4)]
		public string StackTrace 
		{ 
			get { return _MemberAccessException.StackTrace; }
		}

		[DispId(5)]
		public string HelpLink 
		{ 
			get { return _MemberAccessException.HelpLink; }
                        // The setter writes to the held exception, so the new value is seen by
                        // every holder of that System.MemberAccessException.
                        set { _MemberAccessException.HelpLink = value ; } 
		}
                
		[DispId(6)]
		public string Source 
		{ 
			get { return _MemberAccessException.Source; }
                        set { _MemberAccessException.Source = value ; } 
		}
                
		[DispId(7)]
		public int HResult 
		{ 
			get { return _MemberAccessException.HResult; }
		}

		[DispId(8)]
		public VallaRel.Exception GetBaseException()
		{
			// GetBaseException follows the InnerException chain to its innermost exception, or
			// returns the held exception itself when InnerException is null. The result is then
			// cast to VallaRel.Exception.
			return (VallaRel.Exception)_MemberAccessException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _MemberAccessException.ToString();
		}

		[DispId(10)]
		public void GetObjectData(
			VallaRel.Runtime.Serialization.SerializationInfo info, 
			VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// The VallaRel SerializationInfo and StreamingContext are passed to
			// System.Exception.GetObjectData, which relies on conversions to the System types.
			_MemberAccessException.GetObjectData(info, context);
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject before the comparison, so equality
			// is decided by the held exception's Equals against that result.
			return _MemberAccessException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _MemberAccessException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			return _MemberAccessException.GetHashCode();
		}

		[DispId(14)]
		public SystemException AsSystemException()
		{
			// This view is valid because System.MemberAccessException derives from
			// System.SystemException.
			return ClrUtils.Wrap<SystemException>(_MemberAccessException);
		}

		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_MemberAccessException);
		}

		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_MemberAccessException);
		}

		[DispId(17)]
		public new Type GetType()
		{
			// Hides object.GetType with new and reports the held exception's runtime type, which
			// may be a derived type such as System.FieldAccessException.
			return _MemberAccessException.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			// base.GetType() skips the hiding GetType above and returns this wrapper class's own
			// type.
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _MemberAccessException;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_MemberAccessException);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_MemberAccessException);
		}

	}
}
