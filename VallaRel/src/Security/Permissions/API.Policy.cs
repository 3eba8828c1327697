using VallaRel.Common;
using System;


namespace VallaRel.Security.Permissions
{

	/// <summary>
	/// Supports a simple iteration over a <see cref="System.Security.Permissions.KeyContainerPermissionAccessEntryCollection"/>.
	/// </summary>
	public class KeyContainerPermissionAccessEntryEnumerator : IClrObject
	{

		#region Object Members

		/// <summary>
		/// Every member forwards to this enumerator, so a wrapper built around null throws on each
		/// call.
		/// </summary>
		private System.Security.Permissions.KeyContainerPermissionAccessEntryEnumerator _KeyContainerPermissionAccessEntryEnumerator;

		/// <summary>
		/// The enumerator is held by reference, so its position is shared with any other holder of
		/// the same framework enumerator.
		/// </summary>
		public KeyContainerPermissionAccessEntryEnumerator(System.Security.Permissions.KeyContainerPermissionAccessEntryEnumerator keyContainerPermissionAccessEntryEnumerator)
		{
			_KeyContainerPermissionAccessEntryEnumerator = keyContainerPermissionAccessEntryEnumerator;
		}

		public static implicit operator KeyContainerPermissionAccessEntryEnumerator(System.Security.Permissions.KeyContainerPermissionAccessEntryEnumerator keyContainerPermissionAccessEntryEnumerator)
		{
            return keyContainerPermissionAccessEntryEnumerator != null ? new KeyContainerPermissionAccessEntryEnumerator(keyContainerPermissionAccessEntryEnumerator) : default(KeyContainerPermissionAccessEntryEnumerator);
        }

		/// <summary>
		/// Returns the underlaying type.
		/// </summary>
		/// <param name="keyContainerPermissionAccessEntryEnumerator">The type.</param>
		public static implicit operator System.Security.Permissions.KeyContainerPermissionAccessEntryEnumerator(KeyContainerPermissionAccessEntryEnumerator keyContainerPermissionAccessEntryEnumerator)
		{
            return keyContainerPermissionAccessEntryEnumerator != null ? keyContainerPermissionAccessEntryEnumerator._KeyContainerPermissionAccessEntryEnumerator : default(System.Security.Permissions.KeyContainerPermissionAccessEntryEnumerator);
        }

		public static implicit operator KeyContainerPermissionAccessEntryEnumerator(ClrObject rObject)
		{
            // The cast throws InvalidCastException when the ClrObject does not hold a
            // KeyContainerPermissionAccessEntryEnumerator.
            return !(rObject == (ClrObject)null) ? new KeyContainerPermissionAccessEntryEnumerator((System.Security.Permissions.KeyContainerPermissionAccessEntryEnumerator)ClrUtils.UnwrapObject(rObject)) : default(KeyContainerPermissionAccessEntryEnumerator);
        }
		public static implicit operator ClrObject(KeyContainerPermissionAccessEntryEnumerator keyContainerPermissionAccessEntryEnumerator)
		{
            return keyContainerPermissionAccessEntryEnumerator != null ? ClrUtils.AsClrObject(keyContainerPermissionAccessEntryEnumerator._KeyContainerPermissionAccessEntryEnumerator) : default(ClrObject);
        }

		#endregion

		#region Public Methods

		/// <summary>
		/// Gets the object currently being referenced in the collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public KeyContainerPermissionAccessEntry Current
		{
			get
			{
				// The current entry is wrapped in a new wrapper on each read. Reading before
				// MoveNext, or after MoveNext has returned false, follows the framework
				// enumerator's rules.
				return (KeyContainerPermissionAccessEntry)_KeyContainerPermissionAccessEntryEnumerator.Current;
			}
		}

		/// <summary>
		/// Advances the enumerator to the next object in the collection.
		/// </summary>
		/// <returns>true if there are more objects in the collection; false if the enumerator is past the end of the collection.</returns>
		[System.Runtime.InteropServices.DispId(1)]
		public bool MoveNext()
		{
			// Callers should call MoveNext before the first read of Current and stop as soon as it
			// returns false.
			return _KeyContainerPermissionAccessEntryEnumerator.MoveNext();
		}

		/// <summary>
		/// Sets the enumerator to its initial position, which is before the first element in the collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public void Reset()
		{
			// After Reset, MoveNext must be called again before Current can be read.
			_KeyContainerPermissionAccessEntryEnumerator.Reset();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString()
		{
			return _KeyContainerPermissionAccessEntryEnumerator.ToString();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so comparing against another wrapper compares the
			// two enumerators it holds.
			return _KeyContainerPermissionAccessEntryEnumerator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _KeyContainerPermissionAccessEntryEnumerator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			return _KeyContainerPermissionAccessEntryEnumerator.GetHashCode();
		}

		/// <summary>
		/// Returns a CLR-interface-object of type 'IEnumerator' to be used in CLR-environment, e.g. Visual-Basic or Oracle-PL/SQL.
		/// </summary>
		/// <exception cref="ArgumentException">If the underlaying CLR-object doesn't implement the interface 'IEnumerator'.</exception>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_KeyContainerPermissionAccessEntryEnumerator);
        }

		#endregion

        /// <summary>
        /// Gets the 'Type' of the wrapped object.
        /// </summary>
        /// <returns>A 'Type' object that represents the exact runtime type of the wrapped object.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public Type GetType()
		{
			// This hides object.GetType and reports the type of the wrapped enumerator.
			return (Type)_KeyContainerPermissionAccessEntryEnumerator.GetType();
		}

        /// <summary>
        /// Gets the 'Type' of this wrapper.
        /// </summary>
        /// <returns>A 'Type' object that represents the exact runtime type of this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public Type GetWrappedType()
		{
			// base.GetType() bypasses the hiding GetType above and returns the wrapper's own type.
			return (Type)base.GetType();
		}

        /// <summary>
        /// Unwraps the managed object wrapped by this wrapper (CLR-object) returning an 'IClrObject' type of 'System.Object'.
        /// </summary>
        /// <returns>The source object instance wrapped by this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public object Unwrap()
		{
			return _KeyContainerPermissionAccessEntryEnumerator;
		}

        /// <summary>
        /// Gets an unsafe pointer to the wrapped object.
        /// </summary>
        /// <returns>The pointer to source object instance wrapped by this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_KeyContainerPermissionAccessEntryEnumerator);
		}

        /// <summary>
        /// Returns a copy of the current instance of type 'ClrObject'.
        /// </summary>
        /// <returns>A new instance of the current instance of type 'ClrObject'.</returns>
		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject AsClrObject()
		{
            return ClrUtils.AsClrObject(_KeyContainerPermissionAccessEntryEnumerator);
        }
	}

	/// <summary>
	/// Enables security actions for <see cref="System.Security.Permissions.KeyContainerPermission"/>.
	/// </summary>
	public class KeyContainerPermissionAttribute : IClrObject
	{

		#region Object Members

		/// <summary>
		/// Every member forwards to this attribute instance, so a wrapper built around null throws
		/// on each member.
		/// </summary>
		private System.Security.Permissions.KeyContainerPermissionAttribute _KeyContainerPermissionAttribute;

		public KeyContainerPermissionAttribute(System.Security.Permissions.KeyContainerPermissionAttribute keyContainerPermissionAttribute)
		{
			_KeyContainerPermissionAttribute = keyContainerPermissionAttribute;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="KeyContainerPermissionAttribute"/> class with the specified security action.
		/// </summary>
		/// <param name="action">The security action to take.</param>
		public KeyContainerPermissionAttribute(System.Security.Permissions.SecurityAction action)
		{
			// The framework constructor decides which SecurityAction values are accepted, and any
			// exception it throws reaches the caller unchanged.
			_KeyContainerPermissionAttribute = new System.Security.Permissions.KeyContainerPermissionAttribute(action);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="KeyContainerPermissionAttribute"/> class wrapping the attribute held by the specified <see cref="VallaRel.Security.Permissions.CodeAccessSecurityAttribute"/>.
		/// </summary>
		/// <param name="codeaccesssecurityattribute">The attribute to wrap.</param>
		public KeyContainerPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(ClrUtils.UnWrap<System.Security.Permissions.KeyContainerPermissionAttribute>(codeaccesssecurityattribute))
		{
		}

		public static implicit operator KeyContainerPermissionAttribute(System.Security.Permissions.KeyContainerPermissionAttribute keyContainerPermissionAttribute)
		{
            return keyContainerPermissionAttribute != null ? new KeyContainerPermissionAttribute(keyContainerPermissionAttribute) : default(KeyContainerPermissionAttribute);
        }

		/// <summary>
		/// Returns the underlaying type.
		/// </summary>
		/// <param name="keyContainerPermissionAttribute">The type.</param>
		public static implicit operator System.Security.Permissions.KeyContainerPermissionAttribute(KeyContainerPermissionAttribute keyContainerPermissionAttribute)
		{
            return keyContainerPermissionAttribute != null ? keyContainerPermissionAttribute._KeyContainerPermissionAttribute : default(System.Security.Permissions.KeyContainerPermissionAttribute);
        }

		public static implicit operator KeyContainerPermissionAttribute(ClrObject rObject)
		{
            return !(rObject == (ClrObject)null) ? new KeyContainerPermissionAttribute((System.Security.Permissions.KeyContainerPermissionAttribute)ClrUtils.UnwrapObject(rObject)) : default(KeyContainerPermissionAttribute);
        }
		public static implicit operator ClrObject(KeyContainerPermissionAttribute keyContainerPermissionAttribute)
		{
            return keyContainerPermissionAttribute != null ? ClrUtils.AsClrObject(keyContainerPermissionAttribute._KeyContainerPermissionAttribute) : default(ClrObject);
        }

		#endregion

		#region Public Methods

        /// <summary>
        /// Gets or sets the name of the key store.
        /// </summary>
        /// <value>A 'string' that holds the name of the store to open.</value>
		[System.Runtime.InteropServices.DispId(0)]
		public string KeyStore
		{
			get
			{
				return _KeyContainerPermissionAttribute.KeyStore;
			}
			set
			{
				_KeyContainerPermissionAttribute.KeyStore = value;
			}
		}

        /// <summary>
        /// Gets or sets the provider name.
        /// </summary>
        /// <value>A 'string' that holds the name of the provider.
        /// <para>By default, this information is provided by the key container. This member takes effect only if the information is unavailable from the associated key container. If the key container exists and you set a value for this member that disagrees with it, a <see cref="System.Security.Cryptography.CryptographicException"/> is thrown when you apply this attribute.</para>
        /// <para>There is no default value. If you do not set a value, the value of this property is a null reference (`Nothing` in Visual Basic), and this attribute member is not used in security operations.</para>
        /// </value>
		[System.Runtime.InteropServices.DispId(1)]
		public string ProviderName
		{
			get
			{
				return _KeyContainerPermissionAttribute.ProviderName;
			}
			set
			{
				_KeyContainerPermissionAttribute.ProviderName = value;
			}
		}

        /// <summary>
        /// Gets or sets the 'ProviderType' of the wrapped object.
        /// </summary>
        /// <value>An 'int' that holds the provider type .
        /// <para>By default, this information is provided by the key container. This member takes effect only if the information is unavailable from the associated key container. If the key container exists and you set a value for this member that disagrees with it, a <see cref="System.Security.Cryptography.CryptographicException"/> is thrown when you apply this attribute.</para>
        /// <para>The default value is either 0 or 1, depending on whether the provider is an RSA provider or not.</para>
        /// </value>
		[System.Runtime.InteropServices.DispId(2)]
		public int ProviderType
		{
			get
			{
				return _KeyContainerPermissionAttribute.ProviderType;
			}
			set
			{
				_KeyContainerPermissionAttribute.ProviderType = value;
			}
		}

        /// <summary>
        /// Gets or sets the name of the key container.
        /// </summary>
        /// <value>A 'string' that holds the name of the key container on the host computer.</value>
		[System.Runtime.InteropServices.DispId(3)]
		public string KeyContainerName
		{
			get
			{
				return _KeyContainerPermissionAttribute.KeyContainerName;
			}
			set
			{
				_KeyContainerPermissionAttribute.KeyContainerName = value;
			}
		}

        /// <summary>
        /// Gets or sets the 'KeySpec' of the wrapped object.
        /// </summary>
        /// <value>An 'int' that holds the key specification .
        /// <para>The key specification can be 1 for key exchange operations or 2 for signing.</para>
        /// </value>
		[System.Runtime.InteropServices.DispId(4)]
		public int KeySpec
		{
			get
			{
				return _KeyContainerPermissionAttribute.KeySpec;
			}
			set
			{
				_KeyContainerPermissionAttribute.KeySpec = value;
			}
		}

        /// <summary>
        /// Gets or sets the 'KeyContainerPermissionFlags' of the wrapped object.
        /// </summary>
        /// <value>A 'System.Security.Permissions.KeyContainerPermissionFlags' that holds combination of the 'KeyContainerPermissionFlags' values that describes the key container's protected access.</value>
		[System.Runtime.InteropServices.DispId(5)]
		public System.Security.Permissions.KeyContainerPermissionFlags Flags
		{
			get
			{
				return _KeyContainerPermissionAttribute.Flags;
			}
			set
			{
				_KeyContainerPermissionAttribute.Flags = value;
			}
		}

        /// <summary>
        /// Gets or sets the 'SecurityAction' of the wrapped object.
        /// </summary>
        /// <value>A 'System.Security.Permissions.SecurityAction' that holds the security action.</value>
		[System.Runtime.InteropServices.DispId(6)]
		public System.Security.Permissions.SecurityAction Action
		{
			get
			{
				return _KeyContainerPermissionAttribute.Action;
			}
			set
			{
				_KeyContainerPermissionAttribute.Action = value;
			}
		}

        /// <summary>
        /// Gets or sets the 'Unrestricted' of the wrapped object.
        /// </summary>
        /// <value>A 'bool' that holds whether or not to allow unrestricted access to the cryptographic container.</value>
		[System.Runtime.InteropServices.DispId(7)]
		public bool Unrestricted
		{
			get
			{
				return _KeyContainerPermissionAttribute.Unrestricted;
			}
			set
			{
				_KeyContainerPermissionAttribute.Unrestricted = value;
			}
		}

        /// <summary>
        /// Gets the 'TypeId' of the wrapped object.
        /// </summary>
        /// <value>A 'object' that holds an object that represents a unique identifier for this attribute.</value>
		[System.Runtime.InteropServices.DispId(8)]
		public object TypeId
		{
			get
			{
				return _KeyContainerPermissionAttribute.TypeId;
			}
		}

        /// <summary>
        /// Gets the 'TypeId' of the wrapped object.
        /// </summary>
        /// <value>A 'ClrObject' that holds an object that represents a unique identifier for this attribute.</value>
		[System.Runtime.InteropServices.DispId(9)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_KeyContainerPermissionAttribute.TypeId);
			}
		}

		[System.Runtime.InteropServices.DispId(10)]
        public IPermission CreatePermission()
		{
			// The framework creates a new permission on each call from the current property
			// values, and the result is wrapped as IPermission.
			return ClrUtils.Wrap<IPermission>(_KeyContainerPermissionAttribute.CreatePermission());
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
			return _KeyContainerPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _KeyContainerPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			return _KeyContainerPermissionAttribute.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public bool Match(object obj)
		{
			// The argument is unwrapped before Match is called, so passing a wrapper matches
			// against the attribute it holds.
			return _KeyContainerPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public bool Match(ClrObject obj)
		{
			return _KeyContainerPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(16)]
		public bool IsDefaultAttribute()
		{
			// The answer comes from the wrapped attribute in its current state, so setting
			// properties first can change the result.
			return _KeyContainerPermissionAttribute.IsDefaultAttribute();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public override string ToString()
		{
			return _KeyContainerPermissionAttribute.ToString();
		}

		/// <summary>
		/// Returns a CLR-object of type 'VallaRel.Security.Permissions.CodeAccessSecurityAttribute' to be used in CLR-environment, e.g. Visual-Basic or Oracle-PL/SQL.
		/// </summary>
		/// <exception cref="ArgumentException">If the underlaying CLR-object doesn't inherit from the class 'VallaRel.Security.Permissions.CodeAccessSecurityAttribute', e.g. a CLR-Delegate.</exception>
		[System.Runtime.InteropServices.DispId(18)]
		public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
		{
			// The same wrapped attribute is rewrapped under its base class view, and no copy is
			// made.
			return ClrUtils.Wrap<CodeAccessSecurityAttribute>(_KeyContainerPermissionAttribute);
		}

		/// <summary>
		/// Returns a CLR-interface-object of type 'VallaRel.Runtime.InteropServices._Attribute' to be used in CLR-environment, e.g. Visual-Basic or Oracle-PL/SQL.
		/// </summary>
		/// <exception cref="ArgumentException">If the underlaying CLR-object doesn't implement the interface 'VallaRel.Runtime.InteropServices._Attribute'.</exception>
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_KeyContainerPermissionAttribute);
		}

		#endregion

        /// <summary>
        /// Gets the 'Type' of the wrapped object.
        /// </summary>
        /// <returns>A 'Type' object that represents the exact runtime type of the wrapped object.</returns>
		[System.Runtime.InteropServices.DispId(20)]
		public Type GetType()
		{
			// This hides object.GetType and reports the type of the wrapped attribute.
			return (Type)_KeyContainerPermissionAttribute.GetType();
		}

        /// <summary>
        /// Gets the 'Type' of this wrapper.
        /// </summary>
        /// <returns>A 'Type' object that represents the exact runtime type of this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(21)]
		public Type GetWrappedType()
		{
			// base.GetType() bypasses the hiding GetType above and returns the wrapper's own type.
			return (Type)base.GetType();
		}

        /// <summary>
        /// Unwraps the managed object wrapped by this wrapper (CLR-object) returning an 'IClrObject' type of 'System.Object'.
        /// </summary>
        /// <returns>The source object instance wrapped by this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(22)]
		public object Unwrap()
		{
			return _KeyContainerPermissionAttribute;
		}

        /// <summary>
        /// Gets an unsafe pointer to the wrapped object.
        /// </summary>
        /// <returns>The pointer to source object instance wrapped by this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(23)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_KeyContainerPermissionAttribute);
		}

        /// <summary>
        /// Returns a copy of the current instance of type 'ClrObject'.
        /// </summary>
        /// <returns>A new instance of the current instance of type 'ClrObject'.</returns>
		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject AsClrObject()
		{
            return ClrUtils.AsClrObject(_KeyContainerPermissionAttribute);
        }

	}

}
