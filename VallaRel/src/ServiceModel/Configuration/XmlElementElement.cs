/*
 * Wraps a single System.ServiceModel.Configuration.XmlElementElement and exposes its members under
 * fixed DispId numbers. Every property and method forwards to the held object and casts the result
 * to the matching VallaRel type. The implicit operators let callers pass the wrapper, the
 * framework object or a ClrObject interchangeably, and null always converts to null. The held
 * object is the only state.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    public class XmlElementElement : IClrObject
    {
        /// <summary>
        /// Set once by the first constructor, which every other constructor chains to. Nothing
        /// checks it for null, so each forwarding member depends on it being set.
        /// </summary>
        private System.ServiceModel.Configuration.XmlElementElement _XmlElementElement;
        public XmlElementElement(System.ServiceModel.Configuration.XmlElementElement xmlElementElement)
        {
            _XmlElementElement = xmlElementElement;
        }
        /// <summary>
        /// Starts from a new framework element with no XML content assigned.
        /// </summary>
        public XmlElementElement()
            :
            this(new System.ServiceModel.Configuration.XmlElementElement())
        {
        }
        /// <summary>
        /// The VallaRel XmlElement is cast to System.Xml.XmlElement before the framework
        /// constructor sees it.
        /// </summary>
        public XmlElementElement(VallaRel.Xml.XmlElement element)
            :
            this(new System.ServiceModel.Configuration.XmlElementElement((System.Xml.XmlElement)element))
        {
        }
        public XmlElementElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            :
            this(ClrUtils.UnWrap<System.ServiceModel.Configuration.XmlElementElement>(configurationelement))
        {
        }
        public static implicit operator XmlElementElement(System.ServiceModel.Configuration.XmlElementElement xmlElementElement)
        {
            // Each conversion creates a new wrapper, so converting the same framework object twice
            // gives two distinct wrappers. Equals still treats them as equal because it compares
            // the held objects.
            return xmlElementElement != null ? new XmlElementElement(xmlElementElement) : null;
        }
        public static implicit operator System.ServiceModel.Configuration.XmlElementElement(XmlElementElement xmlElementElement)
        {
            // Hands back the held instance itself. Changes made through either side are therefore
            // seen by both.
            return xmlElementElement != null ? xmlElementElement._XmlElementElement : null;
        }
        public static implicit operator XmlElementElement(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding any other type throws
            // InvalidCastException.
            return rObject != null ? new XmlElementElement((System.ServiceModel.Configuration.XmlElementElement)rObject.UnwrapObject()) : null;
        }
        public static implicit operator ClrObject(XmlElementElement xmlElementElement)
        {
            return xmlElementElement != null ? xmlElementElement._XmlElementElement.AsClrObject() : null;
        }
        [DispId(0)]
        public VallaRel.Xml.XmlElement XmlElement
        {
            get
            {
                return (VallaRel.Xml.XmlElement)_XmlElementElement.XmlElement;
            }
            set
            {
                _XmlElementElement.XmlElement = (System.Xml.XmlElement)value;
            }
        }
        
        [DispId(1)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
              get
              {
                  return (VallaRel.Configuration.ConfigurationLockCollection)_XmlElementElement.LockAttributes;
              }
        }
        [DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
              get
              {
                  return (VallaRel.Configuration.ConfigurationLockCollection)_XmlElementElement.LockAllAttributesExcept;
              }
        }
        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
              get
              {
                  return (VallaRel.Configuration.ConfigurationLockCollection)_XmlElementElement.LockElements;
              }
        }
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
              get
              {
                  return (VallaRel.Configuration.ConfigurationLockCollection)_XmlElementElement.LockAllElementsExcept;
              }
        }
        [DispId(5)]
        public bool LockItem
        {
              get
              {
                  return (bool)_XmlElementElement.LockItem;
              }
              set
              {
                  _XmlElementElement.LockItem = value;
              }
        }
        [DispId(6)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
              get
              {
                  return (VallaRel.Configuration.ElementInformation)_XmlElementElement.ElementInformation;
              }
        }
        [DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
              get
              {
                  return (VallaRel.Configuration.Configuration)_XmlElementElement.CurrentConfiguration;
              }
        }            
        [DispId(8)]
        public void Copy(XmlElementElement source)
        {
            // source passes through the operator that yields the held framework object, so a null
            // source reaches the framework Copy as null.
            _XmlElementElement.Copy( (System.ServiceModel.Configuration.XmlElementElement)source );
        }

        [DispId(9)]
        public bool IsReadOnly()
        {
            return (bool)_XmlElementElement.IsReadOnly();
        }

        [DispId(10)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped before the comparison. Together with GetHashCode below,
            // this keeps equality and hashing based on the held object rather than the wrapper.
            return _XmlElementElement.Equals(compareTo.UnwrapObject());
        }
        [DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
            return _XmlElementElement.Equals(compareTo.UnwrapObject());
        }
        [DispId(12)]
        public override int GetHashCode()
        {
            return _XmlElementElement.GetHashCode();
        }
        [DispId(13)]
        public override string ToString()
        {
            return _XmlElementElement.ToString();
        }
        [DispId(14)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_XmlElementElement);
        }

        [DispId(15)]
        public Type GetType()
        {
            // Reports the held framework object's type. GetWrappedType reports this wrapper class
            // instead.
            return (Type)_XmlElementElement.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the GetType declared above, so it returns the runtime type
            // of the wrapper itself.
            return (Type)base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            // Returns the held instance, not a copy.
            return _XmlElementElement;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return _XmlElementElement.AsPointer();
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return _XmlElementElement.AsClrObject();
        }
    }
}
