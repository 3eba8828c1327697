/*
 * Forwards calls from COM or script clients to one
 * System.EnterpriseServices.Internal.AssemblyLocator held in a single field, with each public
 * member tagged by a fixed DispId. Four implicit conversions move between this wrapper, the
 * framework type and ClrObject, and each returns null for a null input instead of building a
 * wrapper. Members that return object come in pairs, where the name with a trailing underscore
 * passes the same result through ClrUtils.AsClrObject. Arguments typed object or ClrObject go
 * through ClrUtils.UnwrapObject before they reach the inner instance.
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
    /// Wraps a MarshalByRefObject, so the lifetime and ObjRef members are exposed here as well as
    /// the usual unwrap helpers.
    /// </summary>
    public class AssemblyLocator : IClrObject
    {
        /// <summary>
        /// Set only in the constructors and never reassigned, so every member and conversion
        /// reaches the same inner locator for the wrapper's lifetime.
        /// </summary>
        private System.EnterpriseServices.Internal.AssemblyLocator _AssemblyLocator;

        /// <summary>
        /// Keeps the caller's reference rather than a copy; a null here is not rejected and shows
        /// up as a NullReferenceException on the first forwarded call.
        /// </summary>
        public AssemblyLocator(System.EnterpriseServices.Internal.AssemblyLocator assemblyLocator)
        {
            _AssemblyLocator = assemblyLocator;
        }

        public AssemblyLocator()
        {
            // The wrapper creates a new framework locator, which no other code holds until Unwrap
            // or a conversion hands it out.
            _AssemblyLocator = new System.EnterpriseServices.Internal.AssemblyLocator();
        }

        public static implicit operator AssemblyLocator(System.EnterpriseServices.Internal.AssemblyLocator assemblyLocator)
        {
            // A non-null input gets a new wrapper on every conversion, so converting one locator
            // twice yields two wrapper objects around the same inner instance.
            if(assemblyLocator != null) return new AssemblyLocator(assemblyLocator);
            else return null;
        }

        public static implicit operator System.EnterpriseServices.Internal.AssemblyLocator(AssemblyLocator assemblyLocator)
        {
            // Hands back the inner field itself, the same reference Unwrap returns.
            if(assemblyLocator != null) return assemblyLocator._AssemblyLocator;
            else return null;
        }

        public static implicit operator AssemblyLocator(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject does not hold an AssemblyLocator.
            if(rObject != (ClrObject)null) return new AssemblyLocator((System.EnterpriseServices.Internal.AssemblyLocator)ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        public static implicit operator ClrObject(AssemblyLocator assemblyLocator)
        {
            // The inner locator, not this wrapper, is what ClrUtils.AsClrObject receives.
            if(assemblyLocator != null) return ClrUtils.AsClrObject(assemblyLocator._AssemblyLocator);
            else return null;
        }

/// <include file='doc/AssemblyLocator.xml' path='doc/Object/Members/member[@name="M:GetLifetimeService"]/*' />
    [System.Runtime.InteropServices.DispId(0)]
        public object GetLifetimeService() {return _AssemblyLocator.GetLifetimeService();}

/// <include file='doc/AssemblyLocator.xml' path='doc/Object/Members/member[@name="M:GetLifetimeService"]/*' />
    [System.Runtime.InteropServices.DispId(1)]
        public ClrObject GetLifetimeService_() {return ClrUtils.AsClrObject(_AssemblyLocator.GetLifetimeService());}

/// <include file='doc/AssemblyLocator.xml' path='doc/Object/Members/member[@name="M:InitializeLifetimeService"]/*' />
    [System.Runtime.InteropServices.DispId(2)]
        public object InitializeLifetimeService() {return _AssemblyLocator.InitializeLifetimeService();}

/// <include file='doc/AssemblyLocator.xml' path='doc/Object/Members/member[@name="M:InitializeLifetimeService"]/*' />
    [System.Runtime.InteropServices.DispId(3)]
        public ClrObject InitializeLifetimeService_() {return ClrUtils.AsClrObject(_AssemblyLocator.InitializeLifetimeService());}

/// <include file='doc/AssemblyLocator.xml' path='doc/Object/Members/member[@name="M:CreateObjRef(System.Type)"]/*' />
    [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {return (VallaRel.Runtime.Remoting.ObjRef)_AssemblyLocator.CreateObjRef((System.Type)requestedType);}

/// <include file='doc/AssemblyLocator.xml' path='doc/Object/Members/member[@name="M:ToString"]/*' />
    [System.Runtime.InteropServices.DispId(5)]
        public override string ToString() {return _AssemblyLocator.ToString();}

/// <include file='doc/AssemblyLocator.xml' path='doc/Object/Members/member[@name="M:Equals(System.Object)"]/*' />
    [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj) {return _AssemblyLocator.Equals(ClrUtils.UnwrapObject(obj));}

/// <include file='doc/AssemblyLocator.xml' path='doc/Object/Members/member[@name="M:Equals(System.Object)"]/*' />
    [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj) {return _AssemblyLocator.Equals(ClrUtils.UnwrapObject(obj));}

/// <include file='doc/AssemblyLocator.xml' path='doc/Object/Members/member[@name="M:GetHashCode"]/*' />
    [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode() {return _AssemblyLocator.GetHashCode();}

        /// <summary>
        /// Lets a script treat the locator through the MarshalByRefObject wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public MarshalByRefObject AsMarshalByRefObject() {return ClrUtils.Wrap<MarshalByRefObject>(_AssemblyLocator);}

    /// <summary>
    /// Reports the wrapped locator's type, while GetWrappedType reports the wrapper's type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType() {return (Type)_AssemblyLocator.GetType();}

    /// <summary>
    /// base.GetType is object.GetType, which the new GetType above hides only for callers typed as
    /// this class; a caller holding the wrapper as object also gets the wrapper type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType() {return (Type)base.GetType();}

    /// <summary>
    /// Returns the raw framework locator with no unwrapping step, the same reference the implicit
    /// conversion to the framework type yields for a non-null wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap() {return (object)_AssemblyLocator;}

    /// <summary>
    /// The pointer is taken from the inner locator, not from this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer() {return ClrUtils.AsPointer(_AssemblyLocator);}

    /// <summary>
    /// Gives the same result as the implicit conversion to ClrObject, which only adds a null check
    /// for a null wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject() {return ClrUtils.AsClrObject(_AssemblyLocator);}
    }
}
