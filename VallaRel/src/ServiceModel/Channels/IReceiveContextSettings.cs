/*
 * Wraps a System.ServiceModel receive-context settings object so host code can read and change it
 * as a ClrObject or by COM dispatch ID. Enabled reads and writes straight through to the inner
 * object, while ValidityDuration can only be read here. Conversions to and from ClrObject map null
 * to null, and the type, Unwrap and pointer members expose the inner object that the constructor
 * stored.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Diagnostics;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IO;
using VallaRel.Net;
using VallaRel.Runtime;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.Xml;

namespace VallaRel.ServiceModel.Channels
{
	public class IReceiveContextSettings : IClrObject
	{
		/// <summary>
		/// Inner settings object; every property reads or writes this one instance.
		/// </summary>
		System.ServiceModel.Channels.IReceiveContextSettings _IReceiveContextSettings;
		#region constructors
		public IReceiveContextSettings(

			/// <remarks>
			/// <para>Class wrapping: <see cref="System.ServiceModel.Channels.IReceiveContextSettings"/></para>
			/// </remarks>
			System.ServiceModel.Channels.IReceiveContextSettings iReceiveContextSettings)

		{
			_IReceiveContextSettings = iReceiveContextSettings;
		}
		#endregion

		#region methods

		#region conversion methods

		public static implicit operator IReceiveContextSettings(ClrObject rObject)
		{
			// Null stays null; anything else is unwrapped and cast, and the cast throws
			// InvalidCastException for a non-settings object.
			return rObject != null ? new IReceiveContextSettings((System.ServiceModel.Channels.IReceiveContextSettings)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(IReceiveContextSettings iReceiveContextSettings)
		{
			return iReceiveContextSettings != null ? ClrUtils.AsClrObject(iReceiveContextSettings._IReceiveContextSettings) : null;
		}

		internal System.ServiceModel.Channels.IReceiveContextSettings AsObject
		{
			get { return _IReceiveContextSettings; }
		}
		#endregion

		/// <summary>
		/// DispIds 0 to 6 follow declaration order, and late-bound callers rely on these numbers to
		/// reach each member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool Enabled
		{
			get
			{
				return _IReceiveContextSettings.Enabled;
			}
			set
			{
				// The value goes straight to the inner settings, so anyone else holding that
				// object sees the change at once.
				_IReceiveContextSettings.Enabled = value;
			}

		}

		/// <summary>
		/// There is no setter here, so the duration can only be read through this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public TimeSpan ValidityDuration
		{
			get
			{
				return _IReceiveContextSettings.ValidityDuration;
			}
		}

		#region GetType, GetWrappedType and Unwrap

		/// <summary>
		/// Reports the inner object's runtime type; GetWrappedType uses base.GetType to report this
		/// wrapper's type instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		new public Type GetType()
		{
			return _IReceiveContextSettings.GetType();
		}
		[System.Runtime.InteropServices.DispId(3)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(4)]
		public object Unwrap()
		{
			return _IReceiveContextSettings;
		}
		#endregion

		#region AsPointer and AsClrObject

		[System.Runtime.InteropServices.DispId(5)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IReceiveContextSettings);
		}
		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IReceiveContextSettings);
		}
		#endregion
		#endregion
	}
}
