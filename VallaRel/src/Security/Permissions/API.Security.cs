using VallaRel.Common;
using System;


namespace VallaRel.Security.Permissions
{

	/// <summary>
	/// Represents a collection of access entry objects (<see cref="System.Security.Permissions.KeyContainerPermissionAccessEntry"/>) stored in the <see cref="System.Security.Permissions.KeyContainerPermission"/> object.
	/// </summary>
	public class KeyContainerPermissionAccessEntryCollection : IClrObject
	{

		#region Object Members

		/// <summary>
		/// Every member forwards to this field, so it must be set before any member is used. Only
		/// the public constructor sets it, and it accepts null, in which case every member throws a
		/// NullReferenceException.
		/// </summary>
		private System.Security.Permissions.KeyContainerPermissionAccessEntryCollection _KeyContainerPermissionAccessEntryCollection;

		/// <summary>
		/// The wrapper keeps a reference to the given collection and does not copy it, so changes
		/// made through either one show in the other.
		/// </summary>
		public KeyContainerPermissionAccessEntryCollection(System.Security.Permissions.KeyContainerPermissionAccessEntryCollection keyContainerPermissionAccessEntryCollection)
		{
			_KeyContainerPermissionAccessEntryCollection = keyContainerPermissionAccessEntryCollection;
		}

		/// <summary>
		/// A null collection converts to a null wrapper rather than to a wrapper holding null, so a
		/// null reference stays null in both directions.
		/// </summary>
		public static implicit operator KeyContainerPermissionAccessEntryCollection(System.Security.Permissions.KeyContainerPermissionAccessEntryCollection keyContainerPermissionAccessEntryCollection)
		{
            // Each conversion builds a new wrapper, so two conversions of the same collection give
            // two wrapper instances that share one wrapped object.
            return keyContainerPermissionAccessEntryCollection != null ? new KeyContainerPermissionAccessEntryCollection(keyContainerPermissionAccessEntryCollection) : default(KeyContainerPermissionAccessEntryCollection);
        }

		/// <summary>
		/// Returns the underlaying type.
		/// </summary>
		/// <param name="keyContainerPermissionAccessEntryCollection">The type.</param>
		public static implicit operator System.Security.Permissions.KeyContainerPermissionAccessEntryCollection(KeyContainerPermissionAccessEntryCollection keyContainerPermissionAccessEntryCollection)
		{
            // The same wrapped instance is returned, so the caller gets the collection this
            // wrapper holds and not a copy of it.
            return keyContainerPermissionAccessEntryCollection != null ? keyContainerPermissionAccessEntryCollection._KeyContainerPermissionAccessEntryCollection : default(System.Security.Permissions.KeyContainerPermissionAccessEntryCollection);
        }

		/// <summary>
		/// The ClrObject is compared with a cast to ClrObject, so any == operator defined on
		/// ClrObject decides what counts as null here.
		/// </summary>
		public static implicit operator KeyContainerPermissionAccessEntryCollection(ClrObject rObject)
		{
            // The cast throws InvalidCastException when the unwrapped object is not a
            // KeyContainerPermissionAccessEntryCollection, and no null wrapper is returned in that
            // case.
            return !(rObject == (ClrObject)null) ? new KeyContainerPermissionAccessEntryCollection((System.Security.Permissions.KeyContainerPermissionAccessEntryCollection)ClrUtils.UnwrapObject(rObject)) : default(KeyContainerPermissionAccessEntryCollection);
        }
		/// <summary>
		/// A null wrapper gives the default ClrObject, which is null for a reference type.
		/// </summary>
		public static implicit operator ClrObject(KeyContainerPermissionAccessEntryCollection keyContainerPermissionAccessEntryCollection)
		{
            return keyContainerPermissionAccessEntryCollection != null ? ClrUtils.AsClrObject(keyContainerPermissionAccessEntryCollection._KeyContainerPermissionAccessEntryCollection) : default(ClrObject);
        }

		#endregion

		#region Public Methods

		/// <summary>
		/// DispId values are the identifiers that late-bound COM callers dispatch on, so
		/// renumbering or reordering them breaks scripts that were bound to the old numbers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public KeyContainerPermissionAccessEntry this[int index]
		{
			get
			{
				// The indexer returns a framework entry, and the implicit conversion wraps it in a
				// new wrapper on each read, so two reads of one index give different wrapper
				// instances.
				return (KeyContainerPermissionAccessEntry)_KeyContainerPermissionAccessEntryCollection[index];
			}
		}

		/// <summary>
		/// Count is read live from the wrapped collection, so it changes after Add, Remove or
		/// Clear.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public int Count
		{
			get
			{
				return _KeyContainerPermissionAccessEntryCollection.Count;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return _KeyContainerPermissionAccessEntryCollection.IsSynchronized;
			}
		}

		/// <summary>
		/// SyncRoot is exposed in two forms because a COM caller may not be able to handle a plain
		/// object; SyncRoot_ gives the same object as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public object SyncRoot
		{
			get
			{
				return _KeyContainerPermissionAccessEntryCollection.SyncRoot;
			}
		}

		/// <summary>
		/// This returns the same lock object as SyncRoot, only wrapped as a ClrObject for callers
		/// that need one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(_KeyContainerPermissionAccessEntryCollection.SyncRoot);
			}
		}

		/// <summary>
		/// Adds an access entry object (<see cref="System.Security.Permissions.KeyContainerPermissionAccessEntry"/>) to the collection.
		/// </summary>
		/// <param name="accessEntry">The object to add.</param>
		/// <returns>The object's zero-based index in the collection.</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public int Add(KeyContainerPermissionAccessEntry accessEntry)
		{
			// The wrapper is converted back to the framework entry it holds, so the collection
			// stores that entry and not the wrapper. A null wrapper converts to a null entry
			// before the call.
			return _KeyContainerPermissionAccessEntryCollection.Add((System.Security.Permissions.KeyContainerPermissionAccessEntry)accessEntry);
		}

		/// <summary>
		/// Removes all the access entry objects (<see cref="System.Security.Permissions.KeyContainerPermissionAccessEntry"/>) from the collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void Clear()
		{
			_KeyContainerPermissionAccessEntryCollection.Clear();
		}

		/// <summary>
		/// Returns the index of the specified access entry object (<see cref="System.Security.Permissions.KeyContainerPermissionAccessEntry"/>).
		/// </summary>
		/// <param name="accessEntry">The <see cref="KeyContainerPermissionAccessEntry"/> to locate in the collection.</param>
		/// <returns>The zero-based index of the specified object, or -1 if the object is not found.</returns>
		[System.Runtime.InteropServices.DispId(7)]
		public int IndexOf(KeyContainerPermissionAccessEntry accessEntry)
		{
			// The search is done on the framework entry, so it depends on how the framework entry
			// defines equality and not on the identity of the wrapper.
			return _KeyContainerPermissionAccessEntryCollection.IndexOf((System.Security.Permissions.KeyContainerPermissionAccessEntry)accessEntry);
		}

		/// <summary>
		/// Removes the specified access entry object (<see cref="System.Security.Permissions.KeyContainerPermissionAccessEntry"/>) from the collection.
		/// </summary>
		/// <param name="accessEntry">The <see cref="KeyContainerPermissionAccessEntry"/> to remove.</param>
		[System.Runtime.InteropServices.DispId(8)]
		public void Remove(KeyContainerPermissionAccessEntry accessEntry)
		{
			// Removal uses the same framework entry as IndexOf, so an entry that IndexOf would not
			// find is not removed either.
			_KeyContainerPermissionAccessEntryCollection.Remove((System.Security.Permissions.KeyContainerPermissionAccessEntry)accessEntry);
		}

		/// <summary>
		/// Returns an object that enumerates the <see cref="System.Security.Permissions.KeyContainerPermissionAccessEntry"/> objects stored in the collection.
		/// </summary>
		/// <returns>An enumerator that you can use to walk through the <see cref="KeyContainerPermissionAccessEntry"/> objects in the collection.</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public KeyContainerPermissionAccessEntryEnumerator GetEnumerator()
		{
            // The framework enumerator is wrapped through the implicit conversion, so each call
            // gives a new enumerator that starts before the first element.
            return (KeyContainerPermissionAccessEntryEnumerator)_KeyContainerPermissionAccessEntryCollection.GetEnumerator();
        }

		/// <summary>
		/// Copies the collection to an array, starting at a particular index.
		/// </summary>
		/// <param name="array">The one-dimensional array that is the destination of the elements copied from the collection.</param>
		/// <param name="index">The zero-based index (in <paramref name="array"/>) at which copying begins.</param>
		[System.Runtime.InteropServices.DispId(10)]
		public void CopyTo(KeyContainerPermissionAccessEntryArray array, int index)
		{
			// The array wrapper is converted to a framework entry array before the copy, so that
			// conversion decides what array the entries are copied into.
			_KeyContainerPermissionAccessEntryCollection.CopyTo((System.Security.Permissions.KeyContainerPermissionAccessEntry[])array, index);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString()
		{
			return _KeyContainerPermissionAccessEntryCollection.ToString();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper passed in is compared by the object it
			// holds, not by the wrapper itself.
			return _KeyContainerPermissionAccessEntryCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// This overload gives COM callers a typed Equals that accepts a ClrObject and unwraps it
		/// the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _KeyContainerPermissionAccessEntryCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			// The hash code is taken from the wrapped object, which keeps it consistent with
			// Equals, since Equals also compares the wrapped objects.
			return _KeyContainerPermissionAccessEntryCollection.GetHashCode();
		}

		/// <summary>
		/// Returns a CLR-interface-object of type 'ICollection' to be used in CLR-environment, e.g. Visual-Basic or Oracle-PL/SQL.
		/// </summary>
		/// <exception cref="ArgumentException">If the underlaying CLR-object doesn't implement the interface 'ICollection'.</exception>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Collections.ICollection AsICollection()
		{
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_KeyContainerPermissionAccessEntryCollection);
        }

		/// <summary>
		/// Returns a CLR-interface-object of type 'IEnumerable' to be used in CLR-environment, e.g. Visual-Basic or Oracle-PL/SQL.
		/// </summary>
		/// <exception cref="ArgumentException">If the underlaying CLR-object doesn't implement the interface 'IEnumerable'.</exception>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_KeyContainerPermissionAccessEntryCollection);
        }

        /// <summary>
        /// Gets the 'Type' of the wrapped object.
        /// </summary>
        /// <returns>A 'Type' object that represents the exact runtime type of the wrapped object.</returns>
		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType()
		{
			// This hides object.GetType and reports the type of the wrapped collection. Only
			// GetWrappedType reports this wrapper's own type.
			return (Type)_KeyContainerPermissionAccessEntryCollection.GetType();
		}

        /// <summary>
        /// Gets the 'Type' of this wrapper.
        /// </summary>
        /// <returns>A 'Type' object that represents the exact runtime type of this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		{
			// base.GetType() is called on purpose so that the hiding GetType above is bypassed and
			// the wrapper's own type is returned.
			return (Type)base.GetType();
		}

        /// <summary>
        /// Unwraps the managed object wrapped by this wrapper (CLR-object) returning an 'IClrObject' type of 'System.Object'.
        /// </summary>
        /// <returns>The source object instance wrapped by this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _KeyContainerPermissionAccessEntryCollection;
		}

        /// <summary>
        /// Gets an unsafe pointer to the wrapped object.
        /// </summary>
        /// <returns>The pointer to source object instance wrapped by this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
			// The pointer is produced from the wrapped collection and not from this wrapper.
			return ClrUtils.AsPointer(_KeyContainerPermissionAccessEntryCollection);
		}

        /// <summary>
        /// Returns a copy of the current instance of type 'ClrObject'.
        /// </summary>
        /// <returns>A new instance of the current instance of type 'ClrObject'.</returns>
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
            return ClrUtils.AsClrObject(_KeyContainerPermissionAccessEntryCollection);
        }

		#endregion
	}

	/// <summary>
	/// Allows the <see cref="KeyContainerPermission"/> object to hold information about the protected access granted to individual key containers.
	/// </summary>
	public class KeyContainerPermissionAccessEntry : IClrObject
	{

		#region Object Members

		/// <summary>
		/// As in the collection wrapper, every member forwards to this field, and a null value
		/// makes each member throw.
		/// </summary>
		private System.Security.Permissions.KeyContainerPermissionAccessEntry _KeyContainerPermissionAccessEntry;

		/// <summary>
		/// The given entry is held by reference, so changes to its properties are visible to any
		/// code that still holds the framework object.
		/// </summary>
		public KeyContainerPermissionAccessEntry(System.Security.Permissions.KeyContainerPermissionAccessEntry keyContainerPermissionAccessEntry)
		{
			_KeyContainerPermissionAccessEntry = keyContainerPermissionAccessEntry;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="KeyContainerPermissionAccessEntry"/> class specifying the access flags and the key container name.
		/// </summary>
		/// <param name="keyContainerName">The name of the key container to access.</param>
		/// <param name="flags">A bitwise combination of the <see cref="KeyContainerPermissionFlags"/> values.</param>
		public KeyContainerPermissionAccessEntry(string keyContainerName, System.Security.Permissions.KeyContainerPermissionFlags flags)
		{
			// The framework constructor checks its own arguments, so any exception it throws for
			// an invalid name or flags reaches the caller unchanged.
			_KeyContainerPermissionAccessEntry = new System.Security.Permissions.KeyContainerPermissionAccessEntry(keyContainerName, flags);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="KeyContainerPermissionAccessEntry"/> class defined by the specified cryptographic parameters.
		/// </summary>
		/// <param name="parameters">The <see cref="CspParameters"/> values for this instance.</param>
		/// <param name="flags">A bitwise combination of the <see cref="KeyContainerPermissionFlags"/> values.</param>
		public KeyContainerPermissionAccessEntry(VallaRel.Security.Cryptography.CspParameters parameters, System.Security.Permissions.KeyContainerPermissionFlags flags)
		{
			// The CspParameters wrapper is converted to the framework parameters before the call.
			// A null wrapper becomes a null argument and is passed through to the framework
			// constructor.
			_KeyContainerPermissionAccessEntry = new System.Security.Permissions.KeyContainerPermissionAccessEntry((System.Security.Cryptography.CspParameters)parameters, flags);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="KeyContainerPermissionAccessEntry"/> class specifying the cryptographic service provider's (CSP) name, type, key store, name of the key container, key specification, and access flags.
		/// </summary>
		/// <param name="keyStore">The key store, for example "Machine" for machine store or "User" for user store.</param>
		/// <param name="providerName">The name of the cryptographic service provider (CSP).</param>
		/// <param name="providerType">The type of the cryptographic service provider (CSP).</param>
		/// <param name="keyContainerName">The name of a key container.</param>
		/// <param name="keySpec">An integer value representing the key specification: 1 for key exchange operations or 2 for signing.</param>
		/// <param name="flags">A bitwise combination of the <see cref="KeyContainerPermissionFlags"/> values.</param>
		public KeyContainerPermissionAccessEntry(string keyStore, string providerName, int providerType, string keyContainerName, int keySpec, System.Security.Permissions.KeyContainerPermissionFlags flags)
		{
			// Every argument is passed through as given, so keyStore, providerType and keySpec are
			// checked only by the framework constructor.
			_KeyContainerPermissionAccessEntry = new System.Security.Permissions.KeyContainerPermissionAccessEntry(keyStore, providerName, providerType, keyContainerName, keySpec, flags);
		}

		public static implicit operator KeyContainerPermissionAccessEntry(System.Security.Permissions.KeyContainerPermissionAccessEntry keyContainerPermissionAccessEntry)
		{
            // A null entry converts to a null wrapper rather than to a wrapper holding null.
            return keyContainerPermissionAccessEntry != null ? new KeyContainerPermissionAccessEntry(keyContainerPermissionAccessEntry) : default(KeyContainerPermissionAccessEntry);
        }

		/// <summary>
		/// Returns the underlaying type.
		/// </summary>
		/// <param name="keyContainerPermissionAccessEntry">The type.</param>
		public static implicit operator System.Security.Permissions.KeyContainerPermissionAccessEntry(KeyContainerPermissionAccessEntry keyContainerPermissionAccessEntry)
		{
            // The same entry instance is returned, which is what lets the collection wrapper store
            // and find the entry this wrapper holds.
            return keyContainerPermissionAccessEntry != null ? keyContainerPermissionAccessEntry._KeyContainerPermissionAccessEntry : default(System.Security.Permissions.KeyContainerPermissionAccessEntry);
        }

		public static implicit operator KeyContainerPermissionAccessEntry(ClrObject rObject)
		{
            // The cast throws InvalidCastException when the ClrObject does not hold a
            // KeyContainerPermissionAccessEntry.
            return !(rObject == (ClrObject)null) ? new KeyContainerPermissionAccessEntry((System.Security.Permissions.KeyContainerPermissionAccessEntry)ClrUtils.UnwrapObject(rObject)) : default(KeyContainerPermissionAccessEntry);
        }
		public static implicit operator ClrObject(KeyContainerPermissionAccessEntry keyContainerPermissionAccessEntry)
		{
            return keyContainerPermissionAccessEntry != null ? ClrUtils.AsClrObject(keyContainerPermissionAccessEntry._KeyContainerPermissionAccessEntry) : default(ClrObject);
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
				// All the property accessors read and write the wrapped entry directly, so a
				// change made here is seen by every collection that holds the same entry.
				return _KeyContainerPermissionAccessEntry.KeyStore;
			}
			set
			{
				_KeyContainerPermissionAccessEntry.KeyStore = value;
			}
		}

        /// <summary>
        /// Gets or sets the provider name.
        /// </summary>
        /// <value>A 'string' that holds the name of the provider.
        /// <para>By default, this information is provided by the key container. This member takes effect only if the information is unavailable from the associated key container. If the key container exists and you set a value for this member that disagrees with it, a <see cref="System.Security.Cryptography.CryptographicException"/> is thrown when you apply the <see cref="KeyContainerPermissionAttribute"/> object.</para>
        /// <para>There is no default value. If you do not set a value, the value of this property is a null reference (`Nothing` in Visual Basic), and this member of the access entry is not used when processing cryptographic operations.</para>
        /// </value>
		[System.Runtime.InteropServices.DispId(1)]
		public string ProviderName
		{
			get
			{
				return _KeyContainerPermissionAccessEntry.ProviderName;
			}
			set
			{
				_KeyContainerPermissionAccessEntry.ProviderName = value;
			}
		}

        /// <summary>
        /// Gets or sets the 'ProviderType' of the wrapped object.
        /// </summary>
        /// <value>An 'int' that holds the provider type .
        /// <para>By default, this information is provided by the key container. This member takes effect only if the information is unavailable from the associated key container. If the key container exists and you set a value for this member that disagrees with it, a <see cref="System.Security.Cryptography.CryptographicException"/> is thrown when you apply the <see cref="KeyContainerPermissionAttribute"/> object.</para>
        /// <para>The default value is either 0 or 1, depending on whether the provider is an RSA provider or not.</para>
        /// </value>
		[System.Runtime.InteropServices.DispId(2)]
		public int ProviderType
		{
			get
			{
				return _KeyContainerPermissionAccessEntry.ProviderType;
			}
			set
			{
				_KeyContainerPermissionAccessEntry.ProviderType = value;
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
				return _KeyContainerPermissionAccessEntry.KeyContainerName;
			}
			set
			{
				_KeyContainerPermissionAccessEntry.KeyContainerName = value;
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
				return _KeyContainerPermissionAccessEntry.KeySpec;
			}
			set
			{
				_KeyContainerPermissionAccessEntry.KeySpec = value;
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
				return _KeyContainerPermissionAccessEntry.Flags;
			}
			set
			{
				_KeyContainerPermissionAccessEntry.Flags = value;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override bool Equals(object o)
		{
			// The argument is unwrapped first, so comparing against another wrapper compares the
			// two entries it holds.
			return _KeyContainerPermissionAccessEntry.Equals(ClrUtils.UnwrapObject(o));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool Equals(ClrObject o)
		{
			return _KeyContainerPermissionAccessEntry.Equals(ClrUtils.UnwrapObject(o));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override int GetHashCode()
		{
			// The hash code comes from the wrapped entry, so it follows the entry's mutable
			// properties and changes whenever they change.
			return _KeyContainerPermissionAccessEntry.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _KeyContainerPermissionAccessEntry.ToString();
		}

        /// <summary>
        /// Gets the 'Type' of the wrapped object.
        /// </summary>
        /// <returns>A 'Type' object that represents the exact runtime type of the wrapped object.</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public Type GetType()
		{
			// This hides object.GetType and reports the type of the wrapped entry rather than the
			// type of this wrapper.
			return (Type)_KeyContainerPermissionAccessEntry.GetType();
		}

        /// <summary>
        /// Gets the 'Type' of this wrapper.
        /// </summary>
        /// <returns>A 'Type' object that represents the exact runtime type of this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(11)]
		public Type GetWrappedType()
		{
			// base.GetType() bypasses the hiding GetType above and returns the wrapper's own type.
			return (Type)base.GetType();
		}

        /// <summary>
        /// Unwraps the managed object wrapped by this wrapper (CLR-object) returning an 'IClrObject' type of 'System.Object'.
        /// </summary>
        /// <returns>The source object instance wrapped by this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(12)]
		public object Unwrap()
		{
			return _KeyContainerPermissionAccessEntry;
		}

        /// <summary>
        /// Gets an unsafe pointer to the wrapped object.
        /// </summary>
        /// <returns>The pointer to source object instance wrapped by this wrapper.</returns>
		[System.Runtime.InteropServices.DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_KeyContainerPermissionAccessEntry);
		}

        /// <summary>
        /// Returns a copy of the current instance of type 'ClrObject'.
        /// </summary>
        /// <returns>A new instance of the current instance of type 'ClrObject'.</returns>
		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject()
		{
            return ClrUtils.AsClrObject(_KeyContainerPermissionAccessEntry);
        }

		#endregion
	}

}
