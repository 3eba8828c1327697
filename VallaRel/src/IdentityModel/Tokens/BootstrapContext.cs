/*
 * Exposes a framework bootstrap context, the raw token an identity was built from, to COM callers.
 * The wrapper holds one System.IdentityModel.Tokens.BootstrapContext and forwards every member to
 * it. The building constructors each create the framework object from a different token form: a
 * security token with its handler, a string, or a byte array. Implicit conversions to and from the
 * framework type and ClrObject let either side pass the value, with null mapped to null. Read-only
 * properties report the stored token back, and the serialization and equality members delegate to
 * the framework object.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
namespace VallaRel.IdentityModel.Tokens
{
    public class BootstrapContext : IClrObject
    {
        /// <summary>
        /// The held framework object. It has no setter, so its token stays whatever the chosen
        /// constructor gave it.
        /// </summary>
        System.IdentityModel.Tokens.BootstrapContext _BootstrapContext;

        /// <summary>
        /// Stores the argument unchecked, so a null here makes every later member throw
        /// NullReferenceException.
        /// </summary>
        public BootstrapContext(System.IdentityModel.Tokens.BootstrapContext bootstrapContext)
        {
            this._BootstrapContext = bootstrapContext;
        }

        public BootstrapContext(VallaRel.IdentityModel.Tokens.SecurityToken token, VallaRel.IdentityModel.Tokens.SecurityTokenHandler tokenHandler)
        {
            // The handler cast uses the implicit operator in SecurityTokenHandler, which hands
            // over the framework handler that wrapper already holds, or null for a null wrapper.
            _BootstrapContext = new System.IdentityModel.Tokens.BootstrapContext((System.IdentityModel.Tokens.SecurityToken)token, (System.IdentityModel.Tokens.SecurityTokenHandler)tokenHandler);
        }

        public BootstrapContext(string token)
        {
            _BootstrapContext = new System.IdentityModel.Tokens.BootstrapContext(token);
        }

        public BootstrapContext(ByteArray token)
        {
            // Converts the ByteArray wrapper to byte[] before the framework constructor sees it.
            _BootstrapContext = new System.IdentityModel.Tokens.BootstrapContext((byte[])token);
        }

        public static implicit operator BootstrapContext(System.IdentityModel.Tokens.BootstrapContext bootstrapContext)
        {
            if (bootstrapContext != null)
                return new BootstrapContext(bootstrapContext); 
            return null;
            
        }

        public static implicit operator System.IdentityModel.Tokens.BootstrapContext(BootstrapContext bootstrapContext)
        {
            if (bootstrapContext != null)
                return bootstrapContext._BootstrapContext; 
            return null;
            
        }

        public static implicit operator BootstrapContext(ClrObject rObject)
        {
            if (rObject != null)
                return new BootstrapContext((System.IdentityModel.Tokens.BootstrapContext)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(BootstrapContext bootstrapContext)
        {
            if (bootstrapContext != null)
                return ClrUtils.AsClrObject(bootstrapContext._BootstrapContext);
            return null;
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(0)]
        public ByteArray TokenBytes
        {
            // Each of these four getters reads the framework object afresh. Which of them carry
            // values depends on which constructor built that object.
            get { return (ByteArray)_BootstrapContext.TokenBytes; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(1)]
        public string Token
        {
            get { return _BootstrapContext.Token; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(2)]
        public VallaRel.IdentityModel.Tokens.SecurityToken SecurityToken
        {
            get { return (VallaRel.IdentityModel.Tokens.SecurityToken)_BootstrapContext.SecurityToken; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(3)]
        public VallaRel.IdentityModel.Tokens.SecurityTokenHandler SecurityTokenHandler
        {
            // Converted with SecurityTokenHandler's implicit operator, so a null handler in the
            // framework object comes back as null rather than as a wrapper around null.
            get { return (VallaRel.IdentityModel.Tokens.SecurityTokenHandler)_BootstrapContext.SecurityTokenHandler; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(4)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both arguments are converted to their framework types, then the framework object
            // writes its own state into the SerializationInfo.
            _BootstrapContext.GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(5)]
        public override string ToString()
        {
            return _BootstrapContext.ToString();
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(6)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so the framework type's Equals on the unwrapped value
            // decides the comparison. This matches GetHashCode, which forwards to the same object.
            return _BootstrapContext.Equals(ClrUtils.UnwrapObject(obj));
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _BootstrapContext.Equals(ClrUtils.UnwrapObject(obj));
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(8)]
        public override int GetHashCode()
        {
            return _BootstrapContext.GetHashCode();
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(9)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            // Hands the held framework object to ClrUtils.Wrap under the ISerializable view; no
            // state of this wrapper is involved.
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_BootstrapContext);
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(10)]
        public Type GetType()
        {
            return (Type)_BootstrapContext.GetType();
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(11)]
        public Type GetWrappedType()
        {
            // object.GetType via base, so this is the wrapper's runtime type, while GetType above
            // reports the framework object's type.
            return (Type)base.GetType();
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(12)]
        public object Unwrap()
        {
            return _BootstrapContext;
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BootstrapContext);
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BootstrapContext);
        }
    }

}
