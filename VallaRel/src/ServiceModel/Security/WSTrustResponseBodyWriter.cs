/*
 * Wraps a WCF System.ServiceModel.Security.WSTrustResponseBodyWriter so that dispatch clients can
 * write a WS-Trust response body. It can be built around an existing framework writer, from a
 * token response plus a serializer and a context, or from a VallaRel BodyWriter that holds such a
 * writer. Every member forwards to the single readonly field, converting values through implicit
 * operators and ClrUtils, and each operator maps null to null. AsBodyWriter gives the base-class
 * wrapper view of the same inner writer. Its asynchronous writing uses the same Begin/End pairing
 * as the request writer.
 */
using System;

namespace VallaRel.ServiceModel.Security
{
    public class WSTrustResponseBodyWriter : IClrObject
    {
        /// <summary>
        /// Set once by a constructor; members dereference it without checking, so wrapping null
        /// fails on first use.
        /// </summary>
        private readonly System.ServiceModel.Security.WSTrustResponseBodyWriter _WSTrustResponseBodyWriter;
        public WSTrustResponseBodyWriter(
            System.ServiceModel.Security.WSTrustResponseBodyWriter wSTrustResponseBodyWriter)
        {
            this._WSTrustResponseBodyWriter = wSTrustResponseBodyWriter;
        }

        /// <summary>
        /// Each VallaRel argument is cast to its System.IdentityModel type, which needs a
        /// conversion declared on that type, and the framework writer built from them is held only
        /// by this wrapper.
        /// </summary>
        public WSTrustResponseBodyWriter(
            VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse requestSecurityTokenResponse,
            VallaRel.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer serializer,
            VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext context)
        {
            this._WSTrustResponseBodyWriter = new System.ServiceModel.Security.WSTrustResponseBodyWriter(
                (System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)requestSecurityTokenResponse,
                (System.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer)serializer,
                (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts a framework WSTrustResponseBodyWriter from the general wrapper,
        /// and the call then chains to the wrapping constructor. This recovers the
        /// response-specific view from a value typed as BodyWriter.
        /// </summary>
        public WSTrustResponseBodyWriter(
            VallaRel.ServiceModel.Channels.BodyWriter bodywriter) :
            this(
                VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Security.WSTrustResponseBodyWriter>(bodywriter))
        {
        }

        public static implicit operator WSTrustResponseBodyWriter(
            System.ServiceModel.Security.WSTrustResponseBodyWriter wSTrustResponseBodyWriter)
        {
            if (wSTrustResponseBodyWriter != null)
                return new WSTrustResponseBodyWriter(
                    wSTrustResponseBodyWriter);

            return null;
        }

        public static implicit operator System.ServiceModel.Security.WSTrustResponseBodyWriter(
            WSTrustResponseBodyWriter wSTrustResponseBodyWriter)
        {
            if (wSTrustResponseBodyWriter != null)
                return wSTrustResponseBodyWriter._WSTrustResponseBodyWriter;

            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the wrapped object is not a response
        /// body writer, for example a request writer.
        /// </summary>
        public static implicit operator WSTrustResponseBodyWriter(
            ClrObject rObject)
        {
            if (rObject != null)
                return new WSTrustResponseBodyWriter(
                    (System.ServiceModel.Security.WSTrustResponseBodyWriter)VallaRel.Common.ClrUtils.UnwrapObject(
                        rObject));

            return null;
        }

        public static implicit operator ClrObject(
            WSTrustResponseBodyWriter wSTrustResponseBodyWriter)
        {
            if (wSTrustResponseBodyWriter != null)
                return VallaRel.Common.ClrUtils.AsClrObject(
                    wSTrustResponseBodyWriter._WSTrustResponseBodyWriter);

            return null;
        }

        #region methods



        /// <summary>
        /// AsBodyWriter sits at identifier 10, so GetType through AsClrObject are numbered one
        /// above their counterparts in the general BodyWriter wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsBuffered
        {
            get
            {
                return this._WSTrustResponseBodyWriter.IsBuffered;
            }
        }

        /// <summary>
        /// The framework hands back a base BodyWriter, which the general wrapper's implicit
        /// operator converts, so a null copy stays null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ServiceModel.Channels.BodyWriter CreateBufferedCopy(
            int maxBufferSize)
        {
            return this._WSTrustResponseBodyWriter.CreateBufferedCopy(
                maxBufferSize);
        }
        /// <summary>
        /// Needs the VallaRel writer's implicit conversion to the framework XmlDictionaryWriter in
        /// order to compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void WriteBodyContents(
            VallaRel.Xml.XmlDictionaryWriter writer)
        {
            this._WSTrustResponseBodyWriter.WriteBodyContents(
                writer);
        }
        /// <summary>
        /// The inner writer receives an unwrapped state and a lambda that wraps each async result
        /// before calling the caller's callback, which ?. skips when callback is null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public IAsyncResult BeginWriteBodyContents(
            VallaRel.Xml.XmlDictionaryWriter writer,
            AsyncCallback callback,
            object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._WSTrustResponseBodyWriter.BeginWriteBodyContents(
                writer,
                ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)),
                VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }
        /// <summary>
        /// Identical to the object-state overload except that state is declared as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public IAsyncResult BeginWriteBodyContents(
            VallaRel.Xml.XmlDictionaryWriter writer,
            AsyncCallback callback,
            ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._WSTrustResponseBodyWriter.BeginWriteBodyContents(
                writer,
                ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)),
                VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }
        /// <summary>
        /// The result from BeginWriteBodyContents or its callback is unwrapped to
        /// System.IAsyncResult before the inner writer completes the operation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void EndWriteBodyContents(
            IAsyncResult result)
        {
            this._WSTrustResponseBodyWriter.EndWriteBodyContents(
                VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return this._WSTrustResponseBodyWriter.ToString();
        }
        /// <summary>
        /// Unwraps the argument so that comparison is against the inner instance; GetHashCode also
        /// delegates, keeping hashing consistent with equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            return this._WSTrustResponseBodyWriter.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._WSTrustResponseBodyWriter.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return this._WSTrustResponseBodyWriter.GetHashCode();
        }
        /// <summary>
        /// Wraps the same inner instance as the general BodyWriter type through ClrUtils.Wrap, for
        /// code that takes any body writer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ServiceModel.Channels.BodyWriter AsBodyWriter()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.BodyWriter>(
                this._WSTrustResponseBodyWriter);
        }
        /// <summary>
        /// Hides object.GetType and reports the inner framework writer's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            return this._WSTrustResponseBodyWriter.GetType();
        }
        /// <summary>
        /// Returns the wrapper class's own runtime type through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the inner reference itself, so callers share the writer with this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return this._WSTrustResponseBodyWriter;
        }
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._WSTrustResponseBodyWriter);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._WSTrustResponseBodyWriter);
        }
        #endregion
    }
}
