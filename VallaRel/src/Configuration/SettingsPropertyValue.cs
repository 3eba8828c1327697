/*
 * Wraps a System.Configuration.SettingsPropertyValue so it can be handled as an IClrObject and
 * reached through dispatch IDs. Implicit operators convert both ways between this wrapper and the
 * framework type, and between this wrapper and ClrObject, each mapping null to null, so callers
 * can pass whichever form they hold. Every property reads or writes the wrapped instance directly,
 * so changes made here are seen by anything else holding that instance. The two object-typed
 * values each have a second, underscore-suffixed property that exchanges the same value as a
 * ClrObject through ClrUtils.
 */
using VallaRel.Common;

namespace VallaRel.Configuration
{
	public class SettingsPropertyValue : IClrObject
	{
		private System.Configuration.SettingsPropertyValue _SettingsPropertyValue;

		public SettingsPropertyValue(System.Configuration.SettingsPropertyValue settingsPropertyValue)
		{
			_SettingsPropertyValue = settingsPropertyValue;
		}

		/// <summary>
		/// The VallaRel SettingsProperty is converted implicitly to the framework type, and a new
		/// framework value is built around it.
		/// </summary>
		public SettingsPropertyValue(VallaRel.Configuration.SettingsProperty property)
		{
			_SettingsPropertyValue = new System.Configuration.SettingsPropertyValue(property);
		}

		public static implicit operator VallaRel.Configuration.SettingsPropertyValue(System.Configuration.SettingsPropertyValue settingsPropertyValue)
		{
			return settingsPropertyValue == null ? null : new VallaRel.Configuration.SettingsPropertyValue(settingsPropertyValue);
		}

		public static implicit operator System.Configuration.SettingsPropertyValue(VallaRel.Configuration.SettingsPropertyValue settingsPropertyValue)
		{
			// Returns the wrapped field itself, so the caller shares state with this wrapper
			// instead of receiving a copy.
			return settingsPropertyValue == null ? null : settingsPropertyValue._SettingsPropertyValue;
		}

		public static implicit operator VallaRel.Configuration.SettingsPropertyValue(ClrObject rObject)
		{
			// The unwrapped value is cast, so a ClrObject holding another type throws
			// InvalidCastException.
			return rObject == null ? null : new VallaRel.Configuration.SettingsPropertyValue((System.Configuration.SettingsPropertyValue)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(VallaRel.Configuration.SettingsPropertyValue settingsPropertyValue)
		{
			return settingsPropertyValue == null ? null : ClrUtils.AsClrObject(settingsPropertyValue._SettingsPropertyValue);
		}

		[System.Runtime.InteropServices.DispId(0)]
		public string Name
		{
			get
			{
				return _SettingsPropertyValue.Name;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsDirty
		{
			get
			{
				return _SettingsPropertyValue.IsDirty;
			}
			set
			{
				_SettingsPropertyValue.IsDirty = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.SettingsProperty Property
		{
			get
			{
				return _SettingsPropertyValue.Property;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool UsingDefaultValue
		{
			get
			{
				return _SettingsPropertyValue.UsingDefaultValue;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public object PropertyValue
		{
			get
			{
				return _SettingsPropertyValue.PropertyValue;
			}
			set
			{
				_SettingsPropertyValue.PropertyValue = value;
			}
		}

		/// <summary>
		/// Uses the same backing value as PropertyValue: the getter wraps it as a ClrObject, and
		/// the setter unwraps the incoming ClrObject before storing it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject PropertyValue_
		{
			get
			{
				return ClrUtils.AsClrObject(_SettingsPropertyValue.PropertyValue);
			}
			set
			{
				_SettingsPropertyValue.PropertyValue = ClrUtils.UnwrapObject(value);
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public object SerializedValue
		{
			get
			{
				return _SettingsPropertyValue.SerializedValue;
			}
			set
			{
				_SettingsPropertyValue.SerializedValue = value;
			}
		}

		/// <summary>
		/// Mirrors SerializedValue, using the same ClrObject wrapping and unwrapping as
		/// PropertyValue_.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SerializedValue_
		{
			get
			{
				return ClrUtils.AsClrObject(_SettingsPropertyValue.SerializedValue);
			}
			set
			{
				_SettingsPropertyValue.SerializedValue = ClrUtils.UnwrapObject(value);
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool Deserialized
		{
			get
			{
				return _SettingsPropertyValue.Deserialized;
			}
			set
			{
				_SettingsPropertyValue.Deserialized = value;
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _SettingsPropertyValue.ToString();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the comparison, so the wrapped
		/// framework object's Equals decides the result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object obj)
		{
			return _SettingsPropertyValue.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _SettingsPropertyValue.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// The hash comes from the wrapped instance, so it stays consistent with Equals, which also
		/// defers to that instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode()
		{
			return _SettingsPropertyValue.GetHashCode();
		}

		/// <summary>
		/// Returns the wrapped value's runtime type; GetWrappedType returns this wrapper's own
		/// type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetType()
		{
			return _SettingsPropertyValue.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
		{
			return _SettingsPropertyValue;
		}

		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SettingsPropertyValue);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SettingsPropertyValue);
		}
	}
}
