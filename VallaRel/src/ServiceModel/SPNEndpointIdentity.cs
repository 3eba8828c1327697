using System;
using System.ServiceModel;
using System.Runtime.InteropServices;
using VallaRel.IdentityModel.Claims;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    /// <summary>Provides for inter-op communication with COM by wrapping the <see cref="SpnEndpointIdentity"/>. </summary>
    /// <remarks>Gets the image of an Service Principal Name (SPN) that identifies the endpoint. </remarks>
    public class SpnEndpointIdentity : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field, and no constructor checks it for null. The string
        /// and Claim constructors create a new framework identity, so their argument checks and
        /// exceptions come from the framework constructor.
        /// </summary>
        private System.ServiceModel.SpnEndpointIdentity _SpnEndpointIdentity;

        /// <summary>Creates an instance of the <see cref="SpnEndpointIdentity" /> wrapper object.</summary>
        /// <param name="spnEndpointIdentity">The object to create the wrapper object from.</param>
        public SpnEndpointIdentity(System.ServiceModel.SpnEndpointIdentity spnEndpointIdentity) { _SpnEndpointIdentity = spnEndpointIdentity;}

        /// <summary>Creates an instance of the <see cref="SpnEndpointIdentity" /> wrapper object.</summary>
        /// <param name="spnName">The spnName to create the wrapper from.</param>
        public SpnEndpointIdentity(String spnName) { _SpnEndpointIdentity = new System.ServiceModel.SpnEndpointIdentity(spnName);}

        /// <summary>Creates an instance of the <see cref="SpnEndpointIdentity" /> wrapper object.</summary>
        /// <param name="identity">The identity to create the wrapper from.</param>
        public SpnEndpointIdentity(VallaRel.IdentityModel.Claims.Claim identity) { _SpnEndpointIdentity = new System.ServiceModel.SpnEndpointIdentity(identity);}

        /// <summary>Creates an instance of the <see cref="SpnEndpointIdentity" /> wrapper object.</summary>
        /// <param name="endpointidentity">The endpointidentity to create the wrapper from.</param>
        public SpnEndpointIdentity(EndpointIdentity endpointidentity) : this(endpointidentity.UnWrap<System.ServiceModel.SpnEndpointIdentity>()) {}

        /// <summary>Implicitly converts <see cref="System.ServiceModel.SpnEndpointIdentity"/> into <see cref="SpnEndpointIdentity"/></summary>
        /// <param name="spnEndpointIdentity">An instance of <see cref="System.ServiceModel.SpnEndpointIdentity"/> to convert from.</param>
        /// <remarks>If the <see cref="System.ServiceModel.SpnEndpointIdentity"/> is Null, then Null is returned.</remarks>
        public static implicit operator SpnEndpointIdentity(System.ServiceModel.SpnEndpointIdentity spnEndpointIdentity)
        {
            // A null identity yields a null wrapper. Each conversion allocates a new wrapper
            // around the same identity object, so compare wrappers with Equals, not by reference.
            return spnEndpointIdentity != null ? new SpnEndpointIdentity(spnEndpointIdentity) : (SpnEndpointIdentity)null;
        }

        /// <summary>Implicitly converts <see cref="SpnEndpointIdentity"/> into <see cref="System.ServiceModel.SpnEndpointIdentity"/></summary>
        /// <param name="spnEndpointIdentity">An instance of <see cref="SpnEndpointIdentity"/> to convert from.</param>
        /// <remarks>If the <see cref="SpnEndpointIdentity"/> is Null, then Null is returned.</remarks>
        public static implicit operator System.ServiceModel.SpnEndpointIdentity(SpnEndpointIdentity spnEndpointIdentity)
        {
            // Returns the held identity reference unchanged, so framework code gets back the same
            // instance.
            return spnEndpointIdentity != null ? spnEndpointIdentity._SpnEndpointIdentity : (System.ServiceModel.SpnEndpointIdentity)null;
        }

        /// <summary>Implicitly converts <see cref="ClrObject"/> into <see cref="SpnEndpointIdentity"/></summary>
        /// <param name="rObject">An instance of <see cref="ClrObject"/> to convert from.</param>
        /// <remarks>If the <paramref name="rObject"/> is Null or contains Null, then Null is returned.</remarks>
        public static implicit operator SpnEndpointIdentity(ClrObject rObject) {
            // Only a null handle is caught here. The unwrapped value is wrapped without a check,
            // so a handle holding null or another type depends on UnwrapObject.
            return rObject != null ? new SpnEndpointIdentity(rObject.UnWrap<System.ServiceModel.SpnEndpointIdentity>()) : (SpnEndpointIdentity)null;
        }
        
        /// <summary>Implicitly converts <see cref="SpnEndpointIdentity"/> into <see cref="ClrObject"/></summary>
        /// <param name="spnEndpointIdentity">An instance of <see cref="SpnEndpointIdentity"/> to convert from.</param>
        /// <remarks>If the <see cref="SpnEndpointIdentity"/> is Null or if it contains Null, then <see cref="ClrObject.Null"/> is returned.</remarks>
        public static implicit operator ClrObject(SpnEndpointIdentity spnEndpointIdentity) {
            // The null branch returns a plain null. A wrapper whose field is null goes through
            // ClrUtils.AsClrObject.
            return spnEndpointIdentity != null ? ClrUtils.AsClrObject(spnEndpointIdentity._SpnEndpointIdentity) : (ClrObject)null;
        }
        
        /// <summary>
        /// Gets the identity claim that represents this specific <see cref="SpnEndpointIdentity"/> instance.
        /// </summary>
        [DispId(0)] public VallaRel.IdentityModel.Claims.Claim IdentityClaim { get { return _SpnEndpointIdentity.IdentityClaim; } }
        
        /// <summary>
        /// Determines whether the specified <see cref="object"/> instance equals this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> used to test for equality with this instance.</param>
        [DispId(1)] public override Boolean Equals(Object obj) { return _SpnEndpointIdentity.Equals(obj.UnwrapObject()); }
        
        /// <summary>Returns whether value of the given object is equal to the current instance.</summary>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current instance.</param>
        [DispId(2)] public Boolean Equals(ClrObject obj) { return _SpnEndpointIdentity.Equals(obj.UnwrapObject()); }
        
        /// <summary>
        /// Gets the hash code for this instance.
        /// </summary>
        [DispId(3)] public override Int32 GetHashCode() { return _SpnEndpointIdentity.GetHashCode(); }
        
        /// <summary>
        /// For a description of this member, see <see cref="object.ToString()" />.
        /// </summary>
        [DispId(4)] public override String ToString() { return _SpnEndpointIdentity.ToString(); }
        
        /// <summary>Wraps this <see cref="SpnEndpointIdentity"/> as an instance of <see cref="EndpointIdentity"/>.</summary>
        /// <returns>Returns this instance of <see cref="SpnEndpointIdentity"/> as an instance of <see cref="EndpointIdentity"/>.</returns>
        /// <remarks>Gets the image of an Service Principal Name (SPN) that identifies the endpoint. </remarks>
        [DispId(5)] public EndpointIdentity AsEndpointIdentity() { return _SpnEndpointIdentity.Wrap<EndpointIdentity>();}

        /// <summary>Gets the type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(6)] public new Type GetType() { return _SpnEndpointIdentity.GetType(); }
        
        /// <summary>Gets the type of the wrapped instance.</summary>
        /// <returns>The exact runtime type of the wrapped instance.</returns>
        [DispId(7)] public new Type GetWrappedType() { return base.GetType(); }
        
        /// <summary>Returns this instance of <see cref="SpnEndpointIdentity"/> wrapped as a Object.</summary>
        /// <returns>This instance of <see cref="SpnEndpointIdentity"/> wrapped as a Object.</returns>
        [DispId(8)] public new Object Unwrap() { return _SpnEndpointIdentity; }
        
        /// <summary>Returns a (Object) pointer to this <see cref="SpnEndpointIdentity"/> instance.</summary>
        /// <returns>Pointer to this instance of <see cref="SpnEndpointIdentity"/>.</returns>
        [DispId(9)] public IntPtr AsPointer() { return _SpnEndpointIdentity.AsPointer(); }
        
        /// <summary>Wraps this instance of <see cref="SpnEndpointIdentity"/> as a <see cref="ClrObject"/>.</summary>
        /// <returns>Returns this instance of <see cref="SpnEndpointIdentity"/> wrapped as a <see cref="ClrObject"/>.</returns>
        /// <remarks>If this instance of <see cref="SpnEndpointIdentity"/> is Null, then <see cref="ClrObject.Null"/> is returned.</remarks>
        [DispId(10)] public ClrObject AsClrObject() { return _SpnEndpointIdentity.AsClrObject(); }
    }
}
