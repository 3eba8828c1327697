/*
 * Exposes framework syndication and security objects to callers through wrapper classes that each
 * hold one framework instance in a private field and forward their members to it. Data enters
 * either through constructors that build a new framework object from plain or wrapper arguments,
 * or through implicit conversions that wrap an existing framework object. It leaves through the
 * reverse conversions and through Unwrap, AsPointer and AsClrObject. Wrapper arguments are
 * unwrapped or cast to framework types before forwarding, and framework results are cast back to
 * wrapper types. SyndicationLinkHelper and SyndicationVersions hold no wrapped object; they only
 * offer factory calls and fixed strings.
 */
namespace VallaRel.ServiceModel.Syndication
{
    /// <summary>
    /// Stateless class whose instance methods stand in for the framework link type's static
    /// factories. Each method converts the VallaRel.Uri argument to System.Uri, calls the matching
    /// framework factory, and casts the result to the wrapper link type.
    /// </summary>
    public class SyndicationLinkHelper
    {
        /// <summary>
        /// DispId values number the members 0 to 4 in declaration order. Late-bound callers bind by
        /// these numbers, so renumbering them, or inserting an overload in the middle, changes
        /// which method an existing caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public SyndicationLink CreateAlternateLink(VallaRel.Uri uri)
        {
            // Overload without a media type; the link's other parts are left as the framework
            // factory sets them.
            return (SyndicationLink)System.ServiceModel.Syndication.SyndicationLink.CreateAlternateLink((System.Uri)uri);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public SyndicationLink CreateAlternateLink(VallaRel.Uri uri, System.String mediaType)
        {
            // mediaType goes to the framework unchanged, including null; no check is made here.
            return (SyndicationLink)System.ServiceModel.Syndication.SyndicationLink.CreateAlternateLink((System.Uri)uri, mediaType);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public SyndicationLink CreateMediaEnclosureLink(VallaRel.Uri uri, System.String mediaType, System.Int64 length)
        {
            // No range check on length is made here, so whatever the framework factory accepts or
            // rejects applies as is.
            return (SyndicationLink)System.ServiceModel.Syndication.SyndicationLink.CreateMediaEnclosureLink((System.Uri)uri, mediaType, length);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public SyndicationLink CreateSelfLink(VallaRel.Uri uri)
        {
            // The self-link overloads mirror the alternate-link pair: the same Uri conversion,
            // with and without a media type.
            return (SyndicationLink)System.ServiceModel.Syndication.SyndicationLink.CreateSelfLink((System.Uri)uri);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public SyndicationLink CreateSelfLink(VallaRel.Uri uri, System.String mediaType)
        {
            return (SyndicationLink)System.ServiceModel.Syndication.SyndicationLink.CreateSelfLink((System.Uri)uri, mediaType);
        }
    }

    /// <summary>
    /// Holds one framework person and forwards to it without adding state. Two wrappers built over
    /// the same framework object therefore see each other's changes to Email, Name and Uri.
    /// </summary>
    public class SyndicationPerson : VallaRel.IClrObject
    {
        /// <summary>
        /// The only state. Each constructor sets it once and nothing reassigns it afterwards, so
        /// Equals, GetHashCode and ToString always reflect this one framework object.
        /// </summary>
        private System.ServiceModel.Syndication.SyndicationPerson _SyndicationPerson;

        /// <summary>
        /// Wraps an existing framework object without copying it and without a null check. A null
        /// argument gives a wrapper in which every member that dereferences the field throws
        /// NullReferenceException.
        /// </summary>
        public SyndicationPerson(System.ServiceModel.Syndication.SyndicationPerson syndicationPerson)
        {
            _SyndicationPerson = syndicationPerson;
        }

        public SyndicationPerson()
        {
            _SyndicationPerson = new System.ServiceModel.Syndication.SyndicationPerson();
        }

        /// <summary>
        /// Passes only the email; name and uri stay as the framework constructor leaves them.
        /// </summary>
        public SyndicationPerson(System.String email)
        {
            _SyndicationPerson = new System.ServiceModel.Syndication.SyndicationPerson(email);
        }

        /// <summary>
        /// Arguments are forwarded in the order email, name, uri. All three are strings, so
        /// swapping them at a call site compiles and silently stores values in the wrong
        /// properties.
        /// </summary>
        public SyndicationPerson(System.String email, System.String name, System.String uri)
        {
            _SyndicationPerson = new System.ServiceModel.Syndication.SyndicationPerson(email, name, uri);
        }

        /// <summary>
        /// Null maps to null, so a missing framework person never turns into a wrapper around null.
        /// Any other value gets a fresh wrapper, so converting the same object twice yields two
        /// distinct wrapper instances over one framework object.
        /// </summary>
        public static implicit operator SyndicationPerson(System.ServiceModel.Syndication.SyndicationPerson syndicationPerson)
        {
            if (syndicationPerson != null)
            {
                return new SyndicationPerson(syndicationPerson);
            }
            return null;
        }

        /// <summary>
        /// Returns the held object itself, so changes made through the result show up in this
        /// wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Syndication.SyndicationPerson(SyndicationPerson syndicationPerson)
        {
            if (syndicationPerson != null)
            {
                return syndicationPerson._SyndicationPerson;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework person type, so a ClrObject holding any
        /// other type throws InvalidCastException here. A ClrObject that unwraps to null yields a
        /// wrapper around null rather than null.
        /// </summary>
        public static implicit operator SyndicationPerson(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SyndicationPerson((System.ServiceModel.Syndication.SyndicationPerson)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Same call as the AsClrObject method below, except that a null wrapper gives null here
        /// instead of throwing.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(SyndicationPerson syndicationPerson)
        {
            if (syndicationPerson != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(syndicationPerson._SyndicationPerson);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.Generic.GenericDictionary AttributeExtensions
        {
            // Wrap receives the framework dictionary itself; keys and values are not converted by
            // this getter.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericDictionary>(_SyndicationPerson.AttributeExtensions); }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ServiceModel.Syndication.SyndicationElementExtensionCollection ElementExtensions
        {
            // Unlike AttributeExtensions, this collection reaches its wrapper type through a cast
            // rather than through ClrUtils.Wrap.
            get { return (VallaRel.ServiceModel.Syndication.SyndicationElementExtensionCollection)_SyndicationPerson.ElementExtensions; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.String Email
        {
            get { return _SyndicationPerson.Email; }
            // Setters write straight to the framework object. No validation happens in this
            // wrapper, so null or malformed strings go to the framework as given.
            set { _SyndicationPerson.Email = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.String Name
        {
            get { return _SyndicationPerson.Name; }
            set { _SyndicationPerson.Name = value; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.String Uri
        {
            // On the person, Uri is a plain string, unlike Workspace.BaseUri, so no VallaRel.Uri
            // conversion takes place.
            get { return _SyndicationPerson.Uri; }
            set { _SyndicationPerson.Uri = value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ServiceModel.Syndication.SyndicationPerson Clone()
        {
            // The cast goes through the implicit operator above, so the caller gets a new wrapper
            // around the object returned by the framework's Clone, and null would stay null.
            return (VallaRel.ServiceModel.Syndication.SyndicationPerson)_SyndicationPerson.Clone();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override System.String ToString()
        {
            return _SyndicationPerson.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The argument passes through UnwrapObject before the framework Equals runs, so the
            // comparison is made on the framework side. GetHashCode below also delegates, which
            // keeps the two consistent for hash-based containers.
            return _SyndicationPerson.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public System.Boolean Equals(VallaRel.ClrObject obj)
        {
            // A ClrObject argument binds to this overload at compile time. It uses the same
            // unwrapping, so both overloads give the same answer for the same input.
            return _SyndicationPerson.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override System.Int32 GetHashCode()
        {
            return _SyndicationPerson.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type)_SyndicationPerson.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public System.Object Unwrap()
        {
            // Returns the live framework object, so callers can change this wrapper's state
            // through it.
            return _SyndicationPerson;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SyndicationPerson);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SyndicationPerson);
        }
    }

    /// <summary>
    /// Carries no wrapped object and does not implement IClrObject. Each property returns a fixed
    /// string literal equal to its own property name.
    /// </summary>
    public class SyndicationVersions
    {
        [System.Runtime.InteropServices.DispId(0)]
        public System.String Atom10
        {
            get { return "Atom10"; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.String Rss20
        {
            get { return "Rss20"; }
        }
    }

    /// <summary>
    /// Same wrapping scheme as the person wrapper, over a framework workspace. The constructors
    /// that take collections unwrap them and cast the result to a sequence of framework resource
    /// collection infos.
    /// </summary>
    public class Workspace : VallaRel.IClrObject
    {
        private System.ServiceModel.Syndication.Workspace _Workspace;

        public Workspace(System.ServiceModel.Syndication.Workspace workspace)
        {
            _Workspace = workspace;
        }

        public Workspace()
        {
            _Workspace = new System.ServiceModel.Syndication.Workspace();
        }

        public Workspace(System.String title, VallaRel.Collections.Generic.GenericIEnumerable collections)
        {
            // The unwrapped collections are cast to IEnumerable of ResourceCollectionInfo, so a
            // value that does not convert throws InvalidCastException before the framework
            // constructor runs. The title string is passed unchanged.
            _Workspace = new System.ServiceModel.Syndication.Workspace(title, (System.Collections.Generic.IEnumerable<System.ServiceModel.Syndication.ResourceCollectionInfo>)VallaRel.Common.ClrUtils.UnwrapObject(collections));
        }

        public Workspace(VallaRel.ServiceModel.Syndication.TextSyndicationContent title, VallaRel.Collections.Generic.GenericIEnumerable collections)
        {
            // Here the title wrapper is also cast to the framework content type. Both conversions
            // run before the framework constructor is called.
            _Workspace = new System.ServiceModel.Syndication.Workspace((System.ServiceModel.Syndication.TextSyndicationContent)title, (System.Collections.Generic.IEnumerable<System.ServiceModel.Syndication.ResourceCollectionInfo>)VallaRel.Common.ClrUtils.UnwrapObject(collections));
        }

        public static implicit operator Workspace(System.ServiceModel.Syndication.Workspace workspace)
        {
            if (workspace != null)
            {
                return new Workspace(workspace);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Syndication.Workspace(Workspace workspace)
        {
            if (workspace != null)
            {
                return workspace._Workspace;
            }
            return null;
        }

        public static implicit operator Workspace(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                return new Workspace((System.ServiceModel.Syndication.Workspace)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator VallaRel.ClrObject(Workspace workspace)
        {
            if (workspace != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(workspace._Workspace);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.Generic.GenericDictionary AttributeExtensions
        {
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericDictionary>(_Workspace.AttributeExtensions); }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Uri BaseUri
        {
            get { return (VallaRel.Uri)_Workspace.BaseUri; }
            // BaseUri crosses the boundary by cast in both directions: the setter casts to
            // System.Uri and the getter casts back to VallaRel.Uri.
            set { _Workspace.BaseUri = (System.Uri)value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.ObjectModel.GenericCollection Collections
        {
            // Wrap receives the framework collection itself, and its elements remain framework
            // ResourceCollectionInfo objects.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_Workspace.Collections); }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ServiceModel.Syndication.SyndicationElementExtensionCollection ElementExtensions
        {
            get { return (VallaRel.ServiceModel.Syndication.SyndicationElementExtensionCollection)_Workspace.ElementExtensions; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.ServiceModel.Syndication.TextSyndicationContent Title
        {
            get { return (VallaRel.ServiceModel.Syndication.TextSyndicationContent)_Workspace.Title; }
            // The setter casts the wrapper content to the framework type before storing it; the
            // getter casts the stored value back.
            set { _Workspace.Title = (System.ServiceModel.Syndication.TextSyndicationContent)value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override System.String ToString()
        {
            return _Workspace.ToString();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override System.Boolean Equals(System.Object obj)
        {
            // As with the person wrapper, the argument is unwrapped first, and GetHashCode
            // delegates as well, so equality and hashing both follow the framework workspace.
            return _Workspace.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.Boolean Equals(VallaRel.ClrObject obj)
        {
            return _Workspace.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override System.Int32 GetHashCode()
        {
            return _Workspace.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type)_Workspace.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public System.Object Unwrap()
        {
            return _Workspace;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_Workspace);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_Workspace);
        }
    }
}

namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// Read-only view of a framework algorithm suite. The properties expose its defaults, and the
    /// Is...Supported methods ask the suite whether a given algorithm name or key length is
    /// accepted. Nothing here can change the suite.
    /// </summary>
    public class Basic128SecurityAlgorithmSuite : VallaRel.IClrObject
    {
        /// <summary>
        /// Set only by the constructors. Every property and query method reads through it.
        /// </summary>
        private System.ServiceModel.Security.Basic128SecurityAlgorithmSuite _Basic128SecurityAlgorithmSuite;

        public Basic128SecurityAlgorithmSuite(System.ServiceModel.Security.Basic128SecurityAlgorithmSuite basic128SecurityAlgorithmSuite)
        {
            _Basic128SecurityAlgorithmSuite = basic128SecurityAlgorithmSuite;
        }

        public Basic128SecurityAlgorithmSuite()
        {
            _Basic128SecurityAlgorithmSuite = new System.ServiceModel.Security.Basic128SecurityAlgorithmSuite();
        }

        /// <summary>
        /// Chains to the framework-object constructor after UnWrap&lt;T&gt; extracts a Basic128
        /// suite from the general suite wrapper. What happens when that suite is of another kind is
        /// decided inside UnWrap, not here.
        /// </summary>
        public Basic128SecurityAlgorithmSuite(VallaRel.ServiceModel.Security.SecurityAlgorithmSuite securityalgorithmsuite) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Security.Basic128SecurityAlgorithmSuite>(securityalgorithmsuite))
        {
        }

        public static implicit operator Basic128SecurityAlgorithmSuite(System.ServiceModel.Security.Basic128SecurityAlgorithmSuite basic128SecurityAlgorithmSuite)
        {
            if (basic128SecurityAlgorithmSuite != null)
            {
                return new Basic128SecurityAlgorithmSuite(basic128SecurityAlgorithmSuite);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Security.Basic128SecurityAlgorithmSuite(Basic128SecurityAlgorithmSuite basic128SecurityAlgorithmSuite)
        {
            if (basic128SecurityAlgorithmSuite != null)
            {
                return basic128SecurityAlgorithmSuite._Basic128SecurityAlgorithmSuite;
            }
            return null;
        }

        public static implicit operator Basic128SecurityAlgorithmSuite(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                return new Basic128SecurityAlgorithmSuite((System.ServiceModel.Security.Basic128SecurityAlgorithmSuite)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator VallaRel.ClrObject(Basic128SecurityAlgorithmSuite basic128SecurityAlgorithmSuite)
        {
            if (basic128SecurityAlgorithmSuite != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(basic128SecurityAlgorithmSuite._Basic128SecurityAlgorithmSuite);
            }
            return null;
        }

        /// <summary>
        /// Each getter reads the framework's value on every access and caches nothing, so it
        /// returns whatever the wrapped suite reports at that time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.String DefaultCanonicalizationAlgorithm
        {
            get { return _Basic128SecurityAlgorithmSuite.DefaultCanonicalizationAlgorithm; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.String DefaultDigestAlgorithm
        {
            get { return _Basic128SecurityAlgorithmSuite.DefaultDigestAlgorithm; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.String DefaultEncryptionAlgorithm
        {
            get { return _Basic128SecurityAlgorithmSuite.DefaultEncryptionAlgorithm; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Int32 DefaultEncryptionKeyDerivationLength
        {
            get { return _Basic128SecurityAlgorithmSuite.DefaultEncryptionKeyDerivationLength; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.String DefaultSymmetricKeyWrapAlgorithm
        {
            get { return _Basic128SecurityAlgorithmSuite.DefaultSymmetricKeyWrapAlgorithm; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.String DefaultAsymmetricKeyWrapAlgorithm
        {
            get { return _Basic128SecurityAlgorithmSuite.DefaultAsymmetricKeyWrapAlgorithm; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public System.String DefaultSymmetricSignatureAlgorithm
        {
            get { return _Basic128SecurityAlgorithmSuite.DefaultSymmetricSignatureAlgorithm; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.String DefaultAsymmetricSignatureAlgorithm
        {
            get { return _Basic128SecurityAlgorithmSuite.DefaultAsymmetricSignatureAlgorithm; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public System.Int32 DefaultSignatureKeyDerivationLength
        {
            get { return _Basic128SecurityAlgorithmSuite.DefaultSignatureKeyDerivationLength; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public System.Int32 DefaultSymmetricKeyLength
        {
            get { return _Basic128SecurityAlgorithmSuite.DefaultSymmetricKeyLength; }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public System.Boolean IsSymmetricKeyLengthSupported(System.Int32 length)
        {
            // The length is passed as given. The framework alone decides which lengths pass, and
            // this wrapper adds no range check.
            return _Basic128SecurityAlgorithmSuite.IsSymmetricKeyLengthSupported(length);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public System.Boolean IsAsymmetricKeyLengthSupported(System.Int32 length)
        {
            return _Basic128SecurityAlgorithmSuite.IsAsymmetricKeyLengthSupported(length);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override System.String ToString()
        {
            return _Basic128SecurityAlgorithmSuite.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public System.Boolean IsCanonicalizationAlgorithmSupported(System.String algorithm)
        {
            // Each Is...Supported method forwards the algorithm string unchanged, so an unknown or
            // null string gets whatever answer the framework suite gives.
            return _Basic128SecurityAlgorithmSuite.IsCanonicalizationAlgorithmSupported(algorithm);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public System.Boolean IsDigestAlgorithmSupported(System.String algorithm)
        {
            return _Basic128SecurityAlgorithmSuite.IsDigestAlgorithmSupported(algorithm);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public System.Boolean IsEncryptionAlgorithmSupported(System.String algorithm)
        {
            return _Basic128SecurityAlgorithmSuite.IsEncryptionAlgorithmSupported(algorithm);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public System.Boolean IsEncryptionKeyDerivationAlgorithmSupported(System.String algorithm)
        {
            return _Basic128SecurityAlgorithmSuite.IsEncryptionKeyDerivationAlgorithmSupported(algorithm);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public System.Boolean IsSymmetricKeyWrapAlgorithmSupported(System.String algorithm)
        {
            return _Basic128SecurityAlgorithmSuite.IsSymmetricKeyWrapAlgorithmSupported(algorithm);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public System.Boolean IsAsymmetricKeyWrapAlgorithmSupported(System.String algorithm)
        {
            return _Basic128SecurityAlgorithmSuite.IsAsymmetricKeyWrapAlgorithmSupported(algorithm);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public System.Boolean IsSymmetricSignatureAlgorithmSupported(System.String algorithm)
        {
            return _Basic128SecurityAlgorithmSuite.IsSymmetricSignatureAlgorithmSupported(algorithm);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public System.Boolean IsAsymmetricSignatureAlgorithmSupported(System.String algorithm)
        {
            return _Basic128SecurityAlgorithmSuite.IsAsymmetricSignatureAlgorithmSupported(algorithm);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public System.Boolean IsSignatureKeyDerivationAlgorithmSupported(System.String algorithm)
        {
            return _Basic128SecurityAlgorithmSuite.IsSignatureKeyDerivationAlgorithmSupported(algorithm);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The argument is unwrapped before comparison, matching the other wrappers in this
            // namespace group.
            return _Basic128SecurityAlgorithmSuite.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public System.Boolean Equals(VallaRel.ClrObject obj)
        {
            return _Basic128SecurityAlgorithmSuite.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(24)]
        public override System.Int32 GetHashCode()
        {
            return _Basic128SecurityAlgorithmSuite.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.ServiceModel.Security.SecurityAlgorithmSuite AsSecurityAlgorithmSuite()
        {
            // Wrap receives this wrapper's own framework object, so the general suite view shares
            // state with this wrapper rather than copying it.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Security.SecurityAlgorithmSuite>(_Basic128SecurityAlgorithmSuite);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public new VallaRel.Type GetType()
        {
            // The new modifier hides object.GetType, so the result depends on the static type of
            // the variable used for the call.
            return (VallaRel.Type)_Basic128SecurityAlgorithmSuite.GetType();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(28)]
        public System.Object Unwrap()
        {
            // Returns the held framework suite itself, not a copy.
            return _Basic128SecurityAlgorithmSuite;
        }

        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_Basic128SecurityAlgorithmSuite);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.ClrObject AsClrObject()
        {
            // Unlike the implicit ClrObject conversion above, this throws if called on a null
            // reference, because it is an instance method.
            return VallaRel.Common.ClrUtils.AsClrObject(_Basic128SecurityAlgorithmSuite);
        }
    }
}
