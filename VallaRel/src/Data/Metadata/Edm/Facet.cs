/*
 * Wraps one framework Facet, exposing its name, value, type and description to late-bound callers
 * through dispatch IDs. Every member forwards to the private field. Results that are framework
 * metadata objects come back as wrappers through casts or ClrUtils.Wrap. A Facet wrapper can be
 * built from a MetadataItem wrapper, and AsMetadataItem turns it back the other way. The implicit
 * operators convert among this wrapper, the framework Facet and ClrObject, each mapping null to
 * null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class Facet : IClrObject
    {
        /// <summary>
        /// Holds the wrapped facet for the wrapper's lifetime. Nothing reassigns it after
        /// construction.
        /// </summary>
        private System.Data.Metadata.Edm.Facet _Facet;

        public Facet(System.Data.Metadata.Edm.Facet facet)
        {
            _Facet = facet;
        }

        /// <summary>
        /// Narrows a MetadataItem wrapper to a Facet wrapper by unwrapping it as the framework
        /// Facet type before the main constructor stores it.
        /// </summary>
        public Facet(
            MetadataItem metadataitem
            ) : this(
                ClrUtils.UnWrap<System.Data.Metadata.Edm.Facet>(metadataitem)
                )
        {
        }

        public static implicit operator Facet(System.Data.Metadata.Edm.Facet facet)
        {
            // The Object cast forces a reference comparison, so a null framework facet yields a
            // null wrapper rather than an empty one.
            if ((Object)facet != null)
            {
                return new Facet(facet);
            }
            return null;
        }

        public static implicit operator System.Data.Metadata.Edm.Facet(Facet facet)
        {
            if (facet != null)
            {
                return facet._Facet;
            }
            return null;
        }

        public static implicit operator Facet(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // Throws InvalidCastException if the ClrObject holds something other than a
                // framework Facet.
                return new Facet((System.Data.Metadata.Edm.Facet)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(Facet facet)
        {
            if (facet != null)
            {
                return ClrUtils.AsClrObject(facet._Facet);
            }
            return null;
        }

        [DispId(0)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind
        {
            get
            {
                return _Facet.BuiltInTypeKind;
            }
        }

        [DispId(1)]
        public FacetDescription Description
        {
            get
            {
                // The cast converts the framework description into the FacetDescription wrapper
                // defined alongside this class.
                return (FacetDescription)_Facet.Description;
            }
        }

        [DispId(2)]
        public string Name
        {
            get
            {
                return _Facet.Name;
            }
        }

        [DispId(3)]
        public EdmType FacetType
        {
            get
            {
                return (EdmType)_Facet.FacetType;
            }
        }

        [DispId(4)]
        public object Value
        {
            get
            {
                return _Facet.Value;
            }
        }

        /// <summary>
        /// Gives the same value as Value, passed through ClrUtils.AsClrObject for callers that need
        /// a ClrObject rather than a plain object.
        /// </summary>
        [DispId(5)]
        public ClrObject Value_
        {
            get
            {
                return ClrUtils.AsClrObject(_Facet.Value);
            }
        }

        /// <summary>
        /// Check this before treating Value as a number, because an unbounded facet holds the
        /// framework's unbounded marker instead of a numeric value.
        /// </summary>
        [DispId(6)]
        public bool IsUnbounded
        {
            get
            {
                return _Facet.IsUnbounded;
            }
        }

        [DispId(7)]
        public GenericReadOnlyMetadataCollection MetadataProperties
        {
            get
            {
                return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_Facet.MetadataProperties);
            }
        }

        [DispId(8)]
        public Documentation Documentation
        {
            get
            {
                return (Documentation)_Facet.Documentation;
            }
            // Writes straight to the framework facet, so the change is seen by every wrapper
            // holding the same facet.
            set
            {
                _Facet.Documentation = (System.Data.Metadata.Edm.Documentation)value;
            }
        }

        [DispId(9)]
        public override string ToString()
        {
            return _Facet.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // Equality is the framework facet's, after the argument has been unwrapped.
            return _Facet.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _Facet.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _Facet.GetHashCode();
        }

        /// <summary>
        /// Widens to a MetadataItem wrapper around the same framework object, the reverse of the
        /// MetadataItem constructor.
        /// </summary>
        [DispId(13)]
        public MetadataItem AsMetadataItem()
        {
            return ClrUtils.Wrap<MetadataItem>(_Facet);
        }

        /// <summary>
        /// Hides object.GetType, so only calls made through this class return the wrapped facet's
        /// runtime type.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
            return _Facet.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own class, not the framework facet's type.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _Facet;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Facet);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Facet);
        }
    }
}
