/*
 * Wraps one framework ConfigurationElementCollection so late-bound clients can reach it through
 * fixed dispatch ids. Implicit conversions move between the wrapper, the raw framework collection
 * and a ClrObject handle, and each maps null to null. Properties and methods forward to the single
 * wrapped reference, and framework objects they return are cast to the matching VallaRel wrapper
 * types. The As* methods and the ClrObject conversions give other views of the same instance
 * rather than copies, so changes made through any of them show in all.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml.Schema;
using VallaRel.Xml;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Serialization;
using VallaRel.IO;
using VallaRel.Threading;
using VallaRel.Diagnostics;
using VallaRel.Drawing;
using VallaRel.Net;
using VallaRel.Security.Cryptography;
using VallaRel.Security;
using VallaRel.Reflection;
using VallaRel.Text;
using VallaRel.Xml.Serialization;
using VallaRel.Configuration;

namespace VallaRel.Configuration
{
	/// <summary>
	/// Dispatch wrapper over a framework ConfigurationElementCollection; members forward to the
	/// wrapped collection under fixed dispatch ids.
	/// </summary>
	public class ConfigurationElementCollection : IClrObject
	{
		/// <summary>
		/// The only state; it is set once in the constructor and never reassigned, and the
		/// forwarding members read it.
		/// </summary>
		private System.Configuration.ConfigurationElementCollection _ConfigurationElementCollection;

		public ConfigurationElementCollection(System.Configuration.ConfigurationElementCollection configurationElementCollection)
		{
			// Stores the reference as given; a null here is not rejected and fails on first use.
			_ConfigurationElementCollection = configurationElementCollection;
		}

		/// <summary>
		/// Narrows an element wrapper to a collection wrapper; it works only when the wrapped
		/// element is itself a collection.
		/// </summary>
		public ConfigurationElementCollection(ConfigurationElement configurationelement): this(ClrUtils.UnWrap<System.Configuration.ConfigurationElementCollection>(configurationelement))
		{
		}

		/// <summary>
		/// A null input gives null rather than a wrapper around null, so callers that convert and
		/// then null-check still see null.
		/// </summary>
		public static implicit operator ConfigurationElementCollection(System.Configuration.ConfigurationElementCollection configurationElementCollection)
		{
			if(configurationElementCollection != null)
			{
				return new ConfigurationElementCollection(configurationElementCollection);
			}
			return null;
		}

		/// <summary>
		/// Hands back the wrapped framework collection itself; a null wrapper yields null instead
		/// of throwing.
		/// </summary>
		public static implicit operator System.Configuration.ConfigurationElementCollection(ConfigurationElementCollection configurationElementCollection)
		{
			if(configurationElementCollection != null)
			{
				return configurationElementCollection._ConfigurationElementCollection;
			}
			return null;
		}

		public static implicit operator ConfigurationElementCollection(ClrObject rObject)
		{
			// The ClrObject cast keeps this comparison on the ClrObject operator instead of this
			// class's conversions.
			if(rObject != (ClrObject)null)
			{
				// Throws InvalidCastException if the handle does not hold a
				// ConfigurationElementCollection.
				return new ConfigurationElementCollection((System.Configuration.ConfigurationElementCollection)ClrUtils.UnwrapObject(rObject));
			}
			// A null handle gives a null wrapper.
			return null;
		}

		/// <summary>
		/// For a non-null wrapper this gives the same handle as AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(ConfigurationElementCollection configurationElementCollection)
		{
			if(configurationElementCollection != null)
			{
				return ClrUtils.AsClrObject(configurationElementCollection._ConfigurationElementCollection);
			}
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public int Count
		{
			// Read live from the wrapped collection on each call, so it reflects adds and removes
			// made through any wrapper over the same instance.
			get { return _ConfigurationElementCollection.Count; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool EmitClear
		{
			get { return _ConfigurationElementCollection.EmitClear; }
			// Writes straight through to the shared framework collection; no value is kept in the
			// wrapper.
			set { _ConfigurationElementCollection.EmitClear = value; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get { return _ConfigurationElementCollection.IsSynchronized; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public object SyncRoot
		{
			get { return _ConfigurationElementCollection.SyncRoot; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject SyncRoot_
		{
			// Exposes SyncRoot as a ClrObject handle for clients without raw object access; it is
			// the same lock object.
			get { return ClrUtils.AsClrObject(_ConfigurationElementCollection.SyncRoot); }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType
		{
			// Returned as the framework enum itself, because there is no wrapper for it.
			get { return _ConfigurationElementCollection.CollectionType; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public ConfigurationLockCollection LockAttributes
		{
			// The cast turns the framework lock collection into the VallaRel wrapper declared as
			// the return type; the three lock properties below do the same.
			get { return (ConfigurationLockCollection) _ConfigurationElementCollection.LockAttributes; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (ConfigurationLockCollection) _ConfigurationElementCollection.LockAllAttributesExcept; }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public ConfigurationLockCollection LockElements
		{
			get { return (ConfigurationLockCollection) _ConfigurationElementCollection.LockElements; }
		}

		[System.Runtime.InteropServices.DispId(9)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (ConfigurationLockCollection) _ConfigurationElementCollection.LockAllElementsExcept; }
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool LockItem
		{
			get { return _ConfigurationElementCollection.LockItem; }
			// Both accessors forward to the wrapped collection, like EmitClear.
			set { _ConfigurationElementCollection.LockItem = value; }
		}

		[System.Runtime.InteropServices.DispId(11)]
		public ElementInformation ElementInformation
		{
			get { return (ElementInformation) _ConfigurationElementCollection.ElementInformation; }
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Configuration CurrentConfiguration
		{
			// The owning configuration is re-wrapped through a cast in the same way as the lock
			// collections.
			get { return (Configuration) _ConfigurationElementCollection.CurrentConfiguration; }
		}

		[System.Runtime.InteropServices.DispId(13)]
		public bool IsReadOnly()
		{
			return _ConfigurationElementCollection.IsReadOnly();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public override bool Equals(object compareTo)
		{
			// Unwrapping the argument lets a wrapper and its raw collection compare equal.
			return _ConfigurationElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(15)]
		public bool Equals(ClrObject compareTo)
		{
			// Same comparison as the object overload, picked when the caller already holds a
			// ClrObject handle.
			return _ConfigurationElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(16)]
		public override int GetHashCode()
		{
			// Uses the wrapped collection's hash so that it agrees with Equals across wrappers and
			// the raw collection.
			return _ConfigurationElementCollection.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void CopyTo(ConfigurationElementArray array, int index)
		{
			// The array wrapper converts implicitly to the framework element array.
			_ConfigurationElementCollection.CopyTo(array, index);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// The framework enumerator is wrapped for script clients; it walks the live
			// collection, not a snapshot.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ConfigurationElementCollection.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(19)]
		public override string ToString()
		{
			return _ConfigurationElementCollection.ToString();
		}

		[System.Runtime.InteropServices.DispId(20)]
		public ConfigurationElement AsConfigurationElement()
		{
			// Re-wraps the same collection as an element wrapper, which is valid because every
			// collection is also a configuration element.
			return ClrUtils.Wrap<ConfigurationElement>(_ConfigurationElementCollection);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			// Like AsConfigurationElement, this is a new wrapper over the same instance under
			// another interface view.
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ConfigurationElementCollection);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ConfigurationElementCollection);
		}

		[System.Runtime.InteropServices.DispId(23)]
		new public Type GetType()
		{
			// Hides object.GetType with new, so callers see the framework collection type;
			// GetWrappedType gives the wrapper class.
			return  _ConfigurationElementCollection.GetType();
		}
		[System.Runtime.InteropServices.DispId(24)]
		public Type GetWrappedType()
		{
			// base.GetType here is this wrapper class, not the collection it holds.
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(25)]
		public object Unwrap()
		{
			// Returns the live framework collection, so changes made through it show in this
			// wrapper.
			return _ConfigurationElementCollection;
		}
		[System.Runtime.InteropServices.DispId(26)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ConfigurationElementCollection);
		}
		[System.Runtime.InteropServices.DispId(27)]
		public ClrObject AsClrObject()
		{
			// Gives the same handle that the ClrObject conversion produces for a non-null wrapper.
			return ClrUtils.AsClrObject(_ConfigurationElementCollection);
		}
	}
}
