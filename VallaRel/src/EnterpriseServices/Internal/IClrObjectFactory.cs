/*
 * Wraps a System.EnterpriseServices.Internal.IClrObjectFactory instance in a class that implements
 * IClrObject and forwards each factory call to it. Each creation method comes in two forms: the
 * plain one returns the created object as the factory gave it, and the underscore twin passes that
 * result through ClrUtils.AsClrObject. Implicit operators move between this wrapper and ClrObject
 * by unwrapping or re-wrapping the held instance, with null mapping to null both ways. Unwrap,
 * AsPointer and AsClrObject hand the held factory out in raw, pointer and ClrObject form.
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
    public class IClrObjectFactory : IClrObject
    {
        /// <summary>
        /// Set only by the constructor and never replaced. The factory methods and GetType
        /// dereference it without a null check, so a wrapper built around null throws
        /// NullReferenceException on those calls.
        /// </summary>
        private System.EnterpriseServices.Internal.IClrObjectFactory _IClrObjectFactory;

        public IClrObjectFactory(System.EnterpriseServices.Internal.IClrObjectFactory iClrObjectFactory)
        {
            _IClrObjectFactory = iClrObjectFactory;
        }

        /// <summary>
        /// A null ClrObject yields null rather than a wrapper around null. Otherwise
        /// ClrUtils.UnwrapObject extracts the underlying object, and the interface cast throws
        /// InvalidCastException if that object does not implement IClrObjectFactory.
        /// </summary>
        public static implicit operator IClrObjectFactory(ClrObject rObject)
        {
            if(rObject != (ClrObject)null) return new IClrObjectFactory((System.EnterpriseServices.Internal.IClrObjectFactory)ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        /// <summary>
        /// Produces a ClrObject for the held factory, not for this wrapper. Converting it back with
        /// the operator above therefore builds a new wrapper around the same factory instance.
        /// </summary>
        public static implicit operator ClrObject(IClrObjectFactory iClrObjectFactory)
        {
            if(iClrObjectFactory != null) return ClrUtils.AsClrObject(iClrObjectFactory._IClrObjectFactory);
            else return null;
        }

        /// <summary>
        /// Lets code in the same assembly reach the raw factory directly, without a round trip
        /// through ClrObject.
        /// </summary>
        internal System.EnterpriseServices.Internal.IClrObjectFactory AsObject { get { return _IClrObjectFactory;}}

    /// <summary>
    /// Returns the created object as is. DispId 1 makes the same call but wraps the result as a
    /// ClrObject, so late-bound callers pick the form by DispId.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
        public object CreateFromAssembly(string assembly, string type, string mode) {return _IClrObjectFactory.CreateFromAssembly(assembly, type, mode);}

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject CreateFromAssembly_(string assembly, string type, string mode) {return ClrUtils.AsClrObject(_IClrObjectFactory.CreateFromAssembly(assembly, type, mode));}

    /// <summary>
    /// Even DispIds from 0 to 6 return raw objects, and the odd DispId that follows each one
    /// returns the same result as a ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
        public object CreateFromVroot(string VrootUrl, string Mode) {return _IClrObjectFactory.CreateFromVroot(VrootUrl, Mode);}

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject CreateFromVroot_(string VrootUrl, string Mode) {return ClrUtils.AsClrObject(_IClrObjectFactory.CreateFromVroot(VrootUrl, Mode));}

    [System.Runtime.InteropServices.DispId(4)]
        public object CreateFromWsdl(string WsdlUrl, string Mode) {return _IClrObjectFactory.CreateFromWsdl(WsdlUrl, Mode);}

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject CreateFromWsdl_(string WsdlUrl, string Mode) {return ClrUtils.AsClrObject(_IClrObjectFactory.CreateFromWsdl(WsdlUrl, Mode));}

    [System.Runtime.InteropServices.DispId(6)]
        public object CreateFromMailbox(string Mailbox, string Mode) {return _IClrObjectFactory.CreateFromMailbox(Mailbox, Mode);}

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject CreateFromMailbox_(string Mailbox, string Mode) {return ClrUtils.AsClrObject(_IClrObjectFactory.CreateFromMailbox(Mailbox, Mode));}

    /// <summary>
    /// Hides object.GetType and reports the runtime type of the held factory instance.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType() {return (Type)_IClrObjectFactory.GetType();}

    /// <summary>
    /// base.GetType() is object.GetType called on this wrapper, so the result is the wrapper's own
    /// class, the opposite of what GetType above returns.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() {return (Type)base.GetType();}

    /// <summary>
    /// Returns the held instance itself, which may be null if the wrapper was built around null.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() {return (object)_IClrObjectFactory;}

    /// <summary>
    /// The pointer comes from ClrUtils.AsPointer applied to the held factory, not to this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer() {return ClrUtils.AsPointer(_IClrObjectFactory);}

    [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() {return ClrUtils.AsClrObject(_IClrObjectFactory);}
    }
}
