/*
 * Exposes a framework SecurityTokenParameters through a thin wrapper that forwards three settings,
 * Clone and the object members to the one instance it holds. Setters write straight into that
 * instance, so any other holder of the same framework object sees a change at once. Conversions
 * with the framework type and ClrObject map null to null and otherwise wrap or unwrap without
 * copying. Clone is the only member that yields a separate framework object.
 */
using System.ServiceModel.Security;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Security.Tokens
{
    public class SecurityTokenParameters : IClrObject
    {
        /// <summary>
        /// This reference is shared with whoever passed it in, and the wrapper never reassigns it
        /// after construction.
        /// </summary>
        private System.ServiceModel.Security.Tokens.SecurityTokenParameters _SecurityTokenParameters;

        public SecurityTokenParameters(System.ServiceModel.Security.Tokens.SecurityTokenParameters securityTokenParameters) => _SecurityTokenParameters = securityTokenParameters;

        public static implicit operator SecurityTokenParameters(System.ServiceModel.Security.Tokens.SecurityTokenParameters securityTokenParameters)
        { if (securityTokenParameters != null) return new SecurityTokenParameters(securityTokenParameters); return null; }

        public static implicit operator System.ServiceModel.Security.Tokens.SecurityTokenParameters(SecurityTokenParameters securityTokenParameters)
        { if (securityTokenParameters != null) return securityTokenParameters._SecurityTokenParameters; return null; }

        /// <summary>
        /// The cast throws InvalidCastException if the unwrapped value has another type; if the
        /// unwrapped value is null, the cast yields null and the wrapper holds null.
        /// </summary>
        public static implicit operator SecurityTokenParameters(ClrObject rObject)
        { if (rObject != null) return new SecurityTokenParameters((System.ServiceModel.Security.Tokens.SecurityTokenParameters)rObject.UnwrapObject()); return null; }

        public static implicit operator ClrObject(SecurityTokenParameters securityTokenParameters)
        { if (securityTokenParameters != null) return securityTokenParameters._SecurityTokenParameters.AsClrObject(); return null; }

        /// <summary>
        /// DispId numbers start at 0 and follow declaration order. Late-bound COM callers bind to
        /// these numbers, so inserting or reordering members changes what those callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.ServiceModel.Security.Tokens.SecurityTokenInclusionMode InclusionMode
        {
            get => _SecurityTokenParameters.InclusionMode;
            // Nothing is validated here; whatever the framework setter rejects raises its
            // exception straight to the caller.
            set => _SecurityTokenParameters.InclusionMode = value;
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.ServiceModel.Security.Tokens.SecurityTokenReferenceStyle ReferenceStyle
        {
            get => _SecurityTokenParameters.ReferenceStyle;
            set => _SecurityTokenParameters.ReferenceStyle = value;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool RequireDerivedKeys
        {
            get => _SecurityTokenParameters.RequireDerivedKeys;
            set => _SecurityTokenParameters.RequireDerivedKeys = value;
        }

        [System.Runtime.InteropServices.DispId(3)]
        public SecurityTokenParameters Clone() => (SecurityTokenParameters)_SecurityTokenParameters.Clone();

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString() => _SecurityTokenParameters.ToString();

        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj) => _SecurityTokenParameters.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj) => _SecurityTokenParameters.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode() => _SecurityTokenParameters.GetHashCode();

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType() => (Type)_SecurityTokenParameters.GetType();

        /// <summary>
        /// This returns the wrapper's own class, because base.GetType() runs on the wrapper;
        /// GetType returns the wrapped object's class instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() => (Type)base.GetType();

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() => _SecurityTokenParameters;

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer() => _SecurityTokenParameters.AsPointer();

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() => _SecurityTokenParameters.AsClrObject();
    }
}
