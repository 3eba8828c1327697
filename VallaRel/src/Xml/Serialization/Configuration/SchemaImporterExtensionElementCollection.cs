/*
 * Exposes a System.Xml.Serialization.Configuration.SchemaImporterExtensionElementCollection
 * through VallaRel types by forwarding every indexer, property and method to one held collection.
 * Elements pass in and out through casts between the System element type and the VallaRel
 * SchemaImporterExtensionElement. Lock collections, element information and the current
 * configuration come back cast to VallaRel wrappers. Implicit conversions move the collection
 * between its raw form, this wrapper and a ClrObject, and each maps null to null. GetEnumerator
 * and the As methods give the held collection to ClrUtils.Wrap, which presents it under another
 * VallaRel interface.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.CodeDom.Compiler;
using VallaRel.Configuration;
using VallaRel.Xml.Schema;
using VallaRel.Xml;
using VallaRel.EnterpriseServices;
using VallaRel.Web.Services.Description;
using VallaRel.Runtime.Hosting;
using VallaRel.Web.Security;
using VallaRel.Runtime.Versioning;
using VallaRel.Runtime.Serialization;
using VallaRel.Data;
using VallaRel.Windows.Input;
using VallaRel.ServiceModel;
using VallaRel.Reflection;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Security.Permissions;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Transactions;
using VallaRel.Web;
using VallaRel.Xml.Serialization.Advanced;
using VallaRel.Xml.Serialization;
using VallaRel.Security.Policy;
using VallaRel.Diagnostics.CodeAnalysis;
using VallaRel.Management.Instrumentation;
using VallaRel.Xml.Serialization.Configuration;


namespace VallaRel.Xml.Serialization.Configuration
{
	public class SchemaImporterExtensionElementCollection : IClrObject
	{
		/// <summary>
		/// Sole state of the wrapper: the wrapper stores no elements itself, and every count,
		/// lookup and change goes to this collection.
		/// </summary>
		private System.Xml.Serialization.Configuration.SchemaImporterExtensionElementCollection _SchemaImporterExtensionElementCollection;

		public SchemaImporterExtensionElementCollection(System.Xml.Serialization.Configuration.SchemaImporterExtensionElementCollection schemaImporterExtensionElementCollection)
		{
			_SchemaImporterExtensionElementCollection = schemaImporterExtensionElementCollection;
		}

		/// <summary>
		/// Builds a new, empty System collection for callers that have no existing one to wrap.
		/// </summary>
		public SchemaImporterExtensionElementCollection()
		{
			_SchemaImporterExtensionElementCollection = new System.Xml.Serialization.Configuration.SchemaImporterExtensionElementCollection();
		}

		/// <summary>
		/// Takes the general VallaRel collection wrapper, extracts the specific System collection
		/// with ClrUtils.UnWrap, and chains to the wrapping constructor so that the field is set in
		/// one place.
		/// </summary>
		public SchemaImporterExtensionElementCollection(VallaRel.Configuration.ConfigurationElementCollection configurationelementcollection): this(ClrUtils.UnWrap<System.Xml.Serialization.Configuration.SchemaImporterExtensionElementCollection>(configurationelementcollection))
		{
		}

		public static implicit operator SchemaImporterExtensionElementCollection(System.Xml.Serialization.Configuration.SchemaImporterExtensionElementCollection schemaImporterExtensionElementCollection)
		{
			// Null maps to null, so no wrapper is ever built around a missing collection by this
			// conversion.
			if(schemaImporterExtensionElementCollection != null)
			{
				return new SchemaImporterExtensionElementCollection(schemaImporterExtensionElementCollection);
			}
			return null;
		}

		public static implicit operator System.Xml.Serialization.Configuration.SchemaImporterExtensionElementCollection(SchemaImporterExtensionElementCollection schemaImporterExtensionElementCollection)
		{
			if(schemaImporterExtensionElementCollection != null)
			{
				return schemaImporterExtensionElementCollection._SchemaImporterExtensionElementCollection;
			}
			return null;
		}

		public static implicit operator SchemaImporterExtensionElementCollection(ClrObject rObject)
		{
			if(rObject != (ClrObject)null)
			{
				// The ClrObject is unwrapped with ClrUtils.UnwrapObject and cast, so an unwrapped
				// value that is not this collection type fails at run time.
				return new SchemaImporterExtensionElementCollection((System.Xml.Serialization.Configuration.SchemaImporterExtensionElementCollection)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(SchemaImporterExtensionElementCollection schemaImporterExtensionElementCollection)
		{
			if(schemaImporterExtensionElementCollection != null)
			{
				return ClrUtils.AsClrObject(schemaImporterExtensionElementCollection._SchemaImporterExtensionElementCollection);
			}
			return null;
		}

		/// <summary>
		/// DispIds run from 0 in declaration order and fix the member IDs seen by COM callers;
		/// inserting a member in the middle shifts every later ID.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public SchemaImporterExtensionElement this[int index]
		{
			// Reads by position and converts the System element to the VallaRel wrapper through a
			// user-defined conversion; the setter converts in the opposite direction before
			// storing.
			get { return (SchemaImporterExtensionElement) _SchemaImporterExtensionElementCollection[index]; }
			set { _SchemaImporterExtensionElementCollection[index] = (System.Xml.Serialization.Configuration.SchemaImporterExtensionElement)value; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public SchemaImporterExtensionElement this[string name]
		{
			// Works like the positional indexer, but the System collection looks the element up by
			// its name key.
			get { return (SchemaImporterExtensionElement) _SchemaImporterExtensionElementCollection[name]; }
			set { _SchemaImporterExtensionElementCollection[name] = (System.Xml.Serialization.Configuration.SchemaImporterExtensionElement)value; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public int Count
		{
			get { return _SchemaImporterExtensionElementCollection.Count; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool EmitClear
		{
			// EmitClear is the System setting for whether a clear directive is written when the
			// collection is saved; the wrapper only passes it through.
			get { return _SchemaImporterExtensionElementCollection.EmitClear; }
			set { _SchemaImporterExtensionElementCollection.EmitClear = value; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool IsSynchronized
		{
			get { return _SchemaImporterExtensionElementCollection.IsSynchronized; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public object SyncRoot
		{
			get { return _SchemaImporterExtensionElementCollection.SyncRoot; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject SyncRoot_
		{
			// Returns the same lock object as SyncRoot, wrapped by ClrUtils.AsClrObject for
			// callers that need a ClrObject; the trailing underscore keeps the two names apart.
			get { return ClrUtils.AsClrObject(_SchemaImporterExtensionElementCollection.SyncRoot); }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType
		{
			// Returned as the System enum itself, without a VallaRel type in between.
			get { return _SchemaImporterExtensionElementCollection.CollectionType; }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _SchemaImporterExtensionElementCollection.LockAttributes; }
		}

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _SchemaImporterExtensionElementCollection.LockAllAttributesExcept; }
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _SchemaImporterExtensionElementCollection.LockElements; }
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _SchemaImporterExtensionElementCollection.LockAllElementsExcept; }
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool LockItem
		{
			get { return _SchemaImporterExtensionElementCollection.LockItem; }
			set { _SchemaImporterExtensionElementCollection.LockItem = value; }
		}

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get { return (VallaRel.Configuration.ElementInformation) _SchemaImporterExtensionElementCollection.ElementInformation; }
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get { return (VallaRel.Configuration.Configuration) _SchemaImporterExtensionElementCollection.CurrentConfiguration; }
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void Add(SchemaImporterExtensionElement element)
		{
			// The System Add takes the System element type, so the VallaRel element is converted
			// implicitly before the call.
			_SchemaImporterExtensionElementCollection.Add(element);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Clear()
		{
			_SchemaImporterExtensionElementCollection.Clear();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public int IndexOf(SchemaImporterExtensionElement element)
		{
			// Converts the element the same way Add does and returns the System collection's
			// position for it, which the int indexer and RemoveAt also use.
			return _SchemaImporterExtensionElementCollection.IndexOf(element);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Remove(SchemaImporterExtensionElement element)
		{
			_SchemaImporterExtensionElementCollection.Remove(element);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void Remove(string name)
		{
			// Removes by name key, unlike the overload above that removes by element.
			_SchemaImporterExtensionElementCollection.Remove(name);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void RemoveAt(int index)
		{
			_SchemaImporterExtensionElementCollection.RemoveAt(index);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public bool IsReadOnly()
		{
			return _SchemaImporterExtensionElementCollection.IsReadOnly();
		}

		[System.Runtime.InteropServices.DispId(22)]
		public override bool Equals(object compareTo)
		{
			// compareTo is unwrapped first, so a wrapper and the raw collection it holds are
			// compared by the inner collection's Equals.
			return _SchemaImporterExtensionElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(23)]
		public bool Equals(ClrObject compareTo)
		{
			return _SchemaImporterExtensionElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(24)]
		public override int GetHashCode()
		{
			// Hashing the inner collection keeps hash codes consistent with the Equals overloads.
			return _SchemaImporterExtensionElementCollection.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(25)]
		public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
		{
			// The VallaRel array goes through a conversion to the System element array type that
			// the System CopyTo takes; index is the starting slot in that array.
			_SchemaImporterExtensionElementCollection.CopyTo(array, index);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// The System enumerator is passed to ClrUtils.Wrap, so callers walk the items through
			// the VallaRel IEnumerator interface.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_SchemaImporterExtensionElementCollection.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(27)]
		public override string ToString()
		{
			return _SchemaImporterExtensionElementCollection.ToString();
		}

		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.Configuration.ConfigurationElementCollection AsConfigurationElementCollection()
		{
			// Presents the held collection as the general configuration element collection, the
			// same form the third constructor accepts.
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElementCollection>(_SchemaImporterExtensionElementCollection);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			// Each As method wraps the same held collection under a different VallaRel interface,
			// not a new collection.
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_SchemaImporterExtensionElementCollection);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_SchemaImporterExtensionElementCollection);
		}

		[System.Runtime.InteropServices.DispId(31)]
		new public Type GetType()
		{
			// new hides object.GetType, so callers typed as this wrapper get the held collection's
			// type, while a call made through an object reference still gets the wrapper's own
			// type.
			return  _SchemaImporterExtensionElementCollection.GetType();
		}
		[System.Runtime.InteropServices.DispId(32)]
		public Type GetWrappedType()
		{
			// base.GetType reports this wrapper class's own type, the reverse of what GetType
			// above returns.
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(33)]
		public object Unwrap()
		{
			// Returns the raw System collection, the same reference that the implicit conversion
			// to the System type gives.
			return _SchemaImporterExtensionElementCollection;
		}
		[System.Runtime.InteropServices.DispId(34)]
		public IntPtr AsPointer()
		{
			// Passes the held collection, not this wrapper, to ClrUtils.AsPointer.
			return ClrUtils.AsPointer(_SchemaImporterExtensionElementCollection);
		}
		[System.Runtime.InteropServices.DispId(35)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SchemaImporterExtensionElementCollection);
		}
	}
}
