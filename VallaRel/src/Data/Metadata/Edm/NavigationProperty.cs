/*
 * Wraps a framework navigation property and forwards its members through numbered dispatch slots.
 * Members inherited from EdmMember and MetadataItem are read by casting the inner object to that
 * base type. Framework results come back either through the return types' implicit conversions or
 * wrapped as generic collections. It can be built from the framework object or from an EdmMember
 * wrapper, and AsEdmMember returns the base-type view over the same inner property. Implicit
 * conversions move values between the wrapper, the framework property and the ClrObject form, with
 * null staying null.
 */
using System;
using System.Data.Metadata.Edm;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class NavigationProperty : IClrObject
    {
        #region Private Data

        /// <summary>
        /// Set only by the constructors; every member reads through it.
        /// </summary>
        private System.Data.Metadata.Edm.NavigationProperty _NavigationProperty;

        #endregion   

        #region Constructors

        public NavigationProperty(System.Data.Metadata.Edm.NavigationProperty navigationProperty)
        {
            this._NavigationProperty = navigationProperty;
        }

        /// <summary>
        /// Unwraps the EdmMember wrapper and takes its inner object as a navigation property, so
        /// both wrappers share one framework object.
        /// </summary>
        public NavigationProperty(EdmMember edmmember)
            : this(edmmember.UnWrap<System.Data.Metadata.Edm.NavigationProperty>())
        {
        }

        #endregion

        #region Wrapper Methods

        /// <summary>
        /// Each conversion makes a new wrapper, so wrappers of one property are distinct
        /// references; Equals and GetHashCode forward to the inner property.
        /// </summary>
        public static implicit operator NavigationProperty(System.Data.Metadata.Edm.NavigationProperty navigationProperty)
        {
            return navigationProperty == null
                ? (NavigationProperty)null
                : new NavigationProperty(navigationProperty);
        }

        public static implicit operator System.Data.Metadata.Edm.NavigationProperty(NavigationProperty navigationProperty)
        {
            return navigationProperty == null
                ? (System.Data.Metadata.Edm.NavigationProperty)null
                : navigationProperty._NavigationProperty;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework NavigationProperty type, so a ClrObject
        /// holding any other type throws InvalidCastException.
        /// </summary>
        public static implicit operator NavigationProperty(ClrObject rObject)
        {
            return rObject == null
                ? (NavigationProperty)null
                : new NavigationProperty((System.Data.Metadata.Edm.NavigationProperty)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(NavigationProperty navigationProperty)
        {

            return navigationProperty == null
                ? (ClrObject)null
                : navigationProperty._NavigationProperty.AsClrObject();
        }

        #endregion

        #region public Properties

        /// <summary>
        /// BuiltInTypeKind is declared on MetadataItem, hence the cast to that base type.
        /// </summary>
        [DispId(0)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind
        {
            get
            {
                return ((System.Data.Metadata.Edm.MetadataItem)_NavigationProperty).BuiltInTypeKind;
            }
        }

        [DispId(1)]
        public RelationshipType RelationshipType { get { return _NavigationProperty.RelationshipType; } }

        [DispId(2)]
        public RelationshipEndMember ToEndMember { get { return _NavigationProperty.ToEndMember; } }

        [DispId(3)]
        public RelationshipEndMember FromEndMember { get { return _NavigationProperty.FromEndMember; } }

        [DispId(4)]
        public string Name { get { return ((System.Data.Metadata.Edm.EdmMember)_NavigationProperty).Name; } }

        [DispId(5)]
        public StructuralType DeclaringType { get { return ((System.Data.Metadata.Edm.EdmMember)_NavigationProperty).DeclaringType; } }

        [DispId(6)]
        public TypeUsage TypeUsage { get { return ((System.Data.Metadata.Edm.EdmMember)_NavigationProperty).TypeUsage; } }

        /// <summary>
        /// MetadataProperties is wrapped as GenericReadOnlyMetadataCollection rather than returned
        /// as the framework collection.
        /// </summary>
        [DispId(7)]
        public GenericReadOnlyMetadataCollection MetadataProperties { get { return ((System.Data.Metadata.Edm.MetadataItem)_NavigationProperty).MetadataProperties.Wrap<GenericReadOnlyMetadataCollection>(); } }

        /// <summary>
        /// The setter writes through to the inner framework object, so the new Documentation is
        /// seen by every wrapper of that property and by any code holding the framework object.
        /// </summary>
        [DispId(8)]
        public Documentation Documentation
        {
            get { return ((System.Data.Metadata.Edm.MetadataItem)_NavigationProperty).Documentation; }
            set { ((System.Data.Metadata.Edm.MetadataItem)_NavigationProperty).Documentation = value; }
        }

        #endregion

        #region Public Methods

        [DispId(9)]
        public GenericIEnumerable GetDependentProperties()
        {
            return _NavigationProperty.GetDependentProperties().Wrap<GenericIEnumerable>();
        }


        [DispId(10)]
        public override string ToString()
        {
            return ((System.Data.Metadata.Edm.NavigationProperty)_NavigationProperty).ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            return ((System.Data.Metadata.Edm.NavigationProperty)_NavigationProperty).Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return ((System.Data.Metadata.Edm.NavigationProperty)_NavigationProperty).Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return ((System.Data.Metadata.Edm.NavigationProperty)_NavigationProperty).GetHashCode();
        }

        /// <summary>
        /// Wraps the same inner object as an EdmMember, the reverse of the constructor that takes
        /// an EdmMember.
        /// </summary>
        [DispId(14)]
        public EdmMember AsEdmMember()
        {
            return _NavigationProperty.Wrap<EdmMember>();
        }

        /// <summary>
        /// Reports the inner property's runtime type; GetWrappedType reports this wrapper class
        /// instead.
        /// </summary>
        [DispId(15)]
        public Type GetType()
        {
            return (Type)((System.Data.Metadata.Edm.NavigationProperty)_NavigationProperty).GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return this._NavigationProperty;
        }

        /// <summary>
        /// The pointer is taken from the inner property, not from this wrapper.
        /// </summary>
        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NavigationProperty);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return _NavigationProperty.AsClrObject();
        }

        #endregion
    }
}
