namespace VallaRel.IdentityModel.Policy
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Collections.ObjectModel;
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    #region COM Visible Class
    
    /// <summary>
    /// <para>Provides for inter-op communication with COM by wrapping the <see cref="AuthorizationContext"/>.</para>
    /// <para>Contains the claims information of the entity on which the policy is to be evaluated and any arbitrary state created by policies when evaluated.</para>
    /// </summary>
    public class AuthorizationContext : IClrObject
    {
        /// <summary>
        /// Holds the framework context whose claim sets, expiry and property bag every member
        /// reads. The constructor accepts null without a check, so the first member access on such
        /// a wrapper throws.
        /// </summary>
        private System.IdentityModel.Policy.AuthorizationContext _AuthorizationContext;

        /// <summary>Creates an instance of the <see cref="AuthorizationContext" /> wrapper object.</summary>
        /// <param name="authorizationContext">The object to create the wrapper object from.</param>
        public AuthorizationContext(System.IdentityModel.Policy.AuthorizationContext authorizationContext) { _AuthorizationContext = authorizationContext;}

        /// <summary>Implicitly converts <see cref="System.IdentityModel.Policy.AuthorizationContext"/> into <see cref="AuthorizationContext"/></summary>
        /// <param name="authorizationContext">An instance of <see cref="System.IdentityModel.Policy.AuthorizationContext"/> to convert from.</param>
        /// <remarks>If the <see cref="System.IdentityModel.Policy.AuthorizationContext"/> is Null, then Null is returned.</remarks>
        public static implicit operator AuthorizationContext(System.IdentityModel.Policy.AuthorizationContext authorizationContext)
        {
            // A null context yields a null wrapper. Each conversion makes a new wrapper around the
            // same context, so mutations through Properties on one wrapper are visible through
            // every other.
            return authorizationContext != null ? new AuthorizationContext(authorizationContext) : (AuthorizationContext)null;
        }

        /// <summary>Implicitly converts <see cref="AuthorizationContext"/> into <see cref="System.IdentityModel.Policy.AuthorizationContext"/></summary>
        /// <param name="authorizationContext">An instance of <see cref="AuthorizationContext"/> to convert from.</param>
        /// <remarks>If the <see cref="AuthorizationContext"/> is Null, then Null is returned.</remarks>
        public static implicit operator System.IdentityModel.Policy.AuthorizationContext(AuthorizationContext authorizationContext)
        {
            // Returns the held context reference itself, so framework code receives the same
            // object the COM client has been working with.
            return authorizationContext != null ? authorizationContext._AuthorizationContext : (System.IdentityModel.Policy.AuthorizationContext)null;
        }

        /// <summary>Implicitly converts <see cref="ClrObject"/> into <see cref="AuthorizationContext"/></summary>
        /// <param name="rObject">An instance of <see cref="ClrObject"/> to convert from.</param>
        /// <remarks>If the <paramref name="rObject"/> is Null or contains Null, then Null is returned.</remarks>
        public static implicit operator AuthorizationContext(ClrObject rObject) {
            // Only a null handle is caught here. The unwrapped value is passed to the constructor
            // unchecked, so a handle holding null or another type rests on UnwrapObject.
            return rObject != null ? new AuthorizationContext(rObject.UnWrap<System.IdentityModel.Policy.AuthorizationContext>()) : (AuthorizationContext)null;
        }
        
        /// <summary>Implicitly converts <see cref="AuthorizationContext"/> into <see cref="ClrObject"/></summary>
        /// <param name="authorizationContext">An instance of <see cref="AuthorizationContext"/> to convert from.</param>
        /// <remarks>If the <see cref="AuthorizationContext"/> is Null or if it contains Null, then <see cref="ClrObject.Null"/> is returned.</remarks>
        public static implicit operator ClrObject(AuthorizationContext authorizationContext) {
            // The null branch returns a plain null. A wrapper whose field is null goes through
            // ClrUtils.AsClrObject.
            return authorizationContext != null ? ClrUtils.AsClrObject(authorizationContext._AuthorizationContext) : (ClrObject)null;
        }
        
        /// <summary>Gets the unique identifier for this authorization context.</summary>
        /// <returns>Returns a <see cref="T:System.String" /> that contains the unique identifier for the current <see cref="T:System.IdentityModel.Policy.AuthorizationContext" />.</returns>
       [DispId(0)] public String Id { get { return _AuthorizationContext.Id; } }
        
        /// <summary>Gets the collection of claims in the <see cref="T:System.IdentityModel.Policy.AuthorizationContext" />.</summary>
        /// <returns>Returns a <see cref="T:System.Collections.Generic.IList`1" /> of <see cref="T:System.IdentityModel.Policy.ClaimSet" /> objects that contain all of the claims in this <see cref="T:System.IdentityModel.Policy.AuthorizationContext" />.</returns>
       [DispId(1)] public GenericReadOnlyCollection ClaimSets { get { return _AuthorizationContext.ClaimSets.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(); } }
        
        /// <summary>Gets the expiration time of the claims contained in the authorization context.</summary>
        /// <returns>Returns a <see cref="T:System.DateTime" /> object that contains the expiration date and time of the claims contained in this <see cref="T:System.IdentityModel.Policy.AuthorizationContext" />.</returns>
       [DispId(2)] public DateTime ExpirationTime { get { return _AuthorizationContext.ExpirationTime; } }
        
        /// <summary>Gets or sets the authorization context properties.</summary>
        /// <returns>Returns a <see cref="T:System.Collections.Generic.IDictionary`2" /> collection that contains context properties.</returns>
       [DispId(3)] public VallaRel.Collections.Generic.GenericIDictionary Properties { get { return _AuthorizationContext.Properties.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(); } }
        
        /// <summary>Returns a <see cref="T:System.String" /> that represents the current <see cref="T:System.IdentityModel.Policy.AuthorizationContext" />.</summary>
        /// <returns>Returns a <see cref="T:System.String" /> that presents the current <see cref="T:System.IdentityModel.Policy.AuthorizationContext" />.</returns>
       [DispId(4)] public override string ToString() { return _AuthorizationContext.ToString(); }
        
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
       [DispId(5)] public override bool Equals(Object obj) { return _AuthorizationContext.Equals(obj.UnwrapObject()); }
        
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
       [DispId(6)] public Boolean Equals(ClrObject obj) { return _AuthorizationContext.Equals(obj.UnwrapObject()); }
        
        /// <summary>Serves as a hash function for a particular type.</summary>
        /// <returns>A hash code for the current <see cref="T:System.Object" />.</returns>
       [DispId(7)] public override int GetHashCode() { return _AuthorizationContext.GetHashCode(); }
        
        /// <summary>Wraps this <see cref="AuthorizationContext"/> as an instance of <see cref="IAuthorizationComponent"/>.</summary>
        /// <returns>Returns this instance of <see cref="AuthorizationContext"/> as an instance of <see cref="IAuthorizationComponent"/>.</returns>
        /// <remarks>If this instance of <see cref="AuthorizationContext"/> is Null, then Null is returned.</remarks>
       [DispId(8)] public IAuthorizationComponent AsIAuthorizationComponent() { return _AuthorizationContext.Wrap<IAuthorizationComponent>();}
        
        /// <summary>Gets the type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
       [DispId(9)] public new VallaRel.Type GetType() { return _AuthorizationContext.GetType(); }
        
        /// <summary>Gets the type of the wrapped instance.</summary>
        /// <returns>The exact runtime type of the wrapped instance.</returns>
       [DispId(10)] public new VallaRel.Type GetWrappedType() { return base.GetType(); }
        
        /// <summary>Returns this instance of <see cref="AuthorizationContext"/> wrapped as a Object.</summary>
        /// <returns>This instance of <see cref="AuthorizationContext"/> wrapped as a Object.</returns>
        [DispId(11)] public new Object Unwrap() { return _AuthorizationContext; }

        
        /// <summary>Returns a (Object) pointer to this <see cref="AuthorizationContext"/> instance.</summary>
        /// <returns>Pointer to this instance of <see cref="AuthorizationContext"/>.</returns>
       [DispId(12)] public VallaRel.IntPtr AsPointer() { return _AuthorizationContext.AsPointer(); }
        
        /// <summary>Wraps this instance of <see cref="AuthorizationContext"/> as a <see cref="ClrObject"/>.</summary>
        /// <returns>Returns this instance of <see cref="AuthorizationContext"/> wrapped as a <see cref="ClrObject"/>.</returns>
        /// <remarks>If this instance of <see cref="AuthorizationContext"/> is Null, then <see cref="ClrObject.Null"/> is returned.</remarks>
       [DispId(13)] public ClrObject AsClrObject() { return _AuthorizationContext.AsClrObject(); }
    }

    #endregion
}
