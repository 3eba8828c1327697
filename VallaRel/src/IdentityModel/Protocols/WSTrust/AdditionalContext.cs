using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// AdditionalContext
/// </summary>
namespace VallaRel.IdentityModel.Protocols.WSTrust
{
    /// <summary>
    /// AdditionalContext
    /// </summary>
    public class AdditionalContext : IClrObject
    {
        /// <summary>
        /// This field holds the framework AdditionalContext that every member forwards to. The
        /// wrapper constructor keeps the given reference and makes no copy. A wrapper built with
        /// null throws on first member access, while the casts turn a null source into null. Items
        /// wraps the framework's live list, so items added or removed through the wrapper change
        /// this context directly. Equals and GetHashCode forward to the inner object, so the
        /// wrapped instance decides equality. DispId numbers are part of the late-bound contract
        /// and must stay stable.
        /// </summary>
        private System.IdentityModel.Protocols.WSTrust.AdditionalContext _AdditionalContext;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="additionalContext"></param>
        public AdditionalContext(System.IdentityModel.Protocols.WSTrust.AdditionalContext additionalContext) { _AdditionalContext = additionalContext; }
        /// <summary>
        /// Constructor
        /// </summary>
        public AdditionalContext() { _AdditionalContext = new System.IdentityModel.Protocols.WSTrust.AdditionalContext(); }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="items"></param>
        public AdditionalContext(GenericIEnumerable items)
        {
            // The enumerable is unwrapped and then cast directly. It must therefore wrap an
            // IEnumerable of framework ContextItem objects. A sequence of VallaRel ContextItem
            // wrappers, or of any other element type, fails here with InvalidCastException. A null
            // argument yields a null sequence for the framework constructor, and the framework
            // constructor decides how to handle it.
            _AdditionalContext = new System.IdentityModel.Protocols.WSTrust.AdditionalContext((System.Collections.Generic.IEnumerable<System.IdentityModel.Protocols.WSTrust.ContextItem>)ClrUtils.UnwrapObject(items));
        }
        /// <summary>
        /// Cast as AdditionalContext
        /// </summary>
        /// <param name="additionalContext"></param>
        public static implicit operator AdditionalContext(System.IdentityModel.Protocols.WSTrust.AdditionalContext additionalContext) { return ((additionalContext != null) ? new AdditionalContext(additionalContext) : null); }
        /// <summary>
        /// Cast as AdditionalContext
        /// </summary>
        /// <param name="additionalContext"></param>
        public static implicit operator System.IdentityModel.Protocols.WSTrust.AdditionalContext(AdditionalContext additionalContext) { return ((additionalContext != null) ? additionalContext._AdditionalContext : null); }
        /// <summary>
        /// Cast as AdditionalContext
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator AdditionalContext(ClrObject rObject) { return ((rObject != null) ? new AdditionalContext((System.IdentityModel.Protocols.WSTrust.AdditionalContext)ClrUtils.UnwrapObject(rObject)) : null); }
        /// <summary>
        /// Cast as ClrObject
        /// </summary>
        /// <param name="additionalContext"></param>
        public static implicit operator ClrObject(AdditionalContext additionalContext) { return ((additionalContext != null) ? ClrUtils.AsClrObject(additionalContext._AdditionalContext) : null); }
        /// <summary>
        /// Items
        /// </summary>
        [DispId(0)]
        public GenericIList Items { get { return ClrUtils.Wrap<GenericIList>(_AdditionalContext.Items); } }
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        [DispId(1)]
        public override string ToString() { return _AdditionalContext.ToString(); }
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        [DispId(2)]
        public override bool Equals(object obj) { return _AdditionalContext.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        [DispId(3)]
        public bool Equals(ClrObject obj) { return _AdditionalContext.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns></returns>
        [DispId(4)]
        public override int GetHashCode() { return _AdditionalContext.GetHashCode(); }
        /// <summary>
        /// GetType
        /// </summary>
        /// <returns></returns>
        [DispId(5)]
        public Type GetType() { return _AdditionalContext.GetType(); }
        /// <summary>
        /// GetWrappedType
        /// </summary>
        /// <returns></returns>
        [DispId(6)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns></returns>
        [DispId(7)]
        public Object Unwrap() { return _AdditionalContext; }
        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns></returns>
        [DispId(8)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_AdditionalContext); }
        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns></returns>
        [DispId(9)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_AdditionalContext); }
    }
}
