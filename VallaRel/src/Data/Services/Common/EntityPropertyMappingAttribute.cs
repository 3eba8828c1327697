/*
 * Wraps a System.Data.Services.Common.EntityPropertyMappingAttribute so that callers working
 * through ClrObject and dispatch interfaces can build, read and compare it. Each instance holds
 * one framework attribute in a private field, and every member forwards to that attribute.
 * Implicit operators convert in both directions between this wrapper, the raw attribute and
 * ClrObject, and map null to null. The read-only properties expose the mapping data that the
 * framework constructors take. The As... methods hand the same attribute out under other wrapper
 * types.
 */
namespace VallaRel.Data.Services.Common
{
    using System.Data.Services.Common;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    public class EntityPropertyMappingAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped framework attribute. Only the constructors set it, and no member reassigns
        /// it afterwards.
        /// </summary>
        System.Data.Services.Common.EntityPropertyMappingAttribute _EntityPropertyMappingAttribute;

        public EntityPropertyMappingAttribute (System.Data.Services.Common.EntityPropertyMappingAttribute entityPropertyMappingAttribute)
        {
            _EntityPropertyMappingAttribute = entityPropertyMappingAttribute;
        }

        /// <summary>
        /// Builds a mapping that targets a predefined syndication item. The arguments pass straight
        /// to the framework constructor, so any validation failure surfaces as that constructor's
        /// exception.
        /// </summary>
        public EntityPropertyMappingAttribute (System.String sourcePath, System.Data.Services.Common.SyndicationItemProperty targetSyndicationItem, System.Data.Services.Common.SyndicationTextContentKind targetTextContentKind, System.Boolean keepInContent)
        {
            _EntityPropertyMappingAttribute = new System.Data.Services.Common.EntityPropertyMappingAttribute(sourcePath, targetSyndicationItem, targetTextContentKind, keepInContent);
        }

        /// <summary>
        /// Builds a mapping to a custom target path with a namespace prefix and URI instead of a
        /// syndication item. The two building constructors differ only in which framework overload
        /// they call.
        /// </summary>
        public EntityPropertyMappingAttribute (System.String sourcePath, System.String targetPath, System.String targetNamespacePrefix, System.String targetNamespaceUri, System.Boolean keepInContent)
        {
            _EntityPropertyMappingAttribute = new System.Data.Services.Common.EntityPropertyMappingAttribute(sourcePath, targetPath, targetNamespacePrefix, targetNamespaceUri, keepInContent);
        }

        /// <summary>
        /// Takes the Attribute wrapper, extracts a framework attribute with ClrUtils.UnWrap, and
        /// stores what UnWrap returns through the first constructor.
        /// </summary>
        public EntityPropertyMappingAttribute (Attribute attribute) : this(ClrUtils.UnWrap<System.Data.Services.Common.EntityPropertyMappingAttribute>(attribute))
        {
        }

        public static implicit operator EntityPropertyMappingAttribute (System.Data.Services.Common.EntityPropertyMappingAttribute entityPropertyMappingAttribute)
        {
            // Null stays null, so converting a missing attribute does not throw. Any other value
            // gets a new wrapper around the same attribute reference.
            return entityPropertyMappingAttribute == null ? null : new EntityPropertyMappingAttribute(entityPropertyMappingAttribute);
        }

        public static implicit operator System.Data.Services.Common.EntityPropertyMappingAttribute (EntityPropertyMappingAttribute entityPropertyMappingAttribute)
        {
            // Returns the held attribute field. Converting a framework attribute to this wrapper
            // and back therefore yields the same reference that went in.
            return entityPropertyMappingAttribute == null ? null : entityPropertyMappingAttribute._EntityPropertyMappingAttribute;
        }

        public static implicit operator EntityPropertyMappingAttribute (ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException if ClrUtils.UnwrapObject returns an
            // object of some other type.
            return rObject == null ? null : new EntityPropertyMappingAttribute((System.Data.Services.Common.EntityPropertyMappingAttribute)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject (EntityPropertyMappingAttribute entityPropertyMappingAttribute)
        {
            return entityPropertyMappingAttribute == null ? null : ClrUtils.AsClrObject(entityPropertyMappingAttribute._EntityPropertyMappingAttribute);
        }

        /// <summary>
        /// DispId values fix each member's dispatch identifier for late-bound callers. Inserting or
        /// renumbering members changes which member an existing dispatch call reaches.
        /// </summary>
        [DispId(0)]
        public System.String SourcePath
        {
            get { return _EntityPropertyMappingAttribute.SourcePath; }
        }

        [DispId(1)]
        public System.String TargetPath
        {
            get { return _EntityPropertyMappingAttribute.TargetPath; }
        }

        [DispId(2)]
        public System.Data.Services.Common.SyndicationItemProperty TargetSyndicationItem
        {
            get { return _EntityPropertyMappingAttribute.TargetSyndicationItem; }
        }

        [DispId(3)]
        public System.String TargetNamespacePrefix
        {
            get { return _EntityPropertyMappingAttribute.TargetNamespacePrefix; }
        }

        [DispId(4)]
        public System.String TargetNamespaceUri
        {
            get { return _EntityPropertyMappingAttribute.TargetNamespaceUri; }
        }

        [DispId(5)]
        public System.Data.Services.Common.SyndicationTextContentKind TargetTextContentKind
        {
            get { return _EntityPropertyMappingAttribute.TargetTextContentKind; }
        }

        [DispId(6)]
        public System.Boolean KeepInContent
        {
            get { return _EntityPropertyMappingAttribute.KeepInContent; }
        }

        [DispId(7)]
        public System.Object TypeId
        {
            get { return _EntityPropertyMappingAttribute.TypeId; }
        }

        /// <summary>
        /// Returns the same TypeId as the property above, passed through ClrUtils.AsClrObject for
        /// callers that work with ClrObject rather than raw objects.
        /// </summary>
        [DispId(8)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_EntityPropertyMappingAttribute.TypeId); }
        }

        [DispId(9)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The comparison runs against whatever ClrUtils.UnwrapObject returns for obj, not
            // against the argument as passed.
            return _EntityPropertyMappingAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _EntityPropertyMappingAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override System.Int32 GetHashCode()
        {
            return _EntityPropertyMappingAttribute.GetHashCode();
        }

        [DispId(12)]
        public System.Boolean Match(System.Object obj)
        {
            // Forwards to the framework attribute's Match after the same unwrapping that Equals
            // uses.
            return _EntityPropertyMappingAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public System.Boolean Match(ClrObject obj)
        {
            return _EntityPropertyMappingAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public System.Boolean IsDefaultAttribute()
        {
            return _EntityPropertyMappingAttribute.IsDefaultAttribute();
        }

        [DispId(15)]
        public override System.String ToString()
        {
            return _EntityPropertyMappingAttribute.ToString();
        }

        [DispId(16)]
        public Attribute AsAttribute ()
        {
            return ClrUtils.Wrap<Attribute>(_EntityPropertyMappingAttribute);
        }

        [DispId(17)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute ()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_EntityPropertyMappingAttribute);
        }

        [DispId(18)]
        public new Type GetType ()
        {
            // Hides object.GetType and returns the runtime type of the wrapped attribute.
            // GetWrappedType below returns this wrapper's own type instead.
            return _EntityPropertyMappingAttribute.GetType();
        }

        [DispId(19)]
        public Type GetWrappedType ()
        {
            return base.GetType();
        }

        [DispId(20)]
        public System.Object Unwrap ()
        {
            return _EntityPropertyMappingAttribute;
        }

        [DispId(21)]
        public VallaRel.IntPtr AsPointer ()
        {
            return ClrUtils.AsPointer(_EntityPropertyMappingAttribute);
        }

        [DispId(22)]
        public ClrObject AsClrObject ()
        {
            return ClrUtils.AsClrObject(_EntityPropertyMappingAttribute);
        }
    }
}
