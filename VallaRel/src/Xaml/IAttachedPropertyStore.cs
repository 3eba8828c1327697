/*
 * Exposes a System.Xaml.IAttachedPropertyStore to late-bound callers. The property members forward
 * to the stored instance. On the way in, they cast this namespace's AttachableMemberIdentifier to
 * the System.Xaml type and pass argument values through ClrUtils.UnwrapObject. Implicit
 * conversions move between the wrapper and ClrObject, and null maps to null in both directions.
 * Each DispId number fixes the dispatch identity of its public member, so renumbering changes
 * which member a late-bound caller reaches.
 */
using System;

namespace VallaRel.Xaml
{
	using VallaRel.Common;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using System.Xaml;
	
	public class IAttachedPropertyStore: IClrObject
	{
		/// <summary>
		/// The only state. The constructor stores it as given, so a null store makes every
		/// forwarding member throw NullReferenceException.
		/// </summary>
		private System.Xaml.IAttachedPropertyStore _IAttachedPropertyStore;

		public IAttachedPropertyStore(System.Xaml.IAttachedPropertyStore iAttachedPropertyStore)
		{
			this._IAttachedPropertyStore = iAttachedPropertyStore;
		}

		/// <summary>
		/// Each conversion builds a new wrapper around the unwrapped object. If that object does
		/// not implement the System.Xaml interface, the cast throws InvalidCastException.
		/// </summary>
		public static implicit operator IAttachedPropertyStore(ClrObject rObject)
		{
			if (!(rObject == (ClrObject) null))
				return new IAttachedPropertyStore((System.Xaml.IAttachedPropertyStore) ClrUtils.UnwrapObject(rObject));
			return (IAttachedPropertyStore) null;
		}

		/// <summary>
		/// The ClrObject is built around the inner store, not around this wrapper.
		/// </summary>
		public static implicit operator ClrObject(IAttachedPropertyStore iAttachedPropertyStore)
		{
			if (iAttachedPropertyStore != null)
				return ClrUtils.AsClrObject((object) iAttachedPropertyStore._IAttachedPropertyStore);
			return (ClrObject) null;
		}

		internal System.Xaml.IAttachedPropertyStore AsObject
		{
			get
			{
				return this._IAttachedPropertyStore;
			}
		}

		[DispId(0)]
		public int PropertyCount
		{
			get
			{
				return this._IAttachedPropertyStore.PropertyCount;
			}
		}

		[DispId(1)]
		public void CopyPropertiesTo(GenericArray array, int index)
		{
			// The array must unwrap to a KeyValuePair<AttachableMemberIdentifier, object>[]. The
			// index is the slot in it that receives the first pair.
			this._IAttachedPropertyStore.CopyPropertiesTo((KeyValuePair<System.Xaml.AttachableMemberIdentifier, object>[]) ClrUtils.UnwrapObject(array), index);
		}

		[DispId(2)]
		public bool RemoveProperty(AttachableMemberIdentifier attachableMemberIdentifier)
		{
			return this._IAttachedPropertyStore.RemoveProperty((System.Xaml.AttachableMemberIdentifier) attachableMemberIdentifier);
		}

		[DispId(3)]
		public void SetProperty(AttachableMemberIdentifier attachableMemberIdentifier, object value)
		{
			this._IAttachedPropertyStore.SetProperty((System.Xaml.AttachableMemberIdentifier) attachableMemberIdentifier, ClrUtils.UnwrapObject(value));
		}

		[DispId(4)]
		public void SetProperty(AttachableMemberIdentifier attachableMemberIdentifier, ClrObject value)
		{
			this._IAttachedPropertyStore.SetProperty((System.Xaml.AttachableMemberIdentifier) attachableMemberIdentifier, ClrUtils.UnwrapObject(value));
		}

		[DispId(5)]
		public bool TryGetProperty(AttachableMemberIdentifier attachableMemberIdentifier, out object value)
		{
			// The value comes back exactly as the store holds it; DispId 6 is the variant that
			// wraps it.
			return this._IAttachedPropertyStore.TryGetProperty((System.Xaml.AttachableMemberIdentifier) attachableMemberIdentifier, out value);
		}

		[DispId(6)]
		public bool TryGetProperty(AttachableMemberIdentifier attachableMemberIdentifier, out ClrObject value)
		{
			object obj = (object) null;
			// The result is wrapped whether or not the lookup succeeded, so on false the caller
			// gets ClrUtils.AsClrObject applied to whatever the store wrote out.
			bool flag = this._IAttachedPropertyStore.TryGetProperty((System.Xaml.AttachableMemberIdentifier) attachableMemberIdentifier, out obj);
			value = ClrUtils.AsClrObject(obj);
			return flag;
		}

		[DispId(7)]
		public Type GetType()
		{
			// Returns the runtime type of the wrapped store, whereas GetWrappedType returns this
			// wrapper's own type.
			return this._IAttachedPropertyStore.GetType();
		}

		[DispId(8)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return (object) this._IAttachedPropertyStore;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._IAttachedPropertyStore);
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._IAttachedPropertyStore);
		}
	}
}
