/*
 * Wraps a System.TypeAccessException for VallaRel callers and COM dispatch, either around an
 * existing exception or around one built by constructors mirroring the standard ones. Members
 * forward to that instance, wrapping results such as Data, InnerException and TargetSite into
 * VallaRel types. Implicit operators convert to and from both System.TypeAccessException and
 * ClrObject, mapping null to null. The As methods expose the same exception through ClrUtils.Wrap
 * as TypeLoadException, ISerializable or _Exception views.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Diagnostics;
using VallaRel.Text;
using VallaRel.Globalization;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel
{
	public  class TypeAccessException : IClrObject
	{
		/// <summary>
		/// Each member reads this, and the HelpLink and Source setters write through to it, so
		/// their changes land on the underlying exception.
		/// </summary>
		private System.TypeAccessException _TypeAccessException;
		
		public TypeAccessException(System.TypeAccessException typeAccessException)
		{
			_TypeAccessException = typeAccessException;
		}
		
		public TypeAccessException()
		{
			_TypeAccessException = new System.TypeAccessException();
		}
		
		public TypeAccessException(System.String message)
		{
			_TypeAccessException = new System.TypeAccessException(message);
		}
		
		/// <summary>
		/// Inside namespace VallaRel, Exception resolves to VallaRel.Exception, which is cast to
		/// System.Exception for the standard constructor.
		/// </summary>
		public TypeAccessException(System.String message, Exception inner)
		{
			_TypeAccessException = new System.TypeAccessException(message,(System.Exception)inner);
		}
		
		/// <summary>
		/// Chains to the first constructor, so the wrapper holds whatever
		/// ClrUtils.UnWrap&lt;System.TypeAccessException&gt; extracts from the given
		/// TypeLoadException wrapper.
		/// </summary>
		public TypeAccessException(VallaRel.TypeLoadException typeloadexception) : this ( VallaRel.Common.ClrUtils.UnWrap<System.TypeAccessException>(typeloadexception))
		{
		}
		
		
		public static implicit operator VallaRel.TypeAccessException(System.TypeAccessException typeAccessException)
		{
			if(typeAccessException != null)
				return new VallaRel.TypeAccessException(typeAccessException);
			return null;
		}
		
		/// <summary>
		/// Returns the wrapped instance itself, so throwing or inspecting the result acts on that
		/// same exception object.
		/// </summary>
		public static implicit operator System.TypeAccessException(TypeAccessException typeAccessException)
		{
			if(typeAccessException != null)
				return typeAccessException._TypeAccessException;
			return null;
		}
		
		/// <summary>
		/// Unlike the System conversion above, this one goes through ClrUtils.UnwrapObject and a
		/// cast that throws InvalidCastException when the object is not a
		/// System.TypeAccessException.
		/// </summary>
		public static implicit operator VallaRel.TypeAccessException(ClrObject rObject)
		{
			if(rObject != null)
				return new VallaRel.TypeAccessException((System.TypeAccessException)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		public static implicit operator ClrObject(TypeAccessException typeAccessException)
		{
			if(typeAccessException != null)
				return ClrUtils.AsClrObject(typeAccessException._TypeAccessException);
			return null;
		}
	
		/// <summary>
		/// Dispatch IDs run from 0 through 22 across properties and methods, and late-bound callers
		/// bind to these numbers, so new members need unused ones.
		/// </summary>
		[DispId(0)]
		public System.String Message
		{
			get
			{
				return _TypeAccessException.Message;
			}
			
		}
		
		[DispId(1)]
		public System.String TypeName
		{
			get
			{
				return _TypeAccessException.TypeName;
			}
			
		}
		
		/// <summary>
		/// ClrUtils.Wrap is called anew on every read of Data.
		/// </summary>
		[DispId(2)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_TypeAccessException.Data);
			}
			
		}
		
		[DispId(3)]
		public VallaRel.Exception InnerException
		{
			get
			{
				return (VallaRel.Exception)_TypeAccessException.InnerException;
			}
			
		}
		
		[DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return (VallaRel.Reflection.MethodBase)_TypeAccessException.TargetSite;
			}
			
		}
		
		[DispId(5)]
		public System.String StackTrace
		{
			get
			{
				return _TypeAccessException.StackTrace;
			}
			
		}
		
		[DispId(6)]
		public System.String HelpLink
		{
			get
			{
				return _TypeAccessException.HelpLink;
			}
			
			set
			{
				_TypeAccessException.HelpLink = value;
			}
			
		}
		
		[DispId(7)]
		public System.String Source
		{
			get
			{
				return _TypeAccessException.Source;
			}
			
			set
			{
				_TypeAccessException.Source = value;
			}
			
		}
		
		[DispId(8)]
		public System.Int32 HResult
		{
			get
			{
				return _TypeAccessException.HResult;
			}
			
		}
	
		[DispId(9)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_TypeAccessException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		
		[DispId(10)]
		public VallaRel.Exception GetBaseException()
		{
			return (VallaRel.Exception)_TypeAccessException.GetBaseException();
		}
		
		[DispId(11)]
		public override System.String ToString()
		{
			return _TypeAccessException.ToString();
		}
		
		/// <summary>
		/// Both Equals overloads compare against what ClrUtils.UnwrapObject returns for the
		/// argument, not the argument itself. GetHashCode also comes from the wrapped exception.
		/// </summary>
		[DispId(12)]
		public override System.Boolean Equals(object obj)
		{
			return _TypeAccessException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(13)]
		public System.Boolean Equals(ClrObject obj)
		{
			return _TypeAccessException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(14)]
		public override System.Int32 GetHashCode()
		{
			return _TypeAccessException.GetHashCode();
		}
		
		/// <summary>
		/// Passing the same exception to ClrUtils.Wrap fits because System.TypeAccessException
		/// derives from TypeLoadException.
		/// </summary>
		[DispId(15)]
		public VallaRel.TypeLoadException AsTypeLoadException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.TypeLoadException>(_TypeAccessException);
		}
		
		[DispId(16)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_TypeAccessException);
		}
		
		[DispId(17)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_TypeAccessException);
		}
		
		/// <summary>
		/// Reports the wrapped exception's type, whereas GetWrappedType reports this wrapper's own
		/// runtime type.
		/// </summary>
		[DispId(18)]
		public VallaRel.Type GetType()
		{
			return (System.Type)_TypeAccessException.GetType();
		}
		
		[DispId(19)]
		public System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}
		
		[DispId(20)]
		public object Unwrap()
		{
			return (System.Object)_TypeAccessException;
		}
		
		[DispId(21)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_TypeAccessException);
		}
		
		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_TypeAccessException);
		}
	
	}
}
