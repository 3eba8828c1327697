/*
 * Wraps a System.ServiceModel.Activities.SendSettings instance as an IClrObject. Every property
 * and method forwards to the single backing object, and implicit conversions link the wrapper, the
 * framework type and ClrObject. The parameterless constructor creates its own framework instance,
 * while the other constructor shares the one it is given, so changes made through the wrapper are
 * seen by every holder of that instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities
{
	public class SendSettings : IClrObject
	{
		#region Backing Object

		private System.ServiceModel.Activities.SendSettings _SendSettings;

		/// <summary>
		/// Stores the argument without a null check, so a wrapper built from null throws
		/// NullReferenceException as soon as any forwarding member is used.
		/// </summary>
		public SendSettings(System.ServiceModel.Activities.SendSettings sendSettings)
		{
			_SendSettings = sendSettings;
		}

		public SendSettings()
		{
			_SendSettings = new System.ServiceModel.Activities.SendSettings();
		}

		/// <summary>
		/// Each conversion allocates a new wrapper, so converting one framework object twice gives
		/// two wrappers over the same backing instance.
		/// </summary>
		public static implicit operator SendSettings(System.ServiceModel.Activities.SendSettings sendSettings)
		{
			return sendSettings == null ? null : new SendSettings(sendSettings);
		}

		public static implicit operator System.ServiceModel.Activities.SendSettings(SendSettings sendSettings)
		{
			return sendSettings == null ? null : sendSettings._SendSettings;
		}

		/// <summary>
		/// The unwrapped value is cast to the framework type, so a ClrObject holding some other
		/// type fails here with InvalidCastException.
		/// </summary>
		public static implicit operator SendSettings(ClrObject rObject)
		{
			return rObject == null ? null : new SendSettings((System.ServiceModel.Activities.SendSettings)rObject.UnwrapObject());
		}

		public static implicit operator ClrObject(SendSettings sendSettings)
		{
			return sendSettings == null ? null : sendSettings._SendSettings.AsClrObject();
		}

		#endregion

		#region Properties

		/// <summary>
		/// The DispId values number the members 0 through 16 in order for late-bound callers, so a
		/// new member needs an unused value.
		/// </summary>
		[DispId(0)]
		public bool IsOneWay
		{
			get { return _SendSettings.IsOneWay; }
			set { _SendSettings.IsOneWay = value; }
		}

		[DispId(1)]
		public Endpoint Endpoint
		{
			get { return _SendSettings.Endpoint; }
			set { _SendSettings.Endpoint = value; }
		}

		[DispId(2)]
		public Uri EndpointAddress
		{
			get { return _SendSettings.EndpointAddress; }
			set { _SendSettings.EndpointAddress = value; }
		}

		[DispId(3)]
		public string EndpointConfigurationName
		{
			get { return _SendSettings.EndpointConfigurationName; }
			set { _SendSettings.EndpointConfigurationName = value; }
		}

		[DispId(4)]
		public System.Security.Principal.TokenImpersonationLevel TokenImpersonationLevel
		{
			get { return _SendSettings.TokenImpersonationLevel; }
			set { _SendSettings.TokenImpersonationLevel = value; }
		}

		[DispId(5)]
		public GenericNullable ProtectionLevel
		{
			// The framework value is a nullable ProtectionLevel. It is exposed as GenericNullable
			// and converted back to Nullable<ProtectionLevel> on set.
			get { return _SendSettings.ProtectionLevel.Wrap<GenericNullable>(); }
			set { _SendSettings.ProtectionLevel = value.UnWrap<System.Nullable<System.Net.Security.ProtectionLevel>>(); }
		}

		[DispId(6)]
		public string OwnerDisplayName
		{
			get { return _SendSettings.OwnerDisplayName; }
			set { _SendSettings.OwnerDisplayName = value; }
		}

		[DispId(7)]
		public bool RequirePersistBeforeSend
		{
			get { return _SendSettings.RequirePersistBeforeSend; }
			set { _SendSettings.RequirePersistBeforeSend = value; }
		}

		#endregion

		#region Methods

		[DispId(8)]
		public override string ToString()
		{
			return _SendSettings.ToString();
		}

		[DispId(9)]
		public override bool Equals(object obj)
		{
			return _SendSettings.Equals(obj.UnwrapObject());
		}

		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _SendSettings.Equals(obj.UnwrapObject());
		}

		[DispId(11)]
		public override int GetHashCode()
		{
			return _SendSettings.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType, so callers get the backing framework type. GetWrappedType uses
		/// base.GetType to give the wrapper's own runtime type.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return _SendSettings.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return _SendSettings;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return _SendSettings.AsPointer();
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return _SendSettings.AsClrObject();
		}

		#endregion
	}
}
