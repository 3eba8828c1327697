/*
 * Wraps System.DllNotFoundException and System.TypeLoadException in COM-visible classes so that
 * callers outside .NET can hold them, read them and pass them back. Each wrapper keeps one private
 * reference to a framework exception and forwards every property and method to it. Results that
 * are themselves framework objects go through ClrUtils.Wrap or through casts into the library's
 * own types. Implicit operators convert between the wrapper, the framework exception and ClrObject
 * in both directions, and each maps null to null. The two classes mirror each other, and a
 * DllNotFoundException wrapper reaches its base-class wrapper through AsTypeLoadException or
 * through the constructor that takes a TypeLoadException.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Runtime;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Versioning;
using VallaRel.Runtime.InteropServices;

namespace VallaRel
{
	[global::System.Runtime.InteropServices.Guid("630F9350-3B3F-421F-AB82-F26CC65141E1"), global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), global::System.Runtime.InteropServices.ComVisible(true)]
	public class DllNotFoundException : IClrObject
	{
		/// <summary>
		/// The only state in the class. Every member below dereferences it, so a wrapper built
		/// around null throws NullReferenceException on first use rather than at construction.
		/// </summary>
		private System.DllNotFoundException _DllNotFoundException;
		
		/// <summary>
		/// Shares the given exception instead of copying it, so writes through HelpLink or Source
		/// are seen by every other holder of the same instance.
		/// </summary>
		public DllNotFoundException(System.DllNotFoundException dllNotFoundException) 
		{
			_DllNotFoundException = dllNotFoundException;

		}

		public DllNotFoundException() 
		{
			_DllNotFoundException = new System.DllNotFoundException();
		}

		public DllNotFoundException(string message) 
		{
			_DllNotFoundException = new System.DllNotFoundException(message);
		}

		public DllNotFoundException(string message, Exception inner) 
		{
			_DllNotFoundException = new System.DllNotFoundException(message, (System.Exception)inner);
		}

		/// <summary>
		/// Narrows a base-class TypeLoadException wrapper by asking ClrUtils.UnWrap for the
		/// System.DllNotFoundException inside it, then shares that instance the same way the first
		/// constructor does.
		/// </summary>
		public DllNotFoundException(TypeLoadException typeloadexception) : this(ClrUtils.UnWrap<System.DllNotFoundException>(typeloadexception))
		{
		}

		public static implicit operator DllNotFoundException(System.DllNotFoundException dllNotFoundException)
		{
			// A non-null value always gets a fresh wrapper, so two conversions of one exception
			// give two distinct wrapper objects, and == between them compares only those wrapper
			// references.
			if (dllNotFoundException != null) {
				return new DllNotFoundException(dllNotFoundException);
			}
			return null;
		}

		public static implicit operator System.DllNotFoundException(DllNotFoundException dllNotFoundException)
		{
			if (dllNotFoundException != null) {
				return dllNotFoundException._DllNotFoundException;
			}
			return null;
		}

		public static implicit operator DllNotFoundException(ClrObject rObject)
		{
			if (!(rObject == null)) {
				// This is an ordinary reference cast. An unwrapped object of an unrelated type
				// raises InvalidCastException here, while an unwrapped null gives a wrapper around
				// null.
				return new DllNotFoundException((System.DllNotFoundException)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(DllNotFoundException dllNotFoundException)
		{
			if (dllNotFoundException != null) {
				return ClrUtils.AsClrObject(dllNotFoundException._DllNotFoundException);
			}
			return null;
		}	

        /// <summary>
        /// The DispId values fix each member's dispatch number. Keep them unique within the class
        /// and unchanged, because late-bound callers may address members by number.
        /// </summary>
        [DispId(0)]
		public string Message
		{
			get
			{ 
	            return _DllNotFoundException.Message; 
			}
		}
			
        [DispId(1)]
		public string TypeName
		{
			get
			{ 
	            return _DllNotFoundException.TypeName; 
			}
		}
			
        [DispId(2)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{ 
	            // Wraps the exception's Data collection on every read; this class caches nothing.
	            return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_DllNotFoundException.Data); 
			}
		}
			
        [DispId(3)]
		public Exception InnerException
		{
			get
			{ 
	            return (Exception)_DllNotFoundException.InnerException; 
			}
		}
			
        [DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{ 
	            return (VallaRel.Reflection.MethodBase)_DllNotFoundException.TargetSite; 
			}
		}
			
        [DispId(5)]
		public string StackTrace
		{
			get
			{ 
	            // The framework fills StackTrace only once the exception has been thrown, so a
	            // wrapper around a freshly constructed exception returns null here.
	            return _DllNotFoundException.StackTrace; 
			}
		}
			
        [DispId(6)]
		public string HelpLink
		{
			get
			{ 
	            return _DllNotFoundException.HelpLink; 
			}
			set
			{ 
	            // Setters write straight into the shared framework exception, whereas HResult is
	            // exposed read-only.
	            _DllNotFoundException.HelpLink = value; 
			}
		}
			
        [DispId(7)]
		public string Source
		{
			get
			{ 
	            return _DllNotFoundException.Source; 
			}
			set
			{ 
	            _DllNotFoundException.Source = value; 
			}
		}
			
        [DispId(8)]
		public int HResult
		{
			get
			{ 
	            return _DllNotFoundException.HResult; 
			}
		}
			
        [DispId(9)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) 
		{
	            // Both arguments pass through the library's conversion operators to the framework
	            // serialization types before the framework writes the exception's fields into
	            // info.
	            _DllNotFoundException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context); 
		}
			
        [DispId(10)]
		public Exception GetBaseException() 
		{
	            return (Exception)_DllNotFoundException.GetBaseException(); 
		}
			
        [DispId(11)]
		public override string ToString() 
		{
	            return _DllNotFoundException.ToString(); 
		}
			
        [DispId(12)]
		public override bool Equals(object obj) 
		{
	            // System.Exception keeps object's reference equality, so this is true only when
	            // the argument unwraps to this very exception instance. GetHashCode below forwards
	            // to the same object, which keeps hashing consistent with this.
	            return _DllNotFoundException.Equals(ClrUtils.UnwrapObject(obj)); 
		}
			
        [DispId(13)]
		public bool Equals(ClrObject obj) 
		{
	            return _DllNotFoundException.Equals(ClrUtils.UnwrapObject(obj)); 
		}
			
        [DispId(14)]
		public override int GetHashCode() 
		{
	            return _DllNotFoundException.GetHashCode(); 
		}
			
        [DispId(15)]
		public TypeLoadException AsTypeLoadException() 
		{
	            // The framework's DllNotFoundException derives from TypeLoadException, so the same
	            // instance can be offered through the base-class wrapper.
	            return ClrUtils.Wrap<TypeLoadException>(_DllNotFoundException); 
		}
			
        [DispId(16)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable() 
		{
	            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_DllNotFoundException); 
		}
			
        [DispId(17)]
		public VallaRel.Runtime.InteropServices._Exception AsIException() 
		{
	            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_DllNotFoundException); 
		}
			
        [DispId(18)]
		public new Type GetType() 
		{
	            // Hides object.GetType for callers of this class and reports the wrapped framework
	            // exception's type, converted to the library's Type.
	            return (Type)_DllNotFoundException.GetType(); 
		}
			
        [DispId(19)]
		public Type GetWrappedType() 
		{
			// base.GetType() resolves to object.GetType and skips the hiding method above, so this
			// returns the wrapper class's own type, not the wrapped exception's.
			return (Type)base.GetType();
		}
			
        [DispId(20)]
		public object Unwrap() 
		{
			// Hands out the framework instance itself, not a copy.
			return _DllNotFoundException;
		}
			
        [DispId(21)]
		public IntPtr AsPointer() 
		{
			return ClrUtils.AsPointer(_DllNotFoundException);
		}
			
        [DispId(22)]
		public ClrObject AsClrObject() 
		{
			return ClrUtils.AsClrObject(_DllNotFoundException);
		}
			
	}

	[global::System.Runtime.InteropServices.Guid("62C73154-0CA2-4878-B263-C534F20442A3"), global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), global::System.Runtime.InteropServices.ComVisible(true)]
	public class TypeLoadException : IClrObject
	{
		/// <summary>
		/// Follows the same pattern as the field above: the exception is shared with whoever
		/// supplied it, and each member dereferences it.
		/// </summary>
		private System.TypeLoadException _TypeLoadException;
		
		public TypeLoadException(System.TypeLoadException typeLoadException) 
		{
			_TypeLoadException = typeLoadException;

		}

		public TypeLoadException() 
		{
			_TypeLoadException = new System.TypeLoadException();
		}

		public TypeLoadException(string message) 
		{
			_TypeLoadException = new System.TypeLoadException(message);
		}

		public TypeLoadException(string message, Exception inner) 
		{
			_TypeLoadException = new System.TypeLoadException(message, (System.Exception)inner);
		}

		/// <summary>
		/// Narrows a SystemException wrapper in the same way the DllNotFoundException wrapper
		/// narrows a TypeLoadException.
		/// </summary>
		public TypeLoadException(SystemException systemexception) : this(ClrUtils.UnWrap<System.TypeLoadException>(systemexception))
		{
		}

		public static implicit operator TypeLoadException(System.TypeLoadException typeLoadException)
		{
			if (typeLoadException != null) {
				return new TypeLoadException(typeLoadException);
			}
			return null;
		}

		public static implicit operator System.TypeLoadException(TypeLoadException typeLoadException)
		{
			if (typeLoadException != null) {
				return typeLoadException._TypeLoadException;
			}
			return null;
		}

		public static implicit operator TypeLoadException(ClrObject rObject)
		{
			if (!(rObject == null)) {
				// The reference cast also accepts subclasses such as System.DllNotFoundException,
				// so the result may wrap a more derived exception than its type suggests.
				return new TypeLoadException((System.TypeLoadException)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(TypeLoadException typeLoadException)
		{
			if (typeLoadException != null) {
				return ClrUtils.AsClrObject(typeLoadException._TypeLoadException);
			}
			return null;
		}	

        [DispId(0)]
		public string Message
		{
			get
			{ 
	            return _TypeLoadException.Message; 
			}
		}
			
        [DispId(1)]
		public string TypeName
		{
			get
			{ 
	            return _TypeLoadException.TypeName; 
			}
		}
			
        [DispId(2)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{ 
	            return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_TypeLoadException.Data); 
			}
		}
			
        [DispId(3)]
		public Exception InnerException
		{
			get
			{ 
	            return (Exception)_TypeLoadException.InnerException; 
			}
		}
			
        [DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{ 
	            return (VallaRel.Reflection.MethodBase)_TypeLoadException.TargetSite; 
			}
		}
			
        [DispId(5)]
		public string StackTrace
		{
			get
			{ 
	            return _TypeLoadException.StackTrace; 
			}
		}
			
        [DispId(6)]
		public string HelpLink
		{
			get
			{ 
	            return _TypeLoadException.HelpLink; 
			}
			set
			{ 
	            _TypeLoadException.HelpLink = value; 
			}
		}
			
        [DispId(7)]
		public string Source
		{
			get
			{ 
	            return _TypeLoadException.Source; 
			}
			set
			{ 
	            _TypeLoadException.Source = value; 
			}
		}
			
        [DispId(8)]
		public int HResult
		{
			get
			{ 
	            return _TypeLoadException.HResult; 
			}
		}
			
        [DispId(9)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) 
		{
	            _TypeLoadException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context); 
		}
			
        [DispId(10)]
		public Exception GetBaseException() 
		{
	            return (Exception)_TypeLoadException.GetBaseException(); 
		}
			
        [DispId(11)]
		public override string ToString() 
		{
	            return _TypeLoadException.ToString(); 
		}
			
        [DispId(12)]
		public override bool Equals(object obj) 
		{
	            // True only when the argument unwraps to the same exception instance, because
	            // System.Exception does not override Equals.
	            return _TypeLoadException.Equals(ClrUtils.UnwrapObject(obj)); 
		}
			
        [DispId(13)]
		public bool Equals(ClrObject obj) 
		{
	            return _TypeLoadException.Equals(ClrUtils.UnwrapObject(obj)); 
		}
			
        [DispId(14)]
		public override int GetHashCode() 
		{
	            return _TypeLoadException.GetHashCode(); 
		}
			
        [DispId(15)]
		public SystemException AsSystemException() 
		{
	            // System.TypeLoadException derives from SystemException, which matches the
	            // constructor above that accepts a SystemException wrapper.
	            return ClrUtils.Wrap<SystemException>(_TypeLoadException); 
		}
			
        [DispId(16)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable() 
		{
	            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_TypeLoadException); 
		}
			
        [DispId(17)]
		public VallaRel.Runtime.InteropServices._Exception AsIException() 
		{
	            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_TypeLoadException); 
		}
			
        [DispId(18)]
		public new Type GetType() 
		{
	            return (Type)_TypeLoadException.GetType(); 
		}
			
        [DispId(19)]
		public Type GetWrappedType() 
		{
			// Reports the wrapper class's own type, unlike GetType above, which reports the
			// wrapped exception's type.
			return (Type)base.GetType();
		}
			
        [DispId(20)]
		public object Unwrap() 
		{
			return _TypeLoadException;
		}
			
        [DispId(21)]
		public IntPtr AsPointer() 
		{
			return ClrUtils.AsPointer(_TypeLoadException);
		}
			
        [DispId(22)]
		public ClrObject AsClrObject() 
		{
			return ClrUtils.AsClrObject(_TypeLoadException);
		}
			
	}

}
