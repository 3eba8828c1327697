/*
 * Wraps a WCF IChannelFactory for COM callers and forwards to the interface reference it was built
 * with. Its one factory operation, the generic GetProperty, is reached by name through a lazily
 * created ClrObject view of the same factory, because the type argument is only known at run time.
 * Implicit operators convert to and from ClrObject and map null to null.
 */
using System;
using VallaRel.Common;
using VallaRel;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// COM Wrapper for .NET type named IChannelFactory.
    /// </summary>
    public class IChannelFactory : IClrObject
    {
        private global::System.ServiceModel.Channels.IChannelFactory _IChannelFactory;
        /// <summary>
        /// Cached ClrObject view used for the generic GetProperty calls. The first read of
        /// _instance fills it, and later reads reuse it.
        /// </summary>
        private ClrObject _Instance;

        public IChannelFactory(global::System.ServiceModel.Channels.IChannelFactory iChannelFactory)
        {
            _IChannelFactory = iChannelFactory;
        }

        public static implicit operator IChannelFactory(ClrObject rObject)
        {
            return (rObject != null) ?
                new VallaRel.ServiceModel.Channels.IChannelFactory((global::System.ServiceModel.Channels.IChannelFactory)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(IChannelFactory iChannelFactory)
        {
            return (iChannelFactory != null) ?
                VallaRel.Common.ClrUtils.AsClrObject(iChannelFactory._IChannelFactory) : null;
        }

        internal ClrObject _instance
        {
            get
            {
                // Built on first use, so a wrapper that never calls GetProperty never creates a
                // ClrObject.
                if (_Instance == null)
                    _Instance = this.AsClrObject();
                return _Instance;
            }
        }
        internal global::System.ServiceModel.Channels.IChannelFactory AsObject
        {
            get { return _IChannelFactory; }
        }

        #region New Members

        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public object GetProperty(Type T)
        {
            // GetProperty<T> is generic, so it is invoked by name with a one-element type array
            // built from the run-time Type T.
            return _instance.InvokeGenericMethod<object>("GetProperty",
                ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public ClrObject GetProperty_(Type T)
        {
            // Makes the same call as GetProperty but returns ClrObject, and also passes a null
            // TypeArray as a further argument. The trailing underscore is needed because C# cannot
            // overload on return type alone.
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty",
                ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), (TypeArray)null);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public ICommunicationObject AsICommunicationObject()
        {
            // In WCF, IChannelFactory extends ICommunicationObject, so the same factory object is
            // wrapped under that interface without a cast.
            return ClrUtils.Wrap<ICommunicationObject>(_IChannelFactory);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type GetType()
        {
            return _IChannelFactory.GetType();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public Type GetWrappedType()
        {
            // base.GetType gives this wrapper's own class, while GetType above gives the wrapped
            // factory's runtime type.
            return base.GetType();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public object Unwrap()
        {
            return _IChannelFactory;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IChannelFactory);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IChannelFactory);
        }
        #endregion
    }
}
