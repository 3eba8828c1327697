using VallaRel.Common;
using System;


namespace VallaRel.Security.Cryptography
{

	/// <summary>
	/// Represents a data structure used by the cryptographic service provider (CSP) to pass information to the provider during CSP initialization.
	/// </summary>
	public class CspParameters : IClrObject
	{

		#region Object Members

		/// <summary>
		/// Every member forwards to this field. The constructor that takes a framework object can
		/// leave it null, and then each member throws.
		/// </summary>
		private System.Security.Cryptography.CspParameters _CspParameters;

		public CspParameters(System.Security.Cryptography.CspParameters cspParameters)
		{
			// The parameters are held by reference, so property changes made here are seen by any
			// code that still holds the same framework object.
			_CspParameters = cspParameters;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CspParameters"/> class using default values.
		/// </summary>
		public CspParameters()
		{
			// Every construction overload creates a new framework object, so a wrapper built this
			// way shares no state with any other object.
			_CspParameters = new System.Security.Cryptography.CspParameters();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CspParameters"/> class for a specified cryptographic service provider (CSP) type.
		/// </summary>
		/// <param name="dwTypeIn">The type of CSP to use.</param>
		public CspParameters(int dwTypeIn)
		{
			_CspParameters = new System.Security.Cryptography.CspParameters(dwTypeIn);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CspParameters"/> class for a specified cryptographic service provider (CSP) type and CSP name.
		/// </summary>
		/// <param name="dwTypeIn">The type of CSP to use.</param>
		/// <param name="strProviderNameIn">The name of the CSP.</param>
		public CspParameters(int dwTypeIn, string strProviderNameIn)
		{
			_CspParameters = new System.Security.Cryptography.CspParameters(dwTypeIn, strProviderNameIn);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CspParameters"/> class for a specified cryptographic service provider (CSP) type, CSP name, and key container name.
		/// </summary>
		/// <param name="dwTypeIn">The type of CSP to use.</param>
		/// <param name="strProviderNameIn">The name of the CSP.</param>
		/// <param name="strContainerNameIn">The name of the key container to use.</param>
		public CspParameters(int dwTypeIn, string strProviderNameIn, string strContainerNameIn)
		{
			_CspParameters = new System.Security.Cryptography.CspParameters(dwTypeIn, strProviderNameIn, strContainerNameIn);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CspParameters"/> class for the specified provider type, provider name,  key container name, cryptographic key security settings, and password
		/// </summary>
		/// <param name="providerType">The type of the cryptographic service provider (CSP).</param>
		/// <param name="providerName">The name of the CSP.</param>
		/// <param name="keyContainerName">The name of the key container to use.</param>
		/// <param name="cryptoKeySecurity">The cryptographic key security context.</param>
		/// <param name="keyPassword">The password associated with the CSP and the key container.</param>
		public CspParameters(int providerType, string providerName, string keyContainerName, VallaRel.Security.AccessControl.CryptoKeySecurity cryptoKeySecurity, SecureString keyPassword)
		{
			// Both arguments are wrappers that are converted to framework types before the call,
			// and a null wrapper is passed on as null.
			_CspParameters = new System.Security.Cryptography.CspParameters(providerType, providerName, keyContainerName, (System.Security.AccessControl.CryptoKeySecurity)cryptoKeySecurity, (System.Security.SecureString)keyPassword);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CspParameters"/> class for the specified provider type, provider name, key container name, key security settings, and parent window handle.
		/// </summary>
		/// <param name="providerType">The type of the cryptographic service provider (CSP).</param>
		/// <param name="providerName">The name of the CSP.</param>
		/// <param name="keyContainerName">The name of the key container to use.</param>
		/// <param name="cryptoKeySecurity">The cryptographic key security context.</param>
		/// <param name="parentWindowHandle">A handle to the window that should be used as the parent for any user interface that is presented by the CSP.</param>
		public CspParameters(int providerType, string providerName, string keyContainerName, VallaRel.Security.AccessControl.CryptoKeySecurity cryptoKeySecurity, IntPtr parentWindowHandle)
		{
			// The window handle is passed through unchanged and is not checked here.
			_CspParameters = new System.Security.Cryptography.CspParameters(providerType, providerName, keyContainerName, (System.Security.AccessControl.CryptoKeySecurity)cryptoKeySecurity, parentWindowHandle);
		}

		public static implicit operator CspParameters(System.Security.Cryptography.CspParameters cspParameters)
		{
            // A null value converts to a null wrapper, so a null reference stays null when it
            // crosses into COM callers.
            return cspParameters != null ? new CspParameters(cspParameters) : default(CspParameters);
        }

		/// <summary>
		/// Returns the underlaying type.
		/// </summary>
		/// <param name="cspParameters">The type.</param>
		public static implicit operator System.Security.Cryptography.CspParameters(CspParameters cspParameters)
		{
            // This returns the same instance the wrapper holds, so constructors that take
            // CspParameters receive the caller's own object.
            return cspParameters != null ? cspParameters._CspParameters : default(System.Security.Cryptography.CspParameters);
        }

		public static implicit operator CspParameters(ClrObject rObject)
		{
            // The cast throws InvalidCastException when the ClrObject does not hold a
            // System.Security.Cryptography.CspParameters.
            return !(rObject == (ClrObject)null) ? new CspParameters((System.Security.Cryptography.CspParameters)ClrUtils.UnwrapObject(rObject)) : default(CspParameters);
        }
		public static implicit operator ClrObject(CspParameters cspParameters)
		{
            return cspParameters != null ? ClrUtils.AsClrObject(cspParameters._CspParameters) : default(ClrObject);
        }

		#endregion

		#region Public Methods

		[System.Runtime.InteropServices.DispId(0)]
		public int ProviderType
		{
			get
			{
				return _CspParameters.ProviderType;
			}
			set
			{
				_CspParameters.ProviderType = value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string ProviderName
		{
			get
			{
				return _CspParameters.ProviderName;
			}
			set
			{
				_CspParameters.ProviderName = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public string KeyContainerName
		{
			get
			{
				return _CspParameters.KeyContainerName;
			}
			set
			{
				_CspParameters.KeyContainerName = value;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int KeyNumber
		{
			get
			{
				return _CspParameters.KeyNumber;
			}
			set
			{
				_CspParameters.KeyNumber = value;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public System.Security.Cryptography.CspProviderFlags Flags
		{
			get
			{
				return _CspParameters.Flags;
			}
			set
			{
				_CspParameters.Flags = value;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Security.AccessControl.CryptoKeySecurity CryptoKeySecurity
		{
			get
			{
				// The framework value is wrapped through an explicit conversion on each read, so
				// two reads give two separate wrapper instances.
				return (VallaRel.Security.AccessControl.CryptoKeySecurity)_CspParameters.CryptoKeySecurity;
			}
			set
			{
				_CspParameters.CryptoKeySecurity = (System.Security.AccessControl.CryptoKeySecurity)value;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public SecureString KeyPassword
		{
			get
			{
				// The framework value is converted to the SecureString wrapper on every read, and
				// the setter converts it back before storing it.
				return (SecureString)_CspParameters.KeyPassword;
			}
			set
			{
				_CspParameters.KeyPassword = (System.Security.SecureString)value;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public IntPtr ParentWindowHandle
		{
			get
			{
				// The IntPtr cast has no effect because the property is already an IntPtr.
				return (IntPtr)_CspParameters.ParentWindowHandle;
			}
			set
			{
				_CspParameters.ParentWindowHandle = value;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString()
		{
			return _CspParameters.ToString();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before the comparison, so a wrapper compares equal by the
			// object it holds.
			return _CspParameters.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _CspParameters.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			return _CspParameters.GetHashCode();
		}

		#endregion

        /// <summary>
        /// Gets the 'Type' of the wrapped object.
        /// </summary>
        /// <returns>A 'Type' object that represents the exact runtime type of the wrapped object.</returns>
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetType()
		{
			// This hides object.GetType and reports the type of the wrapped parameters.
			return (Type)_CspParameters.GetType();
		}

        /// <summary>
        /// Gets the 'Type' of this wrapper.
        /// </summary>
        /// <returns>A 'Type' object that represents the exact runtime type of this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType()
		{
			// base.GetType() bypasses the hiding GetType above and returns the wrapper's own type.
			return (Type)base.GetType();
		}

        /// <summary>
        /// Unwraps the managed object wrapped by this wrapper (CLR-object) returning an 'IClrObject' type of 'System.Object'.
        /// </summary>
        /// <returns>The source object instance wrapped by this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			return _CspParameters;
		}

        /// <summary>
        /// Gets an unsafe pointer to the wrapped object.
        /// </summary>
        /// <returns>The pointer to source object instance wrapped by this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CspParameters);
		}

        /// <summary>
        /// Returns a copy of the current instance of type 'ClrObject'.
        /// </summary>
        /// <returns>A new instance of the current instance of type 'ClrObject'.</returns>
		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
            return ClrUtils.AsClrObject(_CspParameters);
        }

	}

}
