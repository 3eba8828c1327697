/*
 * Wraps a System.Data.Metadata.Edm.EntitySet so its name, element type, container, metadata
 * properties and documentation can be reached under fixed DispId numbers through IClrObject and
 * ClrObject. The single field holds the underlying set. Implicit conversions wrap and unwrap it,
 * with null passing straight through. Each property forwards to the underlying set and casts or
 * wraps the result into the library's own types.
 */
using System;
using System.Data.Metadata.Edm;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Globalization;

namespace VallaRel.Data.Metadata.Edm
{
    public class EntitySet : IClrObject
    {
        #region Private Data Members

        /// <summary>
        /// Every member reads this reference, and nothing in the class replaces it after
        /// construction.
        /// </summary>
        private global::System.Data.Metadata.Edm.EntitySet _EntitySet;

        #endregion

        #region Constructors
        public EntitySet(global::System.Data.Metadata.Edm.EntitySet entitySet)
        {
            _EntitySet = entitySet;
        }


        /// <summary>
        /// Takes the EntitySet underlying an EntitySetBase wrapper, so that wrapper's object must
        /// really be an EntitySet.
        /// </summary>
        public EntitySet(EntitySetBase entitysetbase) :
            this(entitysetbase.UnWrap<global::System.Data.Metadata.Edm.EntitySet>())
        { }

        #endregion

        #region Operators (5) 

        public static implicit operator EntitySet(global::System.Data.Metadata.Edm.EntitySet entitySet)
        {
            if (entitySet != null)
                return new EntitySet(entitySet);
            return null;
        }

        public static implicit operator global::System.Data.Metadata.Edm.EntitySet(EntitySet entitySet)
        {
            if (entitySet != null)
                return entitySet._EntitySet;
            return null;
        }

        /// <summary>
        /// This conversion expects the ClrObject to hold the raw EntitySet; an unwrapped object of
        /// any other type throws InvalidCastException.
        /// </summary>
        public static implicit operator EntitySet(ClrObject rObject)
        {
            if (rObject != null)
                return new EntitySet((global::System.Data.Metadata.Edm.EntitySet)rObject.UnwrapObject());
            return null;
        }

        /// <summary>
        /// Wraps the raw EntitySet rather than this wrapper, so converting back with the operator
        /// above casts that raw object.
        /// </summary>
        public static implicit operator ClrObject(EntitySet entitySet)
        {
            if (entitySet != null)
                return entitySet._EntitySet.AsClrObject();
            return null;
        }

        #endregion

        #region Properties (5) 

        [DispId(0)]
        public global::System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind
        {
            get
            {
                return _EntitySet.BuiltInTypeKind;
            }
        }

        [DispId(1)]
        public EntityType ElementType
        {
            get
            {
                return (EntityType)_EntitySet.ElementType;
            }
        }

        [DispId(2)]
        public string Name
        {
            get { return _EntitySet.Name; }
        }

        [DispId(3)]
        public EntityContainer EntityContainer 
        {
            get
            {
                return (EntityContainer)_EntitySet.EntityContainer;
            }
        }

        [DispId(4)]
        public GenericReadOnlyMetadataCollection MetadataProperties
        {
            get { return _EntitySet.MetadataProperties.Wrap<GenericReadOnlyMetadataCollection>(); }
        }

        [DispId(5)]
        public Documentation Documentation
        {
            get { return (Documentation)_EntitySet.Documentation; }
            // The setter writes to the underlying EntitySet, so every wrapper around the same set
            // sees the new documentation.
            set { _EntitySet.Documentation = (global::System.Data.Metadata.Edm.Documentation)value; }
        }
        #endregion

        #region Methods (7) 
        [DispId(6)]
        public override string ToString()
        {
            return _EntitySet.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so a wrapper counts as equal to another wrapper, or to a raw
        /// set, when the underlying EntitySet objects are equal. GetHashCode forwards too, which
        /// keeps hash codes consistent with this equality.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _EntitySet.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _EntitySet.Equals(obj.UnwrapObject());
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _EntitySet.GetHashCode();
        }

        [DispId(10)]
        public EntitySetBase AsEntitySetBase()
        {
            return _EntitySet.Wrap<EntitySetBase>();
        }

        #region COM
        [DispId(11)]
        public new Type GetType()
        {
            return _EntitySet.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own type, whereas GetType above returns the wrapped EntitySet's
        /// type.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _EntitySet;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return _EntitySet.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _EntitySet.AsClrObject();
        }

        #endregion
        #endregion

    }
}
