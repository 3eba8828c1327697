/*
 * Wraps the framework's SamlDoNotCacheCondition so that it can be handled through the VallaRel
 * object model and its IClrObject interface. All state is one private reference to the framework
 * instance, which a constructor sets and nothing reassigns. Every member forwards to that
 * instance. Implicit conversions move between the wrapper, the framework type and ClrObject, and
 * each maps null to null. The XML read and write methods convert their VallaRel arguments to the
 * framework types before they delegate.
 */
using System;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Security;
using System.Security.Cryptography;
using VallaRel.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using System.Xml.Schema;
using VallaRel.Diagnostics;
using VallaRel.Threading;
using VallaRel.Xml.XPath;
using System.Xml.XPath;
using System.Linq.Expressions;
using VallaRel.Linq.Expressions;
using System.IO.Compression;
using VallaRel.IO.Compression;
using VallaRel.CodeDom;
using System.CodeDom;
using VallaRel.IdentityModel.Selectors;
namespace VallaRel.IdentityModel.Tokens
{
    public class SamlDoNotCacheCondition : IClrObject
    {
        /// <summary>
        /// The constructors are the only code that sets this reference, and the wrapper holds no
        /// other state, so two wrappers around the same framework object share all their state.
        /// </summary>
        private global::System.IdentityModel.Tokens.SamlDoNotCacheCondition _SamlDoNotCacheCondition { get; set; }
        /// <summary>
        /// The argument is stored as given, with no null check, and members such as IsReadOnly,
        /// ReadXml and ToString then dereference it.
        /// </summary>
        public SamlDoNotCacheCondition(global::System.IdentityModel.Tokens.SamlDoNotCacheCondition samlDoNotCacheCondition)
        {
            _SamlDoNotCacheCondition = samlDoNotCacheCondition;
        }
        public SamlDoNotCacheCondition()
        {
            _SamlDoNotCacheCondition = new global::System.IdentityModel.Tokens.SamlDoNotCacheCondition();
            return;
        }
        /// <summary>
        /// Accepts the base-type wrapper and passes whatever ClrUtils.UnWrap returns for the
        /// concrete framework type on to the storing constructor.
        /// </summary>
        public SamlDoNotCacheCondition(SamlCondition samlcondition) :
                this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.SamlDoNotCacheCondition>(samlcondition))
        {
        }
        public static implicit operator SamlDoNotCacheCondition(global::System.IdentityModel.Tokens.SamlDoNotCacheCondition samlDoNotCacheCondition)
        {
            if (samlDoNotCacheCondition != null)
            {
                return new SamlDoNotCacheCondition(samlDoNotCacheCondition);
            }
            return null;
        }
        public static implicit operator global::System.IdentityModel.Tokens.SamlDoNotCacheCondition(SamlDoNotCacheCondition samlDoNotCacheCondition)
        {
            if (samlDoNotCacheCondition != null)
            {
                return samlDoNotCacheCondition._SamlDoNotCacheCondition;
            }
            return null;
        }
        /// <summary>
        /// The unwrapped value is cast to the framework type, so a ClrObject that holds any other
        /// type makes the cast throw InvalidCastException instead of returning null.
        /// </summary>
        public static implicit operator SamlDoNotCacheCondition(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            return new SamlDoNotCacheCondition(((global::System.IdentityModel.Tokens.SamlDoNotCacheCondition)(ClrUtils.UnwrapObject(rObject))));
        }
        public static implicit operator ClrObject(SamlDoNotCacheCondition samlDoNotCacheCondition)
        {
            if (samlDoNotCacheCondition != null)
            {
                return ClrUtils.AsClrObject(samlDoNotCacheCondition._SamlDoNotCacheCondition);
            }
            return null;
        }
        [DispId(0)]
        public bool IsReadOnly
        {
            get
            {
                return _SamlDoNotCacheCondition.IsReadOnly;
            }
        }
        /// <summary>
        /// Delegates to the framework object, and IsReadOnly reads that object's state fresh on
        /// each access, so no flag in the wrapper needs to be kept in step.
        /// </summary>
        [DispId(1)]
        public void MakeReadOnly()
        {
            _SamlDoNotCacheCondition.MakeReadOnly();
            return;
        }
        [DispId(2)]
        public void ReadXml(VallaRel.Xml.XmlDictionaryReader reader, SamlSerializer samlSerializer, SecurityTokenSerializer keyInfoSerializer, SecurityTokenResolver outOfBandTokenResolver)
        {
            // Each cast converts a VallaRel argument to its framework counterpart before the call,
            // so the framework method receives only native reader, serializer and resolver
            // objects.
            _SamlDoNotCacheCondition.ReadXml(((global::System.Xml.XmlDictionaryReader)(reader)), ((global::System.IdentityModel.Tokens.SamlSerializer)(samlSerializer)), ((global::System.IdentityModel.Selectors.SecurityTokenSerializer)(keyInfoSerializer)), ((global::System.IdentityModel.Selectors.SecurityTokenResolver)(outOfBandTokenResolver)));
            return;
        }
        [DispId(3)]
        public void WriteXml(VallaRel.Xml.XmlDictionaryWriter writer, SamlSerializer samlSerializer, SecurityTokenSerializer keyInfoSerializer)
        {
            _SamlDoNotCacheCondition.WriteXml(((global::System.Xml.XmlDictionaryWriter)(writer)), ((global::System.IdentityModel.Tokens.SamlSerializer)(samlSerializer)), ((global::System.IdentityModel.Selectors.SecurityTokenSerializer)(keyInfoSerializer)));
            return;
        }
        [DispId(4)]
        public override string ToString()
        {
            return _SamlDoNotCacheCondition.ToString();
        }
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument first goes through ClrUtils.UnwrapObject, so the framework object's
            // Equals decides equality against whatever that call returns for a wrapper or a plain
            // object.
            return _SamlDoNotCacheCondition.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _SamlDoNotCacheCondition.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public override int GetHashCode()
        {
            return _SamlDoNotCacheCondition.GetHashCode();
        }
        [DispId(8)]
        public SamlCondition AsSamlCondition()
        {
            return ClrUtils.Wrap<SamlCondition>(_SamlDoNotCacheCondition);
        }
        /// <summary>
        /// This GetType hides object.GetType and reports the framework object's runtime type.
        /// GetWrappedType calls base.GetType and so reports this wrapper class, and code that needs
        /// either one must call the right method.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            return _SamlDoNotCacheCondition.GetType();
        }
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            return _SamlDoNotCacheCondition;
        }
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SamlDoNotCacheCondition);
        }
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SamlDoNotCacheCondition);
        }
    }
}
