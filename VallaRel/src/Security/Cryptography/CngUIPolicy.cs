/*
 * Wraps a framework CngUIPolicy, the user-interface settings a key can carry, and exposes it under
 * DispId numbers. The five constructors map one to one onto framework constructors, each taking
 * one more string than the last. All settings are fixed at construction, since every property
 * exposed here has only a getter. Implicit operators convert between the wrapper, the framework
 * type and ClrObject and map null to null, which lets CngKeyCreationParameters.UIPolicy take and
 * return this type.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security.AccessControl;

namespace VallaRel.Security.Cryptography
{
    public class CngUIPolicy : IClrObject
    {
        /// <summary>
        /// Set only by a constructor. Because the wrapper has no setters, a different policy needs
        /// a new wrapper.
        /// </summary>
        private System.Security.Cryptography.CngUIPolicy _CngUIPolicy;

        public CngUIPolicy(System.Security.Cryptography.CngUIPolicy cngUIPolicy)
        {
            _CngUIPolicy = cngUIPolicy;
        }

        /// <summary>
        /// Sets only the protection level; the string properties are left to the framework's
        /// defaults for this overload.
        /// </summary>
        public CngUIPolicy(System.Security.Cryptography.CngUIProtectionLevels protectionLevel)
        {
            _CngUIPolicy = new System.Security.Cryptography.CngUIPolicy(protectionLevel);
        }

        public CngUIPolicy(System.Security.Cryptography.CngUIProtectionLevels protectionLevel, string friendlyName)
        {
            _CngUIPolicy = new System.Security.Cryptography.CngUIPolicy(protectionLevel, friendlyName);
        }

        public CngUIPolicy(System.Security.Cryptography.CngUIProtectionLevels protectionLevel, string friendlyName, string description)
        {
            _CngUIPolicy = new System.Security.Cryptography.CngUIPolicy(protectionLevel, friendlyName, description);
        }

        public CngUIPolicy(System.Security.Cryptography.CngUIProtectionLevels protectionLevel, string friendlyName, string description, string useContext)
        {
            _CngUIPolicy = new System.Security.Cryptography.CngUIPolicy(protectionLevel, friendlyName, description, useContext);
        }

        /// <summary>
        /// Takes its arguments in the same order as the framework: friendly name, description, use
        /// context, then creation title.
        /// </summary>
        public CngUIPolicy(System.Security.Cryptography.CngUIProtectionLevels protectionLevel, string friendlyName, string description, string useContext, string creationTitle)
        {
            _CngUIPolicy = new System.Security.Cryptography.CngUIPolicy(protectionLevel, friendlyName, description, useContext, creationTitle);
        }

        public static implicit operator CngUIPolicy(System.Security.Cryptography.CngUIPolicy cngUIPolicy)
        {
            return cngUIPolicy != null ? new CngUIPolicy(cngUIPolicy) : null;
        }

        public static implicit operator System.Security.Cryptography.CngUIPolicy(CngUIPolicy cngUIPolicy)
        {
            return cngUIPolicy != null ? cngUIPolicy._CngUIPolicy : null;
        }

        /// <summary>
        /// Unwraps and then casts, so a ClrObject holding any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator CngUIPolicy(ClrObject rObject)
        {
            return rObject != null ? new CngUIPolicy((System.Security.Cryptography.CngUIPolicy)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(CngUIPolicy cngUIPolicy)
        {
            return cngUIPolicy != null ? ClrUtils.AsClrObject(cngUIPolicy._CngUIPolicy) : null;
        }

        [DispId(0)]
        public string CreationTitle
        {
            get { return _CngUIPolicy.CreationTitle; }
        }
        [DispId(1)]
        public string Description
        {
            get { return _CngUIPolicy.Description; }
        }
        [DispId(2)]
        public string FriendlyName
        {
            get { return _CngUIPolicy.FriendlyName; }
        }
        /// <summary>
        /// A framework enum, returned as is.
        /// </summary>
        [DispId(3)]
        public System.Security.Cryptography.CngUIProtectionLevels ProtectionLevel
        {
            get { return _CngUIPolicy.ProtectionLevel; }
        }
        [DispId(4)]
        public string UseContext
        {
            get { return _CngUIPolicy.UseContext; }
        }
        [DispId(5)]
        public override string ToString()
        {
            return _CngUIPolicy.ToString();
        }
        /// <summary>
        /// The argument is unwrapped first, so a wrapper and the framework policy it holds compare
        /// the same way.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _CngUIPolicy.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _CngUIPolicy.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public override int GetHashCode()
        {
            return _CngUIPolicy.GetHashCode();
        }

        /// <summary>
        /// Returns the framework type and hides object.GetType; GetWrappedType returns the
        /// wrapper's own type instead.
        /// </summary>
        [DispId(9)]
        public Type GetType()
        {
            return _CngUIPolicy.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _CngUIPolicy;
        }

        /// <summary>
        /// Hands the wrapped framework object to ClrUtils; the wrapper itself is not what is
        /// passed.
        /// </summary>
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CngUIPolicy);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CngUIPolicy);
        }

    }
}
