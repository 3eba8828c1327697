/*
 * Wraps a System.ServiceModel.Channels.BindingElement for IClrObject and dispatch-id callers.
 * Clone, ToString, Equals and GetHashCode forward directly to the wrapped element. The
 * channel-building and GetProperty methods instead use a lazily cached ClrObject handle to invoke
 * the framework's generic methods by name. Each of those calls passes the caller's Type as the
 * type argument and the BindingContext as the single parameter. Implicit conversions link this
 * wrapper, the framework type and ClrObject, and map null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Channels
{
    public class BindingElement : IClrObject
    {
        /// <summary>
        /// The wrapped framework element. It is set once in the constructor, and every member
        /// forwards to it.
        /// </summary>
        private System.ServiceModel.Channels.BindingElement _BindingElement;
        /// <summary>
        /// Cached ClrObject handle, filled on first use through _instance.
        /// </summary>
        private ClrObject _Instance = null;
        
        /// <summary>
        /// Stores the given reference without copying it, so this wrapper and its other holders
        /// share one element.
        /// </summary>
        public BindingElement(System.ServiceModel.Channels.BindingElement bindingElement)
        {
            _BindingElement = bindingElement;
        }

        public static implicit operator BindingElement(System.ServiceModel.Channels.BindingElement bindingElement)
        {
            if (bindingElement != null)
                return new BindingElement(bindingElement);
            return null;
        }
        public static implicit operator System.ServiceModel.Channels.BindingElement(BindingElement bindingElement)
        {
            if (bindingElement != null)
                return bindingElement._BindingElement;
            return null;
        }

        /// <summary>
        /// Casts whatever ClrUtils.UnwrapObject returns. A non-null object that is not a framework
        /// BindingElement raises InvalidCastException.
        /// </summary>
        public static implicit operator BindingElement(ClrObject rObject)
        {
            if (rObject != null)
                return new BindingElement((System.ServiceModel.Channels.BindingElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(BindingElement bindingElement)
        {
            if (bindingElement != null)
                return bindingElement._BindingElement.AsClrObject();
            return null;
        }      

        /// <summary>
        /// Calls AsClrObject once, the first time it is read, and returns the same handle
        /// afterwards. There is no locking around this.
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
        /// The framework clone gets its own new wrapper and its own empty handle cache.
        /// </summary>
        [DispId(0)]
        public BindingElement Clone()
        {
            return new BindingElement((System.ServiceModel.Channels.BindingElement)_BindingElement.Clone());
        }

        /// <summary>
        /// The first array supplies TChannel as the type argument. The second declares the
        /// parameter list as a single framework BindingContext, so the by-name lookup picks the
        /// overload that takes one context. For example, a call with TChannel equal to
        /// typeof(IOutputChannel) corresponds to
        /// BuildChannelFactory&lt;IOutputChannel&gt;(context).
        /// </summary>
        [DispId(1)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<GenericIChannelFactory>(
                "BuildChannelFactory",
                ClrUtils.CreateTypeArray(new System.Type[] { TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                context
                );
        }

        [DispId(2)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<GenericIChannelListener>(
                "BuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                context
                );
        }

        /// <summary>
        /// Uses the same type-argument and parameter-type arrays as BuildChannelFactory, with the
        /// answer returned as bool.
        /// </summary>
        [DispId(3)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<bool>(
                "CanBuildChannelFactory",
                ClrUtils.CreateTypeArray(new System.Type[] { TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                context
                );
        }

        [DispId(4)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context)
        {
            return _instance.InvokeGenericMethod<bool>(
                "CanBuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                context
                );
        }

        /// <summary>
        /// Returns the framework's GetProperty result for T as a plain object.
        /// </summary>
        [DispId(5)]
        public object GetProperty(Type T, BindingContext context)
        {
            return _instance.InvokeGenericMethod<object>(
                "GetProperty",
                ClrUtils.CreateTypeArray(new System.Type[] { T }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                context
                );
        }

        /// <summary>
        /// Makes the same call as GetProperty, with the same two arrays and context, but types the
        /// result as ClrObject.
        /// </summary>
        [DispId(6)]
        public ClrObject GetProperty_(Type T, BindingContext context)
        {
            return _instance.InvokeGenericMethod<ClrObject>(
                "GetProperty",
                ClrUtils.CreateTypeArray(new System.Type[] { T }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                context
                );
        }

        [DispId(7)]
        public override string ToString()
        {
            return _BindingElement.ToString();
        }

        /// <summary>
        /// Unwraps obj before comparing, so a wrapper and the raw element it holds are compared as
        /// the same underlying object.
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _BindingElement.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _BindingElement.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _BindingElement.GetHashCode();
        }

        /// <summary>
        /// Returns the wrapped element's runtime type. GetWrappedType returns this wrapper class
        /// instead.
        /// </summary>
        [DispId(11)]
        public Type GetType()
        {
            return _BindingElement.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _BindingElement;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return (_BindingElement as object).AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _BindingElement.AsClrObject();
        }
    }
}
