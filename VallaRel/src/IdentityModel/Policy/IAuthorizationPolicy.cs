using System;

namespace VallaRel.IdentityModel.Policy
{
    public class IAuthorizationPolicy : IClrObject
    {
        System.IdentityModel.Policy.IAuthorizationPolicy _IAuthorizationPolicy;

        public IAuthorizationPolicy(System.IdentityModel.Policy.IAuthorizationPolicy iAuthorizationPolicy)
        {
            _IAuthorizationPolicy = iAuthorizationPolicy;
        }


        /// <summary>
        /// Gives assembly-internal code the raw policy without a COM round trip.
        /// </summary>
        internal System.IdentityModel.Policy.IAuthorizationPolicy AsObject { get { return _IAuthorizationPolicy; } }

        /// <summary>
        /// Throws InvalidCastException if the unwrapped object does not implement
        /// IAuthorizationPolicy.
        /// </summary>
        public static implicit operator IAuthorizationPolicy(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IAuthorizationPolicy((System.IdentityModel.Policy.IAuthorizationPolicy)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IAuthorizationPolicy iAuthorizationPolicy)
        {

            if (iAuthorizationPolicy != null)
            {
                return Common.ClrUtils.AsClrObject(iAuthorizationPolicy._IAuthorizationPolicy);
            }
            return null;
        }

        //
        // Summary:
        //     Gets the System.IdentityModel.Claims.ClaimSet issued by the issuer of this
        //     System.IdentityModel.Policy.IAuthorizationPolicy.
        //
        // Returns:
        //     The System.IdentityModel.Claims.ClaimSet issued by the issuer of this System.IdentityModel.Policy.IAuthorizationPolicy.> 
        [System.Runtime.InteropServices.DispId(0)]
        public IdentityModel.Claims.ClaimSet Issuer
        {
            get
            {
                // The issuer claim set is converted implicitly, so a null issuer stays null.
                return (IdentityModel.Claims.ClaimSet)_IAuthorizationPolicy.Issuer;
            }
        }

        //
        // Summary:
        //     When overridden in a derived class, evaluates claims against an evaluation context.
        //
        // Parameters:
        //   evaluationContext:
        //     The context against which to evaluate claims.
        //
        //   state:
        //     A state object that is specific to the System.IdentityModel.Policy.IAuthorizationPolicy;
        //     this value should be null on the first call to the method.
        //
        // Returns:
        //     true if the evaluation is complete and no additional calls to Evaluate(System.IdentityModel.Policy.EvaluationContext,System.Object@) are
        //     needed; false if this System.IdentityModel.Policy.IAuthorizationPolicy requires
        //     additional evaluation.
        [System.Runtime.InteropServices.DispId(1)]
        public bool Evaluate(IdentityModel.Policy.EvaluationContext evaluationContext, ref object state)
        {
            // Callers that keep state as a raw object use this overload; evaluate again with the
            // returned state until the call returns true.
            return _IAuthorizationPolicy.Evaluate((System.IdentityModel.Policy.EvaluationContext)evaluationContext, ref state);
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool Evaluate(IdentityModel.Policy.EvaluationContext evaluationContext, ref ClrObject state)
        {
            // The ClrObject is turned back into a raw object for the policy; a null state, as on
            // the first call, passes through as null.
            object state_obj = state != null ? Common.ClrUtils.UnwrapObject(state) : null;
            bool retval = _IAuthorizationPolicy.Evaluate((System.IdentityModel.Policy.EvaluationContext)evaluationContext, ref state_obj);
            // The state the policy writes back is rewrapped so a COM caller can pass it into the
            // next call.
            state = Common.ClrUtils.AsClrObject(state_obj);
            return retval;
        }
        [System.Runtime.InteropServices.DispId(3)]
        public IAuthorizationComponent AsIAuthorizationComponent()
        {
            // The same policy viewed through its IAuthorizationComponent wrapper.
            return Common.ClrUtils.Wrap<IAuthorizationComponent>(_IAuthorizationPolicy);
        }



        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        { return _IAuthorizationPolicy.GetType(); }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        { return base.GetType(); }

        /// <summary>
        /// Returns the live policy object; it is not copied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        { return _IAuthorizationPolicy; }

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        { return Common.ClrUtils.AsPointer(_IAuthorizationPolicy); }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        { return Common.ClrUtils.AsClrObject(_IAuthorizationPolicy); }


    }
}
