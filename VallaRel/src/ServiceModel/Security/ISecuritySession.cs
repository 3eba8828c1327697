/*
 * Wraps a framework security session, forwards its RemoteIdentity, and offers the same object
 * under the ISession wrapper. That view works because the framework ISecuritySession derives from
 * ISession. Conversion to and from ClrObject keeps null as null.
 */
using MSXML = VallaRel.Xml;
using VallaRel.ServiceModel.Channels;

using System.Runtime.InteropServices;
using VallaRel.Common;
using System;

namespace VallaRel.ServiceModel.Security
{
    public class ISecuritySession : IClrObject
    {
        private System.ServiceModel.Security.ISecuritySession _ISecuritySession;

        public ISecuritySession(System.ServiceModel.Security.ISecuritySession iSecuritySession)
        {
            _ISecuritySession = iSecuritySession;
        }

        public static implicit operator ISecuritySession(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new ISecuritySession((System.ServiceModel.Security.ISecuritySession)ClrUtils.UnwrapObject(rObject)) : (ISecuritySession)null;
        }

        public static implicit operator ClrObject(ISecuritySession iSecuritySession)
        {
            return iSecuritySession != (ISecuritySession)null ? ClrUtils.AsClrObject(iSecuritySession._ISecuritySession) : (ClrObject)null;
        }

        internal System.ServiceModel.Security.ISecuritySession AsObject
        {
            get
            {
                return _ISecuritySession;
            }
        }

        [DispId(0)]
        public VallaRel.ServiceModel.EndpointIdentity RemoteIdentity => (VallaRel.ServiceModel.EndpointIdentity)_ISecuritySession.RemoteIdentity;

        [DispId(1)]
        public VallaRel.ServiceModel.Channels.ISession AsISession()
        {
            // Hands the held framework object to ClrUtils.Wrap typed as the ISession wrapper, so
            // Id is then read from the same session.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.ISession>(_ISecuritySession);
        }

        [DispId(2)]
        public Type GetType()
        {
            return _ISecuritySession.GetType();
        }

        [DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            // Returns the framework object itself, which is the same reference that the conversion
            // operators and AsObject use.
            return _ISecuritySession;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ISecuritySession);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ISecuritySession);
        }
    }
}
