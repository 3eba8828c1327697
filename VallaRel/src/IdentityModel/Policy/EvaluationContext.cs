/*
 * Wraps an existing System.IdentityModel.Policy.EvaluationContext so callers can read its claim
 * sets, properties and generation, and can add claim sets or expiration times through
 * DispId-numbered members. There is no parameterless constructor: a wrapper holds whatever
 * instance it was given by the constructor or by an implicit conversion, and the conversions map
 * null to null.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Policy
{
    public class EvaluationContext : IClrObject
    {

        private System.IdentityModel.Policy.EvaluationContext _EvaluationContext;

        public EvaluationContext(System.IdentityModel.Policy.EvaluationContext evaluationContext) { _EvaluationContext = evaluationContext; }

        /// <summary>
        /// Each conversion from a non-null context creates a new wrapper; nothing is cached.
        /// </summary>
        public static implicit operator EvaluationContext(System.IdentityModel.Policy.EvaluationContext evaluationContext) { return evaluationContext == null ? null : new EvaluationContext(evaluationContext); }
        public static implicit operator System.IdentityModel.Policy.EvaluationContext(EvaluationContext evaluationContext) { return evaluationContext == null ? null : evaluationContext._EvaluationContext; }

        /// <summary>
        /// Throws InvalidCastException if ClrUtils.UnwrapObject yields anything other than an
        /// EvaluationContext.
        /// </summary>
        public static implicit operator EvaluationContext(ClrObject rObject) { return rObject == null ? null : new EvaluationContext((System.IdentityModel.Policy.EvaluationContext)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(EvaluationContext evaluationContext) { return evaluationContext == null ? null : (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(evaluationContext._EvaluationContext); }

        [DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ClaimSets
        {
            get
            {
                // Each read passes the context's current ClaimSets to ClrUtils.Wrap.
                return Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_EvaluationContext.ClaimSets);
            }
        }

        [DispId(1)]
        public VallaRel.Collections.Generic.GenericIDictionary Properties //IDictionary<string, object>
        {
            get
            {
                return Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_EvaluationContext.Properties);
            }
        }

        /// <summary>
        /// A read-only pass-through of the wrapped context's Generation value.
        /// </summary>
        [DispId(2)]
        public int Generation { get { return _EvaluationContext.Generation; } }

        [DispId(3)]
        public void AddClaimSet(IAuthorizationPolicy policy, VallaRel.IdentityModel.Claims.ClaimSet claimSet)
        {
            // The policy is unwrapped into the framework interface with ClrUtils.UnWrap, while the
            // claim set is converted by an explicit cast. Each argument therefore goes through a
            // different conversion before the framework call receives it.
            _EvaluationContext.AddClaimSet(
                            VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Policy.IAuthorizationPolicy>(policy),
            ((System.IdentityModel.Claims.ClaimSet)claimSet)
            );
        }

        /// <summary>
        /// Forwards the DateTime unchanged to the wrapped context.
        /// </summary>
        [DispId(4)]
        public void RecordExpirationTime(System.DateTime expirationTime) { _EvaluationContext.RecordExpirationTime(expirationTime); }

        [DispId(5)]
        public override string ToString() { return _EvaluationContext.ToString(); }

        /// <summary>
        /// Unwraps the argument with ClrUtils.UnwrapObject, so the wrapped context's Equals sees
        /// the unwrapped object rather than a wrapper.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj) { return _EvaluationContext.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [DispId(7)]
        public bool Equals(ClrObject obj) { return _EvaluationContext.Equals(Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(8)]
        public override int GetHashCode() { return _EvaluationContext.GetHashCode(); }

        [DispId(9)]
        public Type GetType() { return (Type)_EvaluationContext.GetType(); }

        [DispId(10)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(11)]
        public object Unwrap() { return _EvaluationContext; }

        [DispId(12)]
        public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_EvaluationContext); }

        [DispId(13)]
        public VallaRel.ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_EvaluationContext); }


    }

}
