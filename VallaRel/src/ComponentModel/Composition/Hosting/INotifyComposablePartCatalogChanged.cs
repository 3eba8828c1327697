/*
 * Wraps any framework object that implements INotifyComposablePartCatalogChanged, so callers can
 * attach and detach Changed and Changing callbacks as function pointers or delegates. Each add or
 * remove is forwarded to ClrEventCallbacks.Instance with the event name and the wrapped object, so
 * the callback bookkeeping lives there and not in this class. C# forbids user-defined conversions
 * to or from interface types. For that reason only ClrObject conversions exist here, and the
 * constructor and the internal AsObject property take the place of the framework-type conversions
 * that the other wrappers have.
 */
using System;

namespace VallaRel.ComponentModel.Composition.Hosting
{
	using VallaRel.Common;
	using VallaRel.Runtime.InteropServices;
	using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

	public class INotifyComposablePartCatalogChanged : IClrObject
	{
		/// <summary>
		/// Held as the interface, so the wrapped object may be a catalog or any other implementer.
		/// This object, not the wrapper, is the target of every event registration.
		/// </summary>
		private System.ComponentModel.Composition.Hosting.INotifyComposablePartCatalogChanged _INotifyComposablePartCatalogChanged;

		public INotifyComposablePartCatalogChanged( System.ComponentModel.Composition.Hosting.INotifyComposablePartCatalogChanged iNotifyComposablePartCatalogChanged )
		{
			_INotifyComposablePartCatalogChanged = iNotifyComposablePartCatalogChanged;
		}

		public static implicit operator INotifyComposablePartCatalogChanged( ClrObject rObject )
		{
			if ( rObject != null )
			{
				// A null ClrObject returns null before any unwrap. Otherwise the cast throws
				// InvalidCastException when the unwrapped object does not implement the interface.
				return new INotifyComposablePartCatalogChanged( (System.ComponentModel.Composition.Hosting.INotifyComposablePartCatalogChanged)ClrUtils.UnwrapObject( rObject ) );
			}
			return null;
		}

		public static implicit operator ClrObject( INotifyComposablePartCatalogChanged iNotifyComposablePartCatalogChanged )
		{
			if ( iNotifyComposablePartCatalogChanged != null )
			{
				return ClrUtils.AsClrObject( iNotifyComposablePartCatalogChanged._INotifyComposablePartCatalogChanged );
			}
			return null;
		}

		/// <summary>
		/// Gives code inside the assembly the raw interface, which no implicit conversion here can
		/// supply.
		/// </summary>
		internal System.ComponentModel.Composition.Hosting.INotifyComposablePartCatalogChanged AsObject
		{
			get
			{
				return _INotifyComposablePartCatalogChanged;
			}
		}

		[DispId(0)]
		public void Add_Changed( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Changed", _INotifyComposablePartCatalogChanged, DelphiObject, FunctionPointer );
		}

		[DispId(1)]
		public void Remove_Changed( IntPtr FunctionPointer )
		{
			// Only the name, the target and the pointer are passed on removal; the DelphiObject
			// from the add call is not.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Changed", _INotifyComposablePartCatalogChanged, FunctionPointer );
		}

		[DispId(2)]
		public void Add_Changed( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Changed", _INotifyComposablePartCatalogChanged, DelphiObject, ADelegate );
		}

		[DispId(3)]
		public void Remove_Changed( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Changed", _INotifyComposablePartCatalogChanged, ADelegate );
		}

		[DispId(4)]
		public void Add_Changing( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Changing", _INotifyComposablePartCatalogChanged, DelphiObject, FunctionPointer );
		}

		[DispId(5)]
		public void Remove_Changing( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Changing", _INotifyComposablePartCatalogChanged, FunctionPointer );
		}

		[DispId(6)]
		public void Add_Changing( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Changing", _INotifyComposablePartCatalogChanged, DelphiObject, ADelegate );
		}

		[DispId(7)]
		public void Remove_Changing( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Changing", _INotifyComposablePartCatalogChanged, ADelegate );
		}

		/// <summary>
		/// Returns the runtime type of the wrapped implementer, not of this wrapper; GetWrappedType
		/// gives the wrapper's own type.
		/// </summary>
		[DispId(8)]
		public Type GetType()
		{
			return _INotifyComposablePartCatalogChanged.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			return _INotifyComposablePartCatalogChanged;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_INotifyComposablePartCatalogChanged);
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_INotifyComposablePartCatalogChanged);
		}
	}
}
