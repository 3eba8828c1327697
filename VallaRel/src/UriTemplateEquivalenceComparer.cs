/*
 * Wraps a System.UriTemplateEquivalenceComparer so callers can test whether two UriTemplate values
 * are equivalent and hash them consistently. Every member forwards to the single System instance
 * held in the field. Implicit conversions move between the wrapper, the System type and ClrObject,
 * and arguments passed as objects are unwrapped before they reach the System comparer.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel
{
    [Guid("3928A009-B201-4187-B9AB-DF008491A916")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class UriTemplateEquivalenceComparer : IClrObject
    {
        /// <summary>
        /// The System comparer every member forwards to.
        /// </summary>
        private System.UriTemplateEquivalenceComparer _UriTemplateEquivalenceComparer;

        public UriTemplateEquivalenceComparer(System.UriTemplateEquivalenceComparer uriTemplateEquivalenceComparer)
        {
            _UriTemplateEquivalenceComparer = uriTemplateEquivalenceComparer;
        }

        public UriTemplateEquivalenceComparer()
        {
            _UriTemplateEquivalenceComparer = new System.UriTemplateEquivalenceComparer();
        }


        public static implicit operator VallaRel.UriTemplateEquivalenceComparer(System.UriTemplateEquivalenceComparer uriTemplateEquivalenceComparer)
        {
            // Testing as object forces a reference null check, so no == operator declared on the
            // System type takes part.
            if (uriTemplateEquivalenceComparer as object != null)
                return new VallaRel.UriTemplateEquivalenceComparer(uriTemplateEquivalenceComparer);
            else
                return null;
        }

        public static implicit operator System.UriTemplateEquivalenceComparer(VallaRel.UriTemplateEquivalenceComparer uriTemplateEquivalenceComparer)
        {
            if (uriTemplateEquivalenceComparer != null)
                return uriTemplateEquivalenceComparer._UriTemplateEquivalenceComparer;
            else
                return null;
        }

        public static implicit operator VallaRel.UriTemplateEquivalenceComparer(ClrObject rObject)
        {
            if (rObject != null)
                return new VallaRel.UriTemplateEquivalenceComparer((System.UriTemplateEquivalenceComparer)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(VallaRel.UriTemplateEquivalenceComparer uriTemplateEquivalenceComparer)
        {
            if (uriTemplateEquivalenceComparer != null)
                return ClrUtils.AsClrObject(uriTemplateEquivalenceComparer._UriTemplateEquivalenceComparer);
            else
                return null;
        }




        [DispId(0)]
        public bool Equals(UriTemplate x, UriTemplate y)
        {
            // Both arguments convert from VallaRel.UriTemplate to the System type, and the System
            // comparer decides whether the two templates are equivalent.
            return _UriTemplateEquivalenceComparer.Equals(x, y);
        }

        [DispId(1)]
        public int GetHashCode(UriTemplate obj)
        {
            // Hash meant for use together with Equals(x, y) when templates are kept in hashed
            // collections; the System comparer computes it.
            return _UriTemplateEquivalenceComparer.GetHashCode(obj);
        }



        // Object Methods
        [DispId(2)]
        public override string ToString()
        {
            return _UriTemplateEquivalenceComparer.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Unlike Equals(x, y), this compares the comparer object itself with obj, after
            // unwrapping obj.
            return _UriTemplateEquivalenceComparer.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _UriTemplateEquivalenceComparer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _UriTemplateEquivalenceComparer.GetHashCode();
        }


        // Wrapper Functions
        [DispId(6)]
        public new Type GetType()
        {
            return (Type)_UriTemplateEquivalenceComparer.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            // base.GetType() is this wrapper's own type; GetType above reports the System
            // comparer's type.
            return (Type)base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _UriTemplateEquivalenceComparer;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UriTemplateEquivalenceComparer);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UriTemplateEquivalenceComparer);
        }

    }
}
