/*
 * Wraps a System.ServiceModel.Configuration.DefaultPortElementCollection in a class of the same
 * name in the VallaRel namespace, and every member forwards to that one held instance. Instances
 * come from the three constructors or from four implicit conversions, which map null to null
 * between the wrapper, the System type and ClrObject. Arguments typed object or ClrObject pass
 * through ClrUtils.UnwrapObject before they reach the System collection. Return values of System
 * types become VallaRel types through conversions that the declared return types require. Each
 * public member has a fixed DispId from 0 to 39 for late-bound callers.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
	public class DefaultPortElementCollection : IClrObject
	{
		/// <summary>
		/// The one wrapped collection, assigned only in the constructors and never checked for
		/// null, so a wrapper built around null throws NullReferenceException from any member that
		/// calls into it.
		/// </summary>
		private System.ServiceModel.Configuration.DefaultPortElementCollection _DefaultPortElementCollection;

		/// <summary>
		/// Stores the reference as given, so the wrapper and the caller then share one collection
		/// and changes through either are seen by both.
		/// </summary>
		public DefaultPortElementCollection(System.ServiceModel.Configuration.DefaultPortElementCollection defaultPortElementCollection)
		{
			_DefaultPortElementCollection = defaultPortElementCollection;
		}

		/// <summary>
		/// Creates a new, empty System collection to wrap.
		/// </summary>
		public DefaultPortElementCollection()
		{
			_DefaultPortElementCollection = new System.ServiceModel.Configuration.DefaultPortElementCollection();
		}

		/// <summary>
		/// Re-types a wrapper of the generic collection type: ClrUtils.UnWrap takes a System
		/// DefaultPortElementCollection out of it, and the call then chains to the first
		/// constructor.
		/// </summary>
		public DefaultPortElementCollection(VallaRel.ServiceModel.Configuration.GenericServiceModelEnhancedConfigurationElementCollection servicemodelenhancedconfigurationelementcollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.DefaultPortElementCollection>(servicemodelenhancedconfigurationelementcollection)) { }

		/// <summary>
		/// Null stays null here and in the other three conversions, so a missing collection never
		/// becomes a wrapper around null.
		/// </summary>
		public static implicit operator VallaRel.ServiceModel.Configuration.DefaultPortElementCollection(System.ServiceModel.Configuration.DefaultPortElementCollection defaultPortElementCollection)
		{
			if (defaultPortElementCollection != null)
			{
				return new VallaRel.ServiceModel.Configuration.DefaultPortElementCollection(defaultPortElementCollection);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Configuration.DefaultPortElementCollection(VallaRel.ServiceModel.Configuration.DefaultPortElementCollection defaultPortElementCollection)
		{
			if (defaultPortElementCollection != null)
			{
				return defaultPortElementCollection._DefaultPortElementCollection;
			}
			return null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when the object unwrapped from rObject is
		/// not a DefaultPortElementCollection.
		/// </summary>
		public static implicit operator VallaRel.ServiceModel.Configuration.DefaultPortElementCollection(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				return new VallaRel.ServiceModel.Configuration.DefaultPortElementCollection((System.ServiceModel.Configuration.DefaultPortElementCollection) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(VallaRel.ServiceModel.Configuration.DefaultPortElementCollection defaultPortElementCollection)
		{
			if (defaultPortElementCollection != null)
			{
				return ClrUtils.AsClrObject(defaultPortElementCollection._DefaultPortElementCollection);
			}
			return null;
		}

		/// <summary>
		/// DispIds number the members from 0 upward in declaration order, and late-bound callers
		/// bind to these numbers, so inserting or renumbering a member changes what existing
		/// callers invoke.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType { get { return _DefaultPortElementCollection.CollectionType; } }

		/// <summary>
		/// Key lookup: the System element is converted to the VallaRel DefaultPortElement on get
		/// and back on set, so both directions depend on a conversion between the two element
		/// types.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.ServiceModel.Configuration.DefaultPortElement this[System.Object key]
		{
			get { return _DefaultPortElementCollection[key]; }
			set { _DefaultPortElementCollection[key] = value; }
		}

		/// <summary>
		/// Index lookup: an int argument binds here rather than to the object-key indexer, because
		/// the exact parameter type wins overload resolution.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ServiceModel.Configuration.DefaultPortElement this[System.Int32 index]
		{
			get { return _DefaultPortElementCollection[index]; }
			set { _DefaultPortElementCollection[index] = value; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public System.Int32 Count { get { return _DefaultPortElementCollection.Count; } }

		[System.Runtime.InteropServices.DispId(4)]
		public System.Boolean EmitClear { get { return _DefaultPortElementCollection.EmitClear; } set { _DefaultPortElementCollection.EmitClear = value; } }

		[System.Runtime.InteropServices.DispId(5)]
		public System.Boolean IsSynchronized { get { return _DefaultPortElementCollection.IsSynchronized; } }

		[System.Runtime.InteropServices.DispId(6)]
		public System.Object SyncRoot { get { return _DefaultPortElementCollection.SyncRoot; } }

		/// <summary>
		/// Built from the same SyncRoot value as the property above, but returned as a ClrObject
		/// through ClrUtils.AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_DefaultPortElementCollection.SyncRoot); } }

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return _DefaultPortElementCollection.LockAttributes; } }

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return _DefaultPortElementCollection.LockAllAttributesExcept; } }

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return _DefaultPortElementCollection.LockElements; } }

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return _DefaultPortElementCollection.LockAllElementsExcept; } }

		[System.Runtime.InteropServices.DispId(12)]
		public System.Boolean LockItem { get { return _DefaultPortElementCollection.LockItem; } set { _DefaultPortElementCollection.LockItem = value; } }

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.ElementInformation ElementInformation { get { return _DefaultPortElementCollection.ElementInformation; } }

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _DefaultPortElementCollection.CurrentConfiguration; } }

		[System.Runtime.InteropServices.DispId(15)]
		public void Add(VallaRel.ServiceModel.Configuration.DefaultPortElement element)
		{
			_DefaultPortElementCollection.Add(element);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Clear()
		{
			_DefaultPortElementCollection.Clear();
		}

		/// <summary>
		/// Both ContainsKey overloads run the key through ClrUtils.UnwrapObject first, so a key
		/// given as object or as ClrObject reaches the System lookup in the same form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public System.Boolean ContainsKey(System.Object key)
		{
			return _DefaultPortElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
		}

		[System.Runtime.InteropServices.DispId(18)]
		public System.Boolean ContainsKey(ClrObject key)
		{
			return _DefaultPortElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
		}

		/// <summary>
		/// The two CopyTo overloads differ only in array type, and each depends on a conversion
		/// from its array wrapper to the array type that the underlying CopyTo accepts.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void CopyTo(VallaRel.ServiceModel.Configuration.DefaultPortElementArray @array, System.Int32 start)
		{
			_DefaultPortElementCollection.CopyTo(@array, start);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public System.Int32 IndexOf(VallaRel.ServiceModel.Configuration.DefaultPortElement element)
		{
			return _DefaultPortElementCollection.IndexOf(element);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void Remove(VallaRel.ServiceModel.Configuration.DefaultPortElement element)
		{
			_DefaultPortElementCollection.Remove(element);
		}

		/// <summary>
		/// RemoveAt has three overloads: the object and ClrObject overloads unwrap the key and
		/// remove by key, while the Int32 overload removes by position.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public void RemoveAt(System.Object key)
		{
			_DefaultPortElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
		}

		[System.Runtime.InteropServices.DispId(23)]
		public void RemoveAt(ClrObject key)
		{
			_DefaultPortElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
		}

		[System.Runtime.InteropServices.DispId(24)]
		public void RemoveAt(System.Int32 index)
		{
			_DefaultPortElementCollection.RemoveAt(index);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public System.Boolean IsReadOnly()
		{
			return _DefaultPortElementCollection.IsReadOnly();
		}

		/// <summary>
		/// Equals and GetHashCode both come from the wrapped collection, which keeps them paired,
		/// and the argument is passed through ClrUtils.UnwrapObject before the comparison.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public override System.Boolean Equals(System.Object compareTo)
		{
			return _DefaultPortElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(27)]
		public System.Boolean Equals(ClrObject compareTo)
		{
			return _DefaultPortElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(28)]
		public override System.Int32 GetHashCode()
		{
			return _DefaultPortElementCollection.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(29)]
		public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, System.Int32 index)
		{
			_DefaultPortElementCollection.CopyTo(array, index);
		}

		/// <summary>
		/// The System enumerator goes through ClrUtils.Wrap, so callers walk the collection through
		/// VallaRel.Collections.IEnumerator.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DefaultPortElementCollection.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(31)]
		public override System.String ToString()
		{
			return _DefaultPortElementCollection.ToString();
		}

		/// <summary>
		/// The three As methods each pass the same wrapped collection to ClrUtils.Wrap to return it
		/// under another VallaRel type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public GenericServiceModelEnhancedConfigurationElementCollection AsGenericServiceModelEnhancedConfigurationElementCollection()
		{
			return ClrUtils.Wrap<GenericServiceModelEnhancedConfigurationElementCollection>(_DefaultPortElementCollection);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DefaultPortElementCollection);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DefaultPortElementCollection);
		}

		#region IClrObject

		/// <summary>
		/// Hides object.GetType with new, so a call made through this class reports the wrapped
		/// collection's type, while a call made through an object reference still reports the
		/// wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public new Type GetType()
		{
			return _DefaultPortElementCollection.GetType();
		}

		/// <summary>
		/// Calls base.GetType to get past the hiding method above, so this returns the wrapper
		/// class's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the held reference itself, the same one the conversion to the System type
		/// returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public object Unwrap()
		{
			return _DefaultPortElementCollection;
		}

		[System.Runtime.InteropServices.DispId(38)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DefaultPortElementCollection);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DefaultPortElementCollection);
		}

		#endregion
	}
}
