/*
 * Wraps a framework AuthenticationModuleElementCollection and forwards indexing, counting, adding,
 * removing, locking and enumeration to it. Elements cross the boundary through the
 * AuthenticationModuleElement wrapper's implicit operators: getters wrap framework elements on the
 * way out, and setters and Add, IndexOf and Remove cast wrappers back to framework elements on the
 * way in. The same collection can also be handed out as a general configuration collection,
 * ICollection or IEnumerable wrapper, or as a raw pointer or ClrObject. DispIds run from 0 to 35
 * in declaration order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using Collections = System.Collections;
using CNCollections = VallaRel.Collections;
using Configuration = System.Configuration;
using NetConfiguration = System.Net.Configuration;
using Specialized = System.Collections.Specialized;

namespace VallaRel.Net.Configuration
{
	public class AuthenticationModuleElementCollection : IClrObject
	{
		/// <summary>
		/// The framework collection behind every member except GetWrappedType. Constructors store
		/// it unchecked, while the implicit operators map null to null.
		/// </summary>
		private NetConfiguration.AuthenticationModuleElementCollection _AuthenticationModuleElementCollection;
		
		public AuthenticationModuleElementCollection(NetConfiguration.AuthenticationModuleElementCollection authenticationModuleElementCollection)
		{
			_AuthenticationModuleElementCollection = authenticationModuleElementCollection;
		}
		
		public AuthenticationModuleElementCollection()
		{
			// Starts from a new, empty framework collection.
			_AuthenticationModuleElementCollection = new NetConfiguration.AuthenticationModuleElementCollection();
		}
		
		/// <summary>
		/// Unwraps a general configuration-collection wrapper to the framework collection type and
		/// chains to the first constructor with the result.
		/// </summary>
		public AuthenticationModuleElementCollection(VallaRel.Configuration.ConfigurationElementCollection configurationelementcollection) : this(ClrUtils.UnWrap<NetConfiguration.AuthenticationModuleElementCollection>(configurationelementcollection))
		{
		}

		public static implicit operator AuthenticationModuleElementCollection(NetConfiguration.AuthenticationModuleElementCollection authenticationModuleElementCollection)
		{
            if (authenticationModuleElementCollection != null)
                return new AuthenticationModuleElementCollection(authenticationModuleElementCollection);
            return null;
		}

		public static implicit operator NetConfiguration.AuthenticationModuleElementCollection(AuthenticationModuleElementCollection authenticationModuleElementCollection)
		{
            if (authenticationModuleElementCollection != null)
                return authenticationModuleElementCollection._AuthenticationModuleElementCollection;
            return null;
		}
		
		/// <summary>
		/// The cast after unwrapping throws InvalidCastException when the ClrObject holds a
		/// non-null object of another type.
		/// </summary>
		public static implicit operator AuthenticationModuleElementCollection(ClrObject rObject)
		{
		    if (rObject != (ClrObject)null)
		        return new AuthenticationModuleElementCollection((NetConfiguration.AuthenticationModuleElementCollection)ClrUtils.UnwrapObject(rObject));
            return null;
		}
		
		public static implicit operator ClrObject(AuthenticationModuleElementCollection authenticationModuleElementCollection)
		{
		    if (authenticationModuleElementCollection != null)
		        return ClrUtils.AsClrObject(authenticationModuleElementCollection._AuthenticationModuleElementCollection);
            return null;
		}

		/// <summary>
		/// Reads return a new element wrapper on each access through the implicit operator, so two
		/// reads of one index give wrappers that are distinct objects but equal through Equals.
		/// Writes cast the wrapper back to the framework element it holds.
		/// </summary>
		[DispId(0)]
		public AuthenticationModuleElement this[Int32 index]
		{
			get { return _AuthenticationModuleElementCollection[index]; }
			set { _AuthenticationModuleElementCollection[index] = (NetConfiguration.AuthenticationModuleElement)value; }
		}

		/// <summary>
		/// Looks up and replaces elements by key instead of position. The framework collection
		/// decides how the key matches an element.
		/// </summary>
		[DispId(1)]
		public AuthenticationModuleElement this[String name]
		{
			get { return _AuthenticationModuleElementCollection[name]; }
			set { _AuthenticationModuleElementCollection[name] = (NetConfiguration.AuthenticationModuleElement)value; }
		}

		[DispId(2)]
		public Int32 Count 
		{
			get { return _AuthenticationModuleElementCollection.Count; }
		}

		/// <summary>
		/// Forwards to the framework collection's flag that controls whether a clear directive is
		/// written when the configuration is saved.
		/// </summary>
		[DispId(3)]
		public Boolean EmitClear 
		{
			get { return _AuthenticationModuleElementCollection.EmitClear; }
			set { _AuthenticationModuleElementCollection.EmitClear = value; }
		}

		[DispId(4)]
		public Boolean IsSynchronized 
		{
			get { return _AuthenticationModuleElementCollection.IsSynchronized; }
		}

		/// <summary>
		/// SyncRoot returns the framework lock object as is. SyncRoot_ hands the same object out
		/// wrapped as a ClrObject for callers that work only with ClrObject.
		/// </summary>
		[DispId(5)]
		public Object SyncRoot 
		{
			get { return _AuthenticationModuleElementCollection.SyncRoot; }
		}
		
		[DispId(6)]
		public ClrObject SyncRoot_ 
		{
			get { return ClrUtils.AsClrObject(_AuthenticationModuleElementCollection.SyncRoot); }
		}

		[DispId(7)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType 
		{
			get { return _AuthenticationModuleElementCollection.CollectionType; }
		}

		/// <summary>
		/// Each lock property converts the framework lock collection to its VallaRel wrapper on
		/// every call. None of them has a setter.
		/// </summary>
		[DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_AuthenticationModuleElementCollection.LockAttributes; }
		}

		[DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_AuthenticationModuleElementCollection.LockAllAttributesExcept; }
		}

		[DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_AuthenticationModuleElementCollection.LockElements; }
		}

		[DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_AuthenticationModuleElementCollection.LockAllElementsExcept; }
		}

		[DispId(12)]
		public Boolean LockItem 
		{
			get { return _AuthenticationModuleElementCollection.LockItem; }
			set { _AuthenticationModuleElementCollection.LockItem = value; }
		}

		[DispId(13)]
		public VallaRel.Configuration.ElementInformation ElementInformation 
		{
			get { return (VallaRel.Configuration.ElementInformation)_AuthenticationModuleElementCollection.ElementInformation; }
		}

		[DispId(14)]
		public VallaRel.Configuration.Configuration CurrentConfiguration 
		{
			get { return (VallaRel.Configuration.Configuration)_AuthenticationModuleElementCollection.CurrentConfiguration; }
		}

		/// <summary>
		/// The cast converts the wrapper to the framework element it holds, so the collection
		/// stores the framework object, not this wrapper.
		/// </summary>
		[DispId(15)]
		public void Add(AuthenticationModuleElement element)
		{
			 _AuthenticationModuleElementCollection.Add((NetConfiguration.AuthenticationModuleElement)element);
		}

		[DispId(16)]
		public void Clear()
		{
			_AuthenticationModuleElementCollection.Clear();
		}

		/// <summary>
		/// Searches by the framework element the wrapper holds, so any wrapper around the same
		/// framework element finds the same position.
		/// </summary>
		[DispId(17)]
		public Int32 IndexOf(AuthenticationModuleElement element)
		{
			return _AuthenticationModuleElementCollection.IndexOf((NetConfiguration.AuthenticationModuleElement)element);
		}

		[DispId(18)]
		public void Remove(AuthenticationModuleElement element)
		{
			 _AuthenticationModuleElementCollection.Remove((NetConfiguration.AuthenticationModuleElement)element);
		}

		/// <summary>
		/// Removes by key, for callers that have only the key and no element wrapper.
		/// </summary>
		[DispId(19)]
		public void Remove(String name)
		{
			 _AuthenticationModuleElementCollection.Remove(name);
		}

		[DispId(20)]
		public void RemoveAt(Int32 index)
		{
			 _AuthenticationModuleElementCollection.RemoveAt(index);
		}
		
		[DispId(21)]
		public Boolean IsReadOnly()
		{
			return _AuthenticationModuleElementCollection.IsReadOnly();
		}

		/// <summary>
		/// Unwraps the argument so that another collection wrapper is compared by the framework
		/// collection it holds.
		/// </summary>
		[DispId(22)]
		public override Boolean Equals(Object compareTo)
		{
			return _AuthenticationModuleElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(23)]
		public Boolean Equals(ClrObject compareTo)
		{
			return _AuthenticationModuleElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(24)]
		public override Int32 GetHashCode()
		{
			return _AuthenticationModuleElementCollection.GetHashCode();
		}

		/// <summary>
		/// The VallaRel array is converted to a framework ConfigurationElement array before
		/// copying; index is the first destination slot to fill.
		/// </summary>
		[DispId(25)]
		public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, Int32 index)
		{
			_AuthenticationModuleElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index);
		}

		/// <summary>
		/// The framework enumerator is wrapped, so it yields framework elements rather than
		/// AuthenticationModuleElement wrappers.
		/// </summary>
		[DispId(26)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_AuthenticationModuleElementCollection.GetEnumerator());
		}

		[DispId(27)]
		public override String ToString()
		{
			return _AuthenticationModuleElementCollection.ToString();
		}

		[DispId(28)]
		public VallaRel.Configuration.ConfigurationElementCollection AsConfigurationElementCollection()
		{
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElementCollection>(_AuthenticationModuleElementCollection);
		}

		/// <summary>
		/// AsICollection and AsIEnumerable expose this same framework collection through other
		/// wrapper interfaces, giving callers the general collection operations.
		/// </summary>
		[DispId(29)]
		public CNCollections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<CNCollections.ICollection>(_AuthenticationModuleElementCollection);
		}

		[DispId(30)]
		public CNCollections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<CNCollections.IEnumerable>(_AuthenticationModuleElementCollection);
		}

		[DispId(31)]
		public VallaRel.Type GetType()
		{
			return _AuthenticationModuleElementCollection.GetType();
		}

		[DispId(32)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(33)]
		public Object Unwrap()
		{
			return _AuthenticationModuleElementCollection;
		}

		[DispId(34)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AuthenticationModuleElementCollection);
		}
		
		[DispId(35)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AuthenticationModuleElementCollection);
		}
	}
}
