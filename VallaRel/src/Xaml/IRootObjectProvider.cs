/*
 * Exposes a System.Xaml.IRootObjectProvider to late-bound callers, offering its root object both
 * raw and wrapped in a ClrObject. The remaining members convert or unwrap it as in the other
 * wrappers here. Implicit conversions map a null ClrObject to a null wrapper and back.
 */
using System;

namespace VallaRel.Xaml
{
	using VallaRel.Common;
	using System.Runtime.InteropServices;
	using System.Xaml;
	
	public class IRootObjectProvider: IClrObject
	{
		private System.Xaml.IRootObjectProvider _IRootObjectProvider;

		public IRootObjectProvider(System.Xaml.IRootObjectProvider iRootObjectProvider)
		{
			this._IRootObjectProvider = iRootObjectProvider;
		}

		public static implicit operator IRootObjectProvider(ClrObject rObject)
		{
			if (!(rObject == (ClrObject) null))
				return new IRootObjectProvider((System.Xaml.IRootObjectProvider) ClrUtils.UnwrapObject(rObject));
			return (IRootObjectProvider) null;
		}

		public static implicit operator ClrObject(IRootObjectProvider iRootObjectProvider)
		{
			if (iRootObjectProvider != null)
				return ClrUtils.AsClrObject((object) iRootObjectProvider._IRootObjectProvider);
			return (ClrObject) null;
		}

		internal System.Xaml.IRootObjectProvider AsObject
		{
			get
			{
				return this._IRootObjectProvider;
			}
		}

		[DispId(0)]
		public object RootObject
		{
			get
			{
				// Read from the provider on every access; this wrapper caches nothing.
				return _IRootObjectProvider.RootObject;
			}
		}

		[DispId(1)]
		public ClrObject RootObject_
		{
			get
			{
				// The same value as DispId 0, passed through ClrUtils.AsClrObject for callers that
				// need a ClrObject.
				return ClrUtils.AsClrObject(_IRootObjectProvider.RootObject);
			}
		}

		[DispId(2)]
		public new Type GetType()
		{
			// Type of the wrapped provider; GetWrappedType returns this wrapper's type.
			return this._IRootObjectProvider.GetType();
		}

		[DispId(3)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(4)]
		public object Unwrap()
		{
			return _IRootObjectProvider;
		}

		[DispId(5)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IRootObjectProvider);
		}

		[DispId(6)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IRootObjectProvider);
		}
	}
}
