/*
 * Wraps a framework SamlAdvice so IClrObject callers can build it, read its assertion references
 * and assertions, freeze it, and serialize it, with every call forwarded to the held instance.
 * Constructors taking GenericIEnumerable unwrap their arguments and cast them to the framework's
 * element-typed sequences. Implicit operators convert among the wrapper, the framework type and
 * ClrObject, passing null through as null. Both list properties come back wrapped as GenericIList,
 * and no setters exist for them.
 */
using System;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Xml;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.IdentityModel.Selectors;

namespace VallaRel.IdentityModel.Tokens
{
    public class SamlAdvice : IClrObject
    {
        /// <summary>
        /// This is the sole state, shared by any wrapper made from the same framework instance.
        /// </summary>
        private System.IdentityModel.Tokens.SamlAdvice _SamlAdvice;
        public SamlAdvice(System.IdentityModel.Tokens.SamlAdvice samlAdvice)
        {
            _SamlAdvice=samlAdvice;
        }
        public SamlAdvice()
        {
            _SamlAdvice=new System.IdentityModel.Tokens.SamlAdvice();
        }
        public SamlAdvice(VallaRel.Collections.Generic.GenericIEnumerable references)
        {
            // The unwrapped object must implement IEnumerable<string>, or the cast throws
            // InvalidCastException before the framework constructor runs.
            _SamlAdvice=new System.IdentityModel.Tokens.SamlAdvice((System.Collections.Generic.IEnumerable<System.String>)ClrUtils.UnwrapObject(references));
        }
        public SamlAdvice(VallaRel.Collections.Generic.GenericIEnumerable references, VallaRel.Collections.Generic.GenericIEnumerable assertions)
        {
            // Both arguments are unwrapped and cast separately, references to IEnumerable<string>
            // and assertions to IEnumerable<SamlAssertion>. A mismatch in either throws
            // InvalidCastException.
            _SamlAdvice=new System.IdentityModel.Tokens.SamlAdvice((System.Collections.Generic.IEnumerable<System.String>)ClrUtils.UnwrapObject(references), (System.Collections.Generic.IEnumerable<System.IdentityModel.Tokens.SamlAssertion>)ClrUtils.UnwrapObject(assertions));
        }
        public static implicit operator SamlAdvice(System.IdentityModel.Tokens.SamlAdvice samlAdvice)
        {
            if(samlAdvice!=null) return new SamlAdvice(samlAdvice);
            return null;
        }
        public static implicit operator System.IdentityModel.Tokens.SamlAdvice(SamlAdvice samlAdvice)
        {
            if(samlAdvice!=null) return (System.IdentityModel.Tokens.SamlAdvice)samlAdvice._SamlAdvice;
            return null;
        }
        public static implicit operator SamlAdvice(ClrObject rObject)
        {
            // The cast after unwrapping fails with InvalidCastException if the ClrObject holds a
            // non-null object of another type.
            if(rObject!=(ClrObject)null) return new SamlAdvice((System.IdentityModel.Tokens.SamlAdvice)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(SamlAdvice samlAdvice)
        {
            if(samlAdvice!=null) return ClrUtils.AsClrObject((object)samlAdvice._SamlAdvice);
            return null;
        }
        [DispId(0)]
        public VallaRel.Collections.Generic.GenericIList AssertionIdReferences
        {
            // Each read wraps the framework list again. Because there is no setter, the contents
            // are changed through the returned list, not by replacing it.
            get{return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>((object)_SamlAdvice.AssertionIdReferences);}
        }
        [DispId(1)]
        public VallaRel.Collections.Generic.GenericIList Assertions
        {
            // This works like AssertionIdReferences: the list is wrapped afresh on each get, and
            // the property cannot be reassigned.
            get{return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>((object)_SamlAdvice.Assertions);}
        }
        [DispId(2)]
        public bool IsReadOnly
        {
            // This becomes true once MakeReadOnly has run on the held instance, whichever wrapper
            // made that call.
            get{return (bool)_SamlAdvice.IsReadOnly;}
        }
        [DispId(3)]
        public void MakeReadOnly()
        {
            // This acts on the shared framework object, so the change reaches every wrapper around
            // it.
            _SamlAdvice.MakeReadOnly();
        }
        [DispId(4)]
        public void ReadXml(VallaRel.Xml.XmlDictionaryReader reader, SamlSerializer samlSerializer, VallaRel.IdentityModel.Selectors.SecurityTokenSerializer keyInfoSerializer, VallaRel.IdentityModel.Selectors.SecurityTokenResolver outOfBandTokenResolver)
        {
            // Each wrapper argument is cast to its framework type, and the framework ReadXml then
            // fills the held instance in place.
            _SamlAdvice.ReadXml((System.Xml.XmlDictionaryReader)reader, (System.IdentityModel.Tokens.SamlSerializer)samlSerializer, (System.IdentityModel.Selectors.SecurityTokenSerializer)keyInfoSerializer, (System.IdentityModel.Selectors.SecurityTokenResolver)outOfBandTokenResolver);
        }
        [DispId(5)]
        public void WriteXml(VallaRel.Xml.XmlDictionaryWriter writer, SamlSerializer samlSerializer, VallaRel.IdentityModel.Selectors.SecurityTokenSerializer keyInfoSerializer)
        {
            // The casts mirror ReadXml; no token resolver is passed when writing.
            _SamlAdvice.WriteXml((System.Xml.XmlDictionaryWriter)writer, (System.IdentityModel.Tokens.SamlSerializer)samlSerializer, (System.IdentityModel.Selectors.SecurityTokenSerializer)keyInfoSerializer);
        }
        [DispId(6)]
        public override string ToString()
        {
            return _SamlAdvice.ToString();
        }
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality is decided by the framework object's
            // Equals.
            return (bool)_SamlAdvice.Equals((object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_SamlAdvice.Equals((object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public override int GetHashCode()
        {
            // This matches the delegated Equals.
            return (int)_SamlAdvice.GetHashCode();
        }
        [DispId(10)]
        public new Type GetType()
        {
            // This reports the held framework type; the wrapper type comes from GetWrappedType.
            return (Type)_SamlAdvice.GetType();
        }
        [DispId(11)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(12)]
        public new object Unwrap()
        {
            // This returns the live held reference.
            return (object)_SamlAdvice;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)_SamlAdvice);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)_SamlAdvice);
        }
    }
}
