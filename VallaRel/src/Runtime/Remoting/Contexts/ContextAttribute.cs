/*
 * Wraps a System.Runtime.Remoting.Contexts.ContextAttribute so late-bound callers can reach it
 * through the DispId-numbered members. The single field holds the inner attribute, and every
 * member forwards to it. Wrapper arguments, such as construction messages or ClrObject values, are
 * unwrapped before the call. Object results are wrapped back into ClrObject or another wrapper
 * type. The implicit operators convert both ways with the inner type and with ClrObject, and map
 * null to null rather than building an empty wrapper.
 */
using VallaRel;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Runtime.Remoting.Contexts;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Contexts
{
    public class ContextAttribute : IClrObject
    {
        /// <summary>
        /// Inner attribute that every member forwards to; only the constructors assign it.
        /// </summary>
        System.Runtime.Remoting.Contexts.ContextAttribute _ContextAttribute;
        public ContextAttribute(System.Runtime.Remoting.Contexts.ContextAttribute contextAttribute) { _ContextAttribute = contextAttribute; }
        public ContextAttribute(string name) { _ContextAttribute = new System.Runtime.Remoting.Contexts.ContextAttribute(name); }
        /// <summary>
        /// Gets the inner context attribute out of a general Attribute wrapper through UnWrap, then
        /// reuses the wrapping constructor.
        /// </summary>
        public ContextAttribute(Attribute attribute) : this(attribute.UnWrap<System.Runtime.Remoting.Contexts.ContextAttribute>()) { }

        public static implicit operator ContextAttribute(System.Runtime.Remoting.Contexts.ContextAttribute contextAttribute) { if (contextAttribute != null) return new ContextAttribute(contextAttribute); else return null; }
        public static implicit operator System.Runtime.Remoting.Contexts.ContextAttribute(ContextAttribute contextAttribute) { if (contextAttribute != null) return contextAttribute._ContextAttribute; else return null; }
        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding anything other than a
        /// context attribute throws InvalidCastException here.
        /// </summary>
        public static implicit operator ContextAttribute(ClrObject rObject) { if (rObject != null) return new ContextAttribute((System.Runtime.Remoting.Contexts.ContextAttribute)rObject.UnwrapObject()); else return null; }
        public static implicit operator ClrObject(ContextAttribute contextAttribute) { if (contextAttribute != null) return contextAttribute._ContextAttribute.AsClrObject(); else return null; }

        [DispId(00)]
        public string Name { get { return _ContextAttribute.Name; } }
        [DispId(01)]
        public object TypeId { get { return _ContextAttribute.TypeId; } }
        [DispId(02)]
        public ClrObject TypeId_ { get { return _ContextAttribute.TypeId.AsClrObject(); } }
        [DispId(03)]
        public bool IsNewContextOK(Context newCtx) { return _ContextAttribute.IsNewContextOK(newCtx); }
        [DispId(04)]
        public void Freeze(Context newContext) { _ContextAttribute.Freeze(newContext); }
        [DispId(05)]
        public override bool Equals(object o) { return _ContextAttribute.Equals(o.UnwrapObject()); }
        [DispId(06)]
        public bool Equals(ClrObject o) { return _ContextAttribute.Equals(o.UnwrapObject()); }
        [DispId(07)]
        public override int GetHashCode() { return _ContextAttribute.GetHashCode(); }
        [DispId(08)]
        public bool IsContextOK(Context ctx, IConstructionCallMessage ctorMsg) { return _ContextAttribute.IsContextOK(ctx, ctorMsg.UnWrap<System.Runtime.Remoting.Activation.IConstructionCallMessage>()); }
        [DispId(09)]
        public void GetPropertiesForNewContext(IConstructionCallMessage ctorMsg) { _ContextAttribute.GetPropertiesForNewContext(ctorMsg.UnWrap<System.Runtime.Remoting.Activation.IConstructionCallMessage>()); }
        [DispId(10)]
        public bool Match(object obj) { return _ContextAttribute.Match(obj.UnwrapObject()); }
        [DispId(11)]
        public bool Match(ClrObject obj) { return _ContextAttribute.Match(obj.UnwrapObject()); }
        [DispId(12)]
        public bool IsDefaultAttribute() { return _ContextAttribute.IsDefaultAttribute(); }
        [DispId(13)]
        public override string ToString() { return _ContextAttribute.ToString(); }
        [DispId(14)]
        public Attribute AsAttribute() { return _ContextAttribute.Wrap<Attribute>(); }
        [DispId(15)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return _ContextAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>(); }
        [DispId(16)]
        public IContextAttribute AsIContextAttribute() { return _ContextAttribute.Wrap<IContextAttribute>(); }
        [DispId(17)]
        public IContextProperty AsIContextProperty() { return _ContextAttribute.Wrap<IContextProperty>(); }

        [DispId(18)]
        public new Type GetType() { return _ContextAttribute.GetType(); }
        [DispId(19)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(20)]
        public object Unwrap() { return _ContextAttribute; }
        [DispId(21)]
        public IntPtr AsPointer() { return _ContextAttribute.AsPointer(); }
        [DispId(22)]
        public ClrObject AsClrObject() { return _ContextAttribute.AsClrObject(); }
    }
}
