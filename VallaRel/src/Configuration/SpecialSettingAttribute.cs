// Class For Object : System.Configuration . SpecialSettingAttribute
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Configuration;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
namespace VallaRel.Configuration {
	/// <summary>
	/// Wraps one System.Configuration.SpecialSettingAttribute and forwards each property and method
	/// to it. The conversions below link the wrapper, the framework attribute and ClrObject.
	/// </summary>
	public class SpecialSettingAttribute : VallaRel.IClrObject
	{
		#region Public Fields
		/// <summary>
		/// Set only by a constructor and never changed afterwards. A null value makes every member
		/// throw NullReferenceException.
		/// </summary>
		private System.Configuration.SpecialSettingAttribute _SpecialSettingAttribute;
		#endregion

		#region Public Constructors

		public SpecialSettingAttribute(
			System.Configuration.SpecialSettingAttribute specialSettingAttribute)
		{
			_SpecialSettingAttribute = specialSettingAttribute;
		}

		/// <summary>
		/// specialSetting marks the setting as a ConnectionString or a WebServiceUrl, and the
		/// SpecialSetting property returns it unchanged.
		/// </summary>
		public SpecialSettingAttribute(
			System.Configuration.SpecialSetting specialSetting)
		{
			_SpecialSettingAttribute = new System.Configuration.SpecialSettingAttribute(specialSetting);
		}

		/// <summary>
		/// Unwraps the general attribute to the framework type and chains to the adopting
		/// constructor, so no new attribute is built.
		/// </summary>
		public SpecialSettingAttribute(VallaRel.Attribute attribute) : this(ClrUtils.UnWrap<System.Configuration.SpecialSettingAttribute>(attribute))
		{
		}
		
		#endregion Public Constructors

		#region Conversions

		public static implicit operator SpecialSettingAttribute(System.Configuration.SpecialSettingAttribute specialSettingAttribute)
		{
			if( specialSettingAttribute == null ) return null;
			else return new SpecialSettingAttribute(specialSettingAttribute);
		}

		/// <summary>
		/// Returns the stored attribute itself, so wrapping and unwrapping keeps the same object.
		/// </summary>
		public static implicit operator System.Configuration.SpecialSettingAttribute(SpecialSettingAttribute specialSettingAttribute)
		{
			if( specialSettingAttribute == null ) return null;
			else return specialSettingAttribute._SpecialSettingAttribute;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is of any other type.
		/// </summary>
		public static implicit operator SpecialSettingAttribute(VallaRel.ClrObject rObject)
		{
			if( rObject == null ) return null;
			else return new SpecialSettingAttribute(((System.Configuration.SpecialSettingAttribute)(ClrUtils.UnwrapObject(rObject))));
		}

		public static implicit operator VallaRel.ClrObject(SpecialSettingAttribute specialSettingAttribute)
		{
			if( specialSettingAttribute == null ) return null;
			else return ClrUtils.AsClrObject(specialSettingAttribute._SpecialSettingAttribute);
		}

		#endregion Conversions
		#region Public Properties

		[DispId(0)]
		public System.Configuration.SpecialSetting SpecialSetting
		{
			get
			{
				return _SpecialSettingAttribute.SpecialSetting;
			}
		}

		/// <summary>
		/// TypeId returns the raw value, and TypeId_ returns the same value passed through
		/// ClrUtils.AsClrObject.
		/// </summary>
		[DispId(1)]
		public System.Object TypeId
		{
			get
			{
				return _SpecialSettingAttribute.TypeId;
			}
		}

		[DispId(2)]
		public VallaRel.ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_SpecialSettingAttribute.TypeId);
			}
		}

		#endregion Public Properties

		#region Public Functions

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject, and the wrapped attribute's Equals then
		/// decides.
		/// </summary>
		[DispId(3)]
		public override System.Boolean Equals(System.Object obj)
		{
			return _SpecialSettingAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public System.Boolean Equals(VallaRel.ClrObject obj)
		{
			return _SpecialSettingAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Delegated to the wrapped attribute, so it stays consistent with Equals.
		/// </summary>
		[DispId(5)]
		public override System.Int32 GetHashCode()
		{
			return _SpecialSettingAttribute.GetHashCode();
		}

		/// <summary>
		/// Match unwraps its argument the same way Equals does.
		/// </summary>
		[DispId(6)]
		public System.Boolean Match(System.Object obj)
		{
			return _SpecialSettingAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public System.Boolean Match(VallaRel.ClrObject obj)
		{
			return _SpecialSettingAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public System.Boolean IsDefaultAttribute()
		{
			return _SpecialSettingAttribute.IsDefaultAttribute();
		}

		[DispId(9)]
		public override System.String ToString()
		{
			return _SpecialSettingAttribute.ToString();
		}

		[DispId(10)]
		public VallaRel.Attribute AsAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Attribute>(_SpecialSettingAttribute);
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SpecialSettingAttribute);
		}

		/// <summary>
		/// GetType reports the wrapped attribute's type, and GetWrappedType reports this wrapper's
		/// type. GetType only hides object.GetType, so a call through an object reference yields
		/// the wrapper type.
		/// </summary>
		[DispId(12)]
		public VallaRel.Type GetType()
		{
			return ((VallaRel.Type)_SpecialSettingAttribute.GetType());
		}

		[DispId(13)]
		public VallaRel.Type GetWrappedType()
		{
			return ((VallaRel.Type)base.GetType());
		}

		/// <summary>
		/// Returns the stored reference, not a copy.
		/// </summary>
		[DispId(14)]
		public object Unwrap()
		{
			return _SpecialSettingAttribute;
		}

		[DispId(15)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SpecialSettingAttribute);
		}

		[DispId(16)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SpecialSettingAttribute);
		}
		#endregion Public Functions
	}
}
