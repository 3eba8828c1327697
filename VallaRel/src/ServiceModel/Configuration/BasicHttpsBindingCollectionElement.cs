/*
 * Exposes a framework BasicHttpsBindingCollectionElement to late-bound callers. A single private
 * field holds the framework object, and every property and method forwards to it. Implicit
 * conversions let callers pass this wrapper, the framework type or a ClrObject in place of one
 * another. Each conversion maps null to null; otherwise it either builds a fresh wrapper or hands
 * back the held instance. Results that are themselves framework objects leave through
 * ClrUtils.Wrap or casts to VallaRel types, so callers keep working with wrapper types.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using Microsoft.Win32;
using System.Resources;
using System.Management;
using Microsoft.CSharp;
using System.ServiceModel;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using VallaRel.IO;
using System.Security.Policy;
using System.Diagnostics.Design;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using VallaRel.Security;
using VallaRel.Collections.ObjectModel;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Text;
using VallaRel.Xml;
using VallaRel.Security.Cryptography.Xml;
using VallaRel.Common;
using VallaRel.Data.SqlClient;
using VallaRel.IO.Ports;

namespace VallaRel.ServiceModel.Configuration
{
    public class BasicHttpsBindingCollectionElement : IClrObject
    {

        /// <summary>
        /// The framework element that every member reads or writes. It is assigned only in the
        /// constructors, so a wrapper stays bound to one instance for its whole life. The
        /// constructor below does not reject null; with a null field, every member access throws
        /// NullReferenceException.
        /// </summary>
        private System.ServiceModel.Configuration.BasicHttpsBindingCollectionElement _BasicHttpsBindingCollectionElement;
        public BasicHttpsBindingCollectionElement(System.ServiceModel.Configuration.BasicHttpsBindingCollectionElement basicHttpsBindingCollectionElement)
        {
            _BasicHttpsBindingCollectionElement = basicHttpsBindingCollectionElement;
        }

        public BasicHttpsBindingCollectionElement()
        {
            // Builds its own new framework instance instead of wrapping an existing one.
            _BasicHttpsBindingCollectionElement = new System.ServiceModel.Configuration.BasicHttpsBindingCollectionElement();
        }

        /// <summary>
        /// Passes the framework object that ClrUtils.UnWrap returns, typed as
        /// BasicHttpsBindingCollectionElement, on to the wrapping constructor.
        /// </summary>
        public BasicHttpsBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.BasicHttpsBindingCollectionElement>(standardbindingcollectionelement))
        {
        }

        /// <summary>
        /// Null stays null. Any other value gets a new wrapper on every call, so converting the
        /// same framework object twice gives two wrappers that differ by reference.
        /// </summary>
        public static implicit operator BasicHttpsBindingCollectionElement(System.ServiceModel.Configuration.BasicHttpsBindingCollectionElement basicHttpsBindingCollectionElement)
        {
            if (basicHttpsBindingCollectionElement != null)
            {
                return new BasicHttpsBindingCollectionElement(basicHttpsBindingCollectionElement);
            }
            return null;
        }

        /// <summary>
        /// Returns the held framework instance itself rather than a copy, and maps a null wrapper
        /// to null.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.BasicHttpsBindingCollectionElement(BasicHttpsBindingCollectionElement basicHttpsBindingCollectionElement)
        {
            if (basicHttpsBindingCollectionElement != null)
            {
                return basicHttpsBindingCollectionElement._BasicHttpsBindingCollectionElement;
            }
            return null;
        }

        /// <summary>
        /// Casts whatever ClrUtils.UnwrapObject returns. If that is some other type, the cast
        /// throws InvalidCastException; if it is null, the cast passes and the result is a wrapper
        /// around null.
        /// </summary>
        public static implicit operator BasicHttpsBindingCollectionElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new BasicHttpsBindingCollectionElement((System.ServiceModel.Configuration.BasicHttpsBindingCollectionElement)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// The reverse of the operator above: a null wrapper gives a null ClrObject, otherwise
        /// ClrUtils.AsClrObject packages the held framework object.
        /// </summary>
        public static implicit operator ClrObject(BasicHttpsBindingCollectionElement basicHttpsBindingCollectionElement)
        {
            if (basicHttpsBindingCollectionElement != null)
            {
                return ClrUtils.AsClrObject(basicHttpsBindingCollectionElement._BasicHttpsBindingCollectionElement);
            }
            return (ClrObject)null;
        }

        /// <summary>
        /// DispId values run from 0 to 22 in declaration order, with no gaps or repeats. Late-bound
        /// COM callers address members by these numbers, so a new member should take the next free
        /// number rather than shift existing ones.
        /// </summary>
        [DispIdAttribute(0)]
        public GenericStandardBindingElementCollection Bindings
        {
            get
            {
                return ClrUtils.Wrap<GenericStandardBindingElementCollection>(_BasicHttpsBindingCollectionElement.Bindings);
            }
        }

        [DispIdAttribute(1)]
        public Type BindingType
        {
            get
            {
                return _BasicHttpsBindingCollectionElement.BindingType;
            }
        }

        [DispIdAttribute(2)]
        public GenericReadOnlyCollection ConfiguredBindings
        {
            get
            {
                return ClrUtils.Wrap<GenericReadOnlyCollection>(_BasicHttpsBindingCollectionElement.ConfiguredBindings);
            }
        }

        [DispIdAttribute(3)]
        public string BindingName
        {
            get
            {
                return _BasicHttpsBindingCollectionElement.BindingName;
            }
        }

        [DispIdAttribute(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                // This and the other lock collections, ElementInformation and CurrentConfiguration
                // are explicit casts to VallaRel.Configuration types. They compile only through
                // conversions declared on those types, so each read goes through such a
                // conversion.
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpsBindingCollectionElement.LockAttributes;
            }
        }

        [DispIdAttribute(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpsBindingCollectionElement.LockAllAttributesExcept;
            }
        }

        [DispIdAttribute(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpsBindingCollectionElement.LockElements;
            }
        }

        [DispIdAttribute(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpsBindingCollectionElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// LockItem is the only property in this class with a setter, and it writes straight
        /// through to the framework element.
        /// </summary>
        [DispIdAttribute(8)]
        public bool LockItem
        {
            get
            {
                return _BasicHttpsBindingCollectionElement.LockItem;
            }
            set
            {
                _BasicHttpsBindingCollectionElement.LockItem = value;
            }
        }

        [DispIdAttribute(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_BasicHttpsBindingCollectionElement.ElementInformation;
            }
        }

        [DispIdAttribute(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_BasicHttpsBindingCollectionElement.CurrentConfiguration;
            }
        }

        [DispIdAttribute(11)]
        public bool ContainsKey(string name)
        {
            // Forwards the name unchanged, with no trimming or null check here, so empty or null
            // names are handled by the framework.
            return _BasicHttpsBindingCollectionElement.ContainsKey(name);
        }

        [DispIdAttribute(12)]
        public bool IsReadOnly()
        {
            return _BasicHttpsBindingCollectionElement.IsReadOnly();
        }

        [DispIdAttribute(13)]
        public override bool Equals(object compareTo)
        {
            // Unwraps the argument first, so the framework compares itself with whatever
            // ClrUtils.UnwrapObject returns. GetHashCode also forwards, which keeps hashing tied
            // to the same held object as equality.
            return _BasicHttpsBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispIdAttribute(14)]
        public bool Equals(ClrObject compareTo)
        {
            // This overload catches arguments typed as ClrObject, which would otherwise bind to
            // the object overload, and unwraps them the same way.
            return _BasicHttpsBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispIdAttribute(15)]
        public override int GetHashCode()
        {
            return _BasicHttpsBindingCollectionElement.GetHashCode();
        }

        [DispIdAttribute(16)]
        public override string ToString()
        {
            return _BasicHttpsBindingCollectionElement.ToString();
        }

        [DispIdAttribute(17)]
        public GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement()
        {
            // Offers the same held object through the base standard-binding collection wrapper,
            // the reverse of the constructor that takes that wrapper.
            return ClrUtils.Wrap<GenericStandardBindingCollectionElement>(_BasicHttpsBindingCollectionElement);
        }

        /// <summary>
        /// Hides object.GetType for calls made on a variable of this class type. It returns the
        /// type of the held framework element, not the type of this wrapper.
        /// </summary>
        [DispIdAttribute(18)]
        public Type GetType()
        {
            return _BasicHttpsBindingCollectionElement.GetType();
        }

        [DispIdAttribute(19)]
        public Type GetWrappedType()
        {
            // base.GetType() reaches object.GetType past the hiding method above, so this returns
            // the wrapper class's own runtime type.
            return base.GetType();
        }

        [DispIdAttribute(20)]
        public object Unwrap()
        {
            // Returns the held instance itself, so changes made through it show up in this
            // wrapper's properties.
            return _BasicHttpsBindingCollectionElement;
        }

        [DispIdAttribute(21)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the held framework object, not from this wrapper.
            return ClrUtils.AsPointer(_BasicHttpsBindingCollectionElement);
        }

        [DispIdAttribute(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BasicHttpsBindingCollectionElement);
        }
    }
}
