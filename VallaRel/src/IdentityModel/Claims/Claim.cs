using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Claims
{
    /// <summary>
    /// Represents a statement made about a client.
    /// </summary>
    public class Claim:IClrObject
    {
        #region private

        /// <summary>
        /// Holds the framework claim that every member forwards to; it is assigned only in the
        /// constructors.
        /// </summary>
        private System.IdentityModel.Claims.Claim _Claim;
        #endregion

        #region constructor

        /// <summary>
        /// Stores the given claim without checking it, so a null argument only fails when a member
        /// is called.
        /// </summary>
        public Claim(System.IdentityModel.Claims.Claim claim)
        {
            this._Claim = claim;
        }

        /// <summary>
        /// Initializes a new instance of the &lt;code>Claim&lt;/code> class.
        /// </summary>
        /// <param name="claimType">The type of the claim.</param>
        /// <param name="resource">An object representing the resource to which the right will be applied.</param>
        /// <param name="right">A string identifying one of a list of well-known rights.</param>
        public Claim(string claimType, object resource, string right)
        {
            // The framework constructor checks its arguments, so errors for a missing claim type
            // or right come from there.
            this._Claim = new System.IdentityModel.Claims.Claim(claimType, resource, right);
        }

        /// <instance>
        /// Use the &lt;see cref="Claim(string,object,string)">With the constructor corresponding to &lt;code>object&lt;/code>&lt;/see> instead of this constructor.
        /// </instance>
        /// <summary>
        /// Initializes a new instance of the &lt;code>Claim&lt;/code> class.
        /// </summary>
        /// <param name="claimType">The type of the claim.</param>
        /// <param name="resource">An object representing the resource to which the right will be applied.</param>
        /// <param name="right">A string identifying one of a list of well-known rights.</param>
        public Claim(string claimType, ClrObject resource, string right)
        {
            // Unwraps the resource first so that the framework claim stores the real object and
            // not its ClrObject wrapper.
            this._Claim = new System.IdentityModel.Claims.Claim(claimType, ClrUtils.UnwrapObject(resource), right);
        }
        #endregion

        #region default

        /// <summary>
        /// Both framework conversions map null to null, which lets properties elsewhere cast a
        /// missing claim without a check.
        /// </summary>
        public static implicit operator Claim(System.IdentityModel.Claims.Claim claim) { return claim != null ? new Claim(claim) : null; }
        public static implicit operator System.IdentityModel.Claims.Claim(Claim claim) { return claim != null ? claim._Claim : null; }
        /// <summary>
        /// A ClrObject that does not hold a framework Claim fails the cast with an invalid cast
        /// exception.
        /// </summary>
        public static implicit operator Claim(ClrObject rObject)
        {
            return rObject != null ? new Claim(
                (System.IdentityModel.Claims.Claim)ClrUtils.UnwrapObject(rObject)
                ) : null;
        }
        /// <summary>
        /// Wraps the held framework claim rather than this wrapper.
        /// </summary>
        public static implicit operator ClrObject(Claim claim) { return claim != null ? ClrUtils.AsClrObject(claim._Claim) : null; }
        #endregion

        #region properties

        /// <summary>
        /// Gets an object representing the resource to which the right will be applied.
        /// </summary>
        [DispId(0)]
        public object Resource
        {
            // Returns the raw resource object, for callers that can use it without a ClrObject
            // wrapper.
            get { return this._Claim.Resource; }
        }

        /// <summary>
        /// Gets an object representing the resource to which the right will be applied.
        /// </summary>
        [DispId(1)]
        public ClrObject Resource_
        {
            // Same resource as Resource, wrapped in a ClrObject for late-bound callers.
            get { return ClrUtils.AsClrObject(this._Claim.Resource); }
        }

        /// <summary>
        /// Gets the claim type for the current claim instance.
        /// </summary>
        [DispId(2)]
        public string ClaimType
        {
            get { return this._Claim.ClaimType; }
        }

        /// <summary>
        /// Gets a string identifying the right of the current claim instance.
        /// </summary>
        [DispId(3)]
        public string Right
        {
            get { return this._Claim.Right; }
        }
        #endregion

        #region methods

        /// <instance>
        /// Use the &lt;see cref="Equals(ClrObject)">With the constructor corresponding to &lt;code>ClrObject&lt;/code>&lt;/see> instead of this method.
        /// </instance>
        /// <instance>
        /// Use the &lt;code>Equals(ClrUtils.UnWrapObject(gcnew ClrObject(<paramref name="obj">)))&lt;/paramref>&lt;/code> instead of the &lt;see cref="Equals(object)">With the method corresponding to &lt;code>object&lt;/code>&lt;/see> method.
        /// </instance>
        [DispId(4)]
        public override bool Equals(object obj) { return this._Claim.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Returns a value that indicates whether two objects are equal.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(5)]
        public bool Equals(ClrObject obj) { return this._Claim.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>The hash code of the wrapped object.</returns>
        [DispId(6)]
        public override int GetHashCode() { return this._Claim.GetHashCode(); }

        /// <summary>
        /// Returns a String that represents the current Object.
        /// </summary>
        /// <returns>A String that represents the current Object.</returns>
        [DispId(7)]
        public override string ToString() { return this._Claim.ToString(); }

        /// <summary>
        /// Returns the System.Type of the current instance.
        /// </summary>
        /// <returns>A System.Type object that represents the exact runtime type of the current instance.</returns>
        [DispId(8)]
        public new Type GetType() { return (Type)(this._Claim.GetType()); }

        /// <summary>
        /// Returns the System.Type of the current wrapper.
        /// </summary>
        /// <returns>A System.Type object that represents the exact runtime type of the current instance.</returns>
        [DispId(9)]
        public Type GetWrappedType() { return (Type)(base.GetType()); }

        /// <summary>
        /// Returns an underlying wrapped object.
        /// </summary>
        /// <returns>Representing an underlying wrapped object.</returns>
        [DispId(10)]
        public object Unwrap() { return this._Claim; }

        /// <summary>
        /// Returns a pointer to the current object.
        /// </summary>
        /// <returns>Representing a pointer to the current object.</returns>
        [DispId(11)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer( this._Claim);}

        /// <summary>
        /// Returns a wrapped version of the current object.
        /// </summary>
        /// <returns>A ClrObject.</returns>
        [DispId(12)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject( this._Claim);}
        #endregion
    }
}
