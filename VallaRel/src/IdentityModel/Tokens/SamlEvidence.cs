/*
 * Wraps the framework's SamlEvidence, which gathers assertion ID references and assertions, for
 * use through the VallaRel object model and IClrObject. A constructor either adopts an existing
 * framework object or builds a new one. To build one, it first unwraps VallaRel enumerables with
 * ClrUtils.UnwrapObject and casts them to the framework's sequence types. The two list properties
 * return the framework lists wrapped as GenericIList. Conversions in both directions map null to
 * null, and XML reading and writing delegate after each argument is converted.
 */
using System;
using System.Collections.Generic;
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
    public class SamlEvidence : IClrObject
    {
        /// <summary>
        /// This reference is the wrapper's only state: every member reads or calls through it, and
        /// no member replaces it after construction.
        /// </summary>
        private global::System.IdentityModel.Tokens.SamlEvidence _SamlEvidence { get; set; }
        public SamlEvidence(global::System.IdentityModel.Tokens.SamlEvidence samlEvidence)
        {
            _SamlEvidence = samlEvidence;
        }
        /// <summary>
        /// The unwrapped argument must be an IEnumerable&lt;string&gt;, because any other type
        /// makes the cast throw InvalidCastException before the framework constructor runs.
        /// </summary>
        public SamlEvidence(GenericIEnumerable assertionIdReferences)
        {
            _SamlEvidence = new global::System.IdentityModel.Tokens.SamlEvidence(((System.Collections.Generic.IEnumerable<System.String>)(ClrUtils.UnwrapObject(assertionIdReferences))));
            return;
        }
        /// <summary>
        /// The two sequences are unwrapped and cast separately, the first to
        /// IEnumerable&lt;string&gt; and the second to IEnumerable&lt;SamlAssertion&gt;, so passing
        /// them in swapped order fails at the casts.
        /// </summary>
        public SamlEvidence(GenericIEnumerable assertionIdReferences, GenericIEnumerable assertions)
        {
            _SamlEvidence = new global::System.IdentityModel.Tokens.SamlEvidence(((System.Collections.Generic.IEnumerable<System.String>)(ClrUtils.UnwrapObject(assertionIdReferences))), ((System.Collections.Generic.IEnumerable<global::System.IdentityModel.Tokens.SamlAssertion>)(ClrUtils.UnwrapObject(assertions))));
            return;
        }
        public SamlEvidence()
        {
            _SamlEvidence = new global::System.IdentityModel.Tokens.SamlEvidence();
            return;
        }
        public static implicit operator SamlEvidence(global::System.IdentityModel.Tokens.SamlEvidence samlEvidence)
        {
            if (samlEvidence != null)
            {
                return new SamlEvidence(samlEvidence);
            }
            return null;
        }
        public static implicit operator global::System.IdentityModel.Tokens.SamlEvidence(SamlEvidence samlEvidence)
        {
            if (samlEvidence != null)
            {
                return samlEvidence._SamlEvidence;
            }
            return null;
        }
        public static implicit operator SamlEvidence(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            return new SamlEvidence(((global::System.IdentityModel.Tokens.SamlEvidence)(ClrUtils.UnwrapObject(rObject))));
        }
        public static implicit operator ClrObject(SamlEvidence samlEvidence)
        {
            if (samlEvidence != null)
            {
                return ClrUtils.AsClrObject(samlEvidence._SamlEvidence);
            }
            return null;
        }
        /// <summary>
        /// ClrUtils.Wrap makes a new wrapper on each read, and the list it is given is the
        /// framework object's own list.
        /// </summary>
        [DispId(0)]
        public GenericIList AssertionIdReferences
        {
            get
            {
                return ClrUtils.Wrap<GenericIList>(_SamlEvidence.AssertionIdReferences);
            }
        }
        [DispId(1)]
        public GenericIList Assertions
        {
            get
            {
                return ClrUtils.Wrap<GenericIList>(_SamlEvidence.Assertions);
            }
        }
        [DispId(2)]
        public bool IsReadOnly
        {
            get
            {
                return _SamlEvidence.IsReadOnly;
            }
        }
        /// <summary>
        /// Delegates to the framework object, and IsReadOnly reads that object's state fresh each
        /// time, so the wrapper has no cached flag to keep in step.
        /// </summary>
        [DispId(3)]
        public void MakeReadOnly()
        {
            _SamlEvidence.MakeReadOnly();
            return;
        }
        [DispId(4)]
        public void ReadXml(VallaRel.Xml.XmlDictionaryReader reader, SamlSerializer samlSerializer, SecurityTokenSerializer keyInfoSerializer, SecurityTokenResolver outOfBandTokenResolver)
        {
            // A C# cast converts each VallaRel argument to its framework type before the call, so
            // the framework reader and serializers see only native objects.
            _SamlEvidence.ReadXml(((global::System.Xml.XmlDictionaryReader)(reader)), ((global::System.IdentityModel.Tokens.SamlSerializer)(samlSerializer)), ((global::System.IdentityModel.Selectors.SecurityTokenSerializer)(keyInfoSerializer)), ((global::System.IdentityModel.Selectors.SecurityTokenResolver)(outOfBandTokenResolver)));
            return;
        }
        [DispId(5)]
        public void WriteXml(VallaRel.Xml.XmlDictionaryWriter writer, SamlSerializer samlSerializer, SecurityTokenSerializer keyInfoSerializer)
        {
            _SamlEvidence.WriteXml(((global::System.Xml.XmlDictionaryWriter)(writer)), ((global::System.IdentityModel.Tokens.SamlSerializer)(samlSerializer)), ((global::System.IdentityModel.Selectors.SecurityTokenSerializer)(keyInfoSerializer)));
            return;
        }
        [DispId(6)]
        public override string ToString()
        {
            return _SamlEvidence.ToString();
        }
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The framework object's Equals decides equality, and it compares against the result
            // of ClrUtils.UnwrapObject rather than against a wrapper argument as given.
            return _SamlEvidence.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _SamlEvidence.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public override int GetHashCode()
        {
            // The hash code comes from the framework object, as Equals does, and changing one of
            // the two without the other would break hashed collections.
            return _SamlEvidence.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType to report the framework object's runtime type, while GetWrappedType
        /// below returns this wrapper class through base.GetType.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return _SamlEvidence.GetType();
        }
        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(12)]
        public object Unwrap()
        {
            return _SamlEvidence;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SamlEvidence);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SamlEvidence);
        }
    }
}
