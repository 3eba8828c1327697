/*
 * Wraps a System.ServiceModel reply session channel so host code can hold it as a ClrObject or
 * call it through COM dispatch IDs. The constructor stores the inner channel in the one field, and
 * every member forwards to that same object. This wrapper has no receive methods of its own. To
 * take requests, a caller gets the IReplyChannel view from AsIReplyChannel and calls its members.
 * Conversions to and from ClrObject map null to null.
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
	public class IReplySessionChannel : IClrObject
	{
		/// <summary>
		/// Inner session channel; written only by the constructor and read by every other member.
		/// </summary>
		System.ServiceModel.Channels.IReplySessionChannel _IReplySessionChannel;
		#region constructors
		public IReplySessionChannel(

			/// <remarks>
			/// <para>Class wrapping: <see cref="System.ServiceModel.Channels.IReplySessionChannel"/></para>
			/// </remarks>
			System.ServiceModel.Channels.IReplySessionChannel iReplySessionChannel)

		{
			// The caller's reference is kept as is, so closing or using the channel elsewhere
			// affects this wrapper too.
			_IReplySessionChannel = iReplySessionChannel;
		}
		#endregion

		#region methods

		#region conversion methods

		public static implicit operator IReplySessionChannel(ClrObject rObject)
		{
			// Unwraps and casts the ClrObject; a value that is not a reply session channel makes
			// the cast throw InvalidCastException.
			return rObject != null ? new IReplySessionChannel((System.ServiceModel.Channels.IReplySessionChannel)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(IReplySessionChannel iReplySessionChannel)
		{
			return iReplySessionChannel != null ? ClrUtils.AsClrObject(iReplySessionChannel._IReplySessionChannel) : null;
		}

		internal System.ServiceModel.Channels.IReplySessionChannel AsObject
		{
			get { return _IReplySessionChannel; }
		}
		#endregion

		/// <summary>
		/// DispIds 0 to 7 follow declaration order for late-bound callers. This method passes the
		/// same inner channel to ClrUtils.Wrap as an IReplyChannel, which gives access to its
		/// request methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ServiceModel.Channels.IReplyChannel AsIReplyChannel()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IReplyChannel>(_IReplySessionChannel);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.ServiceModel.Channels.IChannel AsIChannel()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IChannel>(_IReplySessionChannel);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.ICommunicationObject>(_IReplySessionChannel);
		}

		#region GetType, GetWrappedType and Unwrap

		/// <summary>
		/// Reports the inner channel's runtime type; GetWrappedType uses base.GetType to get the
		/// wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		new public Type GetType()
		{
			return _IReplySessionChannel.GetType();
		}
		[System.Runtime.InteropServices.DispId(4)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(5)]
		public object Unwrap()
		{
			return _IReplySessionChannel;
		}
		#endregion

		#region AsPointer and AsClrObject

		[System.Runtime.InteropServices.DispId(6)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IReplySessionChannel);
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IReplySessionChannel);
		}
		#endregion
		#endregion
	}
}
