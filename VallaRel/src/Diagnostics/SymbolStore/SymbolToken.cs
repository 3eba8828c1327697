/*
 * Wraps the System.Diagnostics.SymbolStore.SymbolToken struct in a reference type and forwards
 * token reads, equality, hashing and text to it. The conversions absorb null on the wrapper side:
 * a null wrapper becomes the default token as a struct and the default ClrObject as a ClrObject.
 */
using VallaRel.Common;
using System;
using System.Diagnostics.SymbolStore;
using System.Runtime.InteropServices;
using System.Configuration.Assemblies;
using System.Collections.Concurrent;

namespace VallaRel.Diagnostics.SymbolStore
{
    public class SymbolToken : IClrObject
    {
        public SymbolToken(System.Diagnostics.SymbolStore.SymbolToken symbolToken)
        {
            // Holds its own copy of the struct, and nothing in the class writes _SymbolToken after
            // construction.
            _SymbolToken = symbolToken;
        }
        public SymbolToken(Int32 val)
        {
            _SymbolToken = new System.Diagnostics.SymbolStore.SymbolToken(val);
        }

        private System.Diagnostics.SymbolStore.SymbolToken _SymbolToken;

        public static implicit operator SymbolToken(System.Diagnostics.SymbolStore.SymbolToken symbolToken)
        {
            // Always makes a new wrapper, since the struct cannot be null.
            return new SymbolToken(symbolToken);
        }

        public static implicit operator System.Diagnostics.SymbolStore.SymbolToken(SymbolToken symbolToken)
        {
            // A null wrapper becomes default(System.Diagnostics.SymbolStore.SymbolToken) instead
            // of throwing.
            if (symbolToken == null)
                return default(System.Diagnostics.SymbolStore.SymbolToken);
            return symbolToken._SymbolToken;
        }

        public static implicit operator SymbolToken(ClrObject rObject)
        {
            // default(SymbolToken) here is the wrapper class, so a null ClrObject gives null.
            // Otherwise the unwrapped value is unboxed: anything but a boxed platform SymbolToken
            // throws InvalidCastException, and a null unwrapped value throws
            // NullReferenceException.
            if (rObject == null)
                return default(SymbolToken);
            return new SymbolToken((System.Diagnostics.SymbolStore.SymbolToken)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SymbolToken symbolToken)
        {
            if (symbolToken == null)
                return default(ClrObject);
            return ClrUtils.AsClrObject(symbolToken._SymbolToken);
        }
              

        [DispId(0)]
        public Int32 GetToken()
        {
            return _SymbolToken.GetToken();
        }

        [DispId(1)]
        public override Int32 GetHashCode()
        {
            // Hashes the inner token, matching Equals, so wrappers over equal tokens hash alike.
            return _SymbolToken.GetHashCode();
        }

        [DispId(2)]
        public override Boolean Equals(Object obj)
        {
            // The struct's Equals is true only when the unwrapped argument is a platform
            // SymbolToken with the same token value.
            return _SymbolToken.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public Boolean Equals(ClrObject obj)
        {
            return _SymbolToken.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public Boolean Equals(SymbolToken obj)
        {
            // The implicit conversion turns a null argument into the default token, so
            // Equals(null) is true for a wrapper holding that default.
            return _SymbolToken.Equals((System.Diagnostics.SymbolStore.SymbolToken)obj);
        }

        [DispId(5)]
        public override string ToString()
        {
            return _SymbolToken.ToString();
        }

        [DispId(6)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_SymbolToken);
        }

        [DispId(7)]
        public Type GetType()
        {
            // Always returns typeof(System.Diagnostics.SymbolStore.SymbolToken), not the wrapper
            // class.
            return _SymbolToken.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public Object Unwrap()
        {
            // Each call boxes a fresh copy of the struct, so changes to the returned object never
            // reach this wrapper.
            return _SymbolToken;
        }

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SymbolToken);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SymbolToken);
        }
              
    }
}
