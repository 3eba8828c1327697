/*
 * Wraps WPF's XamlDesignerSerializationManager, an IServiceProvider used when writing XAML, so it
 * can be created, configured and queried through late-bound calls. It can be built around an
 * existing manager, around an XmlWriter, or from a ServiceProviders wrapper. Four implicit
 * conversions let it stand in for either the WPF manager or a ClrObject, and each maps null to
 * null. Services are added to and looked up on the wrapped manager, with arguments unwrapped on
 * the way in and results optionally wrapped on the way out. Equality and hashing are delegated, so
 * wrappers compare by their underlying managers.
 */
using VallaRel.Common;
using VallaRel.Windows;
using Microsoft.Win32;
using System;
using System.Windows;
using System.Xml;

namespace VallaRel.Windows.Markup
{
    public class XamlDesignerSerializationManager : IClrObject
    {
        private System.Windows.Markup.XamlDesignerSerializationManager _XamlDesignerSerializationManager;

        public XamlDesignerSerializationManager(System.Windows.Markup.XamlDesignerSerializationManager xamlDesignerSerializationManager)
        {
            _XamlDesignerSerializationManager = xamlDesignerSerializationManager;
        }

        /// <summary>
        /// The VallaRel XmlWriter is cast to System.Xml.XmlWriter before being handed to the WPF
        /// constructor, which keeps it as the writer the manager's XAML output goes to.
        /// </summary>
        public XamlDesignerSerializationManager(VallaRel.Xml.XmlWriter xmlWriter)
        {
            _XamlDesignerSerializationManager = new System.Windows.Markup.XamlDesignerSerializationManager((System.Xml.XmlWriter)xmlWriter);
        }

        /// <summary>
        /// Pulls the WPF manager out of the ServiceProviders wrapper with ClrUtils.UnWrap, then
        /// chains to the wrapping constructor, so no new manager is created.
        /// </summary>
        public XamlDesignerSerializationManager(ServiceProviders serviceproviders)
            : this(Common.ClrUtils.UnWrap<System.Windows.Markup.XamlDesignerSerializationManager>(serviceproviders))
        {
        }



        public static implicit operator XamlDesignerSerializationManager(System.Windows.Markup.XamlDesignerSerializationManager xamlDesignerSerializationManager)
        {
            return xamlDesignerSerializationManager == null ? null : new XamlDesignerSerializationManager(xamlDesignerSerializationManager);
        }

        public static implicit operator System.Windows.Markup.XamlDesignerSerializationManager(XamlDesignerSerializationManager xamlDesignerSerializationManager)
        {
            return xamlDesignerSerializationManager == null ? null : xamlDesignerSerializationManager._XamlDesignerSerializationManager;
        }

        public static implicit operator XamlDesignerSerializationManager(VallaRel.ClrObject rObject)
        {
            return rObject == null ? null : new XamlDesignerSerializationManager((System.Windows.Markup.XamlDesignerSerializationManager)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator VallaRel.ClrObject(XamlDesignerSerializationManager xamlDesignerSerializationManager)
        {
            return xamlDesignerSerializationManager == null ? null : Common.ClrUtils.AsClrObject(xamlDesignerSerializationManager._XamlDesignerSerializationManager);
        }

        /// <summary>
        /// Forwards straight to the WPF property, so the mode is read from and stored on the
        /// wrapped manager, not on the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Windows.Markup.XamlWriterMode XamlWriterMode
        {
            get
            {
                return _XamlDesignerSerializationManager.XamlWriterMode;
            }
            set
            {
                _XamlDesignerSerializationManager.XamlWriterMode = value;
            }
        }

        /// <summary>
        /// Returns whatever the wrapped manager holds for the service type, unchanged; GetService_
        /// below does the same lookup but passes the result through ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object GetService(Type serviceType)
        {
            var returnValue= _XamlDesignerSerializationManager.GetService((System.Type)serviceType);
            return returnValue;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.ClrObject GetService_(Type serviceType)
        {
            var returnValue=_XamlDesignerSerializationManager.GetService((System.Type)serviceType);
            return Common.ClrUtils.AsClrObject(returnValue);
        }

        /// <summary>
        /// The manager stores the result of ClrUtils.UnwrapObject(service), not the argument as
        /// given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void AddService(Type serviceType, object service)
        {
            _XamlDesignerSerializationManager.AddService((System.Type)serviceType, Common.ClrUtils.UnwrapObject(service));
        }

        /// <summary>
        /// A ClrObject argument binds to this overload at compile time and is unwrapped the same
        /// way as in the object overload above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void AddService(Type serviceType, VallaRel.ClrObject service)
        {
            _XamlDesignerSerializationManager.AddService((System.Type)serviceType, Common.ClrUtils.UnwrapObject(service));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override String ToString()
        {
            return _XamlDesignerSerializationManager.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before the comparison, so the wrapped manager's own Equals
        /// decides against the unwrapped value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            return _XamlDesignerSerializationManager.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _XamlDesignerSerializationManager.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Matches Equals by hashing the wrapped manager, so wrappers around the same manager fall
        /// into the same hash bucket.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return _XamlDesignerSerializationManager.GetHashCode();
        }

        /// <summary>
        /// Hands the same wrapped manager to ClrUtils.Wrap to view it as a ServiceProviders or
        /// IServiceProvider wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Markup.ServiceProviders AsServiceProviders()
        {
            return Common.ClrUtils.Wrap<ServiceProviders>(_XamlDesignerSerializationManager);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IServiceProvider AsIServiceProvider()
        {
            return Common.ClrUtils.Wrap<IServiceProvider>(_XamlDesignerSerializationManager);
        }

        #region IClrObject Members

        /// <summary>
        /// Reports the wrapped manager's runtime type; GetWrappedType reports this wrapper's own
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            return (Type)_XamlDesignerSerializationManager.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Object Unwrap()
        {
            return _XamlDesignerSerializationManager;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_XamlDesignerSerializationManager);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_XamlDesignerSerializationManager);
        }

        #endregion
    }
}
