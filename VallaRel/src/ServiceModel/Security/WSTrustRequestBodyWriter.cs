/*
 * Wraps a WCF System.ServiceModel.Security.WSTrustRequestBodyWriter so that dispatch clients can
 * write a WS-Trust request body. It can be built around an existing framework writer, from a
 * request token plus a serializer and a context, or from a VallaRel BodyWriter that holds such a
 * writer. As in the general BodyWriter wrapper, each member forwards to the one readonly field and
 * converts values through implicit operators and ClrUtils, and each operator maps null to null.
 * AsBodyWriter exposes the same inner object through the base-class wrapper. Asynchronous writing
 * pairs BeginWriteBodyContents with EndWriteBodyContents.
 */
using System;

namespace VallaRel.ServiceModel.Security
{
    public class WSTrustRequestBodyWriter : IClrObject
    {
        /// <summary>
        /// Assigned by whichever constructor runs; no member checks it for null before use.
        /// </summary>
        private readonly System.ServiceModel.Security.WSTrustRequestBodyWriter _WSTrustRequestBodyWriter;
        public WSTrustRequestBodyWriter(
            System.ServiceModel.Security.WSTrustRequestBodyWriter wSTrustRequestBodyWriter)
        {
            this._WSTrustRequestBodyWriter = wSTrustRequestBodyWriter;
        }

        /// <summary>
        /// Each argument is cast to its System.IdentityModel counterpart, which needs a conversion
        /// declared on the VallaRel type; the framework writer is then created here and owned by
        /// this wrapper.
        /// </summary>
        public WSTrustRequestBodyWriter(
            VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken requestSecurityToken,
            VallaRel.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer serializer,
            VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext serializationContext)
        {
            this._WSTrustRequestBodyWriter = new System.ServiceModel.Security.WSTrustRequestBodyWriter(
                (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)requestSecurityToken,
                (System.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer)serializer,
                (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)serializationContext);
        }

        /// <summary>
        /// ClrUtils.UnWrap pulls a framework WSTrustRequestBodyWriter out of the general wrapper,
        /// and the call then chains to the wrapping constructor. This lets code holding only a
        /// BodyWriter, for example one from AsBodyWriter, get the request-specific view back.
        /// </summary>
        public WSTrustRequestBodyWriter(
            VallaRel.ServiceModel.Channels.BodyWriter bodywriter) :
            this(
                VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Security.WSTrustRequestBodyWriter>(bodywriter))
        {
        }

        public static implicit operator WSTrustRequestBodyWriter(
            System.ServiceModel.Security.WSTrustRequestBodyWriter wSTrustRequestBodyWriter)
        {
            if (wSTrustRequestBodyWriter != null)
                return new WSTrustRequestBodyWriter(
                    wSTrustRequestBodyWriter);

            return null;
        }

        public static implicit operator System.ServiceModel.Security.WSTrustRequestBodyWriter(
            WSTrustRequestBodyWriter wSTrustRequestBodyWriter)
        {
            if (wSTrustRequestBodyWriter != null)
                return wSTrustRequestBodyWriter._WSTrustRequestBodyWriter;

            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the ClrObject holds some other kind of
        /// object, even another BodyWriter subclass.
        /// </summary>
        public static implicit operator WSTrustRequestBodyWriter(
            ClrObject rObject)
        {
            if (rObject != null)
                return new WSTrustRequestBodyWriter(
                    (System.ServiceModel.Security.WSTrustRequestBodyWriter)VallaRel.Common.ClrUtils.UnwrapObject(
                        rObject));

            return null;
        }

        public static implicit operator ClrObject(
            WSTrustRequestBodyWriter wSTrustRequestBodyWriter)
        {
            if (wSTrustRequestBodyWriter != null)
                return VallaRel.Common.ClrUtils.AsClrObject(
                    wSTrustRequestBodyWriter._WSTrustRequestBodyWriter);

            return null;
        }

        #region methods



        /// <summary>
        /// Because AsBodyWriter takes identifier 10 here, the identifiers from GetType onward are
        /// one higher than in the general BodyWriter wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsBuffered
        {
            get
            {
                return this._WSTrustRequestBodyWriter.IsBuffered;
            }
        }

        /// <summary>
        /// The framework copy is typed as a base BodyWriter, so it comes back through that
        /// wrapper's implicit operator rather than as this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ServiceModel.Channels.BodyWriter CreateBufferedCopy(
            int maxBufferSize)
        {
            return this._WSTrustRequestBodyWriter.CreateBufferedCopy(
                maxBufferSize);
        }
        [System.Runtime.InteropServices.DispId(2)]
        public void WriteBodyContents(
            VallaRel.Xml.XmlDictionaryWriter writer)
        {
            this._WSTrustRequestBodyWriter.WriteBodyContents(
                writer);
        }
        /// <summary>
        /// The callback lambda rewraps each inner async result before passing it on and does
        /// nothing when callback is null; state is unwrapped before it reaches the inner writer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public IAsyncResult BeginWriteBodyContents(
            VallaRel.Xml.XmlDictionaryWriter writer,
            AsyncCallback callback,
            object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._WSTrustRequestBodyWriter.BeginWriteBodyContents(
                writer,
                ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)),
                VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }
        /// <summary>
        /// Differs from the overload above only in accepting state as a ClrObject; both unwrap
        /// state the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public IAsyncResult BeginWriteBodyContents(
            VallaRel.Xml.XmlDictionaryWriter writer,
            AsyncCallback callback,
            ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._WSTrustRequestBodyWriter.BeginWriteBodyContents(
                writer,
                ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)),
                VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }
        /// <summary>
        /// Pass the result obtained from BeginWriteBodyContents or from its callback; it is
        /// unwrapped to System.IAsyncResult for the inner writer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void EndWriteBodyContents(
            IAsyncResult result)
        {
            this._WSTrustRequestBodyWriter.EndWriteBodyContents(
                VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return this._WSTrustRequestBodyWriter.ToString();
        }
        /// <summary>
        /// Equality and GetHashCode both defer to the inner instance, and the argument is unwrapped
        /// first, so a wrapper and its raw framework object compare equal to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            return this._WSTrustRequestBodyWriter.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._WSTrustRequestBodyWriter.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return this._WSTrustRequestBodyWriter.GetHashCode();
        }
        /// <summary>
        /// Hands the same inner instance to ClrUtils.Wrap typed as the general BodyWriter wrapper;
        /// no new writer is created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ServiceModel.Channels.BodyWriter AsBodyWriter()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.BodyWriter>(
                this._WSTrustRequestBodyWriter);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            return this._WSTrustRequestBodyWriter.GetType();
        }
        /// <summary>
        /// Returns the wrapper class's own runtime type via base.GetType(), while GetType above
        /// returns the inner writer's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the inner reference, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return this._WSTrustRequestBodyWriter;
        }
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._WSTrustRequestBodyWriter);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._WSTrustRequestBodyWriter);
        }
        #endregion
    }
}
