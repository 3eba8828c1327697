/*
 * Wraps a System.IdentityModel AudienceUriElementCollection for the VallaRel object model,
 * forwarding each property and method to one private framework instance. Simple values such as
 * Mode, Count and EmitClear pass out unchanged. Lock collections are converted to VallaRel types
 * by explicit cast, and the enumerator and interface views by ClrUtils.Wrap. A wrapper is built
 * from an existing framework collection, from a new empty one, or from a general VallaRel
 * ConfigurationElementCollection. The implicit operators let the wrapper, the framework type and
 * ClrObject stand in for one another, with null mapping to null in every direction.
 */
using System;
using System.Runtime;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.IdentityModel.Configuration;
using VallaRel.Configuration;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Configuration
{
    public class AudienceUriElementCollection : IClrObject
    {
        /// <summary>
        /// This is the sole state of the wrapper. Nothing checks it for null, so a wrapper built
        /// from null throws NullReferenceException from any member that dereferences it.
        /// </summary>
        private System.IdentityModel.Configuration.AudienceUriElementCollection _AudienceUriElementCollection;
        public AudienceUriElementCollection(System.IdentityModel.Configuration.AudienceUriElementCollection audienceUriElementCollection)
        {
            _AudienceUriElementCollection = audienceUriElementCollection;
        }
        /// <summary>
        /// Builds its own new framework collection rather than taking one from an existing
        /// configuration.
        /// </summary>
        public AudienceUriElementCollection()
        {
            _AudienceUriElementCollection = new System.IdentityModel.Configuration.AudienceUriElementCollection();
        }
        /// <summary>
        /// Accepts the general collection wrapper and extracts its framework object as an
        /// AudienceUriElementCollection through ClrUtils.UnWrap, then chains to the wrapping
        /// constructor.
        /// </summary>
        public AudienceUriElementCollection(VallaRel.Configuration.ConfigurationElementCollection configurationelementcollection)
            : this(ClrUtils.UnWrap<System.IdentityModel.Configuration.AudienceUriElementCollection>(configurationelementcollection))
        {
        }
        public static implicit operator AudienceUriElementCollection(System.IdentityModel.Configuration.AudienceUriElementCollection audienceUriElementCollection)
        {
            if (audienceUriElementCollection != null)
            {
                return new AudienceUriElementCollection(audienceUriElementCollection);
            }
            return null;
        }
        public static implicit operator System.IdentityModel.Configuration.AudienceUriElementCollection(AudienceUriElementCollection audienceUriElementCollection)
        {
            if (audienceUriElementCollection != null)
            {
                return audienceUriElementCollection._AudienceUriElementCollection;
            }
            return null;
        }
        /// <summary>
        /// Casts what ClrUtils.UnwrapObject returns to the framework collection type, so a
        /// ClrObject holding any other type fails at the cast instead of producing a wrapper.
        /// </summary>
        public static implicit operator AudienceUriElementCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new AudienceUriElementCollection((System.IdentityModel.Configuration.AudienceUriElementCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(AudienceUriElementCollection audienceUriElementCollection)
        {
            if (audienceUriElementCollection != null)
            {
                return ClrUtils.AsClrObject(audienceUriElementCollection._AudienceUriElementCollection);
            }
            return null;
        }
        /// <summary>
        /// Read and written straight through to the framework collection. The value is the
        /// framework AudienceUriMode enum itself, not a VallaRel wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.IdentityModel.Selectors.AudienceUriMode Mode
        {
            get
            {
                return _AudienceUriElementCollection.Mode;
            }
            set
            {
                _AudienceUriElementCollection.Mode = value;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Int32 Count
        {
            get
            {
                return _AudienceUriElementCollection.Count;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool EmitClear
        {
            get
            {
                return _AudienceUriElementCollection.EmitClear;
            }
            set
            {
                _AudienceUriElementCollection.EmitClear = value;
            }
        }
        /// <summary>
        /// Reports the framework collection's own answer; the wrapper adds no locking of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsSynchronized
        {
            get
            {
                return _AudienceUriElementCollection.IsSynchronized;
            }
        }
        /// <summary>
        /// Returns the framework collection's lock object unchanged, for callers that use it
        /// directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.Object SyncRoot
        {
            get
            {
                return _AudienceUriElementCollection.SyncRoot;
            }
        }

        /// <summary>
        /// Hands out the same SyncRoot object as a ClrObject. The trailing underscore separates it
        /// from SyncRoot, since two properties cannot share a name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_AudienceUriElementCollection.SyncRoot);
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get 
            {
                return _AudienceUriElementCollection.CollectionType;
            }
        }

        /// <summary>
        /// This property and the lock and informational properties after it are read-only here.
        /// Each converts the framework object by explicit cast to its VallaRel type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get 
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_AudienceUriElementCollection.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get 
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_AudienceUriElementCollection.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get 
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_AudienceUriElementCollection.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get 
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_AudienceUriElementCollection.LockAllElementsExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool LockItem
        {
            get
            {
                return _AudienceUriElementCollection.LockItem;
            }
            set
            {
                _AudienceUriElementCollection.LockItem = value;
            }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get 
            {
                return (VallaRel.Configuration.ElementInformation)_AudienceUriElementCollection.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get 
            {
                return (VallaRel.Configuration.Configuration)_AudienceUriElementCollection.CurrentConfiguration;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool IsReadOnly()
        {
            return _AudienceUriElementCollection.IsReadOnly();
        }

        /// <summary>
        /// compareTo is passed through ClrUtils.UnwrapObject before the framework collection's
        /// Equals sees it, so equality follows the inner object, not the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(System.Object compareTo)
        {
            return _AudienceUriElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject compareTo)
        {
            return _AudienceUriElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// The hash code comes from the same inner object that Equals consults.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            return _AudienceUriElementCollection.GetHashCode();
        }

        /// <summary>
        /// The VallaRel array is cast to System.Configuration.ConfigurationElement[] before the
        /// call. index is where copying starts in that array, and any range or capacity error comes
        /// from the framework's CopyTo.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array,System.Int32 index)
        {
            _AudienceUriElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array,index);
        }

        /// <summary>
        /// The framework enumerator is wrapped by ClrUtils.Wrap, so callers receive a VallaRel
        /// IEnumerator rather than the framework one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>( _AudienceUriElementCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(20)]
        public override String ToString()
        {
            return _AudienceUriElementCollection.ToString();
        }

        /// <summary>
        /// This method and the two after it hand the same inner collection to ClrUtils.Wrap under a
        /// different VallaRel view: base collection, ICollection or IEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Configuration.ConfigurationElementCollection AsConfigurationElementCollection()
        {
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElementCollection>( _AudienceUriElementCollection);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>( _AudienceUriElementCollection);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>( _AudienceUriElementCollection);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner framework collection's type. Through an
        /// object-typed reference, the inherited GetType runs instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public new Type GetType()
        {
            return (Type)_AudienceUriElementCollection.GetType();
        }

        /// <summary>
        /// base.GetType yields the wrapper's own runtime type, the opposite of what the hiding
        /// GetType returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner framework collection itself, the same reference that the implicit
        /// conversion to the framework type gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public Object Unwrap()
        {
            return _AudienceUriElementCollection;
        }

        [System.Runtime.InteropServices.DispId(27)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AudienceUriElementCollection);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AudienceUriElementCollection);
        }

    };
};
