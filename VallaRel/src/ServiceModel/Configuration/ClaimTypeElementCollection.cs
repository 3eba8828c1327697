/*
 * Adapts a System.ServiceModel.Configuration.ClaimTypeElementCollection for callers of this
 * library. It holds one framework instance in a private field and forwards its properties and most
 * of its methods to that instance. Values are converted in both directions: wrapper-typed
 * arguments become framework types on the way in, framework results are cast or wrapped into
 * library types on the way out, and keys pass through UnwrapObject first. Four implicit operators
 * move between the framework object, this wrapper and ClrObject, and each maps null to null. The
 * DispId attributes give each public member a fixed dispatch number from 0 to 39 for late-bound
 * callers, so renumbering one changes which member those callers reach.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using System.ServiceModel;
using VallaRel.Configuration;
using VallaRel.Collections;

// System.ServiceModel.Configuration.ClaimTypeElementCollection

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Implements a wrapper class for System.ServiceModel.Configuration.ClaimTypeElementCollection
    /// </summary>
    public class ClaimTypeElementCollection : IClrObject
    {
        #region Internal Instance
        /// <summary>
        /// The single framework instance that every member reads or writes. The wrapper keeps no
        /// other state, so all data lives in this object and is shared with any other code that
        /// holds the same reference.
        /// </summary>
        private System.ServiceModel.Configuration.ClaimTypeElementCollection _ClaimTypeElementCollection;

        #region Constructors and Destructors

        /// <summary>
        /// Initialize from a System.ServiceModel.Configuration.ClaimTypeElementCollection
        /// </summary>
        /// <param name="claimTypeElementCollection">System.ServiceModel.Configuration.ClaimTypeElementCollection</param>
        public ClaimTypeElementCollection(System.ServiceModel.Configuration.ClaimTypeElementCollection claimTypeElementCollection)
        {
            // The reference is stored as given, with no copy and no null check, so changes made
            // through this wrapper appear in the caller's framework object and the reverse. A null
            // argument produces a wrapper whose forwarding getters, such as Count, throw
            // NullReferenceException.
            _ClaimTypeElementCollection = claimTypeElementCollection;
        }
        /// <summary>
        /// Create a new instance of System.ServiceModel.Configuration.ClaimTypeElementCollection
        /// </summary>
        public ClaimTypeElementCollection()
        {
            // Starts from a new framework collection that has no elements. This wrapper is its
            // only holder until it is handed out through Unwrap or one of the conversions.
            _ClaimTypeElementCollection = new System.ServiceModel.Configuration.ClaimTypeElementCollection();
        }

        /// <summary>
        /// Turns the generic base-type view back into this specific wrapper. ClrUtils.UnWrap pulls
        /// out the framework object typed as the claim-type collection, and the storing constructor
        /// then keeps it. This is the reverse of
        /// AsGenericServiceModelConfigurationElementCollection.
        /// </summary>
        public ClaimTypeElementCollection(GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ClaimTypeElementCollection>(servicemodelconfigurationelementcollection))
        { }

        #endregion

        #region Operators

        /// <summary>
        /// Returns a ClaimTypeElementCollection from  a  System.ServiceModel.Configuration.ClaimTypeElementCollection
        /// NULL is a valid value.
        /// </summary>
        /// <param name="claimTypeElementCollection">System.ServiceModel.Configuration.ClaimTypeElementCollection</param>
        /// <returns>ClaimTypeElementCollection or NULL</returns>
        public static implicit operator ClaimTypeElementCollection(System.ServiceModel.Configuration.ClaimTypeElementCollection claimTypeElementCollection)
        {
            // Each conversion builds a fresh wrapper, so converting the same framework object
            // twice gives two distinct wrappers over one shared collection. ReferenceEquals on
            // those two wrappers is false, even though both forward to the same collection.
            if (claimTypeElementCollection != null)
                return new ClaimTypeElementCollection(claimTypeElementCollection);

            // Null in gives null out rather than a wrapper around null, so a missing framework
            // value can still be tested with a plain null check.
            return null;
        }

        /// <summary>
        /// Returns System.ServiceModel.Configuration.ClaimTypeElementCollection from a ClaimTypeElementCollection
        /// NULL is a valid value.
        /// </summary>
        /// <param name="claimTypeElementCollection">System.ServiceModel.Configuration.ClaimTypeElementCollection</param>
        /// <returns>System.ServiceModel.Configuration.ClaimTypeElementCollection or NULL</returns>
        public static implicit operator System.ServiceModel.Configuration.ClaimTypeElementCollection(ClaimTypeElementCollection claimTypeElementCollection)
        {
            // Hands back the stored field itself, not a copy, so edits made through the returned
            // object are visible through this wrapper.
            if (claimTypeElementCollection != null)
                return claimTypeElementCollection._ClaimTypeElementCollection;

            // A null wrapper converts to a null framework collection instead of throwing.
            return null;
        }

        /// <summary>
        /// Accepts the library's general ClrObject handle, so a value fetched in untyped form can
        /// be assigned straight to this type.
        /// </summary>
        public static implicit operator ClaimTypeElementCollection(ClrObject rObject)
        {
            // Casting null to ClrObject makes both sides of the comparison ClrObject, so the test
            // is resolved on that type and not through one of this class's conversions. If the
            // unwrapped object is not a framework ClaimTypeElementCollection, the cast throws
            // InvalidCastException.
            if (rObject != (ClrObject)null)
                return new ClaimTypeElementCollection((System.ServiceModel.Configuration.ClaimTypeElementCollection)rObject.UnwrapObject());

            return null;
        }

        /// <summary>
        /// Goes through AsClrObject on the framework field, giving the same form that this class's
        /// AsClrObject method returns.
        /// </summary>
        public static implicit operator ClrObject(ClaimTypeElementCollection claimTypeElementCollection)
        {
            if (claimTypeElementCollection != null)
                return claimTypeElementCollection._ClaimTypeElementCollection.AsClrObject();

            return null;
        }

        #endregion

        #endregion


        #region IServiceModelConfigurationElementCollection Members


        #region Public Properties

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.CollectionType
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                // The value is passed through unchanged, because the enum is the framework's own
                // System.Configuration type and needs no conversion.
                return _ClaimTypeElementCollection.CollectionType;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.Item
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClaimTypeElement this[object key]
        {
            // The framework indexer returns the framework element, and the explicit cast turns it
            // into the ClaimTypeElement type this indexer exposes.
            get
            {
                // The key is unwrapped before it reaches the framework indexer, as ContainsKey and
                // RemoveAt unwrap theirs, so a wrapped key finds the same element.
                return (ClaimTypeElement)_ClaimTypeElementCollection[key.UnwrapObject()];
            }
            set
            {
                // The incoming element is cast to the framework element type before it is stored.
                // The key goes through the same UnwrapObject step as in the getter, so get and set
                // address the same entry.
                _ClaimTypeElementCollection[key.UnwrapObject()] = (System.ServiceModel.Configuration.ClaimTypeElement)value;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.Item
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClaimTypeElement this[int index]
        {
            // Overload choice matters here. An int argument binds to this positional indexer, so
            // an element whose key is an integer must be reached by passing the key typed as
            // object. For example, this[0] returns the first element, while this[(object)0] looks
            // up key 0 through the key indexer.
            get
            {
                return (ClaimTypeElement)_ClaimTypeElementCollection[index];
            }
            set
            {
                // Replaces the element at the given position with the framework form of value.
                _ClaimTypeElementCollection[index] = (System.ServiceModel.Configuration.ClaimTypeElement)value;
            }
        }

        #endregion

        #region IConfigurationElementCollection Members


        #region Public Properties

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.Count
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Count
        {
            get
            {
                // Read from the framework collection on every call, so it reflects adds and
                // removals made through any holder of the same instance.
                return _ClaimTypeElementCollection.Count;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.EmitClear
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool EmitClear
        {
            get
            {
                return _ClaimTypeElementCollection.EmitClear;
            }
            // Both accessors go straight to the framework property; the wrapper caches nothing.
            set
            {
                _ClaimTypeElementCollection.EmitClear = value;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.IsSynchronized
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsSynchronized
        {
            get
            {
                return _ClaimTypeElementCollection.IsSynchronized;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.SyncRoot
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                // Returned as a plain object that can be used in a lock statement. SyncRoot_
                // returns the same object as a ClrObject for callers that work through that handle
                // type.
                return _ClaimTypeElementCollection.SyncRoot;
            }
        }

        /// <summary>
        /// The trailing underscore keeps this ClrObject view apart from SyncRoot, because one
        /// property name cannot be declared twice with different types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return _ClaimTypeElementCollection.SyncRoot.AsClrObject();
            }
        }

        #endregion

        #region IConfigurationElement Members


        #region Public Properties

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.LockAttributes
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The cast converts the framework lock collection into the
                // ConfigurationLockCollection type exposed here. System.Configuration is not
                // imported, so that name does not refer to the framework class.
                return (ConfigurationLockCollection)_ClaimTypeElementCollection.LockAttributes;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.LockAllAttributesExcept
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                // Uses the same conversion as LockAttributes, applied to the framework's
                // except-list for attributes.
                return (ConfigurationLockCollection)_ClaimTypeElementCollection.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.LockElements
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                // Uses the same lock-collection conversion, applied to the framework's locked
                // child elements.
                return (ConfigurationLockCollection)_ClaimTypeElementCollection.LockElements;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.LockAllElementsExcept
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                // Uses the same lock-collection conversion, applied to the framework's except-list
                // for elements.
                return (ConfigurationLockCollection)_ClaimTypeElementCollection.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.LockItem
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool LockItem
        {
            get
            {
                return _ClaimTypeElementCollection.LockItem;
            }
            set
            {
                // Written straight through to the framework element; the wrapper does no checking
                // of its own.
                _ClaimTypeElementCollection.LockItem = value;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.ElementInformation
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ElementInformation ElementInformation
        {
            get
            {
                // Cast into this library's ElementInformation type. The data comes from the
                // framework object, and nothing is computed here.
                return (ElementInformation)_ClaimTypeElementCollection.ElementInformation;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.CurrentConfiguration
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // The name is fully qualified because the bare name Configuration would be found
                // first as a member of the enclosing VallaRel.ServiceModel namespace, not as the
                // VallaRel.Configuration class.
                return (VallaRel.Configuration.Configuration)_ClaimTypeElementCollection.CurrentConfiguration;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.Add(ClaimTypeElement)
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Add(ClaimTypeElement element)
        {
            // The wrapper element is converted to the framework element type as it is passed, so
            // the collection receives the framework object and not this wrapper.
            _ClaimTypeElementCollection.Add(element);
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.Clear
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Clear()
        {
            // Empties the shared framework collection, and every other holder of that instance
            // sees the result.
            _ClaimTypeElementCollection.Clear();
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.ContainsKey(System.Object)
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public bool ContainsKey(object key)
        {
            // Unwraps the key the same way as the key indexer and RemoveAt(object), so a key that
            // finds an element here also addresses it there.
            return _ClaimTypeElementCollection.ContainsKey(key.UnwrapObject());
        }

        /// <summary>
        /// This separate overload lets a ClrObject argument bind here directly instead of to the
        /// object overload. Both overloads end in the same framework lookup.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public bool ContainsKey(ClrObject key)
        {
            return _ClaimTypeElementCollection.ContainsKey(key.UnwrapObject());
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.CopyTo(ClaimTypeElement[], int)
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void CopyTo(ClaimTypeElementArray array, int start)
        {
            // The ClaimTypeElementArray converts to the framework element array that the
            // underlying CopyTo fills. start is the position in that array where the first element
            // is written.
            _ClaimTypeElementCollection.CopyTo(array, start);
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.IndexOf(ClaimTypeElement)
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public int IndexOf(ClaimTypeElement element)
        {
            // The element is converted to its framework form first, so the search compares
            // framework elements.
            return _ClaimTypeElementCollection.IndexOf(element);
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.Remove(ClaimTypeElement)
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void Remove(ClaimTypeElement element)
        {
            // The element is converted to its framework form before the framework collection
            // removes it.
            _ClaimTypeElementCollection.Remove(element);
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.RemoveAt(System.Object)
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void RemoveAt(object key)
        {
            // Removes by key after unwrapping it. Because a separate int overload exists,
            // RemoveAt(2) removes the element at position 2, while RemoveAt((object)2) removes the
            // element whose key is 2.
            _ClaimTypeElementCollection.RemoveAt(key.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void RemoveAt(ClrObject key)
        {
            // Performs the same removal as the object overload, reached directly when the key is
            // already a ClrObject.
            _ClaimTypeElementCollection.RemoveAt(key.UnwrapObject());
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.RemoveAt(System.Int32)
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void RemoveAt(int index)
        {
            // Chosen whenever the argument's static type is int, and removes by position.
            _ClaimTypeElementCollection.RemoveAt(index);
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.IsReadOnly()
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public bool IsReadOnly()
        {
            // Declared as a method, not a property, matching the framework member it forwards to.
            // The answer comes from the framework collection.
            return _ClaimTypeElementCollection.IsReadOnly();
        }

        #endregion

        #endregion

        #region Object Members

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.Equals(System.Object)
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public override bool Equals(object compareTo)
        {
            // Returns the framework collection's Equals applied to the argument after
            // UnwrapObject, so the result depends on the wrapped object and not on this wrapper's
            // identity.
            return _ClaimTypeElementCollection.Equals(compareTo.UnwrapObject());
        }

        /// <summary>
        /// Lets a ClrObject argument bind directly; it compares the same way as the object
        /// overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public bool Equals(ClrObject compareTo)
        {
            return _ClaimTypeElementCollection.Equals(compareTo.UnwrapObject());
        }
        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.GetHashCode()
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public override int GetHashCode()
        {
            // Hashes the wrapped collection, the same object that Equals compares, so two wrappers
            // over one framework instance give the same hash code.
            return _ClaimTypeElementCollection.GetHashCode();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.CopyTo(ConfigurationElement[], int)
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            // A second CopyTo for the base element array type. Which overload runs depends on the
            // static type of the array argument.
            _ClaimTypeElementCollection.CopyTo(array, index);
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.GetEnumerator()
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public IEnumerator GetEnumerator()
        {
            // Returns the framework enumerator through Wrap as this library's IEnumerator type.
            // System.Collections is not imported, so the name does not mean the framework
            // interface.
            return _ClaimTypeElementCollection.GetEnumerator().Wrap<IEnumerator>();
        }
        #endregion
        #endregion

        #endregion

        #region Object Members

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.ToString()
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public override string ToString()
        {
            // The text comes from the framework object.
            return _ClaimTypeElementCollection.ToString();
        }

        #endregion

        #region Public Methods

        [System.Runtime.InteropServices.DispId(32)]
        public GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection()
        {
            // Wraps the same framework field in the generic base-type view. The constructor that
            // takes that view converts it back into this class.
            return _ClaimTypeElementCollection.Wrap<GenericServiceModelConfigurationElementCollection>();
        }
        [System.Runtime.InteropServices.DispId(33)]
        public ICollection AsICollection()
        {
            // Views the same framework field through the library's ICollection wrapper.
            return _ClaimTypeElementCollection.Wrap<ICollection>();
        }
        [System.Runtime.InteropServices.DispId(34)]
        public IEnumerable AsIEnumerable()
        {
            // Views the same framework field through the library's IEnumerable wrapper.
            return _ClaimTypeElementCollection.Wrap<IEnumerable>();
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClaimTypeElementCollection.GetType()
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public Type GetType()
        {
            // Has the same signature as object.GetType, so it hides that method. A call through a
            // variable of this class's type returns the framework collection's type, while a call
            // through object or an interface still returns the wrapper's own type.
            return _ClaimTypeElementCollection.GetType();
        }
        [System.Runtime.InteropServices.DispId(36)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the runtime type of the wrapper
            // class itself, for example
            // VallaRel.ServiceModel.Configuration.ClaimTypeElementCollection.
            return base.GetType();
        }
        #endregion

        #region IClrObject Members

        /// <summary>
        /// Returns the pointer system.ServiceModel.Configuration.ClaimTypeElementCollection.
        /// </summary>
        /// <returns>system.ServiceModel.Configuration.ClaimTypeElementCollection</returns>
        [System.Runtime.InteropServices.DispId(37)]
        public object Unwrap()
        {
            // Returns the stored reference itself, the same object that the implicit conversion to
            // the framework type gives.
            return _ClaimTypeElementCollection;
        }
        /// <summary>
        /// Returns the system.ServiceModel.Configuration.ClaimTypeElementCollection raw pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public IntPtr AsPointer()
        {
            // Delegates to the AsPointer extension on the framework object; the wrapper adds
            // nothing.
            return _ClaimTypeElementCollection.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(39)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, without that
            // conversion's null test, which is not needed on a live instance.
            return _ClaimTypeElementCollection.AsClrObject();
        }
        #endregion
    }
}
