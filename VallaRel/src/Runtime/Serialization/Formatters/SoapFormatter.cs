/*
 * Wraps the framework's SOAP serialization types (ServerFault, SoapFault, SoapMessage,
 * SoapFormatter) and its remoting formatter interface in classes that implement IClrObject. Each
 * class holds one framework instance in a private field and forwards its properties and methods to
 * it. Values cross the boundary through ClrUtils: UnwrapObject and UnWrap turn incoming arguments
 * into framework objects, while AsClrObject and Wrap turn results back into wrapper types.
 * Implicit operators let wrapper and framework instances stand in for each other and map null to
 * null. DispId numbers run from 0 in declaration order within each class.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Runtime.Remoting.Services;
using VallaRel.Runtime.Remoting.Messaging;

namespace VallaRel.Runtime.Serialization.Formatters
{
    public class ServerFault : IClrObject
    {
        #region Private Fields
        /// <summary>
        /// The wrapped instance that every member reads and writes; it is assigned only in the
        /// constructors and never replaced.
        /// </summary>
        System.Runtime.Serialization.Formatters.ServerFault _ServerFault;
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the given instance with no null check. A null argument builds a wrapper whose
        /// members throw NullReferenceException on first use, which is why the conversion operators
        /// return null instead of calling this.
        /// </summary>
        public ServerFault(System.Runtime.Serialization.Formatters.ServerFault serverFault)
        {
            this._ServerFault = serverFault;
        }
        /// <summary>
        /// Builds a new framework ServerFault from the three strings, so the wrapper owns a fresh
        /// instance rather than sharing an existing one.
        /// </summary>
        public ServerFault(string exceptionType, string message, string stackTrace)
        {
            this._ServerFault = new System.Runtime.Serialization.Formatters.ServerFault(exceptionType, message, stackTrace);
        }
        #endregion

        #region Operators
        public static implicit operator ServerFault(System.Runtime.Serialization.Formatters.ServerFault serverFault)
        {
            return serverFault != null ? new ServerFault(serverFault) : null;
        }
        public static implicit operator System.Runtime.Serialization.Formatters.ServerFault(ServerFault serverFault)
        {
            return serverFault != null ? serverFault._ServerFault : null;
        }
        public static implicit operator ServerFault(ClrObject rObject)
        {
            // The cast runs on whatever UnwrapObject returns, so a ClrObject that holds some other
            // type fails here with InvalidCastException instead of yielding a wrapper.
            return rObject != null ? new ServerFault((System.Runtime.Serialization.Formatters.ServerFault)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(ServerFault serverFault)
        {
            // Hands back the ClrUtils view of the wrapped instance rather than of this wrapper.
            return serverFault != null ? ClrUtils.AsClrObject(serverFault._ServerFault) : null;
        }
        #endregion

        #region Instance Properties
        [DispId(0)]
        public string ExceptionType
        {
            get { return _ServerFault.ExceptionType; }
            set { _ServerFault.ExceptionType = value; }
        }
        [DispId(1)]
        public string ExceptionMessage
        {
            get { return _ServerFault.ExceptionMessage; }
            set { _ServerFault.ExceptionMessage = value; }
        }
        [DispId(2)]
        public string StackTrace
        {
            get { return _ServerFault.StackTrace; }
            set { _ServerFault.StackTrace = value; }
        }
        #endregion

        #region Instance Methods

        [DispId(3)]
        public override string ToString()
        {
            return _ServerFault.ToString();
        }
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the framework's Equals sees the object after
            // UnwrapObject rather than this wrapper type.
            return _ServerFault.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ServerFault.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public override int GetHashCode()
        {
            // Hashing follows the wrapped instance, not the wrapper, so it agrees with the Equals
            // overloads above.
            return _ServerFault.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType with new and reports the wrapped framework type. A call through an
        /// object reference still reaches object.GetType and returns the wrapper type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _ServerFault.GetType();
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the new GetType above and returns the runtime type of this
            // wrapper class itself.
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            // Returns the shared instance itself, so changes made through it are visible through
            // this wrapper.
            return _ServerFault;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServerFault);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServerFault);
        }
        #endregion
    }
    public class SoapFault : IClrObject
    {
        #region Private Fields
        /// <summary>
        /// The wrapped fault; Detail and Detail_ both read and write its single Detail value.
        /// </summary>
        System.Runtime.Serialization.Formatters.SoapFault _SoapFault;
        #endregion

        #region Constructors
        public SoapFault(System.Runtime.Serialization.Formatters.SoapFault soapFault)
        {
            this._SoapFault = soapFault;
        }
        public SoapFault()
        {
            this._SoapFault = new System.Runtime.Serialization.Formatters.SoapFault();
        }
        public SoapFault(string faultCode, string faultString, string faultActor, ServerFault serverFault)
        {
            // serverFault reaches the framework constructor through the implicit conversion to the
            // framework ServerFault, so a null wrapper passes null.
            this._SoapFault = new System.Runtime.Serialization.Formatters.SoapFault(faultCode, faultString, faultActor, serverFault);
        }
        #endregion

        #region Operators
        public static implicit operator SoapFault(System.Runtime.Serialization.Formatters.SoapFault soapFault)
        {
            return soapFault != null ? new SoapFault(soapFault) : null;
        }
        public static implicit operator System.Runtime.Serialization.Formatters.SoapFault(SoapFault soapFault)
        {
            return soapFault != null ? soapFault._SoapFault : null;
        }
        public static implicit operator SoapFault(ClrObject rObject)
        {
            // As with ServerFault, a ClrObject that does not unwrap to a framework SoapFault
            // throws InvalidCastException.
            return rObject != null ? new SoapFault((System.Runtime.Serialization.Formatters.SoapFault)ClrUtils.UnwrapObject(rObject)) : null; 
        }
        public static implicit operator ClrObject(SoapFault soapFault)
        {
            return soapFault != null ? ClrUtils.AsClrObject(soapFault._SoapFault) : null;
        }
        #endregion

        #region Instance Properties
        [DispId(0)]
        public string FaultCode
        {
            get { return _SoapFault.FaultCode; }
            set { _SoapFault.FaultCode = value; }
        }
        [DispId(1)]
        public string FaultString
        {
            get { return _SoapFault.FaultString; }
            set { _SoapFault.FaultString = value; }
        }
        [DispId(2)]
        public string FaultActor
        {
            get { return _SoapFault.FaultActor; }
            set { _SoapFault.FaultActor = value; }
        }
        [DispId(3)]
        public object Detail
        {
            // Exposes Detail as a raw object; Detail_ below reaches the same value through
            // ClrUtils conversions.
            get { return _SoapFault.Detail; }
            set { _SoapFault.Detail = value; }
        }
        [DispId(4)]
        public ClrObject Detail_
        {
            // Wraps the current Detail with AsClrObject on every read, so each get returns the
            // result of a fresh conversion of whatever Detail now holds.
            get { return ClrUtils.AsClrObject(_SoapFault.Detail); }
            // Unwraps before storing, so a value set here is read back through Detail as the
            // object UnwrapObject returns.
            set { _SoapFault.Detail = ClrUtils.UnwrapObject(value); }
        }
        #endregion

        #region Instance Methods
        [DispId(5)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Forwards straight to the framework fault, which writes its own fields into info.
            _SoapFault.GetObjectData(info, context);
        }
        [DispId(6)]
        public override string ToString()
        {
            return _SoapFault.ToString();
        }
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _SoapFault.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _SoapFault.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public override int GetHashCode()
        {
            return _SoapFault.GetHashCode();
        }
        [DispId(10)]
        public ISerializable AsISerializable()
        {
            // Gives an interface view of the same wrapped fault through ClrUtils.Wrap rather than
            // a copy built from this wrapper.
            return ClrUtils.Wrap<ISerializable>(_SoapFault);
        }

        [DispId(11)]
        public new Type GetType()
        {
            return _SoapFault.GetType();
        }
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(13)]
        public object Unwrap()
        {
            return _SoapFault;
        }
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapFault);
        }
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SoapFault);
        }
        #endregion
    }
    public class SoapMessage : IClrObject
    {
        #region Private Fields
        /// <summary>
        /// The wrapped message whose parameter arrays, method name, namespace and headers back all
        /// of this class's properties.
        /// </summary>
        System.Runtime.Serialization.Formatters.SoapMessage _SoapMessage;
        #endregion

        #region Constructors
        public SoapMessage(System.Runtime.Serialization.Formatters.SoapMessage soapMessage)
        {
            this._SoapMessage = soapMessage;
        }
        public SoapMessage()
        {
            // Starts with a framework SoapMessage in its default state; the array properties hold
            // whatever that default gives until they are set.
            this._SoapMessage = new System.Runtime.Serialization.Formatters.SoapMessage();
        }
        #endregion

        #region Operators
        public static implicit operator SoapMessage(System.Runtime.Serialization.Formatters.SoapMessage soapMessage)
        {
            return soapMessage != null ? new SoapMessage(soapMessage) : null;
        }
        public static implicit operator System.Runtime.Serialization.Formatters.SoapMessage(SoapMessage soapMessage)
        {
            return soapMessage != null ? soapMessage._SoapMessage : null;
        }
        public static implicit operator SoapMessage(ClrObject rObject)
        {
            return rObject != null ? new SoapMessage((System.Runtime.Serialization.Formatters.SoapMessage)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(SoapMessage soapMessage)
        {
            return soapMessage != null ? ClrUtils.AsClrObject(soapMessage._SoapMessage) : null;
        }
        #endregion

        #region Instance Properties
        [DispId(0)]
        public StringArray ParamNames
        {
            // The getter casts the framework string[] to StringArray and the setter casts back, so
            // the conversion runs on every access in each direction.
            get { return (StringArray)_SoapMessage.ParamNames; }
            set { _SoapMessage.ParamNames = (string[])value; }
        }
        [DispId(1)]
        public ObjectArray ParamValues
        {
            // Parameter values travel as object[] on the framework side; the cast to ObjectArray
            // does not unwrap or wrap individual elements here.
            get { return (ObjectArray)_SoapMessage.ParamValues; }
            set { _SoapMessage.ParamValues = (object[])value; }
        }
        [DispId(2)]
        public TypeArray ParamTypes
        {
            // The setter casts to System.Type[], the array type the framework property takes.
            get { return (TypeArray)_SoapMessage.ParamTypes; }
            set { _SoapMessage.ParamTypes = (System.Type[])value; }
        }
        [DispId(3)]
        public string MethodName
        {
            get { return _SoapMessage.MethodName; }
            set { _SoapMessage.MethodName = value; }
        }
        [DispId(4)]
        public string XmlNameSpace
        {
            get { return _SoapMessage.XmlNameSpace; }
            set { _SoapMessage.XmlNameSpace = value; }
        }
        [DispId(5)]
        public HeaderArray Headers
        {
            // Relies on implicit conversions between HeaderArray and the framework's header array,
            // since no explicit cast appears in either accessor.
            get { return _SoapMessage.Headers; }
            set { _SoapMessage.Headers = value; }
        }
        #endregion

        #region Instance Methods
        [DispId(6)]
        public override string ToString()
        {
            return _SoapMessage.ToString();
        }
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _SoapMessage.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _SoapMessage.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public override int GetHashCode()
        {
            return _SoapMessage.GetHashCode();
        }
        [DispId(10)]
        public ISoapMessage AsISoapMessage()
        {
            // Returns the ISoapMessage interface view of the same wrapped message, as TopObject on
            // the formatter wrapper expects.
            return ClrUtils.Wrap<ISoapMessage>(_SoapMessage);
        }
        [DispId(11)]
        public new Type GetType()
        {
            return _SoapMessage.GetType();
        }
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(13)]
        public object Unwrap()
        {
            return _SoapMessage;
        }
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapMessage);
        }
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SoapMessage);
        }
        #endregion
    }
}

namespace VallaRel.Runtime.Serialization.Formatters.Soap 
{
    public class SoapFormatter : IClrObject
    {
        #region Private Fields
        /// <summary>
        /// The wrapped framework formatter; TopObject, TypeFormat, AssemblyFormat, FilterLevel,
        /// SurrogateSelector, Binder and Context all live on it, so they stay in effect for later
        /// Serialize and Deserialize calls.
        /// </summary>
        System.Runtime.Serialization.Formatters.Soap.SoapFormatter _SoapFormatter;
        #endregion

        #region Constructors
        public SoapFormatter(System.Runtime.Serialization.Formatters.Soap.SoapFormatter soapFormatter)
        {
            this._SoapFormatter = soapFormatter;
        }
        public SoapFormatter()
        {
            this._SoapFormatter = new System.Runtime.Serialization.Formatters.Soap.SoapFormatter();
        }
        public SoapFormatter(ISurrogateSelector selector, StreamingContext context)
        {
            // The selector is unwrapped to the framework ISurrogateSelector before the framework
            // constructor sees it; the context is passed by value.
            this._SoapFormatter = new System.Runtime.Serialization.Formatters.Soap.SoapFormatter(ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(selector), context);
        }
        #endregion

        #region Operators
        public static implicit operator SoapFormatter(System.Runtime.Serialization.Formatters.Soap.SoapFormatter soapFormatter)
        {
            return soapFormatter != null ? new SoapFormatter(soapFormatter) : null;
        }
        public static implicit operator System.Runtime.Serialization.Formatters.Soap.SoapFormatter(SoapFormatter soapFormatter)
        {
            return soapFormatter != null ? soapFormatter._SoapFormatter : null;
        }
        public static implicit operator SoapFormatter(ClrObject rObject)
        {
            // A ClrObject that does not unwrap to a framework SoapFormatter fails the cast with
            // InvalidCastException.
            return rObject != null ? new SoapFormatter((System.Runtime.Serialization.Formatters.Soap.SoapFormatter)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(SoapFormatter soapFormatter)
        {
            return soapFormatter != null ? ClrUtils.AsClrObject(soapFormatter._SoapFormatter) : null;
        }
        #endregion

        #region Instance Properties
        [DispId(0)]
        public ISoapMessage TopObject
        {
            // Wraps the framework's current TopObject on each read, so the result tracks whatever
            // message the formatter now holds.
            get { return ClrUtils.Wrap<ISoapMessage>(_SoapFormatter.TopObject); }
            // Unwraps the given ISoapMessage wrapper to the framework interface before storing it
            // on the formatter.
            set { _SoapFormatter.TopObject = ClrUtils.UnWrap<System.Runtime.Serialization.Formatters.ISoapMessage>(value); }
        }
        [DispId(1)]
        public System.Runtime.Serialization.Formatters.FormatterTypeStyle TypeFormat
        {
            get { return _SoapFormatter.TypeFormat; }
            set { _SoapFormatter.TypeFormat = value; }
        }
        [DispId(2)]
        public System.Runtime.Serialization.Formatters.FormatterAssemblyStyle AssemblyFormat
        {
            get { return _SoapFormatter.AssemblyFormat; }
            set { _SoapFormatter.AssemblyFormat = value; }
        }
        [DispId(3)]
        public System.Runtime.Serialization.Formatters.TypeFilterLevel FilterLevel
        {
            get { return _SoapFormatter.FilterLevel; }
            set { _SoapFormatter.FilterLevel = value; }
        }
        [DispId(4)]
        public ISurrogateSelector SurrogateSelector
        {
            // The selector is wrapped on each get and unwrapped on each set, so the formatter
            // itself keeps only the framework selector.
            get { return ClrUtils.Wrap<ISurrogateSelector>(_SoapFormatter.SurrogateSelector); }
            set { _SoapFormatter.SurrogateSelector = ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(value); }
        }
        [DispId(5)]
        public SerializationBinder Binder
        {
            // Binder needs no conversion: the framework SerializationBinder goes through in both
            // directions.
            get { return _SoapFormatter.Binder; }
            set { _SoapFormatter.Binder = value; }
        }
        [DispId(6)]
        public StreamingContext Context
        {
            get { return _SoapFormatter.Context; }
            set { _SoapFormatter.Context = value; }
        }
        #endregion

        #region Instance Methods
        [DispId(7)]
        public object Deserialize(Stream serializationStream)
        {
            // Returns the deserialized graph as a plain object; Deserialize_ below makes the same
            // call but returns a ClrObject.
            return _SoapFormatter.Deserialize(serializationStream);
        }
        [DispId(8)]
        public ClrObject Deserialize_(Stream serializationStream)
        {
            return ClrUtils.AsClrObject(_SoapFormatter.Deserialize(serializationStream));
        }
        [DispId(9)]
        public object Deserialize(Stream serializationStream, HeaderHandler handler) 
        {
            // The framework handler receives a header array, which is cast to HeaderArray before
            // the caller's handler runs, and that handler's return value goes back to the
            // framework.
            return _SoapFormatter.Deserialize(serializationStream, (headers) => handler((HeaderArray)headers));
        }
        [DispId(10)]
        public ClrObject Deserialize_(Stream serializationStream, HeaderHandler handler)
        {
            // Same adapter as the overload above; only the result handling differs, going through
            // AsClrObject.
            return ClrUtils.AsClrObject(_SoapFormatter.Deserialize(serializationStream, (headers) => handler((HeaderArray)headers)));
        }
        [DispId(11)]
        public void Serialize(Stream serializationStream, object graph)
        {
            // The graph is unwrapped first, so serializing a wrapper writes the framework object
            // it holds rather than the wrapper class.
            _SoapFormatter.Serialize(serializationStream, ClrUtils.UnwrapObject(graph));
        }
        [DispId(12)]
        public void Serialize(Stream serializationStream, ClrObject graph)
        {
            // Takes the same path as the object overload; it lets a ClrObject argument bind here
            // directly.
            _SoapFormatter.Serialize(serializationStream, ClrUtils.UnwrapObject(graph));
        }
        [DispId(13)]
        public void Serialize(Stream serializationStream, object graph, HeaderArray headers)
        {
            // Headers pass to the framework without an explicit cast, relying on HeaderArray's
            // conversion to the framework header array.
            _SoapFormatter.Serialize(serializationStream, ClrUtils.UnwrapObject(graph), headers);
        }
        [DispId(14)]
        public void Serialize(Stream serializationStream, ClrObject graph, HeaderArray headers)
        {
            // Same as the object overload with headers; only the declared type of graph differs.
            _SoapFormatter.Serialize(serializationStream, ClrUtils.UnwrapObject(graph), headers);
        }
        [DispId(15)]
        public override string ToString()
        {
            return _SoapFormatter.ToString();
        }
        [DispId(16)]
        public override bool Equals(object obj)
        {
            return _SoapFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _SoapFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(18)]
        public override int GetHashCode()
        {
            return _SoapFormatter.GetHashCode();
        }
        [DispId(19)]
        public IRemotingFormatter AsIRemotingFormatter()
        {
            // Hands back the remoting formatter interface view of the same wrapped formatter,
            // which can then be used as the IRemotingFormatter wrapper class.
            return ClrUtils.Wrap<IRemotingFormatter>(_SoapFormatter);
        }
        [DispId(20)]
        public IFormatter AsIFormatter()
        {
            return ClrUtils.Wrap<IFormatter>(_SoapFormatter);
        }
        [DispId(21)]
        public new Type GetType()
        {
            return _SoapFormatter.GetType();
        }
        [DispId(22)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(23)]
        public object Unwrap()
        {
            return _SoapFormatter;
        }
        [DispId(24)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapFormatter);
        }
        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SoapFormatter);
        }
        #endregion
    }
    
}

namespace VallaRel.Runtime.Remoting.Messaging
{
    public class IRemotingFormatter : IClrObject
    {
        #region Private Fields
        /// <summary>
        /// Holds any framework IRemotingFormatter implementation, not only SoapFormatter, and
        /// serves as the only target of every member below.
        /// </summary>
        System.Runtime.Remoting.Messaging.IRemotingFormatter _IRemotingFormatter;
        #endregion

        #region Constructors
        public IRemotingFormatter(System.Runtime.Remoting.Messaging.IRemotingFormatter iRemotingFormatter)
        {
            this._IRemotingFormatter = iRemotingFormatter;
        }
        #endregion

        #region Operators
        /// <summary>
        /// There is no conversion to or from the framework interface type; other code in the
        /// library reaches the wrapped value through AsObject instead.
        /// </summary>
        public static implicit operator IRemotingFormatter(ClrObject rObject)
        {
            // The cast fails with InvalidCastException when the unwrapped object does not
            // implement the framework IRemotingFormatter.
            return rObject != null ? new IRemotingFormatter((System.Runtime.Remoting.Messaging.IRemotingFormatter)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(IRemotingFormatter iRemotingFormatter)
        {
            return iRemotingFormatter != null ? ClrUtils.AsClrObject(iRemotingFormatter._IRemotingFormatter) : null;
        }
        #endregion

        #region Internal Interface
        /// <summary>
        /// Internal accessor to the wrapped framework interface. It has the same value as Unwrap
        /// but is statically typed, so callers inside the library need no cast.
        /// </summary>
        internal System.Runtime.Remoting.Messaging.IRemotingFormatter AsObject
        {
            get { return _IRemotingFormatter; }
        }
        #endregion

        #region Instance Methods
        [DispId(0)]
        public object Deserialize(Stream serializationStream, HeaderHandler handler)
        {
            // Adapts the caller's HeaderHandler the same way as the SoapFormatter wrapper: the
            // header array is cast to HeaderArray and the handler's result is returned to the
            // framework.
            return _IRemotingFormatter.Deserialize(serializationStream, (headers) => handler((HeaderArray)headers));
        }
        [DispId(1)]
        public ClrObject Deserialize_(Stream serializationStream, HeaderHandler handler)
        {
            return ClrUtils.AsClrObject(_IRemotingFormatter.Deserialize(serializationStream, (headers) => handler((HeaderArray)headers)));
        }
        [DispId(2)]
        public void Serialize(Stream serializationStream, object graph, HeaderArray headers)
        {
            // Unwraps the graph before handing it to the framework formatter, so wrappers are
            // serialized as the objects they hold.
            _IRemotingFormatter.Serialize(serializationStream, ClrUtils.UnwrapObject(graph), headers);
        }
        [DispId(3)]
        public void Serialize(Stream serializationStream, ClrObject graph, HeaderArray headers)
        {
            _IRemotingFormatter.Serialize(serializationStream, ClrUtils.UnwrapObject(graph), headers);
        } 
        [DispId(4)]
        public VallaRel.Runtime.Serialization.IFormatter AsIFormatter()
        {
            // The fully qualified type chooses the library's IFormatter wrapper over the framework
            // interface of the same name.
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IFormatter>(_IRemotingFormatter);
        }
        [DispId(5)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the wrapped implementation, not
            // the interface type.
            return _IRemotingFormatter.GetType();
        }
        [DispId(6)]
        public Type GetWrappedType()
        {
            // Returns this wrapper class's own type, not the type of the wrapped formatter.
            return base.GetType();
        }
        [DispId(7)]
        public object Unwrap()
        {
            return _IRemotingFormatter;
        }
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IRemotingFormatter);
        }
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IRemotingFormatter);
        } 
        #endregion
    }
}
