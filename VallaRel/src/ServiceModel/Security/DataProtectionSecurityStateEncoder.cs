using VallaRel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Security
{
	/// <exclude/>
	public class DataProtectionSecurityStateEncoder : IClrObject
	{
		private System.ServiceModel.Security.DataProtectionSecurityStateEncoder _DataProtectionSecurityStateEncoder;

		public DataProtectionSecurityStateEncoder(System.ServiceModel.Security.DataProtectionSecurityStateEncoder dataProtectionSecurityStateEncoder)
		{
			// Stores the reference as given, without copying.
			_DataProtectionSecurityStateEncoder = dataProtectionSecurityStateEncoder;
		}

		public DataProtectionSecurityStateEncoder()
		{
			_DataProtectionSecurityStateEncoder = new System.ServiceModel.Security.DataProtectionSecurityStateEncoder();
		}

		/// <summary>
		/// The scope flag is passed straight to the framework constructor.
		/// </summary>
		public DataProtectionSecurityStateEncoder(bool useCurrentUserProtectionScope)
		{
			_DataProtectionSecurityStateEncoder = new System.ServiceModel.Security.DataProtectionSecurityStateEncoder(useCurrentUserProtectionScope);
		}

		public DataProtectionSecurityStateEncoder(bool useCurrentUserProtectionScope, ByteArray entropy)
		{
			// The byte-array wrapper is converted implicitly to the framework's byte array.
			_DataProtectionSecurityStateEncoder = new System.ServiceModel.Security.DataProtectionSecurityStateEncoder(useCurrentUserProtectionScope, entropy);
		}

		/// <summary>
		/// Lets a base-encoder wrapper be viewed as this derived wrapper by taking its wrapped
		/// object as the data-protection type.
		/// </summary>
		public DataProtectionSecurityStateEncoder(SecurityStateEncoder securitystateencoder) : this(securitystateencoder.UnWrap<System.ServiceModel.Security.DataProtectionSecurityStateEncoder>()) {}

		public static implicit operator DataProtectionSecurityStateEncoder(System.ServiceModel.Security.DataProtectionSecurityStateEncoder dataProtectionSecurityStateEncoder)
		{
			// Uses "is null" so no user-defined equality operator takes part in the test.
			if (!(dataProtectionSecurityStateEncoder is null))
			{
				return new DataProtectionSecurityStateEncoder(dataProtectionSecurityStateEncoder);
			}
			else
			{
				return null;
			}
		}

		public static implicit operator System.ServiceModel.Security.DataProtectionSecurityStateEncoder(DataProtectionSecurityStateEncoder dataProtectionSecurityStateEncoder)
		{
			if (dataProtectionSecurityStateEncoder != null)
			{
				// Yields the held instance; a null wrapper gives null.
				return dataProtectionSecurityStateEncoder._DataProtectionSecurityStateEncoder;
			}
			else
			{
				return null;
			}
		}

		public static implicit operator DataProtectionSecurityStateEncoder(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException if the handle holds another type.
				return new DataProtectionSecurityStateEncoder((System.ServiceModel.Security.DataProtectionSecurityStateEncoder)rObject.UnwrapObject());
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(DataProtectionSecurityStateEncoder dataProtectionSecurityStateEncoder)
		{
			if (dataProtectionSecurityStateEncoder != null)
			{
				// The handle refers to the wrapped encoder, not to this wrapper.
				return dataProtectionSecurityStateEncoder._DataProtectionSecurityStateEncoder.AsClrObject();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Gets a value that indicates whether to use the current Windows user to protect encoded SecurityState data.
		/// </summary>
		[DispId(0)]
		public bool UseCurrentUserProtectionScope { get { return _DataProtectionSecurityStateEncoder.UseCurrentUserProtectionScope; } }

		/// <summary>
		/// Gets the binary data used to protect state data from being read by other applications.
		/// </summary>
		/// <returns>
		/// The <see cref="ByteArray"/> instance that contains data used to protect state data from being read by other applications.
		/// </returns>
		[DispId(1)]
		public ByteArray GetEntropy()
		{
			return _DataProtectionSecurityStateEncoder.GetEntropy();
		}

		/// <summary>
		/// Returns the <see cref="DataProtectionSecurityStateEncoder"/>'s value as a <see cref="string"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="string"/> containing the <see cref="DataProtectionSecurityStateEncoder"/>'s value.
		/// </returns>
		[DispId(2)]
		public override string ToString()
		{
			return _DataProtectionSecurityStateEncoder.ToString();
		}

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object" /> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
		/// <returns>
		/// true if the specified <see cref="T:System.Object" /> is equal to this instance.
		/// </returns>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparing with the wrapped encoder.
			return _DataProtectionSecurityStateEncoder.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Equalses the specified object.
		/// </summary>
		/// <param name="obj">The object.</param>
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _DataProtectionSecurityStateEncoder.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		[DispId(5)]
		public override int GetHashCode()
		{
			// Hash of the wrapped encoder, consistent with Equals.
			return _DataProtectionSecurityStateEncoder.GetHashCode();
		}

		/// <summary>
		/// Same framework object under the base-encoder wrapper; nothing new is created.
		/// </summary>
		[DispId(6)]
		public SecurityStateEncoder AsSecurityStateEncoder()
		{
			return _DataProtectionSecurityStateEncoder.Wrap<SecurityStateEncoder>();
		}

		/// <summary>
		/// Hides object.GetType with new, so COM callers see the wrapped encoder's type.
		/// </summary>
		[DispId(7)]
		public new Type GetType()
		{
			return _DataProtectionSecurityStateEncoder.GetType();
		}

		/// <summary>
		/// The cast to object gives this wrapper's own type.
		/// </summary>
		[DispId(8)]
		public Type GetWrappedType()
		{
			return (this as object).GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return _DataProtectionSecurityStateEncoder;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataProtectionSecurityStateEncoder);
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataProtectionSecurityStateEncoder);
		}
	}
}
