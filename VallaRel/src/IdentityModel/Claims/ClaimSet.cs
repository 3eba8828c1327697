using System;

namespace VallaRel.IdentityModel.Claims
{
    /// <summary>
    /// Wraps a System.IdentityModel ClaimSet for COM and script callers; every member reads from
    /// the one wrapped set.
    /// </summary>
    public class ClaimSet : IClrObject
    {
        /// <summary>
        /// The wrapped set, set once by a constructor.
        /// </summary>
        System.IdentityModel.Claims.ClaimSet _ClaimSet;

        public ClaimSet(System.IdentityModel.Claims.ClaimSet claimSet)
        {
            _ClaimSet = claimSet;
        }
        /// <summary>
        /// A null library set gives a null wrapper, so a missing issuer or key claim set reads as
        /// null.
        /// </summary>
        public static implicit operator ClaimSet(System.IdentityModel.Claims.ClaimSet claimSet)
        {

            if (claimSet != null)
            {
                return new ClaimSet(claimSet);
            }
            return null;
        }

        public static implicit operator System.IdentityModel.Claims.ClaimSet(ClaimSet claimSet)
        {

            if (claimSet != null)
            {
                return claimSet._ClaimSet;
            }
            return null;
        }

        /// <summary>
        /// Throws InvalidCastException unless the ClrObject holds a ClaimSet.
        /// </summary>
        public static implicit operator ClaimSet(ClrObject rObject)
        {

            if (rObject != null)
            {
                return new ClaimSet((System.IdentityModel.Claims.ClaimSet)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ClaimSet claimSet)
        {

            if (claimSet != null)
            {
                return Common.ClrUtils.AsClrObject(claimSet._ClaimSet);
            }
            return null;
        }

        //
        // Summary:
        //     Returns the claim stored at the supplied index.
        //
        // Parameters:
        //   index:
        //     The index, ie, 0 to Count-1
        //
        // Returns:
        //     A claim.
        //
        // Exceptions:
        //   System.ArgumentOutOfRangeException:
        //     When index is out of range.
        [System.Runtime.InteropServices.DispId(0)]
        public IdentityModel.Claims.Claim this[int index] {
            get
            {
                // Indexing is zero based and the bounds are checked by the library; with Count 3
                // the valid indexes are 0, 1 and 2.
                return (IdentityModel.Claims.Claim)_ClaimSet[index];
            }
        }
        //
        // Summary:
        //     Gets the number of Claims in the set.
        //
        // Returns:
        //     The number of Claims in the set.
        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get
            {
                return _ClaimSet.Count;
            }
        }
        //
        // Summary:
        //     Gets the issuer System.IdentityModel.Claims.ClaimSet. May be the same as this
        //     System.IdentityModel.Claims.ClaimSet, if this System.IdentityModel.Claims.ClaimSet
        //     does not issue other Claims.
        //
        // Returns:
        //     The System.IdentityModel.Claims.ClaimSet that issues this System.IdentityModel.Claims.ClaimSet.
        //     May be the same as this System.IdentityModel.Claims.ClaimSet, if this System.IdentityModel.Claims.ClaimSet
        //     does not issue other Claims.
        [System.Runtime.InteropServices.DispId(2)]
        public ClaimSet Issuer
        {
            get
            {
                // A set that issues itself returns a new wrapper around the same object, so
                // compare with Equals, not by reference.
                return (ClaimSet)_ClaimSet.Issuer;
            }
        }

        //
        // Summary:
        //     Determines whether this System.IdentityModel.Claims.ClaimSet contains the supplied
        //     System.IdentityModel.Claims.Claim using a custom System.Collections.Generic.IEqualityComparer<T>
        //     System.IdentityModel.Claims.Claim comparer.
        //
        // Parameters:
        //   claim:
        //     The System.IdentityModel.Claims.Claim.
        //
        //   comparer:
        //     An System.Collections.Generic.IEqualityComparer<T> of type System.IdentityModel.Claims.Claim
        //     to use for comparison. If null, the default comparer for the type System.IdentityModel.Claims.Claim
        //     is used.
        //
        // Returns:
        //     true if the supplied claim is contained in this System.IdentityModel.Claims.ClaimSet;
        //     otherwise, false.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     When the claim parameter is null.
        [System.Runtime.InteropServices.DispId(3)]
        public bool ContainsClaim(Claim claim, Collections.Generic.GenericIEqualityComparer comparer)
        {
            // A null comparer unwraps to null, and the library then uses its default comparer.
            return _ClaimSet.ContainsClaim((System.IdentityModel.Claims.Claim)claim, (System.Collections.Generic.IEqualityComparer<System.IdentityModel.Claims.Claim>)Common.ClrUtils.UnwrapObject(comparer));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool ContainsClaim(Claim claim)
        {
            return _ClaimSet.ContainsClaim((System.IdentityModel.Claims.Claim)claim);
        }
        //
        // Summary:
        //     Returns an System.Collections.Generic.IEnumerable<T> of System.IdentityModel.Claims.Claim
        //     that contain all Claims with a Claim.ClaimType ==System.IdentityModel.Claims.Claim.ClaimType
        //     and a System.IdentityModel.Claims.Claim.Right == right. If the System.IdentityModel.Claims.ClaimSet
        //     does not contain any matching Claims, an empty System.Collections.Generic.IEnumerable<T>
        //     of Claims is returned. As a claim set is searched, a System.InvalidOperationException
        //     is thrown if any of the Claims in enumerated throws as InvalidOperationException.
        //     This means that the set of Claims is now corrupt. All System.InvalidOperationExceptions
        //     are transformed into System.IdentityModel.InvalidClaimSetException.
        //
        // Parameters:
        //   claimType:
        //     The Claim.ClaimType to search for.
        //
        //   right:
        //     The Claim.Right to search for.
        //
        // Returns:
        //     An enumeration of claims.
        [System.Runtime.InteropServices.DispId(5)]
        public Collections.Generic.GenericIEnumerable FindClaims(string claimType, string right)
        {
            // The result may be evaluated lazily, so errors in the set can first appear while the
            // caller is enumerating it.
            return Common.ClrUtils.Wrap<Collections.Generic.GenericIEnumerable>(_ClaimSet.FindClaims(claimType, right));
        }
        //
        // Summary:
        //     Returns an System.Collections.Generic.IEnumerator<T> of System.IdentityModel.Claims.Claim
        //     used to enumerate all the Claims in the System.IdentityModel.Claims.ClaimSet.
        //
        // Returns:
        //     An enumeration of claims.
        [System.Runtime.InteropServices.DispId(6)]
        public Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            // The enumerator wraps the library enumerator; the set should not change while it is
            // in use.
            return Common.ClrUtils.Wrap<Collections.Generic.GenericIEnumerator>(_ClaimSet.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return _ClaimSet.ToString();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so two wrappers of one set compare equal.
            return _ClaimSet.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _ClaimSet.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            return _ClaimSet.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Collections.IEnumerable AsIEnumerable()
        {
            // The same set exposed as a non-generic enumerable for script callers.
            return Common.ClrUtils.Wrap<Collections.IEnumerable>(_ClaimSet);
        }


        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        { return _ClaimSet.GetType(); }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        { return _ClaimSet; }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        { return Common.ClrUtils.AsPointer(_ClaimSet); }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        { return Common.ClrUtils.AsClrObject(_ClaimSet); }

    }
}
