/*
 * Wraps a System.ServiceModel output session channel for host code that passes ClrObject values or
 * calls through COM dispatch IDs. The constructor sets the single field, and all later members
 * read it, so every call lands on the same inner channel. Implicit conversions go to and from
 * ClrObject, and null maps to null in both directions. The As methods return that one channel
 * under its IOutputChannel, IChannel and ICommunicationObject views. The remaining members report
 * its type, return it raw, or pass it to ClrUtils for a pointer or ClrObject.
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
	public class IOutputSessionChannel : IClrObject
	{
		/// <summary>
		/// Inner channel shared by every member; nothing but the constructor writes it.
		/// </summary>
		System.ServiceModel.Channels.IOutputSessionChannel _IOutputSessionChannel;
		#region constructors
		public IOutputSessionChannel(

			/// <remarks>
			/// <para>Class wrapping: <see cref="System.ServiceModel.Channels.IOutputSessionChannel"/></para>
			/// </remarks>
			System.ServiceModel.Channels.IOutputSessionChannel iOutputSessionChannel)

		{
			// Keeps the caller's reference rather than a copy of the channel.
			_IOutputSessionChannel = iOutputSessionChannel;
		}
		#endregion

		#region methods

		#region conversion methods

		public static implicit operator IOutputSessionChannel(ClrObject rObject)
		{
			// Unwraps the ClrObject and casts it; a value that is not an output session channel
			// makes the cast throw InvalidCastException.
			return rObject != null ? new IOutputSessionChannel((System.ServiceModel.Channels.IOutputSessionChannel)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(IOutputSessionChannel iOutputSessionChannel)
		{
			return iOutputSessionChannel != null ? ClrUtils.AsClrObject(iOutputSessionChannel._IOutputSessionChannel) : null;
		}

		internal System.ServiceModel.Channels.IOutputSessionChannel AsObject
		{
			get { return _IOutputSessionChannel; }
		}
		#endregion

		/// <summary>
		/// DispIds 0 to 7 follow declaration order and are how late-bound callers find each member,
		/// so they must stay fixed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ServiceModel.Channels.IOutputChannel AsIOutputChannel()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IOutputChannel>(_IOutputSessionChannel);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.ServiceModel.Channels.IChannel AsIChannel()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IChannel>(_IOutputSessionChannel);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.ICommunicationObject>(_IOutputSessionChannel);
		}

		#region GetType, GetWrappedType and Unwrap

		/// <summary>
		/// Returns the inner channel's runtime type; base.GetType in GetWrappedType bypasses this
		/// hiding method to give the wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		new public Type GetType()
		{
			return _IOutputSessionChannel.GetType();
		}
		[System.Runtime.InteropServices.DispId(4)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(5)]
		public object Unwrap()
		{
			return _IOutputSessionChannel;
		}
		#endregion

		#region AsPointer and AsClrObject

		[System.Runtime.InteropServices.DispId(6)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IOutputSessionChannel);
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IOutputSessionChannel);
		}
		#endregion
		#endregion
	}
}
