using VallaRel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Security
{
	/// <exclude/>
	public class ScopedMessagePartSpecification : IClrObject
	{
		private System.ServiceModel.Security.ScopedMessagePartSpecification _ScopedMessagePartSpecification;

		/// <summary>
		/// Keeps the reference as given; ChannelProtectionRequirements hands out these same objects
		/// through its part properties.
		/// </summary>
		public ScopedMessagePartSpecification(System.ServiceModel.Security.ScopedMessagePartSpecification scopedMessagePartSpecification)
		{
			_ScopedMessagePartSpecification = scopedMessagePartSpecification;
		}

		/// <summary>
		/// Creates a fresh framework object owned by this wrapper.
		/// </summary>
		public ScopedMessagePartSpecification()
		{
			_ScopedMessagePartSpecification = new System.ServiceModel.Security.ScopedMessagePartSpecification();
		}

		/// <summary>
		/// The framework copy constructor gets the converted wrapper, so the copy is independent of
		/// the source.
		/// </summary>
		public ScopedMessagePartSpecification(ScopedMessagePartSpecification other)
		{
			_ScopedMessagePartSpecification = new System.ServiceModel.Security.ScopedMessagePartSpecification(other);
		}

		public static implicit operator ScopedMessagePartSpecification(System.ServiceModel.Security.ScopedMessagePartSpecification scopedMessagePartSpecification)
		{
			// Uses "is null" so no user-defined equality operator takes part.
			if (!(scopedMessagePartSpecification is null))
			{
				return new ScopedMessagePartSpecification(scopedMessagePartSpecification);
			}
			else
			{
				return null;
			}
		}

		public static implicit operator System.ServiceModel.Security.ScopedMessagePartSpecification(ScopedMessagePartSpecification scopedMessagePartSpecification)
		{
			if (scopedMessagePartSpecification != null)
			{
				// Returns the held instance; a null wrapper gives null.
				return scopedMessagePartSpecification._ScopedMessagePartSpecification;
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ScopedMessagePartSpecification(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException if the handle holds another type.
				return new ScopedMessagePartSpecification((System.ServiceModel.Security.ScopedMessagePartSpecification)rObject.UnwrapObject());
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(ScopedMessagePartSpecification scopedMessagePartSpecification)
		{
			if (scopedMessagePartSpecification != null)
			{
				// The handle is built from the wrapped object, not from this wrapper.
				return scopedMessagePartSpecification._ScopedMessagePartSpecification.AsClrObject();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Gets a <see cref="System.Collections.Generic.IEnumerable{System.String}"/> that represents the SOAP actions to which the message part specification applies.
		/// </summary>
		/// <returns>
		/// An <see cref="IEnumerable{System.String}" /> that represents the SOAP actions to which the message part specification applies.
		/// </returns>
		[DispId(0)]
		public VallaRel.Collections.Generic.GenericICollection Actions { get { return _ScopedMessagePartSpecification.Actions.Wrap<VallaRel.Collections.Generic.GenericICollection>(); } }

		/// <summary>
		/// Gets the default message part specification for parts that don't match any overrides. The appliccability scope of this default is to channel scopes.
		/// </summary>
		/// <returns>
		/// A <see cref="MessagePartSpecification"/> instance that contains specifications for message parts that don't match any overrides.
		/// </returns>
		[DispId(1)]
		public MessagePartSpecification ChannelParts { get { return _ScopedMessagePartSpecification.ChannelParts; } }

		/// <summary>
		/// Gets a value that indicates whether the object is currently read-only.
		/// </summary>
		/// <returns>
		/// true if the object is read-only; otherwise, false.
		/// </returns>
		[DispId(2)]
		public bool IsReadOnly { get { return _ScopedMessagePartSpecification.IsReadOnly; } }

		/// <summary>
		/// Adds a message part specification with a global action.
		/// </summary>
		/// <param name="parts">A <see cref="T:System.ServiceModel.Security.MessagePartSpecification" /> instance that contains the part specification for the global actions.</param>
		[DispId(3)]
		public void AddParts(MessagePartSpecification parts)
		{
			// The explicit cast picks the framework overload through the wrapper's implicit
			// operator.
			_ScopedMessagePartSpecification.AddParts((System.ServiceModel.Security.MessagePartSpecification)parts);
		}

		/// <summary>
		/// Adds message part set for a specific action.
		/// </summary>
		/// <param name="parts">A <see cref="T:System.ServiceModel.Security.MessagePartSpecification" /> instance that contains the part specification for the specified action.</param>
		/// <param name="action">A <see cref="System.String" /> value that indicates the SOAP action to which the messages the portions of the messages that should be verified applies to.</param>
		[DispId(4)]
		public void AddParts(MessagePartSpecification parts, string action)
		{
			// The action string is passed through unchanged.
			_ScopedMessagePartSpecification.AddParts((System.ServiceModel.Security.MessagePartSpecification)parts, action);
		}

		/// <summary>
		/// Attempts to retrieve the <see cref="T:System.ServiceModel.Security.MessagePartSpecification" /> that applies to the specified SOAP action and appliccability scope.
		/// </summary>
		/// <param name="action">A <see cref="System.String" /> value that indicates the SOAP action to which the messages the portions of the messages that should be verified applies to.</param>
		/// <param name="parts">When this method returns, contains the requested <see cref="T:System.ServiceModel.Security.MessagePartSpecification" /> object if the specified action was defined or <see langword="null" /> if the specified action was not defined.</param>
		/// <returns>
		/// <see langword="true" /> if the value exists; otherwise, <see langword="false" />.
		/// </returns>
		[DispId(5)]
		public bool TryGetParts(string action, bool excludeChannelScope, out MessagePartSpecification parts)
		{
			// An out parameter must be set on every path, so it is cleared before the call can
			// throw.
			parts = null;
			// The framework call needs an out variable of its own type; the wrapper type cannot be
			// passed directly.
			System.ServiceModel.Security.MessagePartSpecification parts_ = null;
			bool ret = _ScopedMessagePartSpecification.TryGetParts(action, excludeChannelScope, out parts_);
			// The implicit operator wraps the result; a null result stays null, as it does when no
			// parts are found.
			parts = parts_;
			return ret;
		}

		/// <summary>
		/// Attempts to retrieve the <see cref="MessagePartSpecification"/> that applies to the specified SOAP action and appliccability scope.
		/// </summary>
		/// <param name="action">A <see cref="string"/> value that indicates the SOAP action to which the messages the portions of the messages that should be verified applies to.</param>
		/// <param name="parts">When this method returns, contains the requested <see cref="MessagePartSpecification"/> object if the specified action was defined or <see langword="null" /> if the specified action was not defined.</param>
		/// <returns>
		/// <see langword="true" /> if the value exists; otherwise, <see langword="false" />.
		/// </returns>
		[DispId(6)]
		public bool TryGetParts(string action, out MessagePartSpecification parts)
		{
			// Cleared first because an out parameter must be set even if the call throws.
			parts = null;
			// The framework call needs an out variable of the framework type.
			System.ServiceModel.Security.MessagePartSpecification parts_ = null;
			bool ret = _ScopedMessagePartSpecification.TryGetParts(action, out parts_);
			// The implicit operator wraps the result, and null stays null.
			parts = parts_;
			return ret;
		}

		/// <summary>
		/// Sets the <see cref="T:System.ServiceModel.Security.ScopedMessagePartSpecification" /> to be read-only.
		/// </summary>
		[DispId(7)]
		public void MakeReadOnly()
		{
			// Acts on the shared framework object, so every holder sees the read-only state.
			_ScopedMessagePartSpecification.MakeReadOnly();
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		[DispId(8)]
		public override string ToString()
		{
			return _ScopedMessagePartSpecification.ToString();
		}

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object" /> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
		/// <returns>
		/// true if the specified <see cref="T:System.Object" /> is equal to this instance.
		/// </returns>
		[DispId(9)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so a wrapper equals its own framework object.
			return _ScopedMessagePartSpecification.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Equalses the specified object.
		/// </summary>
		/// <param name="obj">The object.</param>
		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _ScopedMessagePartSpecification.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		[DispId(11)]
		public override int GetHashCode()
		{
			// Hash of the wrapped object, consistent with Equals.
			return _ScopedMessagePartSpecification.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType with new, so COM callers see the wrapped type.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return _ScopedMessagePartSpecification.GetType();
		}

		/// <summary>
		/// The cast to object gives this wrapper's type, past the hiding member.
		/// </summary>
		[DispId(13)]
		public Type GetWrappedType()
		{
			return (this as object).GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return _ScopedMessagePartSpecification;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ScopedMessagePartSpecification);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ScopedMessagePartSpecification);
		}
	}
}
