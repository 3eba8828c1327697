/*
 * Wraps a WCF CallbackDebugBehavior so COM clients can reach it through late-bound dispatch, and
 * forwards every member to the one instance held in a private field. Implicit conversions move
 * values between the wrapper, the raw WCF type and ClrObject handles, and they map null to null in
 * each direction. The wrapper has no state of its own, so several wrappers built around the same
 * instance all read and change that one object.
 */
using System;
using System.ServiceModel.Description;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
	public class CallbackDebugBehavior : IClrObject
	{
		/// <summary>
		/// The wrapped WCF behavior. No member checks it for null, so a wrapper built around null
		/// throws on first use.
		/// </summary>
		private System.ServiceModel.Description.CallbackDebugBehavior _CallbackDebugBehavior;

		public CallbackDebugBehavior(System.ServiceModel.Description.CallbackDebugBehavior callbackDebugBehavior)
		{
			_CallbackDebugBehavior = callbackDebugBehavior;
		}

		public CallbackDebugBehavior(bool includeExceptionDetailInFaults) : this(new System.ServiceModel.Description.CallbackDebugBehavior(includeExceptionDetailInFaults))
		{}

		public static implicit operator CallbackDebugBehavior(System.ServiceModel.Description.CallbackDebugBehavior callbackDebugBehavior)
		{
			// Casting to object makes this a plain reference null check, so no equality operator
			// overload takes part.
			if ((object) callbackDebugBehavior != null)
				return new CallbackDebugBehavior(callbackDebugBehavior);

			return null;
		}

		public static implicit operator System.ServiceModel.Description.CallbackDebugBehavior(CallbackDebugBehavior callbackDebugBehavior)
		{
			if ((object) callbackDebugBehavior != null)
				return callbackDebugBehavior._CallbackDebugBehavior;

			return null;
		}

		public static implicit operator CallbackDebugBehavior(ClrObject rObject)
		{
			if (rObject != null)
				return new CallbackDebugBehavior((System.ServiceModel.Description.CallbackDebugBehavior) ClrUtils.UnwrapObject(rObject));
			
			return null;
		}

		public static implicit operator ClrObject(CallbackDebugBehavior callbackDebugBehavior)
		{
			if ((object) callbackDebugBehavior != null)
				return ClrUtils.AsClrObject(callbackDebugBehavior._CallbackDebugBehavior);

			return null;
		}

		// COM Interface Properties Section
		
		[System.Runtime.InteropServices.DispId(0)]
		public bool IncludeExceptionDetailInFaults
		{
			// DispId 0 makes this the default member for COM callers, and reads and writes go
			// straight to the wrapped behavior.
			get { return _CallbackDebugBehavior.IncludeExceptionDetailInFaults; }

			set { _CallbackDebugBehavior.IncludeExceptionDetailInFaults = value; }
		}

		// COM Interface Methods Section

		[System.Runtime.InteropServices.DispId(0x1)]
		public override string ToString()
		{
			return _CallbackDebugBehavior.ToString();
		}

		[System.Runtime.InteropServices.DispId(0x2)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparing, so the underlying objects are compared.
			// GetHashCode forwards the same way, so equal values hash alike.
			return _CallbackDebugBehavior.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0x3)]
		public bool Equals(ClrObject obj)
		{
			return _CallbackDebugBehavior.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0x4)]
		public override int GetHashCode()
		{
			return _CallbackDebugBehavior.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(0x5)]
		public IEndpointBehavior AsIEndpointBehavior()
		{
			// Passes the wrapped instance to ClrUtils.Wrap so it is exposed through the
			// IEndpointBehavior wrapper type.
			return ClrUtils.Wrap<IEndpointBehavior>(_CallbackDebugBehavior);
		}

		[System.Runtime.InteropServices.DispId(0x6)]
		public Type GetType()
		{
			// Hides object.GetType and reports the type of the wrapped WCF object. GetWrappedType
			// below reports the wrapper's own type instead.
			return _CallbackDebugBehavior.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x7)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x8)]
		public object Unwrap()
		{
			return _CallbackDebugBehavior;
		}

		[System.Runtime.InteropServices.DispId(0x9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CallbackDebugBehavior);
		}

		[System.Runtime.InteropServices.DispId(0xA)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CallbackDebugBehavior);
		}
	}
}
