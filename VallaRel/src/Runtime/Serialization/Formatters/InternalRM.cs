/*
 * Holds a framework InternalRM behind a wrapper for COM clients, forwarding its object members. A
 * companion helper class forwards the static SoapCheckEnabled call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.IO;
using VallaRel.Reflection;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Security;
using VallaRel.Threading;
using _sTypes = System.Collections.Generic.List<System.Type>;

namespace VallaRel.Runtime.Serialization.Formatters
{
	public class InternalRM : IClrObject {

		private global::System.Runtime.Serialization.Formatters.InternalRM _InternalRM;

		public InternalRM(global::System.Runtime.Serialization.Formatters.InternalRM internalRM)
		{
			_InternalRM = internalRM;
		}

		public InternalRM()
		{
			// Creates a fresh framework instance for the wrapper to own.
			_InternalRM = new global::System.Runtime.Serialization.Formatters.InternalRM();
		}

		public static implicit operator InternalRM(global::System.Runtime.Serialization.Formatters.InternalRM internalRM)
		{
			if (internalRM != null)
				return new InternalRM(internalRM);
			else
				return null;
		}

		/// <summary>
		/// Hands back the wrapped instance itself; null converts to null in both directions.
		/// </summary>
		public static implicit operator global::System.Runtime.Serialization.Formatters.InternalRM(InternalRM internalRM)
		{
			if (internalRM != null)
				return internalRM._InternalRM;
			else
				return null;
		}

		public static implicit operator InternalRM(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the unwrapped object isn't a framework
			// InternalRM.
			if (rObject != null)
				return new InternalRM((global::System.Runtime.Serialization.Formatters.InternalRM)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(InternalRM internalRM)
		{
			if (internalRM != null)
				return ClrUtils.AsClrObject(internalRM._InternalRM);
			else
				return null;
		}

		[DispId(0)]
		public override string ToString()
		{
			return _InternalRM.ToString();
		}

		[DispId(1)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so comparing with another wrapper compares the
			// underlying instances.
			return _InternalRM.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(2)]
		public bool Equals(ClrObject obj)
		{
			return _InternalRM.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public override int GetHashCode()
		{
			// Matches the wrapped instance's hash, which keeps it consistent with the unwrapping
			// Equals.
			return _InternalRM.GetHashCode();
		}

		[DispId(4)]
		public Type GetType()
		{
			return _InternalRM.GetType();
		}

		[DispId(5)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{
			return _InternalRM;
		}

		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_InternalRM);
		}

		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_InternalRM);
		}

	}

	/// <summary>
	/// Holds no state; each call goes to the framework's static InternalRM members.
	/// </summary>
	public class InternalRMHelper {

		[DispId(0)]
		public void InfoSoap(ObjectArray messages)
		{
		}

		[DispId(1)]
		public bool SoapCheckEnabled()
		{
			// Forwards directly to the static framework method and returns its result unchanged.
			return global::System.Runtime.Serialization.Formatters.InternalRM.SoapCheckEnabled();
		}

	}

}
