/*
 * Wraps a LINQ to SQL AttributeMappingSource so it can be passed through the VallaRel interop
 * layer. The wrapper holds one framework instance, and most members forward to it. Implicit
 * operators convert between the wrapper, the framework type and ClrObject, and each one maps null
 * to null rather than wrapping nothing. The wrapper does not inherit its base-type view, the raw
 * object or a pointer. It reaches them through the VallaRel Wrap, UnWrap, AsClrObject and
 * AsPointer helpers.
 */
using System;
using System.Data.Common;
using System.Runtime.InteropServices;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.Linq.Mapping
{
    public class AttributeMappingSource : IClrObject
    {
        /// <summary>
        /// The framework instance behind this wrapper. Only the constructors assign it, so every
        /// wrapper built over the same instance sees the same state.
        /// </summary>
        private System.Data.Linq.Mapping.AttributeMappingSource _AttributeMappingSource;
        public AttributeMappingSource(System.Data.Linq.Mapping.AttributeMappingSource attributeMappingSource)
        {
            this._AttributeMappingSource = attributeMappingSource;
        }

        /// <summary>
        /// Creates a fresh framework mapping source, so this wrapper starts with an instance
        /// nothing else holds yet.
        /// </summary>
        public AttributeMappingSource()
        {
            _AttributeMappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
        }

        /// <summary>
        /// Takes the framework object back out of a MappingSource wrapper with UnWrap and hands it
        /// to the wrapping constructor, so no new mapping source is created.
        /// </summary>
        public AttributeMappingSource(MappingSource mappingsource) : this(mappingsource.UnWrap<System.Data.Linq.Mapping.AttributeMappingSource>()) { }
        public static implicit operator AttributeMappingSource(System.Data.Linq.Mapping.AttributeMappingSource attributeMappingSource)
        {
            return attributeMappingSource == null ? null : new AttributeMappingSource(attributeMappingSource);
        }
        public static implicit operator System.Data.Linq.Mapping.AttributeMappingSource(AttributeMappingSource attributeMappingSource)
        {
            return attributeMappingSource == null ? null : attributeMappingSource._AttributeMappingSource;
        }
        /// <summary>
        /// The direct cast throws InvalidCastException if the ClrObject holds anything other than
        /// an AttributeMappingSource. A ClrObject equal to null gives a null wrapper.
        /// </summary>
        public static implicit operator AttributeMappingSource(ClrObject rObject)
        {
            return rObject == (ClrObject)null ? null : new AttributeMappingSource((System.Data.Linq.Mapping.AttributeMappingSource)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(AttributeMappingSource attributeMappingSource)
        {
            return attributeMappingSource == null ? null : attributeMappingSource._AttributeMappingSource.AsClrObject();
        }

        /// <summary>
        /// Each DispId fixes the dispatch ID that COM late-bound callers use for a member, so
        /// renumbering changes which member an existing call reaches.
        /// </summary>
        [DispId(0)]
        public MetaModel GetModel(Type dataContextType)
        {
            // Passes the context type to the framework, which builds the model from mapping
            // attributes on that type, then casts the returned model to MetaModel.
            return (MetaModel)_AttributeMappingSource.GetModel((System.Type)dataContextType);
        }

        [DispId(1)]
        public override string ToString()
        {
            return this._AttributeMappingSource.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _AttributeMappingSource.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _AttributeMappingSource.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return this._AttributeMappingSource.GetHashCode();
        }

        [DispId(5)]
        public MappingSource AsMappingSource()
        {
            return this._AttributeMappingSource.Wrap<MappingSource>();
        }

        /// <summary>
        /// Hides object.GetType so that callers see the framework type instead of the wrapper type.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _AttributeMappingSource.GetType();
        }
        [DispId(7)]
        public Type GetWrappedType()
        {
            // Uses object.GetType through base, so this reports the wrapper's own runtime type,
            // the opposite of GetType above.
            return base.GetType();
        }
        [DispId(8)]
        public object Unwrap()
        {
            return this._AttributeMappingSource;
        }
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return this._AttributeMappingSource.AsPointer();
        }
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return this._AttributeMappingSource.AsClrObject();
        }
    }
}
