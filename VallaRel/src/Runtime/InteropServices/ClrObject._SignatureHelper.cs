/*
 * Lets late-bound clients reach a System.Runtime.InteropServices._SignatureHelper through a
 * wrapper whose members carry DispIds 0 to 8. A wrapper comes from the constructor or from the
 * implicit conversion from ClrObject. It turns back into a ClrObject through the reverse
 * conversion or AsClrObject, and both build the result from the held interface object rather than
 * from the wrapper. The single field set at construction is the only state, and every member
 * except GetWrappedType reads it, so a wrapper built around null fails when those members are
 * called. The four IDispatch members pass their arguments straight through, copying the ref Guid
 * in and out.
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

namespace VallaRel.Runtime.InteropServices
{
    /// <summary>
    /// Wraps System.Runtime.InteropServices._SignatureHelper; only the IDispatch members and the
    /// wrapper helpers are exposed.
    /// </summary>
    public class _SignatureHelper
        : IClrObject
    {
        #region Constructors
        /// <summary>
        /// Only the constructor assigns this field, so one wrapper keeps pointing at the same
        /// object for its whole life.
        /// </summary>
        private System.Runtime.InteropServices._SignatureHelper __SignatureHelper;

        /// <summary>
        /// Stores the argument as is, with no null check; a null stored here surfaces as
        /// NullReferenceException when a forwarding member is first called.
        /// </summary>
        public _SignatureHelper(System.Runtime.InteropServices._SignatureHelper _SignatureHelper)
        {
            this.__SignatureHelper = _SignatureHelper;
        }
        #endregion

        #region Implicit Operators
        /// <summary>
        /// A null ClrObject yields null; any other value must unwrap to a _SignatureHelper or the
        /// cast throws.
        /// </summary>
        public static implicit operator _SignatureHelper(ClrObject rObject)
        {
            if (rObject != null) return new _SignatureHelper((System.Runtime.InteropServices._SignatureHelper)ClrUtils.UnwrapObject(rObject));
            return null;
            }

        /// <summary>
        /// A null wrapper converts to null. Otherwise the ClrObject is built from the inner object,
        /// so converting it back with the operator above makes a new wrapper around the same object
        /// rather than returning this one.
        /// </summary>
        public static implicit operator ClrObject(_SignatureHelper _SignatureHelper)
        {
            if (_SignatureHelper != null) return ClrUtils.AsClrObject(_SignatureHelper.__SignatureHelper);
            return null;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gives code in this assembly the inner object directly, without a call through ClrUtils.
        /// </summary>
        internal System.Runtime.InteropServices._SignatureHelper AsObject
        {
            get
            {
                return this.__SignatureHelper;
            }
        }

        #region Instance Methods
        /// <summary>
        /// Late-bound clients call members by these numbers, so renumbering or reordering changes
        /// which member an id reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void GetTypeInfoCount(out uint pcTInfo)
        {
            // The out count is whatever the inner object writes; the wrapper adds nothing to it.
            this.__SignatureHelper.GetTypeInfoCount(out pcTInfo);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
        {
            // ppTInfo is a raw pointer handed on unchanged, so it must stay valid for the duration
            // of the call.
            this.__SignatureHelper.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
        }

        /// <summary>
        /// riid is copied into a local, passed by ref and copied back so callee changes reach the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
        {
            System.Guid __riid;
            __riid = (System.Guid)riid;
            this.__SignatureHelper.GetIDsOfNames(ref __riid, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId);
            // This write-back is what makes a callee change visible to the caller; if the inner
            // call throws, it is skipped and riid keeps its original value.
            riid = (Guid)__riid;
        }

        /// <summary>
        /// Uses the same copy-in, copy-out of riid as GetIDsOfNames; dispIdMember, lcid and wFlags
        /// go through unchanged, and the four pointers must stay valid for the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
        {
            System.Guid __riid;
            __riid = (System.Guid)riid;
            this.__SignatureHelper.Invoke(dispIdMember, ref __riid, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr);
            // Skipped if the inner Invoke throws, so riid then keeps the value the caller passed.
            riid = (Guid)__riid;
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped object's type; GetWrappedType gives the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        {
            VallaRel.Type __val;
            // The inner object's GetType gives its runtime class, which the cast then converts to
            // VallaRel.Type.
            __val = (VallaRel.Type)this.__SignatureHelper.GetType();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType reaches object.GetType and bypasses the hiding GetType above, so this
            // reports the wrapper class itself.
            return ((Type)base.GetType());
        }

        /// <summary>
        /// Returns the held reference itself, with no copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            return this.__SignatureHelper;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            // ClrUtils.AsPointer is given the inner object, so the pointer refers to it and not to
            // this wrapper.
            return ClrUtils.AsPointer(this.__SignatureHelper);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            // For a non-null wrapper, this gives the same result as the implicit ClrObject
            // conversion.
            return ClrUtils.AsClrObject(this.__SignatureHelper);
        }
        #endregion
        #endregion
    }
}
