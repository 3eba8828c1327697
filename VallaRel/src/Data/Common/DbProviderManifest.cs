/*
 * Exposes a framework System.Data.Common.DbProviderManifest to COM dispatch callers by forwarding
 * each member to the inner manifest held in one private field. Collections the manifest returns
 * are wrapped as GenericReadOnlyCollection through ClrUtils.Wrap, and metadata and XML results are
 * cast into VallaRel wrapper types. The implicit operators map null to null in every direction.
 * DbProviderServices and SqlProviderServices get instances of this class from GetProviderManifest
 * through the framework-to-wrapper operator, and hand them back to CreateCommandDefinition through
 * the reverse operator.
 */
namespace VallaRel.Data.Common
{
    public class DbProviderManifest : IClrObject
    {
        /// <summary>
        /// Set only by the constructor, which accepts null. With a null inner manifest, members
        /// such as NamespaceName throw NullReferenceException on use.
        /// </summary>
        private System.Data.Common.DbProviderManifest _DbProviderManifest = default(System.Data.Common.DbProviderManifest);
        
        public DbProviderManifest(System.Data.Common.DbProviderManifest dbProviderManifest)
        {
            _DbProviderManifest = dbProviderManifest;
        }

        public static implicit operator DbProviderManifest(System.Data.Common.DbProviderManifest dbProviderManifest)
        {
            if (dbProviderManifest != null)
            {
                return new DbProviderManifest(dbProviderManifest);
            }
            return null;
        }

        public static implicit operator System.Data.Common.DbProviderManifest(DbProviderManifest dbProviderManifest)
        {
            if (dbProviderManifest != null)
            {
                return dbProviderManifest._DbProviderManifest;
            }
            return null;
        }

        public static implicit operator DbProviderManifest(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A ClrObject that unwraps to anything other than a framework DbProviderManifest
                // makes this cast throw InvalidCastException.
                return new DbProviderManifest((System.Data.Common.DbProviderManifest)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(DbProviderManifest dbProviderManifest)
        {
            if (dbProviderManifest != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(dbProviderManifest._DbProviderManifest);
            }
            return null;
        }
        
        /// <summary>
        /// DispIds run from 0 to 17 in declaration order, and late-bound callers rely on these
        /// numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string NamespaceName
        {
            get
            {
                return _DbProviderManifest.NamespaceName;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetStoreTypes()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_DbProviderManifest.GetStoreTypes());
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetStoreFunctions()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_DbProviderManifest.GetStoreFunctions());
        }
        
        /// <summary>
        /// edmType is a VallaRel wrapper passed straight to the framework method, which compiles
        /// only because it converts implicitly to the framework EdmType. The result is wrapped the
        /// same way as the store type and store function lists.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetFacetDescriptions(VallaRel.Data.Metadata.Edm.EdmType edmType)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_DbProviderManifest.GetFacetDescriptions(edmType));
        }
        
        /// <summary>
        /// GetEdmType and GetStoreType map between store and conceptual TypeUsage in opposite
        /// directions. Each converts the wrapper argument implicitly and casts the framework result
        /// back into a VallaRel TypeUsage.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Data.Metadata.Edm.TypeUsage GetEdmType(VallaRel.Data.Metadata.Edm.TypeUsage storeType)
        {
            return (VallaRel.Data.Metadata.Edm.TypeUsage)_DbProviderManifest.GetEdmType(storeType);
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Data.Metadata.Edm.TypeUsage GetStoreType(VallaRel.Data.Metadata.Edm.TypeUsage edmType)
        {
            return (VallaRel.Data.Metadata.Edm.TypeUsage)_DbProviderManifest.GetStoreType(edmType);
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Xml.XmlReader GetInformation(string informationType)
        {
            return (VallaRel.Xml.XmlReader)_DbProviderManifest.GetInformation(informationType);
        }
        
        /// <summary>
        /// The framework call writes into a local char, which is then converted to the out
        /// parameter's Char type. escapeCharacter is assigned on every path that returns normally,
        /// as C# requires for out parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool SupportsEscapingLikeArgument(out Char escapeCharacter)
        {
            char escape;
            bool supported = _DbProviderManifest.SupportsEscapingLikeArgument(out escape);
            escapeCharacter = (Char)escape;
            return supported;
        }
        
        /// <summary>
        /// Escaping rules come entirely from the provider; this wrapper adds no handling for null
        /// or empty arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public string EscapeLikeArgument(string argument)
        {
            return _DbProviderManifest.EscapeLikeArgument(argument);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _DbProviderManifest.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped before delegating, and GetHashCode also delegates, so equality
        /// and hashing follow the inner manifest.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            return _DbProviderManifest.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _DbProviderManifest.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _DbProviderManifest.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return (Type)_DbProviderManifest.GetType();
        }
        
        /// <summary>
        /// Returns this wrapper class's runtime type, while GetType above reports the inner
        /// manifest's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _DbProviderManifest;
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DbProviderManifest);
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DbProviderManifest);
        }


    }
}
