/*
 * Wraps one framework System.Runtime.Remoting.Proxies.ProxyAttribute so COM dispatch clients can
 * drive it, and gives each public member a fixed DispId. Every member forwards to the single
 * instance held in _ProxyAttribute. Arguments that arrive as wrapper types go through ClrUtils
 * helpers first, and some results go back out through ClrUtils.AsClrObject or ClrUtils.Wrap.
 * Implicit operators convert between the wrapper, the framework attribute and ClrObject, and map
 * null to null in every direction.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Runtime.Remoting.Contexts;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Proxies
{
    public class ProxyAttribute : IClrObject
    {
        /// <summary>
        /// This is the one wrapped attribute. Every member dereferences it without a check, so it
        /// must be non-null before any of them is called.
        /// </summary>
        private System.Runtime.Remoting.Proxies.ProxyAttribute _ProxyAttribute;

        /// <summary>
        /// Stores the given instance as it is, with no null check.
        /// </summary>
        public ProxyAttribute(System.Runtime.Remoting.Proxies.ProxyAttribute proxyAttribute)
        {
            _ProxyAttribute = proxyAttribute;
        }

        /// <summary>
        /// Creates a new framework attribute for this wrapper to own, so the wrapper never starts
        /// out empty.
        /// </summary>
        public ProxyAttribute()
        {
            _ProxyAttribute = new System.Runtime.Remoting.Proxies.ProxyAttribute();
        }

        /// <summary>
        /// Gets the framework ProxyAttribute back out of a wrapper of the base Attribute type
        /// through ClrUtils.UnWrap, then chains to the storing constructor.
        /// </summary>
        public ProxyAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Runtime.Remoting.Proxies.ProxyAttribute>(attribute))
        {
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same framework attribute twice
        /// gives two distinct wrapper objects around one instance.
        /// </summary>
        public static implicit operator ProxyAttribute(System.Runtime.Remoting.Proxies.ProxyAttribute proxyAttribute)
        {
            if (proxyAttribute != null)
            {
                return new ProxyAttribute(proxyAttribute);
            }
            return null;
        }

        public static implicit operator System.Runtime.Remoting.Proxies.ProxyAttribute(ProxyAttribute proxyAttribute)
        {
            if (proxyAttribute != null)
            {
                return proxyAttribute._ProxyAttribute;
            }
            return null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast to the framework ProxyAttribute. A ClrObject
        /// that holds any other type therefore throws InvalidCastException here, while a null one
        /// returns null without being unwrapped.
        /// </summary>
        public static implicit operator ProxyAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ProxyAttribute((System.Runtime.Remoting.Proxies.ProxyAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ProxyAttribute proxyAttribute)
        {
            if (proxyAttribute != null)
            {
                return ClrUtils.AsClrObject(proxyAttribute._ProxyAttribute);
            }
            return null;
        }

        [DispId(0)]
        public object TypeId
        {
            get
            {
                return _ProxyAttribute.TypeId;
            }
        }

        /// <summary>
        /// Returns the same TypeId as DispId 0, but as a ClrObject marshaled as a COM interface
        /// instead of a plain object.
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                return ClrUtils.AsClrObject(_ProxyAttribute.TypeId);
            }
        }

        [DispId(2)]
        public MarshalByRefObject CreateInstance(Type serverType)
        {
            return _ProxyAttribute.CreateInstance(serverType);
        }

        [DispId(3)]
        public RealProxy CreateProxy(ObjRef objRef, Type serverType, object serverObject, [In] Context serverContext)
        {
            return _ProxyAttribute.CreateProxy(objRef, serverType, ClrUtils.UnwrapObject(serverObject), (System.Runtime.Remoting.Contexts.Context)serverContext);
        }

        /// <summary>
        /// This overload of DispId 3 takes a server object already held as a ClrObject. Both
        /// overloads unwrap it the same way, and both cast the context to the framework Context
        /// type before forwarding.
        /// </summary>
        [DispId(4)]
        public RealProxy CreateProxy(ObjRef objRef, Type serverType, ClrObject serverObject, [In] Context serverContext)
        {
            return _ProxyAttribute.CreateProxy(objRef, serverType, ClrUtils.UnwrapObject(serverObject), (System.Runtime.Remoting.Contexts.Context)serverContext);
        }

        /// <summary>
        /// The context is cast to the framework type and the message is unwrapped with
        /// ClrUtils.UnWrap before the framework attribute decides. The result is returned
        /// unchanged.
        /// </summary>
        [DispId(5)]
        public bool IsContextOK([In] Context ctx, IConstructionCallMessage msg)
        {
            return _ProxyAttribute.IsContextOK((System.Runtime.Remoting.Contexts.Context)ctx, ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IConstructionCallMessage>(msg));
        }

        [DispId(6)]
        public void GetPropertiesForNewContext(IConstructionCallMessage msg)
        {
            _ProxyAttribute.GetPropertiesForNewContext(ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IConstructionCallMessage>(msg));
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _ProxyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ProxyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _ProxyAttribute.GetHashCode();
        }

        [DispId(10)]
        public bool Match(object obj)
        {
            return _ProxyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Match(ClrObject obj)
        {
            return _ProxyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool IsDefaultAttribute()
        {
            return _ProxyAttribute.IsDefaultAttribute();
        }

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public override string ToString()
        {
            return _ProxyAttribute.ToString();
        }

        /// <summary>
        /// AsAttribute, AsIAttribute and AsIContextAttribute each wrap the same framework attribute
        /// under another VallaRel view through ClrUtils.Wrap.
        /// </summary>
        [DispId(14)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ProxyAttribute);
        }

        [DispId(15)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ProxyAttribute);
        }

        [DispId(16)]
        public IContextAttribute AsIContextAttribute()
        {
            return ClrUtils.Wrap<IContextAttribute>(_ProxyAttribute);
        }

        /// <summary>
        /// Hides Object.GetType with new, so callers that reach this member through this class get
        /// the wrapped attribute's type, not the wrapper's.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _ProxyAttribute.GetType();
        }

        /// <summary>
        /// Calls base.GetType, so despite its name it returns this wrapper class's own type, in
        /// contrast to DispId 17.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _ProxyAttribute;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ProxyAttribute);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ProxyAttribute);
        }
    }
}
