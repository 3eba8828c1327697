/*
 * Exposes a System.ServiceModel.Channels.MessageFault to COM by holding one inner instance and
 * forwarding each member to it. Four implicit operators move values between the wrapper, the inner
 * type and ClrObject. They map null to null in every direction and create a fresh wrapper on each
 * conversion, so wrapper identity is not kept. Most members call the inner fault directly. The
 * generic GetDetail overloads instead go through a lazily cached ClrObject view and invoke the
 * method by name with a type argument supplied at run time.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// The Guid fixes the COM class identity and the DispId values fix the dispatch ids, so
    /// changing either breaks clients bound to the current values.
    /// </summary>
    [Guid("C0481C7F-5B5C-46C7-BEA1-7D8245495797")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class MessageFault : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never reassigned; every member dereferences it, so a
        /// wrapper built around null throws on first member use.
        /// </summary>
        private System.ServiceModel.Channels.MessageFault _MessageFault;
        /// <summary>
        /// Backing cache for _instance; it stays valid because _MessageFault never changes after
        /// construction.
        /// </summary>
        private VallaRel.ClrObject _Instance;

        public MessageFault(System.ServiceModel.Channels.MessageFault messageFault)
        {
            _MessageFault = messageFault;
        }

        public static implicit operator MessageFault(System.ServiceModel.Channels.MessageFault messageFault)
        {
            return messageFault != null ? new MessageFault(messageFault) : null;
        }

        public static implicit operator System.ServiceModel.Channels.MessageFault(MessageFault messageFault)
        {
            return messageFault?._MessageFault;
        }

        public static implicit operator MessageFault(ClrObject rObject)
        {
            // The unwrapped value is cast, so a ClrObject holding anything other than a
            // MessageFault throws InvalidCastException here.
            return rObject != null ? new MessageFault((System.ServiceModel.Channels.MessageFault)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(MessageFault messageFault)
        {
            return messageFault != null ? ClrUtils.AsClrObject(messageFault._MessageFault) : null;
        }

        /// <summary>
        /// Builds the ClrObject view on first access and reuses it afterwards, so repeated
        /// GetDetail calls do not rewrap the fault.
        /// </summary>
        internal VallaRel.ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        [DispId(0)]
        public string Actor => _MessageFault.Actor;

        [DispId(1)]
        public FaultCode Code => _MessageFault.Code;

        [DispId(2)]
        public bool IsMustUnderstandFault => _MessageFault.IsMustUnderstandFault;

        [DispId(3)]
        public string Node => _MessageFault.Node;

        [DispId(4)]
        public bool HasDetail => _MessageFault.HasDetail;

        [DispId(5)]
        public FaultReason Reason => _MessageFault.Reason;

        [DispId(6)]
        public object GetDetail(VallaRel.Type T)
        {
            // GetDetail is generic, so it is reached by name: CreateTypeArray(T) supplies the type
            // argument at run time and the result comes back untyped.
            return _instance.InvokeGenericMethod<object>("GetDetail", Common.ClrUtils.CreateTypeArray(T));
        }

        /// <summary>
        /// Same call as GetDetail(T), but the result is returned as a ClrObject rather than a raw
        /// object; the trailing null is handed straight to InvokeGenericMethod.
        /// </summary>
        [DispId(7)]
        public ClrObject GetDetail_(VallaRel.Type T)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetDetail", Common.ClrUtils.CreateTypeArray(T), null);
        }

        [DispId(8)]
        public object GetDetail(VallaRel.Type T, VallaRel.Runtime.Serialization.XmlObjectSerializer serializer)
        {
            // The second type array names XmlObjectSerializer as the parameter type, which selects
            // the serializer-taking GetDetail overload rather than the parameterless one.
            return _instance.InvokeGenericMethod<object>("GetDetail", Common.ClrUtils.CreateTypeArray(T), Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.XmlObjectSerializer)), serializer);
        }

        [DispId(9)]
        public ClrObject GetDetail_(VallaRel.Type T, VallaRel.Runtime.Serialization.XmlObjectSerializer serializer)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetDetail", Common.ClrUtils.CreateTypeArray(T), Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.XmlObjectSerializer)), serializer);
        }

        [DispId(10)]
        public VallaRel.Xml.XmlDictionaryReader GetReaderAtDetailContents()
        {
            return _MessageFault.GetReaderAtDetailContents();
        }

        [DispId(11)]
        public void WriteTo(VallaRel.Xml.XmlWriter writer, EnvelopeVersion version)
        {
            _MessageFault.WriteTo(writer, version);
        }

        [DispId(12)]
        public void WriteTo(VallaRel.Xml.XmlDictionaryWriter writer, EnvelopeVersion version)
        {
            _MessageFault.WriteTo(writer, version);
        }
        [DispId(13)]
        public override string ToString()
        {
            return _MessageFault.ToString();
        }
        
        [DispId(14)]
        public override bool Equals(object obj)
        {
            // The argument goes through UnwrapObject first, so equality is decided by the inner
            // fault's Equals and not by wrapper reference; GetHashCode below delegates the same
            // way to stay consistent.
            return _MessageFault.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _MessageFault.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(16)]
        public override int GetHashCode()
        {
            return _MessageFault.GetHashCode();
        }
        [DispId(17)]
        public VallaRel.Type GetType()
        {
            // Reports the runtime type of the inner fault, whereas GetWrappedType reports this
            // wrapper's own class via object.GetType.
            return _MessageFault.GetType();
        }
        [DispId(18)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            return _MessageFault;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_MessageFault);
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_MessageFault);
        }
    }

}
