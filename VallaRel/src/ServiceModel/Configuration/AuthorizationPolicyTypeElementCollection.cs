/*
 * Wraps a WCF AuthorizationPolicyTypeElementCollection from System.ServiceModel.Configuration so
 * it can be handled through VallaRel types and late-bound calls. The single private field holds
 * the inner collection, and every property and method forwards to it. Before each call the inner
 * object is cast to the base type that declares the member: ConfigurationElementCollection,
 * ConfigurationElement, or ServiceModelConfigurationElementCollection of the element type.
 * Arguments and results cross between wrapper and inner types by casts, and by ClrUtils calls that
 * unwrap keys or wrap results. Each public property and method carries a fixed DispId, so
 * late-bound callers can address it by number.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;

using System.Runtime.InteropServices;
using ClrUtils = VallaRel.Common.ClrUtils;

namespace VallaRel.ServiceModel.Configuration
{
        public class AuthorizationPolicyTypeElementCollection: IClrObject
        {
                #pragma warning disable
                /// <summary>
                /// The inner collection that every member reads and writes. All state lives here,
                /// not in the wrapper, so two wrappers around one collection see the same elements.
                /// </summary>
                private System.ServiceModel.Configuration.AuthorizationPolicyTypeElementCollection _AuthorizationPolicyTypeElementCollection;

                #pragma warning restore

                /// <summary>
                /// Stores the given collection without a null check. A null here leaves a wrapper
                /// whose forwarding members throw NullReferenceException when used.
                /// </summary>
                public AuthorizationPolicyTypeElementCollection(System.ServiceModel.Configuration.AuthorizationPolicyTypeElementCollection authorizationPolicyTypeElementCollection)
                {
                        _AuthorizationPolicyTypeElementCollection = authorizationPolicyTypeElementCollection;
                }

                /// <summary>
                /// Creates a fresh, empty inner collection owned by this wrapper.
                /// </summary>
                public AuthorizationPolicyTypeElementCollection()
                {
                        _AuthorizationPolicyTypeElementCollection = new System.ServiceModel.Configuration.AuthorizationPolicyTypeElementCollection();
                }

                /// <summary>
                /// Takes a collection already wrapped under the generic ServiceModel collection
                /// wrapper. ClrUtils.UnWrap extracts it as this collection type, and the result
                /// goes to the storing constructor.
                /// </summary>
                public AuthorizationPolicyTypeElementCollection(VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection)
                    : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.AuthorizationPolicyTypeElementCollection>(servicemodelconfigurationelementcollection))
                {
                }

                /// <summary>
                /// Null maps to null rather than to a wrapper around null, so a missing collection
                /// can still be found with a null test after conversion.
                /// </summary>
                public static implicit operator AuthorizationPolicyTypeElementCollection(System.ServiceModel.Configuration.AuthorizationPolicyTypeElementCollection authorizationPolicyTypeElementCollection)
                {
                        if (authorizationPolicyTypeElementCollection != null)
                                return new AuthorizationPolicyTypeElementCollection(authorizationPolicyTypeElementCollection);
                        return null;
                }

                /// <summary>
                /// Hands back the very inner instance held in the field, so changes made through
                /// either side are seen by the other.
                /// </summary>
                public static implicit operator System.ServiceModel.Configuration.AuthorizationPolicyTypeElementCollection(AuthorizationPolicyTypeElementCollection authorizationPolicyTypeElementCollection)
                {
                        if (authorizationPolicyTypeElementCollection != null)
                                return authorizationPolicyTypeElementCollection._AuthorizationPolicyTypeElementCollection;
                        return null;
                }

                /// <summary>
                /// Unwraps the ClrObject and casts the result to the inner collection type. The
                /// cast throws if the wrapped value is some other type.
                /// </summary>
                public static implicit operator AuthorizationPolicyTypeElementCollection(ClrObject rObject)
                {
                        if (rObject != null)
                                return new AuthorizationPolicyTypeElementCollection((System.ServiceModel.Configuration.AuthorizationPolicyTypeElementCollection)ClrUtils.UnwrapObject(rObject));
                        return null;
                }

                /// <summary>
                /// The inner collection, not this wrapper, is what gets packed into the ClrObject.
                /// </summary>
                public static implicit operator ClrObject(AuthorizationPolicyTypeElementCollection authorizationPolicyTypeElementCollection)
                {
                        if (authorizationPolicyTypeElementCollection != null)
                                return ClrUtils.AsClrObject(authorizationPolicyTypeElementCollection._AuthorizationPolicyTypeElementCollection);
                        return null;
                }

		/// <summary>
		/// Read from the base ConfigurationElementCollection. The upcast always succeeds because
		/// the inner type derives from it.
		/// </summary>
		[DispId(0)]		public System.Configuration.ConfigurationElementCollectionType CollectionType
		{
			get
			{
				return ((System.Configuration.ConfigurationElementCollection)_AuthorizationPolicyTypeElementCollection).CollectionType;
			}
		}


		/// <summary>
		/// Key-based access goes through the generic ServiceModel collection's object-key indexer.
		/// The key is passed as given, not run through ClrUtils.UnwrapObject as ContainsKey and
		/// RemoveAt do. Elements are converted between wrapper and inner types by cast in both
		/// directions.
		/// </summary>
		[DispId(1)]		public AuthorizationPolicyTypeElement this[ object key]
		{
			get
			{
				return (AuthorizationPolicyTypeElement)((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>)_AuthorizationPolicyTypeElementCollection)[ key];
			}
			set
			{
				((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>)_AuthorizationPolicyTypeElementCollection)[ key] = (System.ServiceModel.Configuration.AuthorizationPolicyTypeElement)value;
			}
		}


		/// <summary>
		/// Position-based access: index 0 is the first element and valid positions run from 0 to
		/// Count - 1. Range checking is left to the inner collection.
		/// </summary>
		[DispId(2)]		public AuthorizationPolicyTypeElement this[ int index]
		{
			get
			{
				return (AuthorizationPolicyTypeElement)((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>)_AuthorizationPolicyTypeElementCollection)[ index];
			}
			set
			{
				((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>)_AuthorizationPolicyTypeElementCollection)[ index] = (System.ServiceModel.Configuration.AuthorizationPolicyTypeElement)value;
			}
		}


		[DispId(3)]		public System.Int32 Count
		{
			get
			{
				return ((System.Configuration.ConfigurationElementCollection)_AuthorizationPolicyTypeElementCollection).Count;
			}
		}


		/// <summary>
		/// Read and written straight on the inner collection. The wrapper keeps no copy, so a value
		/// set here is what the inner collection later reports.
		/// </summary>
		[DispId(4)]		public System.Boolean EmitClear
		{
			get
			{
				return ((System.Configuration.ConfigurationElementCollection)_AuthorizationPolicyTypeElementCollection).EmitClear;
			}
			set
			{
				((System.Configuration.ConfigurationElementCollection)_AuthorizationPolicyTypeElementCollection).EmitClear = value;
			}
		}


		[DispId(5)]		public System.Boolean IsSynchronized
		{
			get
			{
				return ((System.Configuration.ConfigurationElementCollection)_AuthorizationPolicyTypeElementCollection).IsSynchronized;
			}
		}


		/// <summary>
		/// Returns the raw lock object. SyncRoot_ below returns the same object packed as a
		/// ClrObject, for callers that work only with wrappers.
		/// </summary>
		[DispId(6)]		public System.Object SyncRoot
		{
			get
			{
				return ((System.Configuration.ConfigurationElementCollection)_AuthorizationPolicyTypeElementCollection).SyncRoot;
			}
		}


		[DispId(7)]		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(((System.Configuration.ConfigurationElementCollection)_AuthorizationPolicyTypeElementCollection).SyncRoot);
			}
		}


		[DispId(8)]		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				// The inner lock collection is converted to the VallaRel wrapper type through the
				// cast. The other Lock properties below do the same.
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_AuthorizationPolicyTypeElementCollection).LockAttributes;
			}
		}


		[DispId(9)]		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_AuthorizationPolicyTypeElementCollection).LockAllAttributesExcept;
			}
		}


		[DispId(10)]		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_AuthorizationPolicyTypeElementCollection).LockElements;
			}
		}


		[DispId(11)]		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_AuthorizationPolicyTypeElementCollection).LockAllElementsExcept;
			}
		}


		/// <summary>
		/// Reads and sets the inner collection's own item lock. The wrapper adds no lock state of
		/// its own.
		/// </summary>
		[DispId(12)]		public System.Boolean LockItem
		{
			get
			{
				return ((System.Configuration.ConfigurationElement)_AuthorizationPolicyTypeElementCollection).LockItem;
			}
			set
			{
				((System.Configuration.ConfigurationElement)_AuthorizationPolicyTypeElementCollection).LockItem = value;
			}
		}


		[DispId(13)]		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)_AuthorizationPolicyTypeElementCollection).ElementInformation;
			}
		}


		[DispId(14)]		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_AuthorizationPolicyTypeElementCollection).CurrentConfiguration;
			}
		}


		/// <summary>
		/// The element wrapper is cast to the inner element type before adding, so the inner
		/// collection receives the inner element rather than the wrapper.
		/// </summary>
		[DispId(15)]		public void Add( AuthorizationPolicyTypeElement element)
		{
			((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>)_AuthorizationPolicyTypeElementCollection).Add( (System.ServiceModel.Configuration.AuthorizationPolicyTypeElement)element);
		}


		[DispId(16)]		public void Clear()
		{
			((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>)_AuthorizationPolicyTypeElementCollection).Clear();
		}


		/// <summary>
		/// Both ContainsKey overloads pass the key through ClrUtils.UnwrapObject before the lookup.
		/// Plain values bind to this overload and ClrObject arguments to the next one.
		/// </summary>
		[DispId(17)]		public System.Boolean ContainsKey( System.Object key)
		{
			return ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>)_AuthorizationPolicyTypeElementCollection).ContainsKey( ClrUtils.UnwrapObject(key));
		}


		[DispId(18)]		public System.Boolean ContainsKey( ClrObject key)
		{
			return ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>)_AuthorizationPolicyTypeElementCollection).ContainsKey( ClrUtils.UnwrapObject(key));
		}


		/// <summary>
		/// Copies into the inner element array obtained from the wrapper array by cast, starting at
		/// offset start. For example, 3 elements with start 2 fill slots 2, 3 and 4, so the array
		/// needs at least start + Count slots.
		/// </summary>
		[DispId(19)]		public void CopyTo( AuthorizationPolicyTypeElementArray array, System.Int32 start)
		{
			((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>)_AuthorizationPolicyTypeElementCollection).CopyTo( (System.ServiceModel.Configuration.AuthorizationPolicyTypeElement[])array, start);
		}


		/// <summary>
		/// Looks up the element after casting it to the inner type. The position returned is the
		/// one used by the int indexer and RemoveAt(int).
		/// </summary>
		[DispId(20)]		public System.Int32 IndexOf( AuthorizationPolicyTypeElement element)
		{
			return ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>)_AuthorizationPolicyTypeElementCollection).IndexOf( (System.ServiceModel.Configuration.AuthorizationPolicyTypeElement)element);
		}


		[DispId(21)]		public void Remove( AuthorizationPolicyTypeElement element)
		{
			((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>)_AuthorizationPolicyTypeElementCollection).Remove( (System.ServiceModel.Configuration.AuthorizationPolicyTypeElement)element);
		}


		/// <summary>
		/// Removes by key, after unwrapping it as ContainsKey does. The int overload further down
		/// removes by position, and a call with an int argument binds to that overload, not to this
		/// one.
		/// </summary>
		[DispId(22)]		public void RemoveAt( System.Object key)
		{
			((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>)_AuthorizationPolicyTypeElementCollection).RemoveAt( ClrUtils.UnwrapObject(key));
		}


		[DispId(23)]		public void RemoveAt( ClrObject key)
		{
			((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>)_AuthorizationPolicyTypeElementCollection).RemoveAt( ClrUtils.UnwrapObject(key));
		}


		[DispId(24)]		public void RemoveAt( System.Int32 index)
		{
			((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.AuthorizationPolicyTypeElement>)_AuthorizationPolicyTypeElementCollection).RemoveAt( index);
		}


		/// <summary>
		/// A method rather than a property, as on ConfigurationElement. The answer comes from the
		/// inner collection.
		/// </summary>
		[DispId(25)]		public System.Boolean IsReadOnly()
		{
			return ((System.Configuration.ConfigurationElement)_AuthorizationPolicyTypeElementCollection).IsReadOnly();
		}


		/// <summary>
		/// Equality compares the inner collection with the unwrapped argument. GetHashCode below
		/// also comes from the inner collection, so the two agree for the same inner instance.
		/// </summary>
		[DispId(26)]		public override System.Boolean Equals( System.Object compareTo)
		{
			return ((object)_AuthorizationPolicyTypeElementCollection).Equals( ClrUtils.UnwrapObject(compareTo));
		}


		[DispId(27)]		public System.Boolean Equals( ClrObject compareTo)
		{
			return ((object)_AuthorizationPolicyTypeElementCollection).Equals( ClrUtils.UnwrapObject(compareTo));
		}


		[DispId(28)]		public override System.Int32 GetHashCode()
		{
			return ((object)_AuthorizationPolicyTypeElementCollection).GetHashCode();
		}


		/// <summary>
		/// Takes a general ConfigurationElement array wrapper and uses the base
		/// ConfigurationElementCollection copy, with index as the starting offset in the target
		/// array.
		/// </summary>
		[DispId(29)]		public void CopyTo( VallaRel.Configuration.ConfigurationElementArray array, System.Int32 index)
		{
			((System.Configuration.ConfigurationElementCollection)_AuthorizationPolicyTypeElementCollection).CopyTo( (System.Configuration.ConfigurationElement[])array, index);
		}


		/// <summary>
		/// The enumerator comes from the base collection and is wrapped as a VallaRel enumerator
		/// that walks the inner elements.
		/// </summary>
		[DispId(30)]		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(((System.Configuration.ConfigurationElementCollection)_AuthorizationPolicyTypeElementCollection).GetEnumerator());
		}


		[DispId(31)]		public override System.String ToString()
		{
			return ((object)_AuthorizationPolicyTypeElementCollection).ToString();
		}


		/// <summary>
		/// The As methods pass the same inner collection to ClrUtils.Wrap under another VallaRel
		/// wrapper type, giving access to it through that type's members.
		/// </summary>
		[DispId(32)]		public VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection>(_AuthorizationPolicyTypeElementCollection);
		}


		[DispId(33)]		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_AuthorizationPolicyTypeElementCollection);
		}


		[DispId(34)]		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_AuthorizationPolicyTypeElementCollection);
		}


		/// <summary>
		/// Reports the inner collection's runtime type, returned as VallaRel.Type. The method is
		/// declared with new, so a call made through an object reference still gets object.GetType
		/// and the wrapper's type.
		/// </summary>
		[DispId(35)]		public new VallaRel.Type GetType()
		{
			return ((object)_AuthorizationPolicyTypeElementCollection).GetType();
		}


		/// <summary>
		/// base.GetType() is object.GetType on this instance. It therefore returns the wrapper
		/// class's type, the counterpart of the inner type that GetType reports.
		/// </summary>
		[DispId(36)]		public System.Type GetWrappedType()
		{
			return base.GetType();
		}


		/// <summary>
		/// Returns the inner collection itself, the same reference the implicit conversion to the
		/// inner type yields.
		/// </summary>
		[DispId(37)]		public object Unwrap()
		{
			return _AuthorizationPolicyTypeElementCollection;
		}


		/// <summary>
		/// Passes the inner collection, not this wrapper, to ClrUtils.
		/// </summary>
		[DispId(38)]		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AuthorizationPolicyTypeElementCollection);
		}


		[DispId(39)]		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AuthorizationPolicyTypeElementCollection);
		}
	}
}
