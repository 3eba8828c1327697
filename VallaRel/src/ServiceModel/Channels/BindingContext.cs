/*
 * Wraps a System.ServiceModel.Channels.BindingContext behind the IClrObject surface, and gives
 * each public member a DispId for callers that bind by dispatch id. The properties and Clone,
 * ToString, Equals and GetHashCode forward straight to the wrapped context. The Build and CanBuild
 * methods and both GetInnerProperty variants go through a lazily cached ClrObject handle instead.
 * They call the framework's generic method by name, using the caller's Type as the type argument.
 * Implicit conversions move values between this wrapper, the framework type and ClrObject, and map
 * null to null in every direction.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Channels
{
    public class BindingContext : IClrObject
    {
        /// <summary>
        /// The wrapped framework context that every member reads or writes through. It is assigned
        /// only in the constructors, so it never changes after construction.
        /// </summary>
        private System.ServiceModel.Channels.BindingContext _BindingContext;
        /// <summary>
        /// Holds the ClrObject form of the wrapped context once _instance has built it. Because the
        /// wrapped field is never reassigned, the cached handle stays in step with it.
        /// </summary>
        private ClrObject _Instance = null;

        /// <summary>
        /// Keeps the given reference rather than a copy, so values set through the setters below
        /// are seen by anyone else holding the same framework instance.
        /// </summary>
        public BindingContext(System.ServiceModel.Channels.BindingContext bindingContext)
        {
            _BindingContext = bindingContext;
        }
        /// <summary>
        /// Builds a fresh framework context and hands both arguments straight to the framework
        /// constructor.
        /// </summary>
        public BindingContext(CustomBinding binding, BindingParameterCollection parameters)
        {
            _BindingContext = new System.ServiceModel.Channels.BindingContext(binding, parameters);
        }
        /// <summary>
        /// Same as the two-argument form, but it also passes the listen address parts and mode on
        /// to the framework constructor.
        /// </summary>
        public BindingContext(CustomBinding binding, BindingParameterCollection parameters, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode)
        {
            _BindingContext = new System.ServiceModel.Channels.BindingContext(binding, parameters, listenUriBaseAddress, listenUriRelativeAddress, listenUriMode);
        }
        
        /// <summary>
        /// Each conversion allocates a new wrapper around the same framework instance. Converting
        /// one context twice therefore gives two distinct wrapper objects.
        /// </summary>
        public static implicit operator BindingContext(System.ServiceModel.Channels.BindingContext bindingContext)
        {
            if (bindingContext != null)
                return new BindingContext(bindingContext);
            return null;
        }
        /// <summary>
        /// Returns the inner instance itself, so the caller shares state with this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Channels.BindingContext(BindingContext bindingContext)
        {
            if (bindingContext != null)
                return bindingContext._BindingContext;
            return null;
        }

        /// <summary>
        /// Unwraps through ClrUtils.UnwrapObject and then casts. A non-null result of any other
        /// type raises InvalidCastException here.
        /// </summary>
        public static implicit operator BindingContext(ClrObject rObject)
        {
            if (rObject != null)
                return new BindingContext((System.ServiceModel.Channels.BindingContext)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Calls AsClrObject on the inner context each time rather than reusing the cached
        /// _Instance.
        /// </summary>
        public static implicit operator ClrObject(BindingContext bindingContext)
        {
            if (bindingContext != null)
                return bindingContext._BindingContext.AsClrObject();
            return null;
        }

        /// <summary>
        /// Built on first access by calling AsClrObject and reused after that. There is no locking,
        /// so simultaneous first accesses may each call AsClrObject.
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
        
        /// <summary>
        /// Read-only pass-through. The context's binding cannot be replaced through this wrapper.
        /// </summary>
        [DispId(0)]
        public CustomBinding Binding
        {
            get
            {
                return _BindingContext.Binding;
            }
        }

        [DispId(1)]
        public BindingParameterCollection BindingParameters
        {
            get
            {
                return _BindingContext.BindingParameters;
            }
        }

        /// <summary>
        /// The getter and setter both act directly on the wrapped context. Together with
        /// ListenUriMode and ListenUriRelativeAddress, this property describes the listen address.
        /// </summary>
        [DispId(2)]
        public Uri ListenUriBaseAddress
        {
            get
            {
                return _BindingContext.ListenUriBaseAddress;
            }

            set
            {
                _BindingContext.ListenUriBaseAddress = value;
            }
        }

        [DispId(3)]
        public System.ServiceModel.Description.ListenUriMode ListenUriMode
        {
            get
            {
                return _BindingContext.ListenUriMode;
            }

            set
            {
                _BindingContext.ListenUriMode = value;
            }
        }

        [DispId(4)]
        public string ListenUriRelativeAddress
        {
            get
            {
                return _BindingContext.ListenUriRelativeAddress;
            }

            set
            {
                _BindingContext.ListenUriRelativeAddress = value;
            }
        }

        [DispId(5)]
        public BindingElementCollection RemainingBindingElements
        {
            get
            {
                return _BindingContext.RemainingBindingElements;
            }
        }

        /// <summary>
        /// Invokes the framework's generic BuildInnerChannelFactory by name on the cached handle,
        /// with TChannel as the only type argument. For example, passing typeof(IRequestChannel)
        /// corresponds to BuildInnerChannelFactory&lt;IRequestChannel&gt;(), and the result comes
        /// back typed as GenericIChannelFactory.
        /// </summary>
        [DispId(6)]
        public GenericIChannelFactory BuildInnerChannelFactory(Type TChannel)
        {
            return _instance.InvokeGenericMethod<GenericIChannelFactory>(
                "BuildInnerChannelFactory",
                ClrUtils.CreateTypeArray(new System.Type[] { TChannel })
                );
        }

        [DispId(7)]
        public GenericIChannelListener BuildInnerChannelListener(Type TChannel)
        {
            return _instance.InvokeGenericMethod<GenericIChannelListener>(
                "BuildInnerChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { TChannel })
                );
        }

        /// <summary>
        /// Uses the same name-based generic call as BuildInnerChannelFactory, with the result
        /// returned as bool.
        /// </summary>
        [DispId(8)]
        public bool CanBuildInnerChannelFactory(Type TChannel)
        {
            return _instance.InvokeGenericMethod<bool>(
                "CanBuildInnerChannelFactory",
                ClrUtils.CreateTypeArray(new System.Type[] { TChannel })
                );
        }

        [DispId(9)]
        public bool CanBuildInnerChannelListener(Type TChannel)
        {
            return _instance.InvokeGenericMethod<bool>(
                "CanBuildInnerChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { TChannel })
                );
        }

        /// <summary>
        /// Returns the framework's GetInnerProperty result for type T as a plain object.
        /// </summary>
        [DispId(10)]
        public object GetInnerProperty(Type T)
        {
            return _instance.InvokeGenericMethod<object>(
                "GetInnerProperty",
                ClrUtils.CreateTypeArray(new System.Type[] { T })
                );
        }

        /// <summary>
        /// Calls the same framework method as GetInnerProperty but returns a ClrObject. It also
        /// passes an explicit null TypeArray as a third argument.
        /// </summary>
        [DispId(11)]
        public ClrObject GetInnerProperty_(Type T)
        {
            return _instance.InvokeGenericMethod<ClrObject>(
                "GetInnerProperty",
                ClrUtils.CreateTypeArray(new System.Type[] { T }),
                (TypeArray)null
                );
        }

        /// <summary>
        /// Wraps the framework clone in a new wrapper. The clone starts with an empty handle cache
        /// of its own.
        /// </summary>
        [DispId(12)]
        public BindingContext Clone()
        {
            return new BindingContext((System.ServiceModel.Channels.BindingContext)_BindingContext.Clone());
        }

        [DispId(13)]
        public override string ToString()
        {
            return _BindingContext.ToString();
        }

        /// <summary>
        /// Unwraps obj first, so the comparison is made against the underlying object rather than a
        /// wrapper.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object obj)
        {           
            return _BindingContext.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _BindingContext.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return _BindingContext.GetHashCode();
        }

        /// <summary>
        /// Reports the wrapped framework type, whereas GetWrappedType reports this wrapper class.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return _BindingContext.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _BindingContext;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return (_BindingContext as object).AsPointer();
        }

        /// <summary>
        /// Produces a new handle on each call. Only _instance keeps one for reuse.
        /// </summary>
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _BindingContext.AsClrObject();
        }
    }
}
