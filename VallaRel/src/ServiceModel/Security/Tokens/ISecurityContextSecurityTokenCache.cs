/*
 * Exposes a framework ISecurityContextSecurityTokenCache through a ClrObject-friendly wrapper that
 * adds, finds, lists and removes cached security context tokens. Each method forwards to the
 * single wrapped cache. Tokens are identified by context id, and one context id can hold several
 * generations. Conversion to and from ClrObject maps null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Security.Tokens;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.ServiceModel.Security.Tokens
{
    public class ISecurityContextSecurityTokenCache : IClrObject
    {
        /// <summary>
        /// The wrapped cache; every method forwards to it.
        /// </summary>
        private System.ServiceModel.Security.Tokens.ISecurityContextSecurityTokenCache _ISecurityContextSecurityTokenCache;
        public ISecurityContextSecurityTokenCache(System.ServiceModel.Security.Tokens.ISecurityContextSecurityTokenCache iSecurityContextSecurityTokenCache)
        {
            this._ISecurityContextSecurityTokenCache = iSecurityContextSecurityTokenCache;
        }

        /// <summary>
        /// Conversion is offered only from ClrObject, and the unwrapped value is cast explicitly,
        /// so a handle to some other type raises InvalidCastException.
        /// </summary>
        public static implicit operator ISecurityContextSecurityTokenCache(ClrObject rObject)
            => rObject == (ClrObject)null ? null : new ISecurityContextSecurityTokenCache((System.ServiceModel.Security.Tokens.ISecurityContextSecurityTokenCache)rObject.UnwrapObject());

        public static implicit operator ClrObject(ISecurityContextSecurityTokenCache iSecurityContextSecurityTokenCache)
            => iSecurityContextSecurityTokenCache is null ? (ClrObject)null : iSecurityContextSecurityTokenCache._ISecurityContextSecurityTokenCache.AsClrObject();
        
        /// <summary>
        /// Internal access to the raw cache for other wrappers in this library.
        /// </summary>
        internal System.ServiceModel.Security.Tokens.ISecurityContextSecurityTokenCache AsObject
            => _ISecurityContextSecurityTokenCache;

        [DispId(0)]
        public void AddContext(SecurityContextSecurityToken token)
            => _ISecurityContextSecurityTokenCache.AddContext(token);

        /// <summary>
        /// Returns the cache's own success flag instead of throwing when the token cannot be added.
        /// </summary>
        [DispId(1)]
        public bool TryAddContext(SecurityContextSecurityToken token)
            => _ISecurityContextSecurityTokenCache.TryAddContext(token);

        [DispId(2)]
        public void ClearContexts()
            => _ISecurityContextSecurityTokenCache.ClearContexts();

        /// <summary>
        /// Removes one generation of a context, whereas RemoveAllContexts drops every generation
        /// stored under the context id.
        /// </summary>
        [DispId(3)]
        public void RemoveContext(UniqueId contextId, UniqueId generation)
            => _ISecurityContextSecurityTokenCache.RemoveContext(contextId, generation);

        [DispId(4)]
        public void RemoveAllContexts(UniqueId contextId)
            => _ISecurityContextSecurityTokenCache.RemoveAllContexts(contextId);

        [DispId(5)]
        public SecurityContextSecurityToken GetContext(UniqueId contextId, UniqueId generation)
            => _ISecurityContextSecurityTokenCache.GetContext(contextId, generation);

        /// <summary>
        /// The framework collection of tokens is returned through the general GenericCollection
        /// wrapper.
        /// </summary>
        [DispId(6)]
        public GenericCollection GetAllContexts(UniqueId contextId)
            => _ISecurityContextSecurityTokenCache.GetAllContexts(contextId).Wrap<GenericCollection>();

        [DispId(7)]
        public void UpdateContextCachingTime(SecurityContextSecurityToken context, System.DateTime expirationTime)
            => _ISecurityContextSecurityTokenCache.UpdateContextCachingTime(context, expirationTime);

        /// <summary>
        /// Reports the wrapped cache's runtime type; GetWrappedType reports this wrapper class.
        /// </summary>
        [DispId(8)]
        public Type GetType()
                => _ISecurityContextSecurityTokenCache.GetType();

        [DispId(9)]
        public Type GetWrappedType()
                => base.GetType();

        [DispId(10)]
        public object Unwrap()
                => _ISecurityContextSecurityTokenCache;

        [DispId(11)]
        public IntPtr AsPointer()
                => _ISecurityContextSecurityTokenCache.AsPointer();
        
        [DispId(12)]
        public ClrObject AsClrObject()
                => _ISecurityContextSecurityTokenCache.AsClrObject();
    }
}
