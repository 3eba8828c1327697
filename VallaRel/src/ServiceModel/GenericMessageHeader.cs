using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel
{
    /// <summary>

    /// Represents the content of a strongly typed SOAP header.
    /// </summary>

    [Guid("73024023-517A-433D-B8C1-EF4FD70E78C6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.GenericMessageHeader")]
    public class GenericMessageHeader : IClrObject
    {
        /// <summary>
        /// Holds the constructed MessageHeader&lt;T&gt; instance; every property and method below
        /// is forwarded to it by reflection through ClrObject.
        /// </summary>
        private ClrObject _instance;

        /// <summary>
        /// The type argument of the wrapped MessageHeader&lt;T&gt;, kept so COM clients can read it
        /// through T without reflecting on the instance.
        /// </summary>
        private Type _t;

        /// <summary>

        /// Initializes a new instance of the VallaRel.ServiceModel.GenericMessageHeader class.
        /// </summary>

        public GenericMessageHeader(object genericObject)
        {
            // A null argument is rejected here, before it is unwrapped and GetType is called on
            // it.
            if (genericObject == null)
            {
                throw new System.ArgumentNullException("genericObject");
            }
            object obj = ClrUtils.UnwrapObject(genericObject);
            System.Type type = obj.GetType();
            // A non-generic object can never match MessageHeader<>, so it is rejected before the
            // generic definition is compared.
            if (!type.IsGenericType)
            {
                throw new System.ApplicationException("Object is not a generic type");
            }
            // Only instances whose generic definition is MessageHeader<> are accepted, because
            // every forwarded member name below assumes that type's surface.
            if (!ClrUtils.ValidateGenericType(type, typeof(MessageHeader<>)))
            {
                throw new System.ApplicationException("Object is not of generic type 'System.ServiceModel.MessageHeader<>'");
            }
            _instance = ClrUtils.AsClrObject(obj);
            // MessageHeader<> has exactly one type parameter, so index 0 is always its content
            // type, for example String for MessageHeader<String>.
            _t = (Type)type.GetGenericArguments()[0];
        }
        /// <summary>

        /// Initializes a new instance of the VallaRel.ServiceModel.GenericMessageHeader class.
        /// </summary>

        public GenericMessageHeader(Type t)
        {
            CreateGenericMessageHeader(t);
        }
        /// <summary>

        /// Initializes a new instance of the VallaRel.ServiceModel.GenericMessageHeader class.
        /// </summary>

        public GenericMessageHeader(Type t, object content)
        {
            // Content arriving from COM may be wrapped, so it is unwrapped to the raw .NET value
            // before it is passed to the MessageHeader<T> constructor.
            CreateGenericMessageHeader(t, ClrUtils.UnwrapObject(content));
        }
        /// <summary>

        /// Initializes a new instance of the VallaRel.ServiceModel.GenericMessageHeader class.
        /// </summary>

        public GenericMessageHeader(Type t, ClrObject content)
        {
            CreateGenericMessageHeader(t, ClrUtils.UnwrapObject(content));
        }
        /// <summary>

        /// Initializes a new instance of the VallaRel.ServiceModel.GenericMessageHeader class.
        /// </summary>

        public GenericMessageHeader(Type t, object content, bool mustUnderstand, string actor, bool relay)
        {
            // The argument order content, mustUnderstand, actor, relay must match a
            // MessageHeader<T> constructor overload, or Activator cannot find one.
            CreateGenericMessageHeader(t, ClrUtils.UnwrapObject(content), mustUnderstand, actor, relay);
        }
        /// <summary>

        /// Initializes a new instance of the VallaRel.ServiceModel.GenericMessageHeader class.
        /// </summary>

        public GenericMessageHeader(Type t, ClrObject content, bool mustUnderstand, string actor, bool relay)
        {
            CreateGenericMessageHeader(t, ClrUtils.UnwrapObject(content), mustUnderstand, actor, relay);
        }
        /// <summary>
        /// Goes through the object constructor, so the same generic-type checks apply and a
        /// ClrObject that does not hold a MessageHeader&lt;T&gt; throws.
        /// </summary>
        public static implicit operator GenericMessageHeader(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericMessageHeader(ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Hands back the shared inner ClrObject itself rather than a new wrapper around the
        /// header.
        /// </summary>
        public static implicit operator ClrObject(GenericMessageHeader genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            return null;
        }
        /// <summary>

        /// Access to the DispId zero property.
        /// </summary>

        [DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }
        /// <summary>

        /// Access to the DispId one property.
        /// </summary>

        [DispId(1)]
        public string Actor
        {
            get
            {
                return _instance.GetPropertyValue<string>("Actor");
            }
            set
            {
                _instance.SetPropertyValue("Actor", value);
            }
        }
        /// <summary>

        /// Access to the DispId two property.
        /// </summary>

        [DispId(2)]
        public object Content
        {
            get
            {
                // Content is exposed twice: here as a plain object for scripts, and through
                // Content_ as a ClrObject for callers that keep the value wrapped.
                return _instance.GetPropertyValue<object>("Content");
            }
            set
            {
                _instance.SetPropertyValue("Content", value);
            }
        }
        /// <summary>

        /// Access to the DispId three property.
        /// </summary>

        [DispId(3)]
        public ClrObject Content_
        {
            get
            {
                // Reads the same Content property as Content, typed as ClrObject instead of
                // object.
                return _instance.GetPropertyValue<ClrObject>("Content");
            }
            set
            {
                _instance.SetPropertyValue("Content", value);
            }
        }
        /// <summary>

        /// Access to the DispId four property.
        /// </summary>

        [DispId(4)]
        public bool MustUnderstand
        {
            get
            {
                return _instance.GetPropertyValue<bool>("MustUnderstand");
            }
            set
            {
                _instance.SetPropertyValue("MustUnderstand", value);
            }
        }
        /// <summary>

        /// Access to the DispId five property.
        /// </summary>

        [DispId(5)]
        public bool Relay
        {
            get
            {
                return _instance.GetPropertyValue<bool>("Relay");
            }
            set
            {
                _instance.SetPropertyValue("Relay", value);
            }
        }
        /// <summary>

        /// Creates an instance of the specified generic type with the specified constructor arguments.
        /// </summary>

        private void CreateGenericMessageHeader(Type t, params object[] args)
        {
            // Closes the open generic over t, so for example t = String yields
            // MessageHeader<String>.
            System.Type type = typeof(MessageHeader<>).MakeGenericType(t);
            // An empty argument list uses the parameterless constructor overload, because
            // CreateInstance with an empty array is not used for that case here.
            if (args.Length != 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(type, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(type));
            }
            // _t is assigned only after CreateInstance succeeds, so a failed construction leaves
            // no type argument recorded.
            _t = t;
        }
        /// <summary>

        /// DispId six method.
        /// </summary>

        [DispId(6)]
        public MessageHeader GetUntypedHeader(string name, string ns)
        {
            // The explicit (string, string) signature picks the GetUntypedHeader overload by
            // parameter types instead of by name alone.
            return _instance.InvokeMethod<MessageHeader>("GetUntypedHeader", ClrUtils.CreateTypeArray(typeof(string), typeof(string)), name, ns);
        }
        /// <summary>

        /// DispId seven method.
        /// </summary>

        [DispId(7)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }
        /// <summary>

        /// DispId eight method.
        /// </summary>

        [DispId(8)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads bind to Equals(object) on the wrapped header, so equality is
            // whatever MessageHeader<T> defines.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        /// <summary>

        /// DispId nine method.
        /// </summary>

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        /// <summary>

        /// DispId ten method.
        /// </summary>

        [DispId(10)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        /// <summary>

        /// DispId eleven method.
        /// </summary>

        [DispId(11)]
        public new Type GetType()
        {
            // Hides object.GetType, which COM clients call through DispId 11.
            return _instance.GetType();
        }
        /// <summary>

        /// DispId twelve method.
        /// </summary>

        [DispId(12)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own type, because the GetType defined above is hidden by new.
            return base.GetType();
        }
        /// <summary>

        /// DispId thirteen method.
        /// </summary>

        [DispId(13)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }
        /// <summary>

        /// DispId fourteen method.
        /// </summary>

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        /// <summary>

        /// DispId fifteen method.
        /// </summary>

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
