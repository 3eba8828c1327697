/*
 * Exposes a framework collection of named federation configuration elements to late-bound callers
 * by holding one reference to it and forwarding member calls to it. Values cross the boundary
 * through four conversion operators that map between the wrapper, the framework collection and
 * ClrObject, each turning null into null. Reads such as Count, the lock collections and GetElement
 * go to the framework object at call time, so they reflect changes made through any other
 * reference to it. The As... methods and GetEnumerator hand the same underlying collection to
 * other wrapper types instead of copying it.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.IdentityModel.Services.Configuration;
using VallaRel.Reflection;
using System.Configuration;
using System.IdentityModel.Services.Configuration;
using System;

namespace VallaRel.IdentityModel.Services.Configuration
{
    /// <summary>
    /// Wraps the collection of named federation configuration elements; the count, the lock state
    /// and the elements themselves all live in the framework collection.
    /// </summary>
    public class FederationConfigurationElementCollection : IClrObject
    {
        /// <summary>
        /// The only state the wrapper has; each constructor sets it and no member reassigns it.
        /// Members dereference it without a null check, so a wrapper built over null through the
        /// public constructor fails on its first member call, while the implicit conversions avoid
        /// that by returning null instead.
        /// </summary>
        private System.IdentityModel.Services.Configuration.FederationConfigurationElementCollection _FederationConfigurationElementCollection;
        
        /// <summary>
        /// Keeps the given reference rather than copying the collection, so edits made through the
        /// framework object and through this wrapper act on one collection.
        /// </summary>
        public FederationConfigurationElementCollection(System.IdentityModel.Services.Configuration.FederationConfigurationElementCollection federationConfigurationElementCollection) 
        {
        	_FederationConfigurationElementCollection = federationConfigurationElementCollection;
        }
        
        /// <summary>
        /// Builds a new framework collection of its own, which starts with Count 0.
        /// </summary>
        public FederationConfigurationElementCollection() 
        {
        	_FederationConfigurationElementCollection = new System.IdentityModel.Services.Configuration.FederationConfigurationElementCollection();
        }
        
        /// <summary>
        /// Only works when the given ConfigurationElementCollection wrapper holds a federation
        /// collection.
        /// </summary>
        public FederationConfigurationElementCollection(VallaRel.Configuration.ConfigurationElementCollection configurationelementcollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.Configuration.FederationConfigurationElementCollection>(configurationelementcollection)) {}
        
        /// <summary>
        /// The null check keeps a missing framework collection from turning into a wrapper around
        /// null; converting a null value yields null, which a caller can test, instead of an object
        /// whose first member call throws.
        /// </summary>
        public static implicit operator FederationConfigurationElementCollection(System.IdentityModel.Services.Configuration.FederationConfigurationElementCollection federationConfigurationElementCollection) 
        {
            if (federationConfigurationElementCollection != null)
            {
	            return new FederationConfigurationElementCollection(federationConfigurationElementCollection);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the held reference, so after converting back a caller edits the same collection
        /// the wrapper reads.
        /// </summary>
        public static implicit operator System.IdentityModel.Services.Configuration.FederationConfigurationElementCollection(FederationConfigurationElementCollection federationConfigurationElementCollection) 
        {
            if (federationConfigurationElementCollection != null)
            {
	            return federationConfigurationElementCollection._FederationConfigurationElementCollection;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException when the ClrObject holds another type; a null input gives
        /// null.
        /// </summary>
        public static implicit operator FederationConfigurationElementCollection(ClrObject rObject) 
        {
            // Only the ClrObject reference itself is tested for null here; its contents are
            // unwrapped and cast to the framework collection type in one step.
            if (rObject != null)            
            {
                return new FederationConfigurationElementCollection((System.IdentityModel.Services.Configuration.FederationConfigurationElementCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else 
            {
                return null;
            }
        }
        
        /// <summary>
        /// The ClrObject is built from the framework collection, not from this wrapper, so it
        /// carries the object that the opposite operator casts its unwrapped content to.
        /// </summary>
        public static implicit operator ClrObject (FederationConfigurationElementCollection federationConfigurationElementCollection)
        {
            if (federationConfigurationElementCollection != null)
	        {
	            return VallaRel.Common.ClrUtils.AsClrObject(federationConfigurationElementCollection._FederationConfigurationElementCollection);
	        }
	        else
	        {
	            return null;
	        }
        }
        [System.Runtime.InteropServices.DispIdAttribute(0)] 
        public int Count
        {
            get
            {
                // Read from the framework each time, so it follows adds and removes made
                // elsewhere; a collection built by the parameterless constructor reports 0.
                return _FederationConfigurationElementCollection.Count;
            }
        }
        /// <summary>
        /// Read-write, unlike Count; the value is forwarded unchanged and the framework decides
        /// what it affects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)] 
        public bool EmitClear
        {
            get
            {
                return _FederationConfigurationElementCollection.EmitClear;
            }
            set
            {
                _FederationConfigurationElementCollection.EmitClear = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)] 
        public bool IsSynchronized
        {
            get
            {
                return _FederationConfigurationElementCollection.IsSynchronized;
            }
        }
        /// <summary>
        /// SyncRoot is given twice, once as a raw object and once wrapped as a ClrObject
        /// (SyncRoot_), because script clients may need either form; both return the same lock
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)] 
        public object SyncRoot
        {
            get
            {
                return _FederationConfigurationElementCollection.SyncRoot;
            }
        }
        /// <summary>
        /// The underscore keeps this name apart from SyncRoot, since one class cannot declare two
        /// properties with the same name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)] 
        public ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_FederationConfigurationElementCollection.SyncRoot);
            }
        }
        /// <summary>
        /// Returned as the framework enum itself rather than a wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)] 
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return _FederationConfigurationElementCollection.CollectionType;
            }
        }
        /// <summary>
        /// None of the four lock collections has a setter, matching the framework properties; each
        /// read converts the framework lock collection through the library wrapper's cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)] 
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_FederationConfigurationElementCollection.LockAttributes;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)] 
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_FederationConfigurationElementCollection.LockAllAttributesExcept;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)] 
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_FederationConfigurationElementCollection.LockElements;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)] 
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_FederationConfigurationElementCollection.LockAllElementsExcept;
            }
        }
        /// <summary>
        /// Unlike the lock collections, LockItem can be written; the setter passes the flag
        /// straight to the framework collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)] 
        public bool LockItem
        {
            get
            {
                return _FederationConfigurationElementCollection.LockItem;
            }
            set
            {
                _FederationConfigurationElementCollection.LockItem = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)] 
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_FederationConfigurationElementCollection.ElementInformation;
            }
        }
        /// <summary>
        /// Read-only; the framework decides which configuration, if any, the collection belongs to,
        /// and the result passes through the library Configuration wrapper's cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)] 
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_FederationConfigurationElementCollection.CurrentConfiguration;
            }
        }
        /// <summary>
        /// Looks the element up by name and wraps the result; a null lookup result comes back as
        /// null through the conversion operator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)] 
        public VallaRel.IdentityModel.Services.Configuration.FederationConfigurationElement GetElement(string name)
        {
            return (VallaRel.IdentityModel.Services.Configuration.FederationConfigurationElement)_FederationConfigurationElementCollection.GetElement(name);
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)] 
        public bool IsReadOnly()
        {
            // Asked of the framework on each call, so it reports the collection's current state
            // rather than its state when it was wrapped.
            return _FederationConfigurationElementCollection.IsReadOnly();
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)] 
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped before comparing, so equality is decided by the framework
            // collection's own Equals and not by which wrapper object the caller happens to hold.
            return _FederationConfigurationElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)] 
        public bool Equals(ClrObject compareTo)
        {
            // Same comparison for callers that hold a ClrObject, so a script can compare against
            // either form without converting first.
            return _FederationConfigurationElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)] 
        public override int GetHashCode()
        {
            // Forwarded for the same reason as Equals: two wrappers over one collection then hash
            // alike and land in the same bucket of a hash table.
            return _FederationConfigurationElementCollection.GetHashCode();
        }
        /// <summary>
        /// The cast converts the wrapper array to a framework ConfigurationElement array; index is
        /// the start position in that array and must leave room for Count items.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)] 
        public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
        {
            _FederationConfigurationElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index);
        }
        /// <summary>
        /// The enumerator is a live view over the framework collection, so the collection should
        /// not be changed while it is being enumerated.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)] 
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_FederationConfigurationElementCollection.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispIdAttribute(20)] 
        public override string ToString()
        {
            // Returns the framework object's text, not the name of the wrapper type.
            return _FederationConfigurationElementCollection.ToString();
        }
        [System.Runtime.InteropServices.DispIdAttribute(21)] 
        public VallaRel.Configuration.ConfigurationElementCollection AsConfigurationElementCollection()
        {
            // Re-wraps the same framework object under the general collection wrapper; the
            // constructor taking a ConfigurationElementCollection wrapper reverses this, and the
            // pair round-trips only because the object inside is a federation collection.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElementCollection>(_FederationConfigurationElementCollection);
        }
        /// <summary>
        /// AsICollection and AsIEnumerable expose the same object under another interface wrapper,
        /// not a snapshot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)] 
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_FederationConfigurationElementCollection);
        }
        [System.Runtime.InteropServices.DispIdAttribute(23)] 
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_FederationConfigurationElementCollection);
        }
        [System.Runtime.InteropServices.DispIdAttribute(24)] 
        public VallaRel.Type GetType()
        {
            // Hides object.GetType, so through this class it reports the framework collection's
            // type; a caller holding the wrapper as object still gets the wrapper type from
            // object.GetType.
            return (VallaRel.Type)_FederationConfigurationElementCollection.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(25)] 
        public VallaRel.Type GetWrappedType()
        {
            // base is object here, so this gives the runtime type of the wrapper itself, for
            // example this class rather than the framework collection type.
            return (VallaRel.Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(26)] 
        public object Unwrap()
        {
            // Returns the held reference directly, the same object the implicit conversion to the
            // framework type gives.
            return _FederationConfigurationElementCollection;
        }
        [System.Runtime.InteropServices.DispIdAttribute(27)] 
        public IntPtr AsPointer()
        {
            // The pointer is made from the framework collection, not from this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_FederationConfigurationElementCollection);
        }
        [System.Runtime.InteropServices.DispIdAttribute(28)] 
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject conversion, except that it is called
            // on an existing wrapper and so never meets a null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_FederationConfigurationElementCollection);
        }
    }
}
