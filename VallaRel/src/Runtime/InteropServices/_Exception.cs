using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices 
{
 	/// <summary>
	/// Exposes the public members of the Exception class to unmanaged code.
	///</summary> 
	public class _Exception
		: IClrObject
	{
		private System.Runtime.InteropServices._Exception __Exception;
		#region Implicit Conversions
		/// <summary>
		/// Holds the exception through its COM-visible interface, so any exception implementing
		/// that interface can be wrapped.
		/// </summary>
		public _Exception(System.Runtime.InteropServices._Exception _Exception)
		{
			__Exception = _Exception;
		}
		public static implicit operator _Exception(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws if the handle holds an object that does not implement the
				// exception interface.
				return new _Exception((System.Runtime.InteropServices._Exception)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(_Exception _Exception)
		{
			if (_Exception != null)
			{
				return ClrUtils.AsClrObject(_Exception.__Exception);
			}
			else
			{
				return null;
			}
		}
		#endregion
		internal System.Runtime.InteropServices._Exception AsObject
		{
			get { return __Exception; }
		}
		#region Properties
		//<summary>
		//Gets a message that describes the current exception.
		//</summary>
		[DispId(0)]
		public string Message
		{
			get { return __Exception.Message;  }
		}
		///<summary>
		///Gets a string representation of the frames on the call stack at the time the current exception was thrown.
		///</summary>
		[DispId(1)]
		public string StackTrace
		{
			get { return __Exception.StackTrace;  }
		}
		///<summary>
		///Gets or sets a link to the help file associated with this exception.
		///</summary>
		[DispId(2)]
		public string HelpLink
		{
			get { return __Exception.HelpLink;  }
			set { __Exception.HelpLink = value; }
		}
		///<summary>
		///Gets or sets the name of the application or the object that causes the error.
		///</summary>
		[DispId(3)]
		public string Source
		{
			get { return __Exception.Source;  }
			set { __Exception.Source = value; }
		}
		///<summary>
		///Gets the System.Exception instance that caused the current exception.
		///</summary>
		[DispId(4)]
		public Exception InnerException
		{
			// The native inner exception is cast to the library's exception type, which is
			// converted implicitly from the framework exception; that type is outside this file.
			get { return (Exception)__Exception.InnerException; }
		}
		///<summary>
		///Gets the method that throws the current exception.
		///</summary>
		[DispId(5)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			// The same implicit conversion route, here from the native method info to the library
			// reflection wrapper.
			get { return (VallaRel.Reflection.MethodBase)__Exception.TargetSite; }
		}
		#endregion
		#region Methods
		[DispId(6)]
		public override string ToString()
		{
			return __Exception.ToString();
		}
		[DispId(7)]
		public override bool Equals(object obj)
		{
			return __Exception.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return __Exception.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(9)]
		public override int GetHashCode()
		{
			return __Exception.GetHashCode();
		}
		[DispId(10)]
		public Exception GetBaseException()
		{
			return (Exception)__Exception.GetBaseException();
		}
		[DispId(11)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// The wrapped info and context are turned back into native values, so the exception
			// writes its state into the caller's store.
			__Exception.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		[DispId(12)]
		public new Type GetType()
		{
			return (Type)__Exception.GetType();
		}
		#endregion
		[DispId(13)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(14)]
		public object Unwrap()
		{
			return __Exception;
		}
		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(__Exception);
		}
		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(__Exception);
		}
	}
}
