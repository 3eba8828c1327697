/*
 * Wraps a System.Configuration.IApplicationSettingsProvider in a same-named VallaRel class so it
 * can be handled as an IClrObject and reached through dispatch IDs. Instances come from the
 * constructor or from an implicit conversion out of a ClrObject, and go back to ClrObject through
 * ClrUtils. Each provider method forwards to the wrapped object, and implicit operators on the
 * VallaRel configuration types convert its arguments and result.
 */
using VallaRel.Common;

namespace VallaRel.Configuration
{
	public class IApplicationSettingsProvider : IClrObject
	{
		private System.Configuration.IApplicationSettingsProvider _IApplicationSettingsProvider;

		public IApplicationSettingsProvider(System.Configuration.IApplicationSettingsProvider iApplicationSettingsProvider)
		{
			_IApplicationSettingsProvider = iApplicationSettingsProvider;
		}

		public static implicit operator VallaRel.Configuration.IApplicationSettingsProvider(ClrObject rObject)
		{
			// A null ClrObject gives null; otherwise the unwrapped value is cast, so an object of
			// another type throws InvalidCastException.
			return rObject == null ? null : new VallaRel.Configuration.IApplicationSettingsProvider((System.Configuration.IApplicationSettingsProvider)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(VallaRel.Configuration.IApplicationSettingsProvider iApplicationSettingsProvider)
		{
			return iApplicationSettingsProvider == null ? null : ClrUtils.AsClrObject(iApplicationSettingsProvider._IApplicationSettingsProvider);
		}

		internal System.Configuration.IApplicationSettingsProvider AsObject
		{
			get
			{
				return _IApplicationSettingsProvider;
			}
		}

		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Configuration.SettingsPropertyValue GetPreviousVersion(VallaRel.Configuration.SettingsContext context, VallaRel.Configuration.SettingsProperty property)
		{
			// The VallaRel arguments are converted implicitly to their System.Configuration types,
			// and the result is rewrapped by the SettingsPropertyValue conversion, which maps null
			// to null.
			return _IApplicationSettingsProvider.GetPreviousVersion(context, property);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public void Reset(VallaRel.Configuration.SettingsContext context)
		{
			_IApplicationSettingsProvider.Reset(context);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public void Upgrade(VallaRel.Configuration.SettingsContext context, VallaRel.Configuration.SettingsPropertyCollection properties)
		{
			_IApplicationSettingsProvider.Upgrade(context, properties);
		}

		/// <summary>
		/// Returns the runtime type of the wrapped provider rather than of this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public Type GetType()
		{
			return _IApplicationSettingsProvider.GetType();
		}

		/// <summary>
		/// base.GetType() gives this wrapper class's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public object Unwrap()
		{
			return _IApplicationSettingsProvider;
		}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IApplicationSettingsProvider);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IApplicationSettingsProvider);
		}
	}
}
