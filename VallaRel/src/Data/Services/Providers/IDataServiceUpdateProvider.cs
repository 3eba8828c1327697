using System;

namespace VallaRel.Data.Services.Providers {
		/// <summary>
		/// Wraps a WCF Data Services update provider for scripting and COM clients; the other
		/// IUpdatable members are reached through AsIUpdatable.
		/// </summary>
		public class IDataServiceUpdateProvider : IClrObject {
		private System.Data.Services.Providers.IDataServiceUpdateProvider _IDataServiceUpdateProvider;

		public IDataServiceUpdateProvider(System.Data.Services.Providers.IDataServiceUpdateProvider iDataServiceUpdateProvider) {
			_IDataServiceUpdateProvider = iDataServiceUpdateProvider; // of type System.Data.Services.Providers.IDataServiceUpdateProvider
		}

		/// <summary>
		/// ClrObject => ClrLibrary
		/// </summary>
		public static implicit operator IDataServiceUpdateProvider(ClrObject rObject) {
			if (!(rObject == null)) {
				// Unwraps and casts; an object that does not implement IDataServiceUpdateProvider
				// throws InvalidCastException, while null maps to null.
				return new IDataServiceUpdateProvider((System.Data.Services.Providers.IDataServiceUpdateProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// ClrLibrary => ClrObject
		/// </summary>
		public static implicit operator ClrObject(IDataServiceUpdateProvider iDataServiceUpdateProvider) {
			if (iDataServiceUpdateProvider != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(iDataServiceUpdateProvider._IDataServiceUpdateProvider);
			}
			return null;
		}

		/// <summary>
		/// ClrLibrary => ClrObject
		/// </summary>
		internal System.Data.Services.Providers.IDataServiceUpdateProvider AsObject {
			get { return _IDataServiceUpdateProvider; }
		}

		/// <summary>
		/// Description: Updates the source to apply the specified concurrency values
		/// Arguments: resourceCookie: Indicates the resource source that is being operated upon (this is same instance as the one returned by CreateResource);
		/// checkForEquality: Whether or not the values should be checked for equality.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public void SetConcurrencyValues(object resourceCookie, GenericNullable checkForEquality, VallaRel.Collections.Generic.GenericIEnumerable concurrencyValues) {
			// concurrencyValues must unwrap to an IEnumerable of KeyValuePair of string and
			// object, or the cast throws; checkForEquality must unwrap to a bool or null.
			_IDataServiceUpdateProvider.SetConcurrencyValues(VallaRel.Common.ClrUtils.UnwrapObject(resourceCookie), (System.Nullable<Boolean>)VallaRel.Common.ClrUtils.UnwrapObject(checkForEquality), (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>>)VallaRel.Common.ClrUtils.UnwrapObject(concurrencyValues));
		}

		/// <summary>
		/// Description: Updates the source to apply the specified concurrency values
		/// Arguments: resourceCookie: Indicates the resource source that is being operated upon (this is same instance as the one returned by CreateResource);
		/// checkForEquality: Whether or not the values should be checked for equality.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public void SetConcurrencyValues(ClrObject resourceCookie, GenericNullable checkForEquality, VallaRel.Collections.Generic.GenericIEnumerable concurrencyValues) {
			// resourceCookie is unwrapped before the call, so a wrapped cookie that came from
			// CreateResource still matches the provider's own instance.
			_IDataServiceUpdateProvider.SetConcurrencyValues(VallaRel.Common.ClrUtils.UnwrapObject(resourceCookie), (System.Nullable<Boolean>)VallaRel.Common.ClrUtils.UnwrapObject(checkForEquality), (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>>)VallaRel.Common.ClrUtils.UnwrapObject(concurrencyValues));
		}

		[System.Runtime.InteropServices.DispId(2)]
		public IUpdatable AsIUpdatable() {
			// The update provider interface extends IUpdatable, so the same instance can be
			// wrapped as IUpdatable without a conversion.
			return VallaRel.Common.ClrUtils.Wrap<IUpdatable>(_IDataServiceUpdateProvider);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Type GetType() {
			return (Type)_IDataServiceUpdateProvider.GetType();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public Type GetWrappedType() {
			// base.GetType() gives the wrapper's own runtime type, since the public GetType
			// reports the provider type.
			return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public object Unwrap() {
			return _IDataServiceUpdateProvider;
		}

		[System.Runtime.InteropServices.DispId(6)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_IDataServiceUpdateProvider);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_IDataServiceUpdateProvider);
		}
	}
}
