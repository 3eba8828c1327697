namespace VallaRel.Speech.Recognition.SrgsGrammar
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Speech.Recognition;
    using System.Speech.Recognition.SrgsGrammar;
    using System.Speech.Synthesis;
    using System.Windows;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Collections.ObjectModel;
    using VallaRel.Data.Services.Providers;
    using VallaRel.Globalization;
    using VallaRel.IdentityModel;
    using VallaRel.IdentityModel.Claims;
    using VallaRel.IdentityModel.Policy;
    using VallaRel.IdentityModel.Protocols.WSTrust;
    using VallaRel.IdentityModel.Selectors;
    using VallaRel.IdentityModel.Tokens;
    using VallaRel.Management;
    using VallaRel.Net.NetworkInformation;
    using VallaRel.Reflection.Context;
    using VallaRel.Reflection.Emit;
    using VallaRel.Runtime.Remoting;
    using VallaRel.Runtime.Remoting.Channels;
    using VallaRel.Runtime.Remoting.Lifetime;
    using VallaRel.Runtime.Remoting.Metadata;
    using VallaRel.Runtime.Remoting.Services;
    using VallaRel.Security;
    using VallaRel.Security.Authentication.ExtendedProtection;
    using VallaRel.Security.Cryptography.X509Certificates;
    using VallaRel.ServiceModel.Activation;
    using VallaRel.ServiceModel.Channels;
    using VallaRel.ServiceModel.Discovery;
    using VallaRel.ServiceModel.PeerResolvers;
    using VallaRel.ServiceModel.Web;
    using VallaRel.Speech.Recognition;
    using VallaRel.Speech.Recognition.SrgsGrammar;
    using VallaRel.Data.Services;
    using VallaRel.Data.Services.Common;
    using VallaRel.Data.Services.Design;
    using VallaRel.ServiceModel.Syndication;
    // FullyQualifiedName : VallaRel.Speech.Recognition.SrgsGrammar.SrgsRuleRef(Class)
    // WrapperFileName : Speech\Recognition\SrgsGrammar\SrgsRuleRef.cs

    public class SrgsRuleRef : IClrObject
    {
        /// <summary>
        /// Holds the wrapped rule reference; each member forwards to it.
        /// </summary>
        private System.Speech.Recognition.SrgsGrammar.SrgsRuleRef _SrgsRuleRef;

        /// Summary:
        ///     Initializes an instance of the SrgsRuleRef class that references a specified
        ///     SrgsRuleRef object.
        /// 
        /// Parameters:
        ///   srgsRuleRef:
        ///     The referenced SrgsRuleRef object.
        public SrgsRuleRef(System.Speech.Recognition.SrgsGrammar.SrgsRuleRef srgsRuleRef)
        {
            // A null argument is stored as is, and members that use the field then throw
            // NullReferenceException.
            _SrgsRuleRef = srgsRuleRef;
        }

        /// Summary:
        ///     Initializes an instance of the SrgsRuleRef class that references the rule in
        ///     the specified SRGS grammar document identified by the specified Uniform Resource
        ///     Identifier (URI).
        /// 
        /// Parameters:
        ///   uri:
        ///     The URI of the SrgsGrammar.SrgsDocument.
        public SrgsRuleRef(Uri uri)
        {
            _SrgsRuleRef = new System.Speech.Recognition.SrgsGrammar.SrgsRuleRef((System.Uri)uri);
        }

        /// Summary:
        ///     Initializes an instance of the SrgsRuleRef class that references a named rule
        ///     in the SrgsGrammar.SrgsDocument referenced with the specified Uniform Resource
        ///     Identifier (URI).
        /// 
        /// Parameters:
        ///   uri:
        ///     The URI of the SrgsGrammar.SrgsDocument.
        /// 
        ///   rule:
        ///     The name of the rule being referenced.
        public SrgsRuleRef(Uri uri, string rule)
        {
            _SrgsRuleRef = new System.Speech.Recognition.SrgsGrammar.SrgsRuleRef((System.Uri)uri, rule);
        }

        /// Summary:
        ///     Initializes an instance of the SrgsRuleRef class that references a named rule
        ///     under the given semantic key in the SRGS grammar document identified by the
        ///     specified Uniform Resource Identifier.
        /// 
        /// Parameters:
        ///   uri:
        ///     The URI of the SrgsGrammar.SrgsDocument.
        /// 
        ///   rule:
        ///     The name of the rule being referenced.
        /// 
        ///   semanticKey:
        ///     The semantic key of the rule being referenced.
        public SrgsRuleRef(Uri uri, string rule, string semanticKey)
        {
            _SrgsRuleRef = new System.Speech.Recognition.SrgsGrammar.SrgsRuleRef((System.Uri)uri, rule, semanticKey);
        }

        /// Summary:
        ///     Initializes an instance of the SrgsRuleRef class that references a named rule
        ///     under the given semantic key in the specified SRGS grammar document identified
        ///     by the Uniform Resource Identifier.
        /// 
        /// Parameters:
        ///   uri:
        ///     The URI of an SrgsGrammar.SrgsDocument.
        /// 
        ///   rule:
        ///     The name of the rule being referenced.
        /// 
        ///   semanticKey:
        ///     The semantic key for the reference.
        /// 
        ///   parameters:
        ///     The parameters for the SrgsGrammar.SrgsRuleRef.
        public SrgsRuleRef(Uri uri, string rule, string semanticKey, string parameters)
        {
            _SrgsRuleRef = new System.Speech.Recognition.SrgsGrammar.SrgsRuleRef((System.Uri)uri, rule, semanticKey, parameters);
        }

        /// Summary:
        ///     Initializes an instance of the SrgsGrammar.SrgsRuleRef class that references
        ///     the specified rule.
        /// 
        /// Parameters:
        ///   rule:
        ///     The specified rule.
        public SrgsRuleRef(SrgsRule rule)
        {
            _SrgsRuleRef = new System.Speech.Recognition.SrgsGrammar.SrgsRuleRef((System.Speech.Recognition.SrgsGrammar.SrgsRule)rule);
        }

        /// Summary:
        ///     Initializes an instance of the SrgsRuleRef class that references a rule under
        ///     a given semantic key.
        /// 
        /// Parameters:
        ///   rule:
        ///     The name of the rule being referenced.
        /// 
        ///   semanticKey:
        ///     The semantic key for the reference.
        public SrgsRuleRef(SrgsRule rule, string semanticKey)
        {
            _SrgsRuleRef = new System.Speech.Recognition.SrgsGrammar.SrgsRuleRef((System.Speech.Recognition.SrgsGrammar.SrgsRule)rule, semanticKey);
        }

        /// Summary:
        ///     Initializes an instance of the SrgsRuleRef class that references a rule under
        ///     a given semantic key and contains the specified parameters.
        /// 
        /// Parameters:
        ///   rule:
        ///     The name of the rule being referenced.
        /// 
        ///   semanticKey:
        ///     The semantic key for the reference.
        /// 
        ///   parameters:
        ///     The parameters for the SrgsRuleRef.
        public SrgsRuleRef(SrgsRule rule, string semanticKey, string parameters)
        {
            _SrgsRuleRef = new System.Speech.Recognition.SrgsGrammar.SrgsRuleRef((System.Speech.Recognition.SrgsGrammar.SrgsRule)rule, semanticKey, parameters);
        }

        /// <summary>Initializes a new instance of the <see cref="SrgsRuleRef"/> class.</summary>
        /// <param name="srgselement">The srgselement.</param>
        public SrgsRuleRef(SrgsElement srgselement)
            :this(VallaRel.Common.ClrUtils.UnWrap<System.Speech.Recognition.SrgsGrammar.SrgsRuleRef>(srgselement))
        {

        }

        /// <summary>
        /// Null maps to null so callers never get a wrapper around null.
        /// </summary>
        public static implicit operator SrgsRuleRef(System.Speech.Recognition.SrgsGrammar.SrgsRuleRef srgsRuleRef)
        {
            if (srgsRuleRef != null)
                return new SrgsRuleRef(srgsRuleRef);

            return null;
        }

        public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsRuleRef(SrgsRuleRef srgsRuleRef)
        {
            if (srgsRuleRef != null)
                return srgsRuleRef._SrgsRuleRef;

            return null;
        }

        public static implicit operator SrgsRuleRef(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a rule
            // reference.
            if (rObject != null)
                return new SrgsRuleRef((System.Speech.Recognition.SrgsGrammar.SrgsRuleRef)rObject.UnwrapObject());

            return null;
        }

        public static implicit operator ClrObject(SrgsRuleRef srgsRuleRef)
        {
            // Returns the inner object as a ClrObject, not this wrapper, so unwrapping it yields
            // the inner object directly.
            if (srgsRuleRef != null)
                return srgsRuleRef._SrgsRuleRef.AsClrObject();

            return null;
        }

        [DispId(0)]
        public Uri Uri
        {
            get
            {
                return (Uri)_SrgsRuleRef.Uri;
            }
        }

        [DispId(1)]
        public string SemanticKey
        {
            get
            {
                return _SrgsRuleRef.SemanticKey;
            }
        }

        [DispId(2)]
        public string Params
        {
            get
            {
                return _SrgsRuleRef.Params;
            }
        }

        [DispId(3)]
        public object GetLifetimeService()
        {
            return _SrgsRuleRef.GetLifetimeService();
        }

        [DispId(4)]
        public ClrObject GetLifetimeService_()
        {
            return _SrgsRuleRef.GetLifetimeService().AsClrObject();
        }

        [DispId(5)]
        public object InitializeLifetimeService()
        {
            return _SrgsRuleRef.InitializeLifetimeService();
        }

        [DispId(6)]
        public ClrObject InitializeLifetimeService_()
        {
            return _SrgsRuleRef.InitializeLifetimeService().AsClrObject();
        }

        [DispId(7)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)_SrgsRuleRef.CreateObjRef((System.Type)requestedType);
        }

        [DispId(8)]
        public override string ToString()
        {
            return _SrgsRuleRef.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first so that a wrapper and its inner object compare as equal;
        /// equality is whatever the inner object's Equals decides.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _SrgsRuleRef.Equals(obj.UnwrapObject());
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _SrgsRuleRef.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Forwards to the inner object so the hash agrees with Equals.
        /// </summary>
        [DispId(11)]
        public override int GetHashCode()
        {
            return _SrgsRuleRef.GetHashCode();
        }

        [DispId(12)]
        public SrgsElement AsSrgsElement()
        {
            return _SrgsRuleRef.Wrap<SrgsElement>();
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped type; use GetWrappedType for the wrapper
        /// class.
        /// </summary>
        [DispId(13)]
        public VallaRel.Type GetType()
        {
            return (Type)_SrgsRuleRef.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _SrgsRuleRef;
        }

        [DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            return _SrgsRuleRef.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return _SrgsRuleRef.AsClrObject();
        }
    }
}
