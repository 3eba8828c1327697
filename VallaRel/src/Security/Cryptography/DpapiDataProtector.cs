/*
 * Wraps the framework DPAPI data protector, which encrypts byte arrays with the Windows data
 * protection API under a purpose. The purpose is made of an application name, a primary purpose
 * and specific purposes. Protect and Unprotect forward to the one held protector, so data can be
 * unprotected only by a protector built with the same purpose strings. Scope chooses per-user or
 * per-machine protection.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Security.Cryptography
{
    public class DpapiDataProtector : IClrObject
    {
        private System.Security.Cryptography.DpapiDataProtector _DpapiDataProtector;

        public DpapiDataProtector(System.Security.Cryptography.DpapiDataProtector dpapiDataProtector)
        {
            _DpapiDataProtector = dpapiDataProtector;
        }

        /// <summary>
        /// Builds the framework protector from the purpose strings. StringArray converts to the
        /// string array the framework constructor takes, and the framework rejects a null or empty
        /// application name or primary purpose.
        /// </summary>
        public DpapiDataProtector(string appName, string primaryPurpose, StringArray specificPurpose) { _DpapiDataProtector = new System.Security.Cryptography.DpapiDataProtector(appName, primaryPurpose, specificPurpose); }

        public DpapiDataProtector(DataProtector dataprotector) : this(dataprotector.UnWrap<System.Security.Cryptography.DpapiDataProtector>()) { }

        public static implicit operator DpapiDataProtector(System.Security.Cryptography.DpapiDataProtector dpapiDataProtector)
        {
            if (dpapiDataProtector != null)        
                return new DpapiDataProtector(dpapiDataProtector);
            return null;
        }
        
        public static implicit operator System.Security.Cryptography.DpapiDataProtector(DpapiDataProtector dpapiDataProtector)
        {
            if (dpapiDataProtector != null)
                return dpapiDataProtector._DpapiDataProtector;
            return null;
        }
        
        public static implicit operator DpapiDataProtector(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new DpapiDataProtector((System.Security.Cryptography.DpapiDataProtector)rObject.UnwrapObject());
            return null;
        }
        
        public static implicit operator ClrObject(DpapiDataProtector dpapiDataProtector)
        {
            if (dpapiDataProtector != null)
                return dpapiDataProtector._DpapiDataProtector.AsClrObject();
            return null;
        }
        
        /// <summary>
        /// Scope is read when Protect runs, so set it before protecting. It selects per-user or
        /// per-machine protection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Security.Cryptography.DataProtectionScope Scope
        {
            get
            {
                return _DpapiDataProtector.Scope;
            }
            set
            {
                _DpapiDataProtector.Scope = value;
            }
        }

        
        /// <summary>
        /// Asks the framework whether data protected earlier should be protected again. A caller
        /// can follow a true result with Unprotect and then Protect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReprotectRequired(ByteArray encryptedData)

        {
            return _DpapiDataProtector.IsReprotectRequired(encryptedData);
        }


        /// <summary>
        /// The framework mixes the purpose strings into the encryption, so only a protector with
        /// the same purposes can read the result back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ByteArray Protect(ByteArray userData)

        {
            return _DpapiDataProtector.Protect(userData);
        }


        /// <summary>
        /// Throws a CryptographicException when the data was protected under different purposes or
        /// cannot be decrypted for the current user or machine.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ByteArray Unprotect(ByteArray encryptedData)

        {
            return _DpapiDataProtector.Unprotect(encryptedData);
        }


        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString() {
            return _DpapiDataProtector.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj) {
            return _DpapiDataProtector.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj) {
            return _DpapiDataProtector.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode() {
            return _DpapiDataProtector.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public DataProtector AsDataProtector() {
            return _DpapiDataProtector.Wrap<DataProtector>();
        }

        
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType() {
            return _DpapiDataProtector.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap() {
            return _DpapiDataProtector;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer() {
            return _DpapiDataProtector.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject() {
            return _DpapiDataProtector.AsClrObject();
        }
        
    }
}
