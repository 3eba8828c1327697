/*
 * Wraps a System.ServiceModel input session channel so host code that works with ClrObject values
 * and late-bound COM dispatch can reach it. One field holds the inner channel. The constructor
 * sets it, and every other member only reads it, so the wrapper adds no state of its own. Implicit
 * conversions move between the wrapper and ClrObject. The As methods hand back the same inner
 * channel under its base interface views, and the type, Unwrap and pointer members expose the
 * inner object itself.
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
	public class IInputSessionChannel : IClrObject
	{
		/// <summary>
		/// Inner channel that every member forwards to; only the constructor assigns it.
		/// </summary>
		System.ServiceModel.Channels.IInputSessionChannel _IInputSessionChannel;
		#region constructors
		public IInputSessionChannel(

			/// <remarks>
			/// <para>Class wrapping: <see cref="System.ServiceModel.Channels.IInputSessionChannel"/></para>
			/// </remarks>
			System.ServiceModel.Channels.IInputSessionChannel iInputSessionChannel)

		{
			// The reference is stored as given, with no check, so the wrapper and its caller share
			// one channel object.
			_IInputSessionChannel = iInputSessionChannel;
		}
		#endregion

		#region methods

		#region conversion methods

		public static implicit operator IInputSessionChannel(ClrObject rObject)
		{
			// A null ClrObject gives a null wrapper; any other value is unwrapped and then cast,
			// and the cast throws InvalidCastException if the object is not an input session
			// channel.
			return rObject != null ? new IInputSessionChannel((System.ServiceModel.Channels.IInputSessionChannel)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(IInputSessionChannel iInputSessionChannel)
		{
			return iInputSessionChannel != null ? ClrUtils.AsClrObject(iInputSessionChannel._IInputSessionChannel) : null;
		}

		internal System.ServiceModel.Channels.IInputSessionChannel AsObject
		{
			get { return _IInputSessionChannel; }
		}
		#endregion

		/// <summary>
		/// DispId numbers run from 0 to 7 in declaration order, and late-bound callers bind to
		/// members by these numbers, so changing one redirects their calls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ServiceModel.Channels.IInputChannel AsIInputChannel()
		{
			// The same inner channel is passed to ClrUtils.Wrap under its IInputChannel view; no
			// new channel is created.
			return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IInputChannel>(_IInputSessionChannel);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.ServiceModel.Channels.IChannel AsIChannel()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IChannel>(_IInputSessionChannel);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.ICommunicationObject>(_IInputSessionChannel);
		}

		#region GetType, GetWrappedType and Unwrap

		/// <summary>
		/// Hides object.GetType and reports the inner channel's runtime type, while GetWrappedType
		/// below calls base.GetType to report this wrapper's own type instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		new public Type GetType()
		{
			return _IInputSessionChannel.GetType();
		}
		[System.Runtime.InteropServices.DispId(4)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(5)]
		public object Unwrap()
		{
			return _IInputSessionChannel;
		}
		#endregion

		#region AsPointer and AsClrObject

		[System.Runtime.InteropServices.DispId(6)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IInputSessionChannel);
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IInputSessionChannel);
		}
		#endregion
		#endregion
	}
}
