/*
 * Wraps one framework FacetDescription, the definition of a facet: its name, type, bounds, default
 * and whether it is constant or required. Each property reads the private field. Metadata results
 * come back as wrappers, and the nullable bounds come back as GenericNullable through
 * ClrUtils.Wrap. Implicit operators convert among this wrapper, the framework object and
 * ClrObject, and a null input always converts to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class FacetDescription : IClrObject
    {
        /// <summary>
        /// The single wrapped description. Every member dereferences it, so a wrapper built
        /// directly around null throws on first use.
        /// </summary>
        private System.Data.Metadata.Edm.FacetDescription _FacetDescription;

        public FacetDescription(System.Data.Metadata.Edm.FacetDescription facetDescription)
        {
            _FacetDescription = facetDescription;
        }

        public static implicit operator FacetDescription(System.Data.Metadata.Edm.FacetDescription facetDescription)
        {
            // A reference check through Object, so no wrapper is made for a null description.
            if ((Object)facetDescription != null)
            {
                return new FacetDescription(facetDescription);
            }
            return null;
        }

        public static implicit operator System.Data.Metadata.Edm.FacetDescription(FacetDescription facetDescription)
        {
            if (facetDescription != null)
            {
                return facetDescription._FacetDescription;
            }
            return null;
        }

        public static implicit operator FacetDescription(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The unwrapped object must be a framework FacetDescription, or the cast throws
                // InvalidCastException.
                return new FacetDescription((System.Data.Metadata.Edm.FacetDescription)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(FacetDescription facetDescription)
        {
            if (facetDescription != null)
            {
                return ClrUtils.AsClrObject(facetDescription._FacetDescription);
            }
            return null;
        }

        [DispId(0)]
        public string FacetName
        {
            get
            {
                return _FacetDescription.FacetName;
            }
        }

        [DispId(1)]
        public EdmType FacetType
        {
            get
            {
                return (EdmType)_FacetDescription.FacetType;
            }
        }

        /// <summary>
        /// The framework MinValue and MaxValue are nullable ints. A facet with no lower or upper
        /// bound has no value there, so callers must handle the empty case of the GenericNullable.
        /// </summary>
        [DispId(2)]
        public GenericNullable MinValue
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_FacetDescription.MinValue);
            }
        }

        [DispId(3)]
        public GenericNullable MaxValue
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_FacetDescription.MaxValue);
            }
        }

        [DispId(4)]
        public object DefaultValue
        {
            get
            {
                return _FacetDescription.DefaultValue;
            }
        }
        /// <summary>
        /// The same default as DefaultValue, but returned through ClrUtils.AsClrObject for callers
        /// that work with ClrObject.
        /// </summary>
        [DispId(5)]
        public ClrObject DefaultValue_
        {
            get
            {
                return ClrUtils.AsClrObject(_FacetDescription.DefaultValue);
            }
        }

        /// <summary>
        /// Read together with IsRequired. A constant facet's value is fixed at its default, while
        /// IsRequired says whether the facet must be given a value.
        /// </summary>
        [DispId(6)]
        public bool IsConstant
        {
            get
            {
                return _FacetDescription.IsConstant;
            }
        }

        [DispId(7)]
        public bool IsRequired
        {
            get
            {
                return _FacetDescription.IsRequired;
            }
        }

        [DispId(8)]
        public override string ToString()
        {
            return _FacetDescription.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, and the framework description's Equals gives the
            // answer.
            return _FacetDescription.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _FacetDescription.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public override int GetHashCode()
        {
            return _FacetDescription.GetHashCode();
        }

        /// <summary>
        /// A new-hiding GetType. It reports the framework description's runtime type, but only when
        /// the call is made through this class.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return _FacetDescription.GetType();
        }

        /// <summary>
        /// Reports the wrapper class itself, using the object.GetType that the member above hides.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _FacetDescription;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FacetDescription);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FacetDescription);
        }
    }
}
