/*
 * Wraps a framework SamlAction for IClrObject callers, forwarding properties, read-only control
 * and XML serialization to the held instance. Implicit operators convert among the wrapper, the
 * framework type and ClrObject, turning null into null. ReadXml and WriteXml cast each wrapper
 * argument to its framework counterpart before calling through, so the framework object does all
 * parsing and writing.
 */
using System;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Xml;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Tokens
{
    public class SamlAction : IClrObject
    {
        /// <summary>
        /// This is the single source of state; the wrapper adds none.
        /// </summary>
        private System.IdentityModel.Tokens.SamlAction _SamlAction;
        public SamlAction(System.IdentityModel.Tokens.SamlAction samlAction)
        {
            _SamlAction=samlAction;
        }
        public SamlAction(string action)
        {
            // The one-argument form gives the action text only; the two-argument form below also
            // passes a namespace to the framework constructor.
            _SamlAction=new System.IdentityModel.Tokens.SamlAction((string)action);
        }
        public SamlAction(string action, string ns)
        {
            _SamlAction=new System.IdentityModel.Tokens.SamlAction((string)action, (string)ns);
        }
        /// <summary>
        /// This creates an empty action, whose Action and Namespace can be set or filled by ReadXml
        /// afterwards.
        /// </summary>
        public SamlAction()
        {
            _SamlAction=new System.IdentityModel.Tokens.SamlAction();
        }
        public static implicit operator SamlAction(System.IdentityModel.Tokens.SamlAction samlAction)
        {
            if(samlAction!=null) return new SamlAction(samlAction);
            return null;
        }
        public static implicit operator System.IdentityModel.Tokens.SamlAction(SamlAction samlAction)
        {
            if(samlAction!=null) return (System.IdentityModel.Tokens.SamlAction)samlAction._SamlAction;
            return null;
        }
        public static implicit operator SamlAction(ClrObject rObject)
        {
            // The unwrapped object must be a framework SamlAction or null, or else the cast throws
            // InvalidCastException.
            if(rObject!=(ClrObject)null) return new SamlAction((System.IdentityModel.Tokens.SamlAction)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(SamlAction samlAction)
        {
            if(samlAction!=null) return ClrUtils.AsClrObject((object)samlAction._SamlAction);
            return null;
        }
        [DispId(0)]
        public string Action
        {
            get{return (string)_SamlAction.Action;}
            set{_SamlAction.Action=(string)value;}
        }
        [DispId(1)]
        public string Namespace
        {
            get{return (string)_SamlAction.Namespace;}
            set{_SamlAction.Namespace=(string)value;}
        }
        [DispId(2)]
        public bool IsReadOnly
        {
            // This reflects the held instance's state, which MakeReadOnly below changes.
            get{return (bool)_SamlAction.IsReadOnly;}
        }
        [DispId(3)]
        public void MakeReadOnly()
        {
            // The call changes the framework object itself, so every wrapper sharing that instance
            // sees it as read-only too.
            _SamlAction.MakeReadOnly();
        }
        [DispId(4)]
        public void ReadXml(VallaRel.Xml.XmlDictionaryReader reader, SamlSerializer samlSerializer, VallaRel.IdentityModel.Selectors.SecurityTokenSerializer keyInfoSerializer, VallaRel.IdentityModel.Selectors.SecurityTokenResolver outOfBandTokenResolver)
        {
            // Each wrapper argument is converted by its own cast operator; those conversions are
            // defined on the argument types, not here. The framework ReadXml then fills the held
            // instance in place.
            _SamlAction.ReadXml((System.Xml.XmlDictionaryReader)reader, (System.IdentityModel.Tokens.SamlSerializer)samlSerializer, (System.IdentityModel.Selectors.SecurityTokenSerializer)keyInfoSerializer, (System.IdentityModel.Selectors.SecurityTokenResolver)outOfBandTokenResolver);
        }
        [DispId(5)]
        public void WriteXml(VallaRel.Xml.XmlDictionaryWriter writer, SamlSerializer samlSerializer, VallaRel.IdentityModel.Selectors.SecurityTokenSerializer keyInfoSerializer)
        {
            // This writes from the held instance without changing it. The argument casts work the
            // same way as in ReadXml, minus the resolver.
            _SamlAction.WriteXml((System.Xml.XmlDictionaryWriter)writer, (System.IdentityModel.Tokens.SamlSerializer)samlSerializer, (System.IdentityModel.Selectors.SecurityTokenSerializer)keyInfoSerializer);
        }
        [DispId(6)]
        public override string ToString()
        {
            return _SamlAction.ToString();
        }
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the framework Equals runs, so a wrapper and its own
            // held object compare through that Equals.
            return (bool)_SamlAction.Equals((object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_SamlAction.Equals((object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public override int GetHashCode()
        {
            // This is delegated so it agrees with the delegated Equals.
            return (int)_SamlAction.GetHashCode();
        }
        [DispId(10)]
        public new Type GetType()
        {
            // This hides object.GetType, so it runs only through a SamlAction-typed reference.
            return (Type)_SamlAction.GetType();
        }
        [DispId(11)]
        public new Type GetWrappedType()
        {
            // This returns the wrapper's own runtime type.
            return (Type)base.GetType();
        }
        [DispId(12)]
        public new object Unwrap()
        {
            return (object)_SamlAction;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)_SamlAction);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)_SamlAction);
        }
    }
}
