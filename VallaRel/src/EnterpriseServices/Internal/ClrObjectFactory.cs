/*
 * Forwards COM or script calls to one System.EnterpriseServices.Internal.ClrObjectFactory held in
 * a single field. Its four creation routes take an assembly and type name, a virtual root URL, a
 * WSDL URL or a mailbox, each with a mode string, and pass every argument through unchanged; an
 * exception from the framework factory reaches the caller, since nothing here catches it. Each
 * route has a raw form on an even DispId and a ClrObject form on the next odd one.
 * AsIClrObjectFactory hands the inner instance to ClrUtils.Wrap for an interface-typed wrapper,
 * and the implicit conversions map null to null.
 */
using System;
using System.EnterpriseServices;
using System.EnterpriseServices.CompensatingResourceManager;
using System.EnterpriseServices.Internal;
using System.Reflection;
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
    /// Each Create method comes in two forms: one returns the raw object, and the one with the
    /// trailing underscore returns it wrapped as a ClrObject.
    /// </summary>
    public class ClrObjectFactory : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors and never reassigned; every creation call and helper
        /// reads it.
        /// </summary>
        private System.EnterpriseServices.Internal.ClrObjectFactory _ClrObjectFactory;

        /// <summary>
        /// Stores the given reference without a null check; a null only fails, with
        /// NullReferenceException, on the first forwarded call.
        /// </summary>
        public ClrObjectFactory(System.EnterpriseServices.Internal.ClrObjectFactory clrObjectFactory)
        {
            _ClrObjectFactory = clrObjectFactory;
        }

        public ClrObjectFactory()
        {
            // Creates a new framework factory that only this wrapper holds until Unwrap or a
            // conversion hands it out.
            _ClrObjectFactory = new System.EnterpriseServices.Internal.ClrObjectFactory();
        }

        public static implicit operator ClrObjectFactory(System.EnterpriseServices.Internal.ClrObjectFactory clrObjectFactory)
        {
            // A new wrapper is built for each non-null conversion, so wrappers are not reused for
            // the same factory.
            if(clrObjectFactory != null) return new ClrObjectFactory(clrObjectFactory);
            else return null;
        }

        public static implicit operator System.EnterpriseServices.Internal.ClrObjectFactory(ClrObjectFactory clrObjectFactory)
        {
            if(clrObjectFactory != null) return clrObjectFactory._ClrObjectFactory;
            else return null;
        }

        public static implicit operator ClrObjectFactory(ClrObject rObject)
        {
            // The cast throws InvalidCastException for a ClrObject of any other type.
            if(rObject != (ClrObject)null) return new ClrObjectFactory((System.EnterpriseServices.Internal.ClrObjectFactory)ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        public static implicit operator ClrObject(ClrObjectFactory clrObjectFactory)
        {
            if(clrObjectFactory != null) return ClrUtils.AsClrObject(clrObjectFactory._ClrObjectFactory);
            else return null;
        }

    /// <summary>
    /// The return value is not wrapped; COM clients get the raw object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
        public object CreateFromAssembly(string AssemblyName, string TypeName, string Mode) {return _ClrObjectFactory.CreateFromAssembly(AssemblyName, TypeName, Mode);}

        /// <summary>
        /// Same call as DispId 0, wrapped in a ClrObject so script clients can use the wrapper
        /// helpers on the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject CreateFromAssembly_(string AssemblyName, string TypeName, string Mode) {return ClrUtils.AsClrObject(_ClrObjectFactory.CreateFromAssembly(AssemblyName, TypeName, Mode));}

    /// <summary>
    /// Raw form at DispId 2; the wrapped twin is DispId 3, following the even/odd pairing of all
    /// four routes, for example CreateFromWsdl at 4 and CreateFromWsdl_ at 5.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
        public object CreateFromVroot(string VrootUrl, string Mode) {return _ClrObjectFactory.CreateFromVroot(VrootUrl, Mode);}

        /// <summary>
        /// Calls the framework factory once and hands that result, not a second creation, to
        /// ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject CreateFromVroot_(string VrootUrl, string Mode) {return ClrUtils.AsClrObject(_ClrObjectFactory.CreateFromVroot(VrootUrl, Mode));}

    [System.Runtime.InteropServices.DispId(4)]
        public object CreateFromWsdl(string WsdlUrl, string Mode) {return _ClrObjectFactory.CreateFromWsdl(WsdlUrl, Mode);}

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject CreateFromWsdl_(string WsdlUrl, string Mode) {return ClrUtils.AsClrObject(_ClrObjectFactory.CreateFromWsdl(WsdlUrl, Mode));}

    /// <summary>
    /// Mailbox and Mode reach the framework factory unchanged; no check is made on either string
    /// here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
        public object CreateFromMailbox(string Mailbox, string Mode) {return _ClrObjectFactory.CreateFromMailbox(Mailbox, Mode);}

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject CreateFromMailbox_(string Mailbox, string Mode) {return ClrUtils.AsClrObject(_ClrObjectFactory.CreateFromMailbox(Mailbox, Mode));}

    /// <summary>
    /// Object members start at DispId 8, right after the eight creation ids 0 to 7; the ids are
    /// fixed by attribute, so a new member needs a free number.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
        public override string ToString() {return _ClrObjectFactory.ToString();}

    [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj) {return _ClrObjectFactory.Equals(ClrUtils.UnwrapObject(obj));}

    [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj) {return _ClrObjectFactory.Equals(ClrUtils.UnwrapObject(obj));}

    /// <summary>
    /// Hash is taken from the inner factory, the same object Equals compares through.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode() {return _ClrObjectFactory.GetHashCode();}

        /// <summary>
        /// Wraps the same instance through its interface, giving the interface's dispatch ids.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public IClrObjectFactory AsIClrObjectFactory() {return ClrUtils.Wrap<IClrObjectFactory>(_ClrObjectFactory);}

    /// <summary>
    /// Shadows GetType to report the wrapped factory's type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType() {return (Type)_ClrObjectFactory.GetType();}

    /// <summary>
    /// base.GetType reports this wrapper class; a caller holding the wrapper as object also gets
    /// this type, since the new GetType only hides for callers typed as this class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() {return (Type)base.GetType();}

    [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap() {return (object)_ClrObjectFactory;}

    [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer() {return ClrUtils.AsPointer(_ClrObjectFactory);}

    [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() {return ClrUtils.AsClrObject(_ClrObjectFactory);}
    }
}
