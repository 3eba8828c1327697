using VallaRel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Security
{
	/// <exclude/>
	public class ChannelProtectionRequirements : IClrObject
	{
		private System.ServiceModel.Security.ChannelProtectionRequirements _ChannelProtectionRequirements;

		/// <summary>
		/// Keeps the given reference; other holders of the same object see later Add and
		/// MakeReadOnly calls.
		/// </summary>
		public ChannelProtectionRequirements(System.ServiceModel.Security.ChannelProtectionRequirements channelProtectionRequirements)
		{
			_ChannelProtectionRequirements = channelProtectionRequirements;
		}

		/// <summary>
		/// Creates a fresh framework object owned by this wrapper.
		/// </summary>
		public ChannelProtectionRequirements()
		{
			_ChannelProtectionRequirements = new System.ServiceModel.Security.ChannelProtectionRequirements();
		}

		/// <summary>
		/// The wrapper argument is converted to the framework type, and the framework copy
		/// constructor builds a separate object, so later changes to either one do not reach the
		/// other.
		/// </summary>
		public ChannelProtectionRequirements(ChannelProtectionRequirements other)
		{
			_ChannelProtectionRequirements = new System.ServiceModel.Security.ChannelProtectionRequirements(other);
		}

		public static implicit operator ChannelProtectionRequirements(System.ServiceModel.Security.ChannelProtectionRequirements channelProtectionRequirements)
		{
			// Uses "is null" so this test does not depend on any equality operator the framework
			// type may define.
			if (!(channelProtectionRequirements is null))
			{
				return new ChannelProtectionRequirements(channelProtectionRequirements);
			}
			else
			{
				return null;
			}
		}

		public static implicit operator System.ServiceModel.Security.ChannelProtectionRequirements(ChannelProtectionRequirements channelProtectionRequirements)
		{
			if (channelProtectionRequirements != null)
			{
				// Yields the held instance itself; a null wrapper gives null.
				return channelProtectionRequirements._ChannelProtectionRequirements;
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ChannelProtectionRequirements(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException if the handle holds another type.
				return new ChannelProtectionRequirements((System.ServiceModel.Security.ChannelProtectionRequirements)rObject.UnwrapObject());
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(ChannelProtectionRequirements channelProtectionRequirements)
		{
			if (channelProtectionRequirements != null)
			{
				// The handle is built from the wrapped object, not from this wrapper.
				return channelProtectionRequirements._ChannelProtectionRequirements.AsClrObject();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the indication of whether the protection requirements are read-only.
		/// </summary>
		[DispId(0)]
		public bool IsReadOnly { get { return _ChannelProtectionRequirements.IsReadOnly; } }

		/// <summary>
		/// Gets the <see cref="MessagePartSpecification"/> for incoming signature message parts.
		/// </summary>
		/// <returns>
		/// The <see cref="MessagePartSpecification"/> for incoming signature message parts.
		/// </returns>
		[DispId(1)]
		public ScopedMessagePartSpecification IncomingSignatureParts { get { return _ChannelProtectionRequirements.IncomingSignatureParts; } }

		/// <summary>
		/// Gets the <see cref="MessagePartSpecification"/> for incoming encryption message parts.
		/// </summary>
		/// <returns>
		/// The <see cref="MessagePartSpecification"/> for incoming encryption message parts.
		/// </returns>
		[DispId(2)]
		public ScopedMessagePartSpecification IncomingEncryptionParts { get { return _ChannelProtectionRequirements.IncomingEncryptionParts; } }

		/// <summary>
		/// Gets the <see cref="MessagePartSpecification"/> for outgoing signature message parts.
		/// </summary>
		/// <returns>
		/// The <see cref="MessagePartSpecification"/> for outgoing signature message parts.
		/// </returns>
		[DispId(3)]
		public ScopedMessagePartSpecification OutgoingSignatureParts { get { return _ChannelProtectionRequirements.OutgoingSignatureParts; } }

		/// <summary>
		/// Gets the <see cref="MessagePartSpecification"/> for outgoing encryption message parts.
		/// </summary>
		/// <returns>
		/// The <see cref="MessagePartSpecification"/> for outgoing encryption message parts.
		/// </returns>
		[DispId(4)]
		public ScopedMessagePartSpecification OutgoingEncryptionParts { get { return _ChannelProtectionRequirements.OutgoingEncryptionParts; } }

		/// <summary>
		/// Adds <see cref="T:System.ServiceModel.Security.ScopedMessagePartSpecification" /> to the current <see cref="T:System.ServiceModel.Security.ChannelProtectionRequirements" /> object.
		/// </summary>
		/// <param name="protectionRequirements">A <see cref="T:System.ServiceModel.Security.ChannelProtectionRequirements" /> to add.</param>
		[DispId(5)]
		public void Add(ChannelProtectionRequirements protectionRequirements)
		{
			// The explicit cast runs the wrapper's implicit operator, choosing the framework
			// overload; a null wrapper arrives as null.
			_ChannelProtectionRequirements.Add((System.ServiceModel.Security.ChannelProtectionRequirements)protectionRequirements);
		}

		/// <summary>
		/// Adds <see cref="T:System.ServiceModel.Security.ScopedMessagePartSpecification" /> to the current <see cref="T:System.ServiceModel.Security.ChannelProtectionRequirements" /> object.
		/// </summary>
		/// <param name="protectionRequirements">A <see cref="T:System.ServiceModel.Security.ChannelProtectionRequirements" /> to add.</param>
		/// <param name="channelScopeOnly">True if to add only channel scope protection part; false to include non-channel protection parts.</param>
		[DispId(6)]
		public void Add(ChannelProtectionRequirements protectionRequirements, bool channelScopeOnly)
		{
			// Same conversion as above, with the scope flag passed through unchanged.
			_ChannelProtectionRequirements.Add((System.ServiceModel.Security.ChannelProtectionRequirements)protectionRequirements, channelScopeOnly);
		}

		/// <summary>
		/// Whether to mark this <see cref="T:System.ServiceModel.Security.ChannelProtectionRequirements" /> object to be read-only.
		/// </summary>
		[DispId(7)]
		public void MakeReadOnly()
		{
			// Acts on the shared framework object, so every wrapper of it sees the read-only
			// state.
			_ChannelProtectionRequirements.MakeReadOnly();
		}

		/// <summary>
		/// Create an inverse <see cref="T:System.ServiceModel.Security.ChannelProtectionRequirements" /> object.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.ServiceModel.Security.ChannelProtectionRequirements" /> object that has the inverse of the requirements from the current <see cref="T:System.ServiceModel.Security.ChannelProtectionRequirements" /> object.
		/// </returns>
		[DispId(8)]
		public ChannelProtectionRequirements CreateInverse()
		{
			// The new framework object is wrapped on return by the implicit operator.
			return _ChannelProtectionRequirements.CreateInverse();
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		[DispId(9)]
		public override string ToString()
		{
			return _ChannelProtectionRequirements.ToString();
		}

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object" /> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
		/// <returns>
		/// true if the specified <see cref="T:System.Object" /> is equal to this instance.
		/// </returns>
		[DispId(10)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so a wrapper and its framework object compare the same
			// way.
			return _ChannelProtectionRequirements.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Equalses the specified object.
		/// </summary>
		/// <param name="obj">The object.</param>
		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _ChannelProtectionRequirements.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		[DispId(12)]
		public override int GetHashCode()
		{
			// Hash of the wrapped object, consistent with Equals.
			return _ChannelProtectionRequirements.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType with new, so COM callers see the wrapped type.
		/// </summary>
		[DispId(13)]
		public new Type GetType()
		{
			return _ChannelProtectionRequirements.GetType();
		}

		/// <summary>
		/// The cast to object gives this wrapper's own type, past the hiding member.
		/// </summary>
		[DispId(14)]
		public Type GetWrappedType()
		{
			return (this as object).GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return _ChannelProtectionRequirements;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ChannelProtectionRequirements);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ChannelProtectionRequirements);
		}
	}
}
