using System;
using System.ServiceModel.Description;
using System.Runtime.InteropServices;
using VallaRel.ServiceModel;
using VallaRel.Reflection;
using VallaRel.Common;
using System.Net.Security;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using MessageHeaderDescriptionGuts = System.ServiceModel.Description.MessageHeaderDescription;
namespace VallaRel.ServiceModel.Description
{
    public class MessageHeaderDescription:IClrObject
    {
        MessageHeaderDescriptionGuts _MessageHeaderDescription;
        public MessageHeaderDescription(MessageHeaderDescriptionGuts messageHeaderDescription) {
            _MessageHeaderDescription = messageHeaderDescription;
        }
        public MessageHeaderDescription(string name, string ns) {
            _MessageHeaderDescription = new MessageHeaderDescriptionGuts(name,ns);
        }
        public MessageHeaderDescription(MessagePartDescription messagepartdescription):this(messagepartdescription.UnWrap<MessageHeaderDescriptionGuts>()){}
        [DispId(0)]
        public string Actor { get { return _MessageHeaderDescription.Actor; } set { _MessageHeaderDescription.Actor = value; } }
        [DispId(1)]
        public bool MustUnderstand { get { return _MessageHeaderDescription.MustUnderstand; } set { _MessageHeaderDescription.MustUnderstand = value; } }
        [DispId(2)]
        public bool Relay { get { return _MessageHeaderDescription.Relay; } set { _MessageHeaderDescription.Relay = value; } }
        [DispId(3)]
        public bool TypedHeader { get { return _MessageHeaderDescription.TypedHeader; } set { _MessageHeaderDescription.TypedHeader = value; } }
        [DispId(4)]
        public string Name { get { return _MessageHeaderDescription.Name; } }
        [DispId(5)]
        public string Namespace { get { return _MessageHeaderDescription.Namespace; } }
        [DispId(6)]
        public Type Type { get { return (Type)_MessageHeaderDescription.Type; } set { _MessageHeaderDescription.Type = (System.Type)value; } }
        [DispId(7)]
        public int Index { get { return _MessageHeaderDescription.Index; } set { _MessageHeaderDescription.Index = value; } }
        [DispId(8)]
        public bool Multiple { get { return _MessageHeaderDescription.Multiple; } set { _MessageHeaderDescription.Multiple = value; } }
        [DispId(9)]
        public ProtectionLevel ProtectionLevel { get { return _MessageHeaderDescription.ProtectionLevel; } set { _MessageHeaderDescription.ProtectionLevel = value; } }
        [DispId(10)]
        public bool HasProtectionLevel { get { return _MessageHeaderDescription.HasProtectionLevel; } }
        [DispId(11)]
        public VallaRel.Reflection.MemberInfo MemberInfo { get { return (VallaRel.Reflection.MemberInfo)_MessageHeaderDescription.MemberInfo; } set { _MessageHeaderDescription.MemberInfo = (System.Reflection.MemberInfo)value; } }
        [DispId(12)]
        public override string ToString() { return _MessageHeaderDescription.ToString(); }
        [DispId(13)]
        public override bool Equals(object obj) { return _MessageHeaderDescription.Equals(obj.UnwrapObject()); }
        [DispId(14)]
        public bool Equals(ClrObject obj) { return this._MessageHeaderDescription.Equals(obj.UnwrapObject()); }
        [DispId(15)]
        public override int GetHashCode() { return _MessageHeaderDescription.GetHashCode(); }
        [DispId(16)]
        public MessagePartDescription AsMessagePartDescription() { return _MessageHeaderDescription.Wrap<MessagePartDescription>(); } 
        [DispId(17)]
        public new Type GetType() { return (Type)_MessageHeaderDescription.GetType(); }
        [DispId(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(19)]
        public object Unwrap() { return _MessageHeaderDescription; }
        public static implicit operator MessageHeaderDescription(MessageHeaderDescriptionGuts messageHeaderDescription) { return messageHeaderDescription!=null?new MessageHeaderDescription(messageHeaderDescription):null; }
        public static implicit operator MessageHeaderDescriptionGuts(MessageHeaderDescription messageHeaderDescription) { return messageHeaderDescription!=null?messageHeaderDescription._MessageHeaderDescription:null; }
#if !MIDL
        [DispId(21)]
        public ClrObject AsClrObject() { return _MessageHeaderDescription.AsClrObject(); }
        public static implicit operator MessageHeaderDescription(ClrObject rObject) { return rObject!=null?new MessageHeaderDescription((MessageHeaderDescriptionGuts)rObject.UnwrapObject()):null; }
        public static implicit operator ClrObject(MessageHeaderDescription messageHeaderDescription) { return messageHeaderDescription!=null?messageHeaderDescription._MessageHeaderDescription.AsClrObject():null; }
        [DispId(20)]
        public IntPtr AsPointer() { return _MessageHeaderDescription.AsPointer(); }
#endif
    }
}
