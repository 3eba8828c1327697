/*
 * Wraps a framework System.IdentityModel.Tokens.AuthenticationContext so COM late binding can
 * reach it. Each instance holds one framework object and forwards every property and method to it.
 * Implicit conversions move values between the wrapper, the raw framework type and ClrObject,
 * mapping null to null in each direction, so callers can pass either form where the other is
 * expected. Each public member carries ComVisible and a fixed DispId numbered from zero in
 * declaration order, and a caller that binds by DispId reaches a different member if a number is
 * reassigned.
 */
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
namespace VallaRel.IdentityModel.Tokens
{
    public class AuthenticationContext : IClrObject
    {
        /// <summary>
        /// The single framework object every member forwards to. A constructor sets it and nothing
        /// reassigns it, so converting back to the framework type hands out this same instance.
        /// </summary>
        System.IdentityModel.Tokens.AuthenticationContext _AuthenticationContext;

        /// <summary>
        /// Stores the argument without a null check. A wrapper built here around null throws
        /// NullReferenceException from any member that reads the field, which is why the implicit
        /// operators test for null first.
        /// </summary>
        public AuthenticationContext(System.IdentityModel.Tokens.AuthenticationContext authenticationContext)
        {
            this._AuthenticationContext = authenticationContext;
        }

        public AuthenticationContext()
        {
            _AuthenticationContext = new System.IdentityModel.Tokens.AuthenticationContext();
        }

        public static implicit operator AuthenticationContext(System.IdentityModel.Tokens.AuthenticationContext authenticationContext)
        {
            if (authenticationContext != null)
                return new AuthenticationContext(authenticationContext); 
            return null;
            
        }

        public static implicit operator System.IdentityModel.Tokens.AuthenticationContext(AuthenticationContext authenticationContext)
        {
            if (authenticationContext != null)
                return authenticationContext._AuthenticationContext; 
            return null;
            
        }

        public static implicit operator AuthenticationContext(ClrObject rObject)
        {
            if (rObject != null)
                return new AuthenticationContext((System.IdentityModel.Tokens.AuthenticationContext)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AuthenticationContext authenticationContext)
        {
            if (authenticationContext != null)
                return ClrUtils.AsClrObject(authenticationContext._AuthenticationContext);
            return null;
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericCollection Authorities
        {
            // Calls ClrUtils.Wrap anew on each read instead of keeping a wrapper in a field.
            get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_AuthenticationContext.Authorities); }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(1)]
        public string ContextClass
        {
            get { return _AuthenticationContext.ContextClass; }
            // Writes straight through to the held object, so the change shows through any
            // framework reference obtained from the implicit conversion.
            set {  _AuthenticationContext.ContextClass = value; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(2)]
        public string ContextDeclaration
        {
            get { return _AuthenticationContext.ContextDeclaration; }
            set {  _AuthenticationContext.ContextDeclaration = value; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(3)]
        public override string ToString()
        {
            return _AuthenticationContext.ToString();
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the held object's Equals sees
            // it, so the framework type decides the result for the unwrapped value. GetHashCode
            // below forwards to the same object, which keeps the two consistent.
            return _AuthenticationContext.Equals(ClrUtils.UnwrapObject(obj));
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _AuthenticationContext.Equals(ClrUtils.UnwrapObject(obj));
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(6)]
        public override int GetHashCode()
        {
            return _AuthenticationContext.GetHashCode();
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(7)]
        public Type GetType()
        {
            // Reports the runtime type of the held framework object, not of this wrapper.
            return (Type)_AuthenticationContext.GetType();
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType and bypasses the GetType declared above, so it
            // yields the runtime type of this wrapper instance.
            return (Type)base.GetType();
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(9)]
        public object Unwrap()
        {
            return _AuthenticationContext;
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AuthenticationContext);
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AuthenticationContext);
        }
    }

}
