using VallaRel.Common;
using VallaRel.Globalization;
using static Microsoft.VisualBasic.Conversion;
using System;
using System.Xml.Serialization;
using System.Security.Policy;
using System.Runtime.InteropServices;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;

namespace VallaRel.VisualBasic.CompilerServices
{
	/// <summary>
	/// Wraps a runtime ExceptionUtils instance so scripts can compare, hash and unwrap it. Only the
	/// object members are forwarded.
	/// </summary>
	public class ExceptionUtils : IClrObject
	{				
		private Microsoft.VisualBasic.CompilerServices.ExceptionUtils _ExceptionUtils = null;

		public ExceptionUtils(Microsoft.VisualBasic.CompilerServices.ExceptionUtils exceptionUtils)
		{
			_ExceptionUtils = exceptionUtils;
		}

		public static implicit operator ExceptionUtils(Microsoft.VisualBasic.CompilerServices.ExceptionUtils exceptionUtils)
		{
			// Null maps to null so an absent instance does not turn into an empty wrapper.
			if (exceptionUtils != null) return new ExceptionUtils(exceptionUtils);
			return null;
		}

		public static implicit operator Microsoft.VisualBasic.CompilerServices.ExceptionUtils(ExceptionUtils exceptionUtils)
		{
			if (exceptionUtils != null) return exceptionUtils._ExceptionUtils;
			return null;
		}

		public static implicit operator ExceptionUtils(ClrObject rObject)
		{
			// Throws InvalidCastException when the ClrObject holds something other than
			// ExceptionUtils.
			if (rObject != null) return new ExceptionUtils((Microsoft.VisualBasic.CompilerServices.ExceptionUtils)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(ExceptionUtils exceptionUtils)
		{
			if (exceptionUtils != null) return ClrUtils.AsClrObject(exceptionUtils._ExceptionUtils);
			return null;
		}
		
		//Returns `string ToString(object())` mapped to `string ToString()`
		[DispId(0)]
		public override string ToString()
		{
			return ((object)_ExceptionUtils).ToString();
		}
		
		//Returns `bool Equals(object(System.Object obj))` mapped to `bool Equals(object obj)`
		[DispId(1)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped instance, with the argument unwrapped first.
			return ((object)_ExceptionUtils).Equals(ClrUtils.UnwrapObject(obj)); 
		}
		
		//Returns `Equals(object(VallaRel.Common.ClrObject obj))` mapped to `bool Equals(ClrObject obj)`
		[DispId(2)]
		public bool Equals(ClrObject obj)
		{
			return ((object)_ExceptionUtils).Equals(ClrUtils.UnwrapObject(obj)); 
		}
		
		//Returns `GetHashCode(object())` mapped to `int GetHashCode()`
		[DispId(3)]
		public override int GetHashCode()
		{
			return ((object)_ExceptionUtils).GetHashCode();
		}
		
		//Returns `object GetType(object())` mapped to `Type GetType()`
		[DispId(4)]
		public Type GetType()
		{
			return (Type)((object)_ExceptionUtils).GetType();
		}
		
		//Returns `GetWrappedType(object())` mapped to `Type GetWrappedType()`
		[DispId(5)]
		public Type GetWrappedType()
		{
			// Returns this wrapper's type, in contrast to GetType, which reports the wrapped
			// runtime type.
			return (Type)base.GetType();
		}
		
		//Returns `object Unwrap()` mapped to `object Unwrap()`
		[DispId(6)]
		public object Unwrap()
		{
			return _ExceptionUtils;
		}
		
		//Returns `object AsPointer()` mapped to `IntPtr AsPointer()`
		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ExceptionUtils);
		}
		
		//Returns `object AsClrObject()` mapped to `ClrObject AsClrObject()`
		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ExceptionUtils);
		}
	}
}
