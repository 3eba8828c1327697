/*
 * Wraps a framework secure conversation session and forwards the reading and writing of the
 * session-token identifier to it. It also exposes the same object under the ISecuritySession and
 * ISession wrappers. Those views work because the framework interface derives from
 * ISecuritySession, which in turn derives from ISession, so no new framework object is needed to
 * produce them.
 */
using MSXML = VallaRel.Xml;
using VallaRel.ServiceModel.Channels;

using System.Runtime.InteropServices;
using VallaRel.Common;
using System;

namespace VallaRel.ServiceModel.Security
{
    public class ISecureConversationSession : IClrObject
    {
        private System.ServiceModel.Security.ISecureConversationSession _ISecureConversationSession;

        public ISecureConversationSession(System.ServiceModel.Security.ISecureConversationSession iSecureConversationSession)
        {
            _ISecureConversationSession = iSecureConversationSession;
        }

        public static implicit operator ISecureConversationSession(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new ISecureConversationSession((System.ServiceModel.Security.ISecureConversationSession)ClrUtils.UnwrapObject(rObject)) : (ISecureConversationSession)null;
        }

        public static implicit operator ClrObject(ISecureConversationSession iSecureConversationSession)
        {
            return iSecureConversationSession != (ISecureConversationSession)null ? ClrUtils.AsClrObject(iSecureConversationSession._ISecureConversationSession) : (ClrObject)null;
        }

        internal System.ServiceModel.Security.ISecureConversationSession AsObject
        {
            get
            {
                return _ISecureConversationSession;
            }
        }

        [DispId(0)]
        public void WriteSessionTokenIdentifier(VallaRel.Xml.XmlDictionaryWriter writer)
        {
            // The VallaRel writer is converted to System.Xml.XmlDictionaryWriter by an explicit
            // conversion on the VallaRel type before the framework writes the identifier.
            _ISecureConversationSession.WriteSessionTokenIdentifier((System.Xml.XmlDictionaryWriter)writer);
        }

        [DispId(1)]
        public bool TryReadSessionTokenIdentifier(VallaRel.Xml.XmlReader reader)
        {
            // Returns the framework's result unchanged, and the reader is converted the same way
            // as the writer above.
            return _ISecureConversationSession.TryReadSessionTokenIdentifier((System.Xml.XmlReader)reader);
        }
        
        [DispId(2)]
        public VallaRel.ServiceModel.Security.ISecuritySession AsISecuritySession()
        {
            // Passes the held framework object to ClrUtils.Wrap typed as the security-session
            // wrapper, and no new framework session is created.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Security.ISecuritySession>(_ISecureConversationSession);
        }

        [DispId(3)]
        public VallaRel.ServiceModel.Channels.ISession AsISession()
        {
            // Same approach as AsISecuritySession, but targeting the base ISession wrapper.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.ISession>(_ISecureConversationSession);
        }

        [DispId(4)]
        public Type GetType()
        {
            // Reports the runtime type of the wrapped framework object, not the type of this
            // wrapper.
            return _ISecureConversationSession.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return _ISecureConversationSession;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ISecureConversationSession);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ISecureConversationSession);
        }
    }
}
