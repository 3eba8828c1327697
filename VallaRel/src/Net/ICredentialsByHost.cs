/*
 * Wraps a System.Net.ICredentialsByHost so it can be passed as a ClrObject and converted back,
 * forwarding credential lookups to the held instance. The constructor stores the reference as
 * given, and the forwarding members all read that single field.
 */
using System;
using System.Runtime.InteropServices;


namespace VallaRel.Net
{
    public class ICredentialsByHost : IClrObject
    {
        private System.Net.ICredentialsByHost _ICredentialsByHost;

        public ICredentialsByHost(System.Net.ICredentialsByHost iCredentialsByHost)
        {
            _ICredentialsByHost = iCredentialsByHost;
        }

        public static implicit operator VallaRel.Net.ICredentialsByHost(ClrObject rObject)
        {
            // The unwrapped object is cast to the interface, so a non-null object that does not
            // implement it throws InvalidCastException here rather than at first use.
            return rObject == null ? null : new VallaRel.Net.ICredentialsByHost((System.Net.ICredentialsByHost)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(VallaRel.Net.ICredentialsByHost iCredentialsByHost)
        {
            return iCredentialsByHost == null ? null : Common.ClrUtils.AsClrObject(iCredentialsByHost._ICredentialsByHost);
        }

        internal System.Net.ICredentialsByHost AsObject { get { return _ICredentialsByHost; } }

        [DispId(0)]
        public VallaRel.Net.NetworkCredential GetCredential(string host, int port, string authenticationType)
        {
            return (VallaRel.Net.NetworkCredential)_ICredentialsByHost.GetCredential(host, port, authenticationType);
        }

        [DispId(1)]
        public new Type GetType()
        {
            return (Type)_ICredentialsByHost.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            // Unlike GetType, which reports the held object's runtime type, this returns the
            // wrapper's own runtime type through the inherited GetType.
            return (Type)base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _ICredentialsByHost;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ICredentialsByHost);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ICredentialsByHost);
        }
    }
}
