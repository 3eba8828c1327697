/*
 * Wraps a WPF IContainItemStorage, which keeps dependency property values per item, and forwards
 * each call to it. Each item and value argument passes through ClrUtils.UnwrapObject before it
 * reaches the inner storage, so values stored through one overload can be read or cleared through
 * the other. Reads come back either as a raw object or, in the ClrObject overload, wrapped again.
 * Conversions to and from ClrObject map null to null.
 */
using System;
using System.Runtime.InteropServices;


using VallaRel.Common;
using VallaRel.Windows;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Media3D;

namespace VallaRel.Windows.Controls.Primitives
{
	public class IContainItemStorage: IClrObject
	{
		/// <summary>
		/// The wrapped storage, assigned only in the constructor; every member forwards to it.
		/// </summary>
		System.Windows.Controls.Primitives.IContainItemStorage _IContainItemStorage;

		public IContainItemStorage(System.Windows.Controls.Primitives.IContainItemStorage iContainItemStorage)
		{
			_IContainItemStorage = iContainItemStorage;
		}

		public static implicit operator IContainItemStorage(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the unwrapped object does not implement
			// IContainItemStorage.
			if (rObject != null)
				return new IContainItemStorage((System.Windows.Controls.Primitives.IContainItemStorage)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(IContainItemStorage iContainItemStorage)
		{
			if (iContainItemStorage != null)
				return iContainItemStorage._IContainItemStorage.AsClrObject();
			return null;
		}
		/// <summary>
		/// Internal access to the raw storage for code in this assembly that needs the WPF
		/// interface rather than the wrapper.
		/// </summary>
		internal System.Windows.Controls.Primitives.IContainItemStorage AsObject
		{
			get { return _IContainItemStorage; }
		}

		[DispId(0)]
		public void StoreItemValue(object item, DependencyProperty dp, object value)
		{
			// Item and value are both unwrapped, so the storage keys on the underlying item and
			// holds the underlying value.
			_IContainItemStorage.StoreItemValue(ClrUtils.UnwrapObject(item), dp, ClrUtils.UnwrapObject(value));
		}

		[DispId(1)]
		public void StoreItemValue(ClrObject item, DependencyProperty dp, ClrObject value)
		{
			_IContainItemStorage.StoreItemValue(ClrUtils.UnwrapObject(item), dp, ClrUtils.UnwrapObject(value));
		}

		[DispId(2)]
		public object ReadItemValue(object item, DependencyProperty dp)
		{
			return _IContainItemStorage.ReadItemValue(ClrUtils.UnwrapObject(item), dp);
		}

		[DispId(3)]
		public ClrObject ReadItemValue(ClrObject item, DependencyProperty dp)
		{
			// The stored value is read by its unwrapped item key and wrapped again as ClrObject
			// for the caller.
			return _IContainItemStorage.ReadItemValue(ClrUtils.UnwrapObject(item), dp).AsClrObject();
		}


		[DispId(4)]
		public void ClearItemValue(object item, DependencyProperty dp)
		{
			// The item must be given in a form that unwraps to the same object used when the value
			// was stored, or no entry will match.
			_IContainItemStorage.ClearItemValue(ClrUtils.UnwrapObject(item), dp);
		}

		[DispId(5)]
		public void ClearItemValue(ClrObject item, DependencyProperty dp)
		{
			_IContainItemStorage.ClearItemValue(ClrUtils.UnwrapObject(item), dp);
		}

		[DispId(6)]
		public void ClearValue(DependencyProperty dp)
		{
			// Unlike ClearItemValue this takes no item and passes only the property to the
			// storage.
			_IContainItemStorage.ClearValue(dp);
		}


		[DispId(7)]
		public void Clear()
		{
			_IContainItemStorage.Clear();
		}

		[DispId(8)]
		public Type GetType()
		{
			// Reports the runtime type of the wrapped storage, hiding object.GetType.
			return _IContainItemStorage.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			// The wrapper's own type, reached through base.GetType.
			return base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			return _IContainItemStorage;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return _IContainItemStorage.AsPointer();
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return _IContainItemStorage.AsClrObject();
		}
	}
}
