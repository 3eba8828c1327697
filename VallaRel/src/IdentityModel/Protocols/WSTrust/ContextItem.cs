using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// ContextItem
/// </summary>
namespace VallaRel.IdentityModel.Protocols.WSTrust
{
    /// <summary>
    /// ContextItem
    /// </summary>
    public class ContextItem : IClrObject
    {
        /// <summary>
        /// This field holds the framework ContextItem. Unlike most wrappers here, Name, Scope and
        /// Value have setters that write straight to the inner object. A change made through this
        /// wrapper is therefore seen by any AdditionalContext whose Items list holds the same
        /// framework item. The constructors forward the name, value and scope unchanged, so
        /// checking the name and accepting a null value or scope is up to the framework. The casts
        /// map null to null, and a wrapper built with null throws on first member access. Equals
        /// forwards to the inner object after unwrapping, and GetType reports the framework type.
        /// DispId numbers must stay fixed for late-bound callers.
        /// </summary>
        private System.IdentityModel.Protocols.WSTrust.ContextItem _ContextItem;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="contextItem"></param>
        public ContextItem(System.IdentityModel.Protocols.WSTrust.ContextItem contextItem) { _ContextItem = contextItem; }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name"></param>
        public ContextItem(Uri name) { _ContextItem = new System.IdentityModel.Protocols.WSTrust.ContextItem(name); }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public ContextItem(Uri name, String value) { _ContextItem = new System.IdentityModel.Protocols.WSTrust.ContextItem(name, value); }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="scope"></param>
        public ContextItem(Uri name, String value, Uri scope) { _ContextItem = new System.IdentityModel.Protocols.WSTrust.ContextItem(name, value, scope); }
        /// <summary>
        /// Cast as ContextItem
        /// </summary>
        /// <param name="contextItem"></param>
        public static implicit operator ContextItem(System.IdentityModel.Protocols.WSTrust.ContextItem contextItem) { return ((contextItem != null) ? new ContextItem(contextItem) : null); }
        /// <summary>
        /// Cast as ContextItem
        /// </summary>
        /// <param name="contextItem"></param>
        public static implicit operator System.IdentityModel.Protocols.WSTrust.ContextItem(ContextItem contextItem) { return ((contextItem != null) ? contextItem._ContextItem : null); }
        /// <summary>
        /// Cast as ContextItem
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator ContextItem(ClrObject rObject) { return ((rObject != null) ? new ContextItem((System.IdentityModel.Protocols.WSTrust.ContextItem)ClrUtils.UnwrapObject(rObject)) : null); }
        /// <summary>
        /// Cast as ClrObject
        /// </summary>
        /// <param name="contextItem"></param>
        public static implicit operator ClrObject(ContextItem contextItem) { return ((contextItem != null) ? ClrUtils.AsClrObject(contextItem._ContextItem) : null); }
        /// <summary>
        /// Name
        /// </summary>
        [DispId(0)]
        public Uri Name { get { return _ContextItem.Name; } set { _ContextItem.Name = value; } }
        /// <summary>
        /// Scope
        /// </summary>
        [DispId(1)]
        public Uri Scope { get { return _ContextItem.Scope; } set { _ContextItem.Scope = value; } }
        /// <summary>
        /// Value
        /// </summary>
        [DispId(2)]
        public String Value { get { return _ContextItem.Value; } set { _ContextItem.Value = value; } }
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        [DispId(3)]
        public override string ToString() { return _ContextItem.ToString(); }
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        [DispId(4)]
        public override bool Equals(object obj) { return _ContextItem.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        [DispId(5)]
        public bool Equals(ClrObject obj) { return _ContextItem.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns></returns>
        [DispId(6)]
        public override int GetHashCode() { return _ContextItem.GetHashCode(); }
        /// <summary>
        /// GetType
        /// </summary>
        /// <returns></returns>
        [DispId(7)]
        public Type GetType() { return _ContextItem.GetType(); }
        /// <summary>
        /// GetWrappedType
        /// </summary>
        /// <returns></returns>
        [DispId(8)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns></returns>
        [DispId(9)]
        public Object Unwrap() { return _ContextItem; }
        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns></returns>
        [DispId(10)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ContextItem); }
        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns></returns>
        [DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ContextItem); }
    }
}
