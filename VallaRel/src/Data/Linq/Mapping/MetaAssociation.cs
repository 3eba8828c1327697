/*
 * Wraps a System.Data.Linq.Mapping.MetaAssociation, the mapping of a relationship between two
 * entity types, and exposes its read-only description through members with fixed DispId values.
 * Boolean and string properties pass straight through. OtherType, ThisMember and OtherMember are
 * converted by cast to MetaType and MetaDataMember, and the two key lists are wrapped as
 * GenericReadOnlyCollection through ClrUtils.Wrap. Nothing is cached, so every read reflects the
 * association's current values. Implicit conversions to and from the framework type and ClrObject
 * map null to null, and Equals, GetHashCode and ToString delegate to the association.
 */
#region Imports

using System;
using System.Data.Linq.Mapping;
using VallaRel;
using VallaRel.Data.Linq.Mapping;
using VallaRel.Collections;
using VallaRel.Common;
using System.Runtime.InteropServices;

#endregion

namespace VallaRel.Data.Linq.Mapping
{
    /// <summary>
    /// MetaAssociation
    /// </summary>
	public class MetaAssociation : IClrObject
	{
        #region Fields (1)

		/// <summary>
		/// The association behind every property and method; this wrapper stores nothing else.
		/// </summary>
		private System.Data.Linq.Mapping.MetaAssociation _MetaAssociation;

		#endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Stores the association as given, without copying.
        /// </summary>
        public MetaAssociation(System.Data.Linq.Mapping.MetaAssociation metaAssociation) 
		{
			_MetaAssociation = metaAssociation;
		}

		#endregion Constructors

        #region Operators (4)

        public static implicit operator MetaAssociation(System.Data.Linq.Mapping.MetaAssociation metaAssociation)
        {
            if (metaAssociation == null)
            {
                return null;
            }
            // A new wrapper is built on each conversion, so two conversions of one association
            // give distinct wrappers over the same object.
            return new MetaAssociation(metaAssociation);
        }

        public static implicit operator System.Data.Linq.Mapping.MetaAssociation(MetaAssociation metaAssociation)
        {
            if (metaAssociation == null)
            {
                return null;
            }
            return metaAssociation._MetaAssociation;
        }

        public static implicit operator MetaAssociation(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            // The unwrapped object is cast, so a ClrObject over any other type fails here with
            // InvalidCastException.
            return new MetaAssociation((System.Data.Linq.Mapping.MetaAssociation)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(MetaAssociation metaAssociation)
        {
            if (metaAssociation == null)
            {
                return null;
            }
            return ClrUtils.AsClrObject(metaAssociation._MetaAssociation);
        }

		#endregion Operators

		#region Properties (13)

        /// <summary>
        /// Gets OtherType.
        /// </summary>
        [DispId(0)]
        public MetaType OtherType
        {
            get
            {
                // OtherType is the entity type on the far side of the association; the cast runs
                // on every read.
                return (MetaType)_MetaAssociation.OtherType;
            }
        }

        /// <summary>
        /// Gets ThisMember.
        /// </summary>
        [DispId(1)]
        public MetaDataMember ThisMember
        {
            get
            {
                // ThisMember is the member on this side that holds the association; OtherMember is
                // the matching member on the other type.
                return (MetaDataMember)_MetaAssociation.ThisMember;
            }
        }

        /// <summary>
        /// Gets OtherMember.
        /// </summary>
        [DispId(2)]
        public MetaDataMember OtherMember
        {
            get
            {
                return (MetaDataMember)_MetaAssociation.OtherMember;
            }
        }

        /// <summary>
        /// Gets ThisKey.
        /// </summary>
        [DispId(3)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ThisKey
        {
            get
            {
                // ThisKey and OtherKey list the key members on this side and on the other side.
                // Each read calls ClrUtils.Wrap on the framework collection.
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_MetaAssociation.ThisKey);
            }
        }

        /// <summary>
        /// Gets OtherKey.
        /// </summary>
        [DispId(4)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection OtherKey
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_MetaAssociation.OtherKey);
            }
        }

        /// <summary>
        /// Gets IsMany.
        /// </summary>
        [DispId(5)]
        public bool IsMany
        {
            get
            {
                // IsMany tells a collection side apart from a single-reference side of the
                // association.
                return _MetaAssociation.IsMany;
            }
        }

        /// <summary>
        /// Gets IsForeignKey.
        /// </summary>
        [DispId(6)]
        public bool IsForeignKey
        {
            get
            {
                // True when this side of the association holds the foreign key.
                return _MetaAssociation.IsForeignKey;
            }
        }

        /// <summary>
        /// Gets IsUnique.
        /// </summary>
        [DispId(7)]
        public bool IsUnique
        {
            get
            {
                return _MetaAssociation.IsUnique;
            }
        }

        /// <summary>
        /// Gets IsNullable.
        /// </summary>
        [DispId(8)]
        public bool IsNullable
        {
            get
            {
                return _MetaAssociation.IsNullable;
            }
        }

        /// <summary>
        /// Gets ThisKeyIsPrimaryKey.
        /// </summary>
        [DispId(9)]
        public bool ThisKeyIsPrimaryKey
        {
            get
            {
                // These two flags report whether the key on each side is that type's primary key.
                return _MetaAssociation.ThisKeyIsPrimaryKey;
            }
        }

        /// <summary>
        /// Gets OtherKeyIsPrimaryKey.
        /// </summary>
        [DispId(10)]
        public bool OtherKeyIsPrimaryKey
        {
            get
            {
                return _MetaAssociation.OtherKeyIsPrimaryKey;
            }
        }

        /// <summary>
        /// Gets DeleteRule.
        /// </summary>
        [DispId(11)]
        public string DeleteRule
        {
            get
            {
                // Returned as the framework's string, without translation.
                return _MetaAssociation.DeleteRule;
            }
        }

        /// <summary>
        /// Gets DeleteOnNull.
        /// </summary>
        [DispId(12)]
        public bool DeleteOnNull
        {
            get
            {
                // DeleteOnNull comes straight from the mapping; this wrapper does not act on it.
                return _MetaAssociation.DeleteOnNull;
            }
        }

		#endregion Properties

		#region Methods (9)

        [DispId(13)]
        public override string ToString()
        {
            return _MetaAssociation.ToString();
        }

        [DispId(14)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so comparing against another wrapper or a ClrObject compares
            // the underlying associations. GetHashCode also delegates to the association.
            return _MetaAssociation.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _MetaAssociation.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return _MetaAssociation.GetHashCode();
        }

        /// <summary>
        /// Reports the wrapped association's runtime type; GetWrappedType below reports this
        /// wrapper's own type via object.GetType.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return (Type)_MetaAssociation.GetType();
        }

        [DispId(18)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all act on the stored association.
        /// </summary>
        [DispId(19)]
        public object Unwrap()
        {
            return _MetaAssociation;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MetaAssociation);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MetaAssociation);
        }

		#endregion Methods
	}
}
