/*
 * Exposes a System.Xaml.IDestinationTypeProvider to late-bound callers. GetDestinationType
 * forwards to the stored provider, and the other members convert, unwrap or describe it. Implicit
 * conversions wrap a ClrObject's unwrapped object in a new instance, or turn the inner provider
 * back into a ClrObject, with null mapping to null both ways.
 */
using System;

namespace VallaRel.Xaml
{
	using VallaRel.Common;
	using System.Runtime.InteropServices;
	using System.Xaml;
	
	public class IDestinationTypeProvider: IClrObject
	{
		private System.Xaml.IDestinationTypeProvider _IDestinationTypeProvider;

		public IDestinationTypeProvider(System.Xaml.IDestinationTypeProvider iDestinationTypeProvider)
		{
			this._IDestinationTypeProvider = iDestinationTypeProvider;
		}

		public static implicit operator IDestinationTypeProvider(ClrObject rObject)
		{
			// If the ClrObject's unwrapped object does not implement the System.Xaml interface,
			// this cast throws InvalidCastException.
			if (!(rObject == (ClrObject) null))
				return new IDestinationTypeProvider((System.Xaml.IDestinationTypeProvider) ClrUtils.UnwrapObject(rObject));
			return (IDestinationTypeProvider) null;
		}

		public static implicit operator ClrObject(IDestinationTypeProvider iDestinationTypeProvider)
		{
			if (iDestinationTypeProvider != null)
				return ClrUtils.AsClrObject((object) iDestinationTypeProvider._IDestinationTypeProvider);
			return (ClrObject) null;
		}

		internal System.Xaml.IDestinationTypeProvider AsObject
		{
			get
			{
				return this._IDestinationTypeProvider;
			}
		}

		[DispId(0)]
		public Type GetDestinationType()
		{
			return _IDestinationTypeProvider.GetDestinationType();
		}

		[DispId(1)]
		public new Type GetType()
		{
			// Reports the provider's runtime type, while GetWrappedType reports this wrapper's
			// type.
			return _IDestinationTypeProvider.GetType();
		}

		[DispId(2)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(3)]
		public object Unwrap()
		{
			return _IDestinationTypeProvider;
		}

		[DispId(4)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_IDestinationTypeProvider);
		}

		[DispId(5)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_IDestinationTypeProvider);
		}
	}
}
