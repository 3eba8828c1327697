/*
 * Wraps a System.EnterpriseServices.Internal.AppDomainHelper so late-bound callers can hold it and
 * call its object members. Each member forwards to the one wrapped instance. Implicit conversions
 * move between the wrapper, the raw helper and ClrObject in both directions, and null maps to null
 * in each of them. Equality arguments are unwrapped before the helper compares them, so callers
 * can pass wrapped values.
 */
using System;
using System.EnterpriseServices;
using System.EnterpriseServices.CompensatingResourceManager;
using System.EnterpriseServices.Internal;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.EnterpriseServices.CompensatingResourceManager;
using VallaRel.EnterpriseServices.Internal;
using VallaRel.IO;
using VallaRel.IO.Ports;
using VallaRel.Net;
using VallaRel.Net.Configuration;
using VallaRel.Net.Security;
using VallaRel.Reflection;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Runtime.Remoting.Lifetime;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Formatters.Binary;
using VallaRel.Security;
using VallaRel.Security.Principal;
using VallaRel.Xml;
using VallaRel.Transactions;



namespace VallaRel.EnterpriseServices.Internal
{
    /// <summary>
    /// COM-visible wrapper that exposes only the object members and the unwrap helpers, with ids 0
    /// to 8.
    /// </summary>
    public class AppDomainHelper : IClrObject
    {
        /// <summary>
        /// This is the only state. Every member reads it, and nothing here reassigns it after a
        /// constructor has run.
        /// </summary>
        private System.EnterpriseServices.Internal.AppDomainHelper _AppDomainHelper;

        /// <summary>
        /// The instance is kept without a null check.
        /// </summary>
        public AppDomainHelper(System.EnterpriseServices.Internal.AppDomainHelper appDomainHelper)
        {
            _AppDomainHelper = appDomainHelper;
        }

        public AppDomainHelper()
        {
            // A wrapper made this way owns a fresh helper rather than sharing one with other code.
            _AppDomainHelper = new System.EnterpriseServices.Internal.AppDomainHelper();
        }

        public static implicit operator AppDomainHelper(System.EnterpriseServices.Internal.AppDomainHelper appDomainHelper)
        {
            // Each conversion allocates a new wrapper, so converting the same helper twice gives
            // two distinct wrapper references.
            if(appDomainHelper != null) return new AppDomainHelper(appDomainHelper);
            else return null;
        }

        public static implicit operator System.EnterpriseServices.Internal.AppDomainHelper(AppDomainHelper appDomainHelper)
        {
            // Returns the stored reference itself, so the caller and the wrapper share one helper.
            if(appDomainHelper != null) return appDomainHelper._AppDomainHelper;
            else return null;
        }

        public static implicit operator AppDomainHelper(ClrObject rObject)
        {
            // The cast throws if the ClrObject holds a different type. A null ClrObject yields
            // null.
            if(rObject != (ClrObject)null) return new AppDomainHelper((System.EnterpriseServices.Internal.AppDomainHelper)ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        public static implicit operator ClrObject(AppDomainHelper appDomainHelper)
        {
            // The inner helper, not this wrapper, is what gets turned into the ClrObject.
            if(appDomainHelper != null) return ClrUtils.AsClrObject(appDomainHelper._AppDomainHelper);
            else return null;
        }

    [System.Runtime.InteropServices.DispId(0)]
        public override string ToString() {return _AppDomainHelper.ToString();}

    /// <summary>
    /// ClrUtils.UnwrapObject runs first, so a wrapped argument is compared by the object it holds
    /// rather than by its wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj) {return _AppDomainHelper.Equals(ClrUtils.UnwrapObject(obj));}

    [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj) {return _AppDomainHelper.Equals(ClrUtils.UnwrapObject(obj));}

    /// <summary>
    /// The hash comes from the helper, in step with Equals, which also defers to the helper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode() {return _AppDomainHelper.GetHashCode();}

    /// <summary>
    /// Shadows object.GetType to report the wrapped helper's type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
        public new Type GetType() {return (Type)_AppDomainHelper.GetType();}

    /// <summary>
    /// Calls base.GetType, so it gives the wrapper's type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType() {return (Type)base.GetType();}

    [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap() {return (object)_AppDomainHelper;}

    [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer() {return ClrUtils.AsPointer(_AppDomainHelper);}

    /// <summary>
    /// Makes the same ClrUtils.AsClrObject call as the implicit ClrObject conversion, but without
    /// that conversion's null check on the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject() {return ClrUtils.AsClrObject(_AppDomainHelper);}
    }
}
