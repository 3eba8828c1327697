/*
 * Wraps a System.IdentityModel SecurityKeyIdentifier so that its clause collection can be used
 * through dispatch-numbered members that take and return this library's wrapper types. Each member
 * forwards to the one held identifier. Implicit conversions move between the wrapper, the raw
 * identifier and ClrObject, and they map null to null. Generic Find and TryFind take their clause
 * type at run time, so they go through a lazily made ClrObject view of the same identifier and
 * invoke the generic method by name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IdentityModel.Protocols.WSTrust;
using System.IdentityModel.Tokens;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    public class SecurityKeyIdentifier: IClrObject
    {
        /// <summary>
        /// The wrapped identifier, set only by a constructor and the target of every forwarded
        /// call.
        /// </summary>
        private System.IdentityModel.Tokens.SecurityKeyIdentifier _SecurityKeyIdentifier;

        /// <summary>
        /// Cache behind _instance; it stays null until the first generic call needs it.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Keeps the reference it is given, so changes made through either the wrapper or the raw
        /// identifier are seen by both.
        /// </summary>
        public SecurityKeyIdentifier(System.IdentityModel.Tokens.SecurityKeyIdentifier securityKeyIdentifier)
        {
            _SecurityKeyIdentifier = securityKeyIdentifier;
        }

        public SecurityKeyIdentifier()
        {
            _SecurityKeyIdentifier = new System.IdentityModel.Tokens.SecurityKeyIdentifier();
        }

        /// <summary>
        /// The clause array wrapper is cast to a raw clause array before the new identifier is
        /// built from it.
        /// </summary>
        public SecurityKeyIdentifier(SecurityKeyIdentifierClauseArray clauses)
        {
            _SecurityKeyIdentifier = new System.IdentityModel.Tokens.SecurityKeyIdentifier((System.IdentityModel.Tokens.SecurityKeyIdentifierClause[])clauses);
        }

        /// <summary>
        /// A null raw identifier gives null, not a wrapper holding null.
        /// </summary>
        public static implicit operator SecurityKeyIdentifier(System.IdentityModel.Tokens.SecurityKeyIdentifier securityKeyIdentifier)
        {
            if (securityKeyIdentifier != null)
            {
                return new SecurityKeyIdentifier(securityKeyIdentifier);
            }
            return null;
        }

        /// <summary>
        /// Hands back the held identifier itself; no new object is made.
        /// </summary>
        public static implicit operator System.IdentityModel.Tokens.SecurityKeyIdentifier(SecurityKeyIdentifier securityKeyIdentifier)
        {
            if (securityKeyIdentifier != null)
            {
                return securityKeyIdentifier._SecurityKeyIdentifier;
            }
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result, so an unwrapped object of another non-null
        /// type makes the cast throw.
        /// </summary>
        public static implicit operator SecurityKeyIdentifier(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SecurityKeyIdentifier((System.IdentityModel.Tokens.SecurityKeyIdentifier)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SecurityKeyIdentifier securityKeyIdentifier)
        {
            if (securityKeyIdentifier != null)
            {
                return ClrUtils.AsClrObject(securityKeyIdentifier._SecurityKeyIdentifier);
            }
            return null;
        }

        /// <summary>
        /// Built from AsClrObject on first read and then reused, so repeated Find and TryFind calls
        /// share one ClrObject.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = this.AsClrObject();
                }
                return _Instance;
            }
        }

        [DispId(0)]
        public SecurityKeyIdentifierClause this[int index]
        {
            get
            {
                // The index goes to the wrapped collection unchecked, and the raw clause is cast
                // to the wrapper clause type.
                return (SecurityKeyIdentifierClause)_SecurityKeyIdentifier[index];
            }
        }

        [DispId(1)]
        public bool CanCreateKey
        {
            get
            {
                return _SecurityKeyIdentifier.CanCreateKey;
            }
        }

        [DispId(2)]
        public int Count
        {
            get
            {
                return _SecurityKeyIdentifier.Count;
            }
        }

        [DispId(3)]
        public bool IsReadOnly
        {
            get
            {
                return _SecurityKeyIdentifier.IsReadOnly;
            }
        }

        [DispId(4)]
        public void Add(SecurityKeyIdentifierClause clause)
        {
            // The wrapper clause is converted to the raw clause type on the way in.
            _SecurityKeyIdentifier.Add(clause);
        }

        [DispId(5)]
        public SecurityKey CreateKey()
        {
            return (SecurityKey)_SecurityKeyIdentifier.CreateKey();
        }

        [DispId(6)]
        public object Find(Type TClause)
        {
            // The wrapped Type is cast to System.Type and passed as the only type argument, so
            // Find<TClause> is resolved by name at run time.
            return _instance.InvokeGenericMethod<object>("Find", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TClause }));
        }

        [DispId(7)]
        public ClrObject Find_(Type TClause)
        {
            // Makes the same call as Find, but the result comes back as a ClrObject.
            return _instance.InvokeGenericMethod<ClrObject>("Find", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TClause }));
        }

        [DispId(8)]
        public GenericIEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<GenericIEnumerator>(_SecurityKeyIdentifier.GetEnumerator());
        }

        [DispId(9)]
        public void MakeReadOnly()
        {
            _SecurityKeyIdentifier.MakeReadOnly();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _SecurityKeyIdentifier.ToString();
        }

        [DispId(11)]
        public bool TryFind(Type TClause, out object clause)
        {
            // The out parameter must be assigned before use; its default is unwrapped into a
            // one-slot array that serves as the argument list for the reflective call.
            clause = ClrUtils.GetDefault<object>();
            var clause_ = new object[] { ClrUtils.UnwrapObject(clause) };
            // TClause is passed both as the type argument and, made by-ref, as the parameter type,
            // which selects the overload with an out parameter.
            var resultObj = _instance.InvokeGenericMethod<bool>("TryFind", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TClause }), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TClause.MakeByRefType() }), clause_);
            // The found clause is read back from the array slot, which the call fills in place of
            // a real out variable.
            clause = ClrUtils.Wrap<object>(clause_[0]);
            return resultObj;
        }

        [DispId(12)]
        public bool TryFind(Type TClause, out ClrObject clause)
        {
            clause = ClrUtils.GetDefault<ClrObject>();
            var clause_ = new object[] { ClrUtils.UnwrapObject(clause) };
            var resultObj = _instance.InvokeGenericMethod<bool>("TryFind", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TClause }), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TClause.MakeByRefType() }), clause_);
            // Same as the other overload, except the out value is returned as a ClrObject.
            clause = ClrUtils.AsClrObject(clause_[0]);
            return resultObj;
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so it is compared with the held identifier in its
            // raw form.
            return _SecurityKeyIdentifier.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _SecurityKeyIdentifier.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            // Forwarded, like Equals, so that hashing and equality both follow the wrapped
            // identifier.
            return _SecurityKeyIdentifier.GetHashCode();
        }

        [DispId(16)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_SecurityKeyIdentifier);
        }

        [DispId(17)]
        public Type GetType()
        {
            // Reports the type of the held identifier, not the type of this wrapper.
            return (Type)_SecurityKeyIdentifier.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the GetType declared here and gives the wrapper's own
            // runtime type.
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _SecurityKeyIdentifier;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityKeyIdentifier);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityKeyIdentifier);
        }
    }
}
