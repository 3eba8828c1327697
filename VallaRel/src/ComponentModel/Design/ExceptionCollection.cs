/*
 * Wraps a framework ExceptionCollection, the exception that carries a list of other exceptions,
 * and forwards each Exception member to it while converting arguments and results to this
 * library's types. An instance can be built from the framework object, from a wrapper ArrayList or
 * from a wrapped Exception, or it can come from the implicit operators, which map null to null.
 * All members share the one wrapped exception.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;

namespace VallaRel.ComponentModel.Design
{
    using Collections;
    using Common;
    using Reflection;
    using Runtime.Remoting;
    using Runtime.Remoting.Channels;
    using Runtime.Remoting.Messaging;
    using Runtime.Remoting.Metadata;
    using Runtime.Remoting.Metadata.W3cXsd2001;
    using Runtime.Remoting.Proxies;
    using Runtime.Remoting.Services;
    using Runtime.Serialization;


    public class ExceptionCollection : IClrObject
    {
        private System.ComponentModel.Design.ExceptionCollection _ExceptionCollection;


        public ExceptionCollection(System.ComponentModel.Design.ExceptionCollection exceptionCollection)
            : base()
        {
            _ExceptionCollection = exceptionCollection;
        }


        /// <summary>
        /// The wrapper ArrayList is converted to a framework ArrayList before the framework
        /// constructor receives it.
        /// </summary>
        public ExceptionCollection(ArrayList exceptions)
            : base()
        {
            _ExceptionCollection = new System.ComponentModel.Design.ExceptionCollection((System.Collections.ArrayList)exceptions);
        }


        /// <summary>
        /// Takes an Exception wrapper that is expected to hold an ExceptionCollection, unwraps it
        /// to that type and chains to the first constructor.
        /// </summary>
        public ExceptionCollection(Exception exception)
            : this(exception.UnWrap<System.ComponentModel.Design.ExceptionCollection>())
        { }



        public static implicit operator ExceptionCollection(System.ComponentModel.Design.ExceptionCollection exceptionCollection)
            => exceptionCollection != null ? new ExceptionCollection(exceptionCollection) : null;

        public static implicit operator System.ComponentModel.Design.ExceptionCollection(ExceptionCollection exceptionCollection)
            => exceptionCollection?._ExceptionCollection;

        public static implicit operator ExceptionCollection(ClrObject rObject)
            => rObject != null ? new ExceptionCollection((System.ComponentModel.Design.ExceptionCollection)rObject.UnwrapObject()) : null;

        public static implicit operator ClrObject(ExceptionCollection exceptionCollection)
            => exceptionCollection?._ExceptionCollection.AsClrObject();


        /// <summary>
        /// DispId 0 makes the exception list the COM default member; on each read, the framework
        /// list is cast back to the wrapper ArrayList.
        /// </summary>
        [DispId(0)] public ArrayList      Exceptions
            => (ArrayList)this._ExceptionCollection.Exceptions;
        [DispId(1)] public string         Message
            => _ExceptionCollection.Message;
        [DispId(2)] public IDictionary    Data
            => _ExceptionCollection.Data.Wrap<IDictionary>();
        [DispId(3)] public Exception      InnerException
            => (Exception)_ExceptionCollection.InnerException;
        [DispId(4)] public MethodBase     TargetSite
            => (MethodBase)_ExceptionCollection.TargetSite;
        [DispId(5)] public string         StackTrace
            => _ExceptionCollection.StackTrace;
        /// <summary>
        /// HelpLink and Source are the only writable members; the value goes straight into the
        /// wrapped exception, so the framework object sees the change.
        /// </summary>
        [DispId(6)] public string         HelpLink
        { get => _ExceptionCollection.HelpLink; set => _ExceptionCollection.HelpLink = value; }
        [DispId(7)] public string         Source
        { get => _ExceptionCollection.Source; set => _ExceptionCollection.Source = value; }
        [DispId(8)] public int            HResult
            => _ExceptionCollection.HResult;
        /// <summary>
        /// Both arguments are converted to their framework types before the wrapped exception
        /// writes its serialization data.
        /// </summary>
        [DispId(9)] public void           GetObjectData(SerializationInfo info, StreamingContext context)
            => _ExceptionCollection.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        [DispId(10)] public Exception     GetBaseException()
            => (Exception)_ExceptionCollection.GetBaseException();

        [DispId(11)] public override string ToString()
            => this._ExceptionCollection.ToString();
        /// <summary>
        /// The argument is unwrapped so that a wrapper compares as the object it holds; GetHashCode
        /// below forwards to the same instance, which keeps the two consistent.
        /// </summary>
        [DispId(12)] public override bool Equals(object obj)
            => this._ExceptionCollection.Equals(obj.UnwrapObject());
        [DispId(13)] public bool          Equals(VallaRel.ClrObject obj)
            => this._ExceptionCollection.Equals(obj.UnwrapObject());
        [DispId(14)] public override int  GetHashCode()
            =>  this._ExceptionCollection.GetHashCode();
        /// <summary>
        /// This and the two methods after it pass the wrapped exception to Wrap, giving its
        /// Exception, ISerializable and _Exception views.
        /// </summary>
        [DispId(15)] public Exception     AsException()
            => _ExceptionCollection.Wrap<Exception>();
        [DispId(16)] public Runtime.Serialization.ISerializable AsISerializable()
            => _ExceptionCollection.Wrap<Runtime.Serialization.ISerializable>();
        [DispId(17)] public Runtime.InteropServices._Exception AsIException()
            => _ExceptionCollection.Wrap<Runtime.InteropServices._Exception>();
        /// <summary>
        /// Although not marked new, this hides object.GetType and reports the wrapped exception's
        /// type; GetWrappedType gives the wrapper's own type.
        /// </summary>
        [DispId(18)] public Type          GetType()
            => (Type)_ExceptionCollection.GetType();
        [DispId(19)] public Type          GetWrappedType()
            => (Type)base.GetType();
        [DispId(20)] public object        Unwrap()
            => _ExceptionCollection;
        [DispId(21)] public IntPtr        AsPointer()
            => _ExceptionCollection.AsPointer();
        [DispId(22)] public ClrObject     AsClrObject()
            => _ExceptionCollection.AsClrObject();
    }
}
