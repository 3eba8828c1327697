/*
 * Wraps a WCF ClientViaBehavior for late-bound COM callers and forwards every member to one
 * private wrapped instance. The Uri constructor builds a new WCF behavior from the given address,
 * and the other constructor adopts an existing one. Implicit conversions pass values between the
 * wrapper, the raw WCF type and ClrObject handles, with null mapping to null.
 */
using System;
using System.ServiceModel.Description;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
	public class ClientViaBehavior : IClrObject
	{
		private System.ServiceModel.Description.ClientViaBehavior _ClientViaBehavior;

		public ClientViaBehavior(System.ServiceModel.Description.ClientViaBehavior clientViaBehavior)
		{
			_ClientViaBehavior = clientViaBehavior;
		}

		/// <summary>
		/// Builds a fresh WCF behavior from the address, then delegates to the wrapping
		/// constructor, so both paths set the same field.
		/// </summary>
		public ClientViaBehavior(Uri uri) : this(new System.ServiceModel.Description.ClientViaBehavior(uri))
		{}

		public static implicit operator ClientViaBehavior(System.ServiceModel.Description.ClientViaBehavior clientViaBehavior)
		{
			if ((object) clientViaBehavior != null)
				return new ClientViaBehavior(clientViaBehavior);

			return null;
		}

		public static implicit operator System.ServiceModel.Description.ClientViaBehavior(ClientViaBehavior clientViaBehavior)
		{
			if ((object) clientViaBehavior != null)
				return clientViaBehavior._ClientViaBehavior;

			return null;
		}

		public static implicit operator ClientViaBehavior(ClrObject rObject)
		{
			// If the handle holds an object of another type, the explicit cast throws
			// InvalidCastException.
			if (rObject != null)
				return new ClientViaBehavior((System.ServiceModel.Description.ClientViaBehavior) ClrUtils.UnwrapObject(rObject));
			
			return null;
		}

		public static implicit operator ClrObject(ClientViaBehavior clientViaBehavior)
		{
			if ((object) clientViaBehavior != null)
				return ClrUtils.AsClrObject(clientViaBehavior._ClientViaBehavior);

			return null;
		}

		// COM Interface Properties Section
		
		[System.Runtime.InteropServices.DispId(0)]
		public Uri Uri
		{
			// The address is stored only on the wrapped behavior, so setting it here changes that
			// shared instance for every wrapper around it.
			get { return _ClientViaBehavior.Uri; }

			set { _ClientViaBehavior.Uri = value; }
		}

		// COM Interface Methods Section

		[System.Runtime.InteropServices.DispId(0x1)]
		public override string ToString()
		{
			return _ClientViaBehavior.ToString();
		}

		[System.Runtime.InteropServices.DispId(0x2)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparing, so the comparison is between the
			// underlying objects and not between wrappers.
			return _ClientViaBehavior.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0x3)]
		public bool Equals(ClrObject obj)
		{
			return _ClientViaBehavior.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0x4)]
		public override int GetHashCode()
		{
			return _ClientViaBehavior.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(0x5)]
		public IEndpointBehavior AsIEndpointBehavior()
		{
			return ClrUtils.Wrap<IEndpointBehavior>(_ClientViaBehavior);
		}

		[System.Runtime.InteropServices.DispId(0x6)]
		public Type GetType()
		{
			return _ClientViaBehavior.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x7)]
		public new Type GetWrappedType()
		{
			// Returns the wrapper's own runtime type, while GetType above reports the wrapped WCF
			// type.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x8)]
		public object Unwrap()
		{
			return _ClientViaBehavior;
		}

		[System.Runtime.InteropServices.DispId(0x9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ClientViaBehavior);
		}

		[System.Runtime.InteropServices.DispId(0xA)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ClientViaBehavior);
		}
	}
}
