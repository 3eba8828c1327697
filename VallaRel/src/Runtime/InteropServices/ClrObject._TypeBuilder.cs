/*
 * Exposes a System.Runtime.InteropServices._TypeBuilder to late-bound clients through a wrapper
 * with DispIds 0 to 8. The wrapper's only state is one field, set when it is built. Values enter
 * through the constructor or the implicit conversion from ClrObject. They leave through the
 * reverse conversion, Unwrap, AsPointer and AsClrObject, each of which works from the held builder
 * rather than from the wrapper. GetIDsOfNames and Invoke copy the ref Guid into a local and back
 * around the inner call, and the remaining IDispatch members forward their arguments as given.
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
    /// Wraps System.Runtime.InteropServices._TypeBuilder with the same IDispatch pass-through and
    /// unwrap helpers as the other interface wrappers.
    /// </summary>
    public class _TypeBuilder
        : IClrObject
    {
        #region Constructors
        /// <summary>
        /// Assigned only in the constructor; nothing here changes it afterwards.
        /// </summary>
        private System.Runtime.InteropServices._TypeBuilder __TypeBuilder;

        /// <summary>
        /// No null check is made; a null builder is stored and only fails later, when a member
        /// calls into it.
        /// </summary>
        public _TypeBuilder(System.Runtime.InteropServices._TypeBuilder _TypeBuilder)
        {
            this.__TypeBuilder = _TypeBuilder;
        }
        #endregion

        #region Implicit Operators
        /// <summary>
        /// A null ClrObject yields null; a non-null one must unwrap to a _TypeBuilder or the cast
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator _TypeBuilder(ClrObject rObject)
        {
            if (rObject != null) return new _TypeBuilder((System.Runtime.InteropServices._TypeBuilder)ClrUtils.UnwrapObject(rObject));
            return null;
            }

        /// <summary>
        /// A null wrapper gives null. A non-null one yields a ClrObject built from the inner
        /// builder, so a later conversion back creates a fresh wrapper around that same builder.
        /// </summary>
        public static implicit operator ClrObject(_TypeBuilder _TypeBuilder)
        {
            if (_TypeBuilder != null) return ClrUtils.AsClrObject(_TypeBuilder.__TypeBuilder);
            return null;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Lets code in this assembly reach the builder without a round trip through ClrUtils.
        /// </summary>
        internal System.Runtime.InteropServices._TypeBuilder AsObject
        {
            get
            {
                return this.__TypeBuilder;
            }
        }

        #region Instance Methods
        /// <summary>
        /// These DispIds are what late-bound callers use, so changing a number moves the member a
        /// cached id points to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void GetTypeInfoCount(out uint pcTInfo)
        {
            // Whatever count the inner object writes is passed straight back through the out
            // parameter.
            this.__TypeBuilder.GetTypeInfoCount(out pcTInfo);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
        {
            // The pointer is forwarded untouched and must stay valid for the call.
            this.__TypeBuilder.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
        }

        /// <summary>
        /// The local riid copy is written back after the call so the caller sees any update.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
        {
            System.Guid __riid;
            __riid = (System.Guid)riid;
            this.__TypeBuilder.GetIDsOfNames(ref __riid, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId);
            // Runs only if the inner call returns normally; on an exception riid is left as passed
            // in.
            riid = (Guid)__riid;
        }

        /// <summary>
        /// Handles riid with the same local copy and write-back as GetIDsOfNames; the other
        /// arguments, including the four raw pointers, are forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
        {
            System.Guid __riid;
            __riid = (System.Guid)riid;
            this.__TypeBuilder.Invoke(dispIdMember, ref __riid, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr);
            // This write-back is skipped when the inner Invoke throws.
            riid = (Guid)__riid;
        }

        /// <summary>
        /// Reports the type of the wrapped builder, not of this wrapper; GetWrappedType is the one
        /// for the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        {
            VallaRel.Type __val;
            // The result is the runtime class that implements the interface, converted to
            // VallaRel.Type.
            __val = (VallaRel.Type)this.__TypeBuilder.GetType();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType calls object.GetType, bypassing the GetType above, so the result is
            // this wrapper's class.
            return ((Type)base.GetType());
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            // Returns the held builder itself, so work done on it is seen through this wrapper as
            // well.
            return this.__TypeBuilder;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the inner builder, not from the wrapper.
            return ClrUtils.AsPointer(this.__TypeBuilder);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            // For a non-null wrapper, this matches what the implicit ClrObject conversion returns.
            return ClrUtils.AsClrObject(this.__TypeBuilder);
        }
        #endregion
        #endregion
    }
}
