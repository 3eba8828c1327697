/*
 * Gives COM clients read-only access to a WCF MessageVersion by holding one framework instance and
 * forwarding each member to it. Implicit operators convert to and from the framework type and
 * ClrObject, and pass null through as null.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
	[ComVisible(true)]
	public class MessageVersion
		:IClrObject
	{
		/// <summary>
		/// Assigned once by the constructor, which does not check for null, so a wrapper built from
		/// null throws NullReferenceException on its first forwarded call.
		/// </summary>
		private System.ServiceModel.Channels.MessageVersion _MessageVersion;

		public MessageVersion(System.ServiceModel.Channels.MessageVersion messageVersion)
		{
			this._MessageVersion = messageVersion;

			return;
		}

		[DispId(0)]
		public AddressingVersion Addressing
		{
			get { return this._MessageVersion.Addressing; }
		}

		[DispId(1)]
		public EnvelopeVersion Envelope
		{
			get { return this._MessageVersion.Envelope; }
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject, and the framework
			// MessageVersion's own Equals then decides the result.
			return this._MessageVersion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return this._MessageVersion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return this._MessageVersion.GetHashCode();
		}

		[DispId(5)]
		public override string ToString()
		{
			return this._MessageVersion.ToString();
		}

		[DispId(6)]
		public new Type GetType()
		{
			// Hides object.GetType, so this reports the held framework type, while GetWrappedType
			// reports the wrapper's own type.
			return this._MessageVersion.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return this._MessageVersion;
		}

		[DispId(9)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._MessageVersion);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._MessageVersion);
		}

		#region Operators

		public static implicit operator MessageVersion(System.ServiceModel.Channels.MessageVersion messageVersion)
		{
			if (!ReferenceEquals(messageVersion, null))
			{
				return new MessageVersion(messageVersion);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Channels.MessageVersion(MessageVersion messageVersion)
		{
			if (!ReferenceEquals(messageVersion, null))
			{
				return messageVersion._MessageVersion;
			}
			return null;
		}

		public static implicit operator MessageVersion(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// Throws InvalidCastException when the ClrObject holds something other than a
				// framework MessageVersion.
				return new MessageVersion((System.ServiceModel.Channels.MessageVersion)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(MessageVersion messageVersion)
		{
			if (!ReferenceEquals(messageVersion, null))
			{
				return ClrUtils.AsClrObject(messageVersion._MessageVersion);
			}
			return null;
		}

		#endregion
	}
}
