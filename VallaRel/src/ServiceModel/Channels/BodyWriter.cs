/*
 * Wraps a WCF System.ServiceModel.Channels.BodyWriter in a VallaRel class that exposes the same
 * members with explicit COM dispatch identifiers. The single readonly field holds the inner
 * writer. Every member forwards to it, converting arguments and results between wrapper and
 * framework forms through the implicit operators and the VallaRel.Common.ClrUtils helpers. Each of
 * the four implicit operators maps null to null, so callers can pass either form where the other
 * is expected. Asynchronous writing is a Begin/End pair: the result returned by
 * BeginWriteBodyContents, or handed to its callback, goes back into EndWriteBodyContents.
 */
using System;

namespace VallaRel.ServiceModel.Channels
{
    public class BodyWriter : IClrObject
    {
        /// <summary>
        /// Set once by the constructor, which does not check for null; every member dereferences
        /// it, so a wrapper built over null throws NullReferenceException on first use.
        /// </summary>
        private readonly System.ServiceModel.Channels.BodyWriter _BodyWriter;
        public BodyWriter(
            System.ServiceModel.Channels.BodyWriter bodyWriter)
        {
            this._BodyWriter = bodyWriter;
        }

        /// <summary>
        /// The null check turns a null framework writer into null rather than into a wrapper around
        /// nothing; CreateBufferedCopy relies on this to return a null copy as null.
        /// </summary>
        public static implicit operator BodyWriter(
            System.ServiceModel.Channels.BodyWriter bodyWriter)
        {
            if (bodyWriter != null)
                return new BodyWriter(
                    bodyWriter);

            return null;
        }

        public static implicit operator System.ServiceModel.Channels.BodyWriter(
            BodyWriter bodyWriter)
        {
            if (bodyWriter != null)
                return bodyWriter._BodyWriter;

            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a
        /// framework BodyWriter or a subclass of it.
        /// </summary>
        public static implicit operator BodyWriter(
            ClrObject rObject)
        {
            if (rObject != null)
                return new BodyWriter(
                    (System.ServiceModel.Channels.BodyWriter)VallaRel.Common.ClrUtils.UnwrapObject(
                        rObject));

            return null;
        }

        public static implicit operator ClrObject(
            BodyWriter bodyWriter)
        {
            if (bodyWriter != null)
                return VallaRel.Common.ClrUtils.AsClrObject(
                    bodyWriter._BodyWriter);

            return null;
        }

        #region methods



        /// <summary>
        /// Dispatch identifiers start at 0 in each wrapper class; a COM caller that binds by
        /// identifier depends on these exact numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsBuffered
        {
            get
            {
                return this._BodyWriter.IsBuffered;
            }
        }

        /// <summary>
        /// The framework returns its own BodyWriter, which the implicit operator above converts to
        /// this wrapper on return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public BodyWriter CreateBufferedCopy(
            int maxBufferSize)
        {
            return this._BodyWriter.CreateBufferedCopy(
                maxBufferSize);
        }
        /// <summary>
        /// Compiles only because the VallaRel writer converts implicitly to the framework
        /// XmlDictionaryWriter that the inner method takes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void WriteBodyContents(
            VallaRel.Xml.XmlDictionaryWriter writer)
        {
            this._BodyWriter.WriteBodyContents(
                writer);
        }
        /// <summary>
        /// The lambda wraps the inner async result before handing it to the caller's callback, and
        /// ?. skips the call when callback is null; state is unwrapped so the inner writer stores
        /// the underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public IAsyncResult BeginWriteBodyContents(
            VallaRel.Xml.XmlDictionaryWriter writer,
            AsyncCallback callback,
            object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._BodyWriter.BeginWriteBodyContents(
                writer,
                ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)),
                VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }
        /// <summary>
        /// Same behavior as the previous overload; only the declared type of state differs, so
        /// dispatch callers can pass a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public IAsyncResult BeginWriteBodyContents(
            VallaRel.Xml.XmlDictionaryWriter writer,
            AsyncCallback callback,
            ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._BodyWriter.BeginWriteBodyContents(
                writer,
                ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)),
                VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }
        /// <summary>
        /// The result from BeginWriteBodyContents or its callback is unwrapped to
        /// System.IAsyncResult, because the inner writer only accepts its own result type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void EndWriteBodyContents(
            IAsyncResult result)
        {
            this._BodyWriter.EndWriteBodyContents(
                VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return this._BodyWriter.ToString();
        }
        /// <summary>
        /// The argument is unwrapped first, so both a wrapper and a raw framework object compare
        /// against the inner instance; GetHashCode also delegates, so the two stay consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            return this._BodyWriter.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._BodyWriter.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return this._BodyWriter.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType and reports the inner framework writer's type, not the wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType()
        {
            return this._BodyWriter.GetType();
        }
        /// <summary>
        /// base.GetType() yields the wrapper class's own runtime type, the reverse of what GetType
        /// above returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the inner reference itself, so any change made through it is visible through
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return this._BodyWriter;
        }
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._BodyWriter);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._BodyWriter);
        }
        #endregion
    }
}
