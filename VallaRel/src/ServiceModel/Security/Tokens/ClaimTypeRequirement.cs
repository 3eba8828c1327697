/*
 * Adapts a framework claim type requirement so it can be reached through dispatch IDs and
 * ClrObject handles. Constructors either adopt an existing framework instance or build a new one
 * from a claim type, and every member forwards to that one stored instance. Conversions to and
 * from the framework type and the handle type map null to null rather than building an empty
 * wrapper. The wrapper holds no state besides the wrapped reference.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
using SysObject = System.Object;

namespace VallaRel.ServiceModel.Security.Tokens
{
    /// <summary>
    /// Wraps a WCF claim type requirement; the wrapped value is read-only through this class.
    /// </summary>
    public class ClaimTypeRequirement : IClrObject
    {

        /// <summary>
        /// Set only by the constructors and never reassigned; if a wrapper is built from a null
        /// framework instance, member reads throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.Security.Tokens.ClaimTypeRequirement _ClaimTypeRequirement;

        #region Constructors
        /// <summary>
        /// Stores the given reference as is, with no null check; the implicit operators call this
        /// only for non-null values.
        /// </summary>
        public ClaimTypeRequirement(System.ServiceModel.Security.Tokens.ClaimTypeRequirement claimTypeRequirement)
        { 
            _ClaimTypeRequirement = claimTypeRequirement;
        }

        /// <summary>
        /// Builds a new framework requirement from the claim type; any argument checking is left to
        /// the framework constructor.
        /// </summary>
        public ClaimTypeRequirement(string claimType)
        {
            _ClaimTypeRequirement = new System.ServiceModel.Security.Tokens.ClaimTypeRequirement(claimType);
        }

        /// <summary>
        /// Without isOptional the one-argument constructor leaves the optional flag to the
        /// framework default.
        /// </summary>
        public ClaimTypeRequirement(string claimType, bool isOptional)
        {
            _ClaimTypeRequirement = new System.ServiceModel.Security.Tokens.ClaimTypeRequirement(claimType, isOptional);
        }
        #endregion

        #region operators
        public static implicit operator ClaimTypeRequirement(System.ServiceModel.Security.Tokens.ClaimTypeRequirement claimTypeRequirement)
        {

            if (claimTypeRequirement != null)

                return new ClaimTypeRequirement(claimTypeRequirement);

            return null;

        }

        /// <summary>
        /// Hands back the stored reference itself, so unwrapping and rewrapping keeps the same
        /// underlying object.
        /// </summary>
        public static implicit operator System.ServiceModel.Security.Tokens.ClaimTypeRequirement(ClaimTypeRequirement claimTypeRequirement)
        {

            if (claimTypeRequirement != null)

                return claimTypeRequirement._ClaimTypeRequirement;

            return null;

        }

        /// <summary>
        /// A handle to any type other than a claim type requirement fails at the cast with
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ClaimTypeRequirement(ClrObject rObject)
        {

            if (rObject != null)
            {

                var token = ClrUtils.UnwrapObject(rObject);

                return new ClaimTypeRequirement(
                    (System.ServiceModel.Security.Tokens.ClaimTypeRequirement)token);

            }

            return null;
        }

        /// <summary>
        /// A null wrapper yields a null handle, mirroring the handle-to-wrapper conversion above.
        /// </summary>
        public static implicit operator ClrObject(
            ClaimTypeRequirement claimTypeRequirement)
        {

            if (claimTypeRequirement != null) return ClrUtils.AsClrObject(claimTypeRequirement._ClaimTypeRequirement);

            return null;

        }
        #endregion
        #region Public Members
        [DispId(0)]
        public string ClaimType
        {
            get => _ClaimTypeRequirement.ClaimType;        
        }

        [DispId(1)]
        public bool IsOptional
        {
            get => _ClaimTypeRequirement.IsOptional;
        }

        [DispId(2)]
        public override string ToString()
        {
            return _ClaimTypeRequirement.ToString();
        }

        [DispId(3)]
        public override bool Equals(SysObject obj)
        {
            // Equality is decided by the framework object against the unwrapped argument, so raw
            // values and handles compare alike.
            return _ClaimTypeRequirement.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This overload takes a handle and unwraps it the same way as the object overload, so both
        /// give the same answer for the same underlying object.
        /// </summary>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ClaimTypeRequirement.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The hash comes from the framework object, so it stays consistent with the forwarded
        /// Equals.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _ClaimTypeRequirement.GetHashCode();
        }

        [DispId(6)]
        public Type GetType()
        {
            // Reports the wrapped framework type; the wrapper's own type comes from
            // GetWrappedType.
            return _ClaimTypeRequirement.GetType();
        }

        /// <summary>
        /// base.GetType() skips the hiding GetType above and returns this wrapper class.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public SysObject Unwrap()
        {
            return _ClaimTypeRequirement;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ClaimTypeRequirement);
        }

        /// <summary>
        /// No handle is cached in this class, so each call goes through ClrUtils again.
        /// </summary>
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ClaimTypeRequirement);
        }
        #endregion

    }
}
