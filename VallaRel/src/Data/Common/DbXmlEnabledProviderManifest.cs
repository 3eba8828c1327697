/*
 * Exposes a framework DbXmlEnabledProviderManifest to COM callers by holding one instance and
 * forwarding every member to it. Values move in and out through implicit conversions: from the
 * framework object, from a ClrObject, and back to either. The second constructor and
 * AsDbProviderManifest switch between this wrapper and the base-class DbProviderManifest wrapper
 * over the same object. Generic read-only collections pass through ClrUtils.Wrap before they are
 * returned; other results rely on the wrapper types' own implicit conversions.
 */
using System;
using System.Data.Common;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using VallaRel.Reflection;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using CD=VallaRel.Data;
using CN=VallaRel;
namespace VallaRel.Data.Common {
    /// <summary>
    /// No class interface is generated, so COM sees IClrObject as the default interface. The DispId
    /// on each member fixes its dispatch identifier, so renumbering changes what late-bound callers
    /// reach.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComDefaultInterfaceAttribute(typeof(CN.IClrObject))]
    [ComVisible(true)]
    public class DbXmlEnabledProviderManifest:IClrObject
    {
        /// <summary>
        /// Every member dereferences this field directly, so the wrapper is only usable when it is
        /// constructed around a non-null object.
        /// </summary>
        private System.Data.Common.DbXmlEnabledProviderManifest _DbXmlEnabledProviderManifest;
        public DbXmlEnabledProviderManifest(System.Data.Common.DbXmlEnabledProviderManifest dbXmlEnabledProviderManifest)
        { _DbXmlEnabledProviderManifest = dbXmlEnabledProviderManifest; }
        
        /// <summary>
        /// Recovers the derived framework object from a base-class wrapper through ClrUtils.UnWrap.
        /// It is the inverse of AsDbProviderManifest.
        /// </summary>
        public DbXmlEnabledProviderManifest(DbProviderManifest dbprovidermanifest):this( ClrUtils.UnWrap<System.Data.Common.DbXmlEnabledProviderManifest>(dbprovidermanifest)){}
        
        /// <summary>
        /// Null maps to null in both directions. Otherwise each conversion builds a fresh wrapper,
        /// so converting the same object twice gives two distinct wrapper instances.
        /// </summary>
        public static implicit operator DbXmlEnabledProviderManifest(System.Data.Common.DbXmlEnabledProviderManifest dbXmlEnabledProviderManifest)
        { return (dbXmlEnabledProviderManifest != null ? new DbXmlEnabledProviderManifest(dbXmlEnabledProviderManifest) : null); }
        public static implicit operator System.Data.Common.DbXmlEnabledProviderManifest(DbXmlEnabledProviderManifest dbXmlEnabledProviderManifest)
        { return (dbXmlEnabledProviderManifest != null ? dbXmlEnabledProviderManifest._DbXmlEnabledProviderManifest : null); }

        /// <summary>
        /// The unwrapped object is cast to the framework type, so a ClrObject holding anything else
        /// raises InvalidCastException here.
        /// </summary>
        public static implicit operator DbXmlEnabledProviderManifest(CN.ClrObject rObject)
        { return (rObject != null ? new DbXmlEnabledProviderManifest((System.Data.Common.DbXmlEnabledProviderManifest)ClrUtils.UnwrapObject(rObject)) : null); }
        public static implicit operator CN.ClrObject(DbXmlEnabledProviderManifest dbXmlEnabledProviderManifest)
        { return (dbXmlEnabledProviderManifest != null ? ClrUtils.AsClrObject(dbXmlEnabledProviderManifest._DbXmlEnabledProviderManifest) : null); }

        [DispId(0)]
        public string NamespaceName 
        { get { return _DbXmlEnabledProviderManifest.NamespaceName; } }
        /// <summary>
        /// ClrUtils.Wrap turns the framework's generic read-only collection into the non-generic
        /// GenericReadOnlyCollection, because COM clients cannot bind generic types.
        /// </summary>
        [DispId(1)]
        public CN.Collections.ObjectModel.GenericReadOnlyCollection GetFacetDescriptions(CD.Metadata.Edm.EdmType type)
        { return ClrUtils.Wrap<CN.Collections.ObjectModel.GenericReadOnlyCollection>(_DbXmlEnabledProviderManifest.GetFacetDescriptions(type)); }
        [DispId(2)]
        public CN.Collections.ObjectModel.GenericReadOnlyCollection GetStoreTypes()
        { return ClrUtils.Wrap<CN.Collections.ObjectModel.GenericReadOnlyCollection>(_DbXmlEnabledProviderManifest.GetStoreTypes()); }
        [DispId(3)]
        public CN.Collections.ObjectModel.GenericReadOnlyCollection GetStoreFunctions()
        { return ClrUtils.Wrap<CN.Collections.ObjectModel.GenericReadOnlyCollection>(_DbXmlEnabledProviderManifest.GetStoreFunctions()); }
        /// <summary>
        /// Both the argument and the result cross between the wrapper and framework TypeUsage
        /// through user-defined implicit conversions, not through ClrUtils.
        /// </summary>
        [DispId(4)]
        public CD.Metadata.Edm.TypeUsage GetEdmType(CD.Metadata.Edm.TypeUsage storeType)
        { return _DbXmlEnabledProviderManifest.GetEdmType(storeType); }
        [DispId(5)]
        public CD.Metadata.Edm.TypeUsage GetStoreType(CD.Metadata.Edm.TypeUsage edmType)
        { return _DbXmlEnabledProviderManifest.GetStoreType(edmType); }
        [DispId(6)]
        public CN.Xml.XmlReader GetInformation(String informationType)
        { return _DbXmlEnabledProviderManifest.GetInformation(informationType); }
        /// <summary>
        /// The wrapped call fills a local char, which is then copied out as the wrapper Char.
        /// </summary>
        [DispId(7)]
        public bool SupportsEscapingLikeArgument(out Char escapeCharacter)
        { 
            char escape;
            bool supported = _DbXmlEnabledProviderManifest.SupportsEscapingLikeArgument(out escape);
            escapeCharacter = (Char)escape;
            return supported;
        }
        [DispId(8)]
        public string EscapeLikeArgument(string argument)
        { return _DbXmlEnabledProviderManifest.EscapeLikeArgument(argument); }

        [DispId(9)]
        public override string ToString(){ return _DbXmlEnabledProviderManifest.ToString(); }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the wrapped object's own Equals
        /// runs. GetHashCode below likewise comes from the wrapped object.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj){ return _DbXmlEnabledProviderManifest.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(11)]
        public bool Equals(CN.ClrObject obj){ return _DbXmlEnabledProviderManifest.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(12)]
        public override int GetHashCode(){ return _DbXmlEnabledProviderManifest.GetHashCode(); }

        [DispId(13)]
        public DbProviderManifest AsDbProviderManifest()
        { return ClrUtils.Wrap<DbProviderManifest>(_DbXmlEnabledProviderManifest); }

        /// <summary>
        /// Hides object.GetType to report the wrapped object's runtime type. GetWrappedType calls
        /// base.GetType and so reports this wrapper class instead.
        /// </summary>
        [DispId(14)]
        public new Type GetType(){ return _DbXmlEnabledProviderManifest.GetType(); }
        [DispId(15)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all hand out the same wrapped instance, each in a
        /// different form.
        /// </summary>
        [DispId(16)]
        public object Unwrap() { return _DbXmlEnabledProviderManifest; }
        [DispId(17)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_DbXmlEnabledProviderManifest); }
        [DispId(18)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DbXmlEnabledProviderManifest); }
    }
   
}
