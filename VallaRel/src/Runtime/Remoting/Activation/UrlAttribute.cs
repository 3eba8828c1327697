/*
 * Wraps a native System.Runtime.Remoting.Activation.UrlAttribute and forwards every member to the
 * one instance held in _UrlAttribute, which only the constructors set. Before a call reaches the
 * native attribute, arguments typed object or ClrObject go through ClrUtils.UnwrapObject,
 * interface-typed arguments go through ClrUtils.UnWrap, and Context arguments are cast to the
 * native Context type. Interface-typed results come back through ClrUtils.Wrap, so callers work in
 * this library's types while the attribute works in native ones. Implicit operators convert
 * between the wrapper, the native attribute and ClrObject, and null maps to null in every
 * direction. Each public member has a fixed DispId for late-bound callers.
 */
namespace VallaRel.Runtime.Remoting.Activation {
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;
    using VallaRel.Runtime.Remoting.Contexts;
    
    
    public class UrlAttribute : IClrObject {
        
        /// <summary>
        /// This is the one native attribute that every member forwards to. No constructor checks it
        /// for null, so a wrapper built around null throws NullReferenceException on its first
        /// forwarded call.
        /// </summary>
        private System.Runtime.Remoting.Activation.UrlAttribute _UrlAttribute;
        
        public UrlAttribute(System.Runtime.Remoting.Activation.UrlAttribute urlAttribute) {
            // Adopts the given instance rather than making a new one, so this wrapper and any
            // other holder of that native attribute act on the same object.
            this._UrlAttribute = urlAttribute;
        }
        
        public UrlAttribute(string callsiteURL) {
            // Creates a native attribute owned by this wrapper alone from the call-site URL, which
            // is passed on unchanged.
            this._UrlAttribute = new System.Runtime.Remoting.Activation.UrlAttribute(callsiteURL);
        }
        
        /// <summary>
        /// Chains to the adopting constructor with whatever ClrUtils.UnWrap&lt;UrlAttribute&gt;
        /// returns for the context attribute, so the new wrapper forwards to that result.
        /// </summary>
        public UrlAttribute(ContextAttribute contextattribute) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Activation.UrlAttribute>(contextattribute)) {
        }
        
        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same native attribute twice
        /// gives two distinct wrapper objects. A null input gives null rather than a wrapper around
        /// null.
        /// </summary>
        public static implicit operator UrlAttribute(System.Runtime.Remoting.Activation.UrlAttribute urlAttribute) {
            if ((urlAttribute != null)) {
                return new UrlAttribute(urlAttribute);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.Runtime.Remoting.Activation.UrlAttribute(UrlAttribute urlAttribute) {
            if ((urlAttribute != null)) {
                // Returns the held native instance itself. A null wrapper converts to null instead
                // of throwing.
                return urlAttribute._UrlAttribute;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator UrlAttribute(ClrObject rObject) {
            if ((rObject != null)) {
                // The explicit cast throws InvalidCastException when ClrUtils.UnwrapObject yields
                // anything other than a native UrlAttribute. A null result passes the cast and
                // leaves the new wrapper holding null.
                return new UrlAttribute(((System.Runtime.Remoting.Activation.UrlAttribute)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(UrlAttribute urlAttribute) {
            if ((urlAttribute != null)) {
                return ClrUtils.AsClrObject(urlAttribute._UrlAttribute);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Late-bound callers bind to the DispIds, which number the members from 0 upward. Changing
        /// or reusing an existing number sends those callers to a different member. For example,
        /// DispId 7 reaches IsContextOK.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string UrlValue {
            get {
                return this._UrlAttribute.UrlValue;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string Name {
            get {
                return this._UrlAttribute.Name;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public object TypeId {
            get {
                return this._UrlAttribute.TypeId;
            }
        }
        
        /// <summary>
        /// Holds the same value as TypeId but passes it through ClrUtils.AsClrObject, for callers
        /// that work in ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public ClrObject TypeId_ {
            get {
                return ClrUtils.AsClrObject(this._UrlAttribute.TypeId);
            }
        }
        
        /// <summary>
        /// Equality is decided by the native attribute's Equals after the argument passes through
        /// ClrUtils.UnwrapObject. The ClrObject overload under DispId 5 makes the identical call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override bool Equals(object o) {
            return this._UrlAttribute.Equals(ClrUtils.UnwrapObject(o));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Equals(ClrObject o) {
            return this._UrlAttribute.Equals(ClrUtils.UnwrapObject(o));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override int GetHashCode() {
            return this._UrlAttribute.GetHashCode();
        }
        
        /// <summary>
        /// Both arguments are converted before the call: the Context by a cast to the native
        /// Context type, and the message by ClrUtils.UnWrap. The native bool is returned unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool IsContextOK(Context ctx, IConstructionCallMessage msg) {
            return this._UrlAttribute.IsContextOK(((System.Runtime.Remoting.Contexts.Context)(ctx)), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IConstructionCallMessage>(msg));
        }
        
        /// <summary>
        /// Hands the unwrapped construction message to the native attribute, which may change that
        /// message. Nothing is stored in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void GetPropertiesForNewContext(IConstructionCallMessage ctorMsg) {
            this._UrlAttribute.GetPropertiesForNewContext(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IConstructionCallMessage>(ctorMsg));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool IsNewContextOK(Context newCtx) {
            return this._UrlAttribute.IsNewContextOK(((System.Runtime.Remoting.Contexts.Context)(newCtx)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Freeze(Context newContext) {
            this._UrlAttribute.Freeze(((System.Runtime.Remoting.Contexts.Context)(newContext)));
        }
        
        /// <summary>
        /// Both Match overloads unwrap the argument the same way and differ only in parameter type
        /// and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool Match(object obj) {
            return this._UrlAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Match(ClrObject obj) {
            return this._UrlAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool IsDefaultAttribute() {
            return this._UrlAttribute.IsDefaultAttribute();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override string ToString() {
            return this._UrlAttribute.ToString();
        }
        
        /// <summary>
        /// Each As... method passes the same native instance to ClrUtils.Wrap with a different
        /// target type. The result is a view typed as that base class or interface, since the
        /// wrapper class itself declares only IClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ContextAttribute AsContextAttribute() {
            return VallaRel.Common.ClrUtils.Wrap<ContextAttribute>(this._UrlAttribute);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public _Attribute AsIAttribute() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._UrlAttribute);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public IContextAttribute AsIContextAttribute() {
            return VallaRel.Common.ClrUtils.Wrap<IContextAttribute>(this._UrlAttribute);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public IContextProperty AsIContextProperty() {
            return VallaRel.Common.ClrUtils.Wrap<IContextProperty>(this._UrlAttribute);
        }
        
        /// <summary>
        /// Hides object.GetType without overriding it and reports the native attribute's type. A
        /// call through a reference typed as object still runs object.GetType and gets the
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public Type GetType() {
            return ((Type)(this._UrlAttribute.GetType()));
        }
        
        /// <summary>
        /// Reports the wrapper's own runtime type through base.GetType, the reverse of GetType
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public Type GetWrappedType() {
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public object Unwrap() {
            // Returns the held instance directly, the same object that the implicit conversion to
            // the native type yields.
            return this._UrlAttribute;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.IntPtr AsPointer() {
            // AsPointer and AsClrObject both give ClrUtils the native instance, not this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._UrlAttribute);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._UrlAttribute);
        }
    }
}
