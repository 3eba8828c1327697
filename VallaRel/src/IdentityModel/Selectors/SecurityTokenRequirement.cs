/*
 * Wraps a System.IdentityModel.Selectors.SecurityTokenRequirement so its settings and property bag
 * can be read and written from VallaRel code. The plain properties read and write through to the
 * inner object, so any holder of the same System instance sees changes made here. The generic
 * GetProperty and TryGetProperty of the inner type cannot be bound from a runtime Type. They are
 * therefore called by name through a ClrObject view of the inner object, which _instance creates
 * lazily and then reuses. Implicit operators convert to and from the System type and ClrObject,
 * mapping null to null.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Selectors
{
    public class SecurityTokenRequirement : IClrObject
    {
        /// <summary>
        /// Assigned only in the two constructors and never replaced, so the ClrObject built from it
        /// once in _Instance never needs rebuilding.
        /// </summary>
        private System.IdentityModel.Selectors.SecurityTokenRequirement _SecurityTokenRequirement;
        public SecurityTokenRequirement(System.IdentityModel.Selectors.SecurityTokenRequirement securityTokenRequirement)
        {
            this._SecurityTokenRequirement = securityTokenRequirement;
        }

        public SecurityTokenRequirement()
        {
            // Creates a fresh System requirement with its own defaults, referenced only by this
            // wrapper until it is unwrapped or converted.
            _SecurityTokenRequirement = new System.IdentityModel.Selectors.SecurityTokenRequirement();
        }

        public static implicit operator
            SecurityTokenRequirement(System.IdentityModel.Selectors.SecurityTokenRequirement securityTokenRequirement)
        {
            if (securityTokenRequirement != null) return new
                SecurityTokenRequirement(securityTokenRequirement);
            return null;
        }

        public static implicit operator
            System.IdentityModel.Selectors.SecurityTokenRequirement(SecurityTokenRequirement securityTokenRequirement)
        {
            if (securityTokenRequirement != null) return
                securityTokenRequirement._SecurityTokenRequirement;
            return null;
        }

        public static implicit operator SecurityTokenRequirement(ClrObject rObject)
        {
            if (rObject != null) return new
                SecurityTokenRequirement((System.IdentityModel.Selectors.SecurityTokenRequirement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator
            ClrObject(SecurityTokenRequirement securityTokenRequirement)
        {
            if (securityTokenRequirement != null) return
                ClrUtils.AsClrObject(securityTokenRequirement._SecurityTokenRequirement);
            return null;
        }

        /// <summary>
        /// Backing cache for _instance; it stays null until the first generic-method call.
        /// </summary>
        private ClrObject _Instance;
        internal ClrObject _instance
        {
            get
            {
                // Built on first access; later calls reuse the same ClrObject instead of creating
                // one for every reflective call.
                if (_Instance == null) _Instance = this.AsClrObject();
                return _Instance;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string TokenType
        {
            get
            {
                return _SecurityTokenRequirement.TokenType;
            }
            set
            {
                // Writes go straight to the inner requirement, so a provider or authenticator
                // created from it sees the new value.
                _SecurityTokenRequirement.TokenType = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool RequireCryptographicToken
        {
            get
            {
                return _SecurityTokenRequirement.RequireCryptographicToken;
            }
            set
            {
                _SecurityTokenRequirement.RequireCryptographicToken = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.IdentityModel.Tokens.SecurityKeyUsage KeyUsage
        {
            get
            {
                return _SecurityTokenRequirement.KeyUsage;
            }
            set
            {
                _SecurityTokenRequirement.KeyUsage = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.IdentityModel.Tokens.SecurityKeyType KeyType
        {
            get
            {
                return _SecurityTokenRequirement.KeyType;
            }
            set
            {
                _SecurityTokenRequirement.KeyType = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public int KeySize
        {
            get
            {
                return _SecurityTokenRequirement.KeySize;
            }
            set
            {
                _SecurityTokenRequirement.KeySize = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public GenericIDictionary Properties
        {
            get
            {
                // Exposes the inner property bag through ClrUtils.Wrap; GetProperty and
                // TryGetProperty read entries from it by name.
                return ClrUtils.Wrap<GenericIDictionary>(_SecurityTokenRequirement.Properties);
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object GetProperty(Type TValue, string propertyName)
        {
            // TValue becomes the single generic argument, and the parameter-type array holding
            // only string selects the GetProperty overload that takes one string.
            return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[]{ (System.Type)TValue }), ClrUtils.CreateTypeArray(new System.Type[]{ typeof(string) }), new object[]{ propertyName });
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject GetProperty_(Type TValue, string propertyName)
        {
            // Same reflective call as GetProperty but typed to return a ClrObject; the trailing
            // underscore is needed because C# overloads cannot differ by return type alone.
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[]{ (System.Type)TValue }), ClrUtils.CreateTypeArray(new System.Type[]{ typeof(string) }), new object[]{ propertyName });
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool TryGetProperty(Type TValue, string propertyName, out object result)
        {
            // The out parameter must hold a value before it can be unwrapped into the argument
            // array on the next line.
            result = ClrUtils.GetDefault<object>();
            // Slot 1 stands for the out argument. The array is kept in a variable because the
            // value found by the reflective call is read back from it afterwards.
            var parameters = new object[]{ propertyName, ClrUtils.UnwrapObject(result) };
            // MakeByRefType turns TValue into its by-reference form so the parameter list matches
            // TryGetProperty(string, out TValue).
            var ret = _instance.InvokeGenericMethod<bool>("TryGetProperty", ClrUtils.CreateTypeArray(new System.Type[]{ (System.Type)TValue }), ClrUtils.CreateTypeArray(new System.Type[]{ typeof(string), (System.Type)TValue.MakeByRefType() }), parameters);
            // The out value is taken from slot 1 after the call; ret tells whether the property
            // was found.
            result = ClrUtils.Wrap<object>(parameters[1]);
            return ret;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool TryGetProperty(Type TValue, string propertyName, out ClrObject result)
        {
            result = ClrUtils.GetDefault<ClrObject>();
            var parameters = new object[]{ propertyName, ClrUtils.UnwrapObject(result) };
            var ret = _instance.InvokeGenericMethod<bool>("TryGetProperty", ClrUtils.CreateTypeArray(new System.Type[]{ (System.Type)TValue }), ClrUtils.CreateTypeArray(new System.Type[]{ typeof(string), (System.Type)TValue.MakeByRefType() }), parameters);
            // Same steps as the object overload, except that the value from slot 1 is returned as
            // a ClrObject for dispatch callers.
            result = ClrUtils.AsClrObject(parameters[1]);
            return ret;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _SecurityTokenRequirement.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so wrappers around equal inner requirements
            // compare equal; GetHashCode forwards to match.
            return _SecurityTokenRequirement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _SecurityTokenRequirement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _SecurityTokenRequirement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public new Type GetType()
        {
            // Reports the inner requirement's runtime type; GetWrappedType returns this wrapper's
            // own type.
            return (Type)_SecurityTokenRequirement.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return (object)_SecurityTokenRequirement;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityTokenRequirement);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityTokenRequirement);
        }
    }
}
