/*
 * Wraps a framework WindowsStreamSecurityBindingElement so its protection level, channel-factory
 * and listener builders, stream upgrade providers and policy assertion can be driven through an
 * IClrObject. Non-generic members call the framework object directly. The generic framework
 * methods, whose type argument arrives here only as a runtime Type, are reached through
 * InvokeGenericMethod on a ClrObject view of the same object, which is built on first use and then
 * cached. Implicit operators and the StreamUpgradeBindingElement constructor convert between this
 * wrapper, its base wrapper, the framework type and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel.Channels
{
    public class WindowsStreamSecurityBindingElement : IClrObject
    {
        /// <summary>
        /// Creates the ClrObject view used by the generic calls on first access and caches it.
        /// Because the wrapped field is set only in constructors, the cache always refers to the
        /// same framework object.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }

                return _Instance;
            }
        }

        private ClrObject _Instance;

        /// <summary>
        /// The wrapped framework element; direct calls and the cached ClrObject both act on this
        /// one instance.
        /// </summary>
        System.ServiceModel.Channels.WindowsStreamSecurityBindingElement _WindowsStreamSecurityBindingElement;
        public WindowsStreamSecurityBindingElement( System.ServiceModel.Channels.WindowsStreamSecurityBindingElement windowsStreamSecurityBindingElement ) 
        {
            _WindowsStreamSecurityBindingElement = windowsStreamSecurityBindingElement;
        }

        public WindowsStreamSecurityBindingElement()
        {
            _WindowsStreamSecurityBindingElement = new System.ServiceModel.Channels.WindowsStreamSecurityBindingElement();
        }

        [DispId(0)]
        public System.Net.Security.ProtectionLevel ProtectionLevel { get => _WindowsStreamSecurityBindingElement.ProtectionLevel; set => _WindowsStreamSecurityBindingElement.ProtectionLevel = value; }

        public static implicit operator WindowsStreamSecurityBindingElement(System.ServiceModel.Channels.WindowsStreamSecurityBindingElement windowsStreamSecurityBindingElement)
        {
            return (windowsStreamSecurityBindingElement != null) ? new WindowsStreamSecurityBindingElement(windowsStreamSecurityBindingElement) : null;
        }

        public static implicit operator System.ServiceModel.Channels.WindowsStreamSecurityBindingElement(WindowsStreamSecurityBindingElement windowsStreamSecurityBindingElement)
        {
            return (windowsStreamSecurityBindingElement != null) ? windowsStreamSecurityBindingElement._WindowsStreamSecurityBindingElement : null;
        }
        public static implicit operator WindowsStreamSecurityBindingElement(ClrObject rObject)
        {
            return (rObject != null) ? new WindowsStreamSecurityBindingElement((System.ServiceModel.Channels.WindowsStreamSecurityBindingElement)rObject.UnwrapObject() ) : null;
        }

        public static implicit operator ClrObject(WindowsStreamSecurityBindingElement windowsStreamSecurityBindingElement)
        {
            return (windowsStreamSecurityBindingElement != null) ? windowsStreamSecurityBindingElement._WindowsStreamSecurityBindingElement.AsClrObject() : null;
        }

        /// <summary>
        /// Extracts the framework element from the base-class wrapper via UnWrap and chains to the
        /// storing constructor.
        /// </summary>
        public WindowsStreamSecurityBindingElement(StreamUpgradeBindingElement streamupgradebindingelement) : this(streamupgradebindingelement.UnWrap<System.ServiceModel.Channels.WindowsStreamSecurityBindingElement>())
        {
        }
        [DispId(1)]
        public BindingElement Clone()
        {
            // Clone on the framework element produces a new element, which an implicit conversion
            // turns into the BindingElement return type; this wrapper and its field are left
            // untouched.
            return  _WindowsStreamSecurityBindingElement.Clone() ;
        }
        [DispId(2)]
        public GenericIChannelFactory BuildChannelFactory( Type TChannel , BindingContext context )
        {
            // C# cannot take a runtime Type as a generic argument, so the call goes through
            // InvokeGenericMethod with the method name, TChannel as the one type argument and the
            // framework BindingContext as the one parameter type. For example, TChannel =
            // typeof(IRequestChannel) names BuildChannelFactory<IRequestChannel>(BindingContext).
            return _instance.InvokeGenericMethod<GenericIChannelFactory>( nameof(BuildChannelFactory) , ClrUtils.CreateTypeArray( new System.Type[]{ (System.Type)TChannel } ) , ClrUtils.CreateTypeArray( new System.Type[]{ typeof(System.ServiceModel.Channels.BindingContext) } ) , new object[]{ context } );
        }

        [DispId(3)]
        public bool CanBuildChannelFactory( Type TChannel , BindingContext context )
        {
            // Follows the same reflective route as BuildChannelFactory; only the method name and
            // the bool result type differ.
            return _instance.InvokeGenericMethod<bool>( nameof(CanBuildChannelFactory) , ClrUtils.CreateTypeArray( new System.Type[]{ (System.Type)TChannel } ) , ClrUtils.CreateTypeArray( new System.Type[]{ typeof(System.ServiceModel.Channels.BindingContext) } ) , new object[]{ context } );
        }

        [DispId(4)]
        public GenericIChannelListener BuildChannelListener( Type TChannel , BindingContext context )
        {
            // Listener counterpart of BuildChannelFactory, invoked the same way with the result
            // typed as GenericIChannelListener.
            return _instance.InvokeGenericMethod<GenericIChannelListener>( nameof(BuildChannelListener) , ClrUtils.CreateTypeArray( new System.Type[]{ (System.Type)TChannel } ) , ClrUtils.CreateTypeArray( new System.Type[]{ typeof(System.ServiceModel.Channels.BindingContext) } ) , new object[]{ context } );
        }

        [DispId(5)]
        public bool CanBuildChannelListener( Type TChannel , BindingContext context )
        {
            return _instance.InvokeGenericMethod<bool>( nameof(CanBuildChannelListener) , ClrUtils.CreateTypeArray( new System.Type[]{ (System.Type)TChannel } ) , ClrUtils.CreateTypeArray( new System.Type[]{ typeof(System.ServiceModel.Channels.BindingContext) } ) , new object[]{ context } );
        }
        [DispId(6)]
        public StreamUpgradeProvider BuildClientStreamUpgradeProvider( BindingContext context )
        {
            // This method is non-generic, so it calls the framework element directly. Here context
            // is passed where the framework expects its own BindingContext, which relies on an
            // implicit conversion from this parameter's type.
            return _WindowsStreamSecurityBindingElement.BuildClientStreamUpgradeProvider( context );
        }
        [DispId(7)]
        public StreamUpgradeProvider BuildServerStreamUpgradeProvider( BindingContext context )
        {
            return _WindowsStreamSecurityBindingElement.BuildServerStreamUpgradeProvider( context );
        }
        [DispId(8)]
        public object GetProperty( Type T , BindingContext context )
        {
            // Looks up a binding property of runtime type T through the same generic route and
            // returns it as a plain object.
            return _instance.InvokeGenericMethod<object>( nameof(GetProperty) , ClrUtils.CreateTypeArray( new System.Type[]{ (System.Type)T } ) , ClrUtils.CreateTypeArray( new System.Type[]{ typeof(System.ServiceModel.Channels.BindingContext) } ) , new object[]{ context } );
        }
        [DispId(9)]
        public ClrObject GetProperty_( Type T , BindingContext context )
        {
            // Calls the same framework GetProperty as the method above and differs only in
            // requesting a ClrObject result. The distinct name is needed because the parameter
            // lists match.
            return _instance.InvokeGenericMethod<ClrObject>( nameof(GetProperty) , ClrUtils.CreateTypeArray( new System.Type[]{ (System.Type)T } ) , ClrUtils.CreateTypeArray( new System.Type[]{ typeof(System.ServiceModel.Channels.BindingContext) } ) , new object[]{ context } );
        }
        [DispId(10)]
        public XmlElement GetTransportTokenAssertion()
        {
            return _WindowsStreamSecurityBindingElement.GetTransportTokenAssertion();
        }
        [DispId(11)]
        public override string ToString()
        {
            return _WindowsStreamSecurityBindingElement.ToString() ;
        }
        [DispId(12)]
        public override bool Equals(object obj)
        {
            return _WindowsStreamSecurityBindingElement.Equals( obj.UnwrapObject() ) ;
        }
        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _WindowsStreamSecurityBindingElement.Equals( obj.UnwrapObject() ) ;
        }
        [DispId(14)]
        public override int GetHashCode()
        {
            return _WindowsStreamSecurityBindingElement.GetHashCode() ;
        }

        [DispId(15)]
        public StreamUpgradeBindingElement AsStreamUpgradeBindingElement()
        {
            // The three As methods hand the same framework element to Wrap with a different target
            // type. This gives views of it as the base class and as the two interfaces.
            return _WindowsStreamSecurityBindingElement.Wrap<StreamUpgradeBindingElement>() ;
        }
        [DispId(16)]
        public ITransportTokenAssertionProvider AsITransportTokenAssertionProvider()
        {
            return _WindowsStreamSecurityBindingElement.Wrap<ITransportTokenAssertionProvider>() ;
        }
        [DispId(17)]
        public IPolicyExportExtension AsIPolicyExportExtension()
        {
            return _WindowsStreamSecurityBindingElement.Wrap<IPolicyExportExtension>() ;
        }
        /// <summary>
        /// Reports the framework element's type, while GetWrappedType reports this wrapper's own
        /// type via object.GetType.
        /// </summary>
        [DispId(18)]
        public Type GetType()
        {
            return _WindowsStreamSecurityBindingElement.GetType() ;
        }
        [DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(20)]
        public object Unwrap() 
        {
            return _WindowsStreamSecurityBindingElement;
        }
        [DispId(21)]
        public IntPtr AsPointer()
        {
            return _WindowsStreamSecurityBindingElement.AsPointer() ;
        }
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return _WindowsStreamSecurityBindingElement.AsClrObject() ;
        }
    }
}
