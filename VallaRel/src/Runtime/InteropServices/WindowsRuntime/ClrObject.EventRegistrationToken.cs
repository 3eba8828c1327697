/*
 * Wraps a System.Runtime.InteropServices.WindowsRuntime.EventRegistrationToken so the value can
 * move through VallaRel's IClrObject and ClrObject plumbing. The wrapped type is a struct, so the
 * wrapper keeps its own copy. The operators convert between the wrapper, the raw token and
 * ClrObject, and they box the token whenever it is handed to ClrUtils. Equality, hashing and text
 * all forward to that copy.
 */
using System;
using VallaRel;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Net;
using VallaRel.Reflection;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.WindowsRuntime;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Threading.Tasks;

namespace VallaRel.Runtime.InteropServices.WindowsRuntime
{
    public class EventRegistrationToken
        : IClrObject
    {
        #region Constructors
        /// <summary>
        /// As a struct field this holds a copy made at construction and can never be null, and a
        /// wrapper built from default holds the default token.
        /// </summary>
        private System.Runtime.InteropServices.WindowsRuntime.EventRegistrationToken _EventRegistrationToken;

        public EventRegistrationToken(System.Runtime.InteropServices.WindowsRuntime.EventRegistrationToken eventRegistrationToken)
        {
            this._EventRegistrationToken = eventRegistrationToken;
        }
        #endregion

        #region Implicit Operators
        public static implicit operator EventRegistrationToken(System.Runtime.InteropServices.WindowsRuntime.EventRegistrationToken eventRegistrationToken)
        {
            return new EventRegistrationToken(eventRegistrationToken);
        }

        /// <summary>
        /// A struct cannot be null, so a null wrapper yields the default token instead of throwing,
        /// and callers cannot tell that result from a wrapper around a default token.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.WindowsRuntime.EventRegistrationToken(EventRegistrationToken eventRegistrationToken)
        {
            if (eventRegistrationToken != null) return eventRegistrationToken._EventRegistrationToken;
            return default(System.Runtime.InteropServices.WindowsRuntime.EventRegistrationToken);
        }

        public static implicit operator EventRegistrationToken(ClrObject rObject)
        {
            // This is an unboxing cast. It throws InvalidCastException if the unwrapped object is
            // not this token type, and NullReferenceException if it is null.
            if (rObject != null) return new EventRegistrationToken((System.Runtime.InteropServices.WindowsRuntime.EventRegistrationToken)ClrUtils.UnwrapObject(rObject));
            return null;
            }

        public static implicit operator ClrObject(EventRegistrationToken eventRegistrationToken)
        {
            // The object cast boxes the token, so the ClrObject holds its own boxed copy and
            // cannot alter this wrapper's field.
            if (eventRegistrationToken != null) return ClrUtils.AsClrObject((object)eventRegistrationToken._EventRegistrationToken);
            return null;
        }
        #endregion

        #region Instance Methods
        [System.Runtime.InteropServices.DispId(0)]
        public override bool Equals(object obj)
        {
            bool __val;
            // Equality is decided by the token's own Equals applied to the unwrapped argument, not
            // by wrapper identity.
            __val = this._EventRegistrationToken.Equals(ClrUtils.UnwrapObject(obj));
            return __val;
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool Equals(ClrObject obj)
        {
            bool __val;
            __val = this._EventRegistrationToken.Equals(ClrUtils.UnwrapObject(obj));
            return __val;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override int GetHashCode()
        {
            int __val;
            __val = this._EventRegistrationToken.GetHashCode();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            string __val;
            __val = this._EventRegistrationToken.ToString();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ValueType AsValueType()
        {
            ValueType __val;
            // Boxes the token and hands the box to ClrUtils.Wrap to get the VallaRel ValueType
            // form.
            __val = ClrUtils.Wrap<ValueType>((object)this._EventRegistrationToken);
            return __val;
        }
        #endregion

        #region Methods
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType()
        {
            VallaRel.Type __val;
            // The token is boxed only so GetType can run, and the result is the framework token
            // type, whereas GetWrappedType reports this wrapper class.
            __val = (VallaRel.Type)((object)this._EventRegistrationToken).GetType();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Type GetWrappedType()
        {
            return ((Type)base.GetType());
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            // Returns a boxed copy, so changes made through the returned object never reach this
            // wrapper's field.
            return this._EventRegistrationToken;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            // Each call boxes a fresh copy, so pointers from separate calls need not refer to the
            // same object.
            return ClrUtils.AsPointer((object)this._EventRegistrationToken);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)this._EventRegistrationToken);
        }
        #endregion
    }
}
