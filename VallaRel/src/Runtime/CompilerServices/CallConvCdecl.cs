/*
 * Wraps the framework's CallConvCdecl class for ClrObject-based interop. ToString, Equals and
 * GetHashCode are forwarded to the held instance. Implicit conversions run to and from both the
 * raw class and ClrObject, and null maps to null in every direction.
 */
using System;
using System.Security.Cryptography;

using VallaRel.Xml.Linq;

namespace VallaRel.Runtime.CompilerServices
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	public class CallConvCdecl : IClrObject
	{
		private System.Runtime.CompilerServices.CallConvCdecl _CallConvCdecl;

		public CallConvCdecl(System.Runtime.CompilerServices.CallConvCdecl callConvCdecl)
		{
			_CallConvCdecl = callConvCdecl;
		}

		public CallConvCdecl()
		{
			// Builds its own framework instance, so a wrapper made this way never holds null.
			_CallConvCdecl = new System.Runtime.CompilerServices.CallConvCdecl();
		}

		public static implicit operator CallConvCdecl(System.Runtime.CompilerServices.CallConvCdecl callConvCdecl)
		{
			if (callConvCdecl == null) return null;
			else return new CallConvCdecl(callConvCdecl);
		}

		public static implicit operator System.Runtime.CompilerServices.CallConvCdecl(CallConvCdecl callConvCdecl)
		{
			if (callConvCdecl == null) return null;
			else return callConvCdecl._CallConvCdecl;
		}

		public static implicit operator CallConvCdecl(ClrObject rObject)
		{
			if (rObject == null) return null;
			else return new CallConvCdecl((System.Runtime.CompilerServices.CallConvCdecl) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(CallConvCdecl callConvCdecl)
		{
			if (callConvCdecl == null) return null;
			else return VallaRel.Common.ClrUtils.AsClrObject(callConvCdecl._CallConvCdecl);
		}

		[DispId(0)]
		public override string ToString()
		{
			return _CallConvCdecl.ToString();
		}

		[DispId(1)]
		public override bool Equals(object obj)
		{
			// Compares the held instance with the unwrapped argument rather than with the wrapper
			// passed in.
			return _CallConvCdecl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(2)]
		public bool Equals(ClrObject obj)
		{
			return _CallConvCdecl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public override int GetHashCode()
		{
			return _CallConvCdecl.GetHashCode();
		}

		[DispId(4)]
		public Type GetType()
		{
			// Hides object.GetType to report the held instance's type, while GetWrappedType
			// returns this wrapper's type.
			return _CallConvCdecl.GetType();
		}

		[DispId(5)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{
			return _CallConvCdecl;
		}

		[DispId(7)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_CallConvCdecl);
		}

		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_CallConvCdecl);
		}
	}
}
