/*
 * Exposes a System.Reflection.LocalVariableInfo to late-bound COM clients. One private field holds
 * the framework object; the read-only properties, ToString, Equals and GetHashCode forward to it,
 * while the conversion operators and Unwrap, AsPointer and AsClrObject move that same reference
 * between the wrapper, the framework type and ClrObject. Every conversion operator maps null to
 * null.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.IO;
using VallaRel.Web.Services;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Web.Configuration;
using VallaRel.Configuration;
using VallaRel.Web.Security;
using VallaRel.Web.UI;
using VallaRel.Web.UI.WebControls;
using VallaRel.EnterpriseServices;
using VallaRel.Security.Cryptography;
using VallaRel.ComponentModel.Design;
using VallaRel.Web.Util;
using VallaRel.Text;
using VallaRel.Security.Cryptography.X509Certificates;

#pragma warning disable 109 // <new> Method wrapper with "new" keyword
namespace VallaRel.Reflection
{
    /// <summary>
    /// COM-visible wrapper around a LocalVariableInfo, which reports a local's type, index and
    /// pinned state from a method body.
    /// </summary>
    [TypeConverter(typeof(ClrLocalVariableInfoConverter))]
    [ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("3d042b25-1d2a-4972-b4c3-10f434f54f49"),  ProgId("VallaRel.Reflection.LocalVariableInfo")]
    public class LocalVariableInfo : IClrObject
    {

        // Member Private Variable
        private System.Reflection.LocalVariableInfo _LocalVariableInfo;

        // Constructor Specification
        public LocalVariableInfo(System.Reflection.LocalVariableInfo localVariableInfo)
        {
            // No null check is made; a null argument surfaces as a NullReferenceException from
            // LocalType, IsPinned, LocalIndex, ToString, Equals and GetHashCode.
            _LocalVariableInfo = localVariableInfo;
        }

        // Members
        public static implicit  operator LocalVariableInfo(System.Reflection.LocalVariableInfo localVariableInfo) { if (localVariableInfo != null) { return new LocalVariableInfo(localVariableInfo); } else { return null; } }
        /// <summary>
        /// Returns the stored framework reference itself, so wrapping and then converting back
        /// yields the original object, not a copy.
        /// </summary>
        public static implicit  operator System.Reflection.LocalVariableInfo(LocalVariableInfo localVariableInfo) { if (localVariableInfo != null) { return localVariableInfo._LocalVariableInfo; } else { return null; } }
        /// <summary>
        /// Throws InvalidCastException when the ClrObject holds some other type; a null ClrObject
        /// yields null.
        /// </summary>
        public static implicit  operator LocalVariableInfo(ClrObject rObject) { if (rObject != null) { return new LocalVariableInfo((System.Reflection.LocalVariableInfo)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        /// <summary>
        /// Null maps to null; otherwise the stored reference goes to ClrUtils.AsClrObject, matching
        /// the AsClrObject method.
        /// </summary>
        public static implicit  operator ClrObject(LocalVariableInfo localVariableInfo) { if (localVariableInfo != null) { return ClrUtils.AsClrObject(localVariableInfo._LocalVariableInfo); } else { return null; } }
        /// <summary>
        /// DispIds are the numbers late-bound COM clients bind to; renumbering or reordering them
        /// sends existing clients to different members.
        /// </summary>
        [DispId(0)]
        public Type LocalType
        {
            get
            {
                return (Type)_LocalVariableInfo.LocalType;
            }
        }

        [DispId(1)]
        public bool IsPinned
        {
            get
            {
                // True when the local is declared pinned, meaning the object it refers to may not
                // be moved by the garbage collector while the method runs.
                return _LocalVariableInfo.IsPinned;
            }
        }

        [DispId(2)]
        public int LocalIndex
        {
            get
            {
                // Zero-based position of the local within the method body's local signature.
                return _LocalVariableInfo.LocalIndex;
            }
        }

        [DispId(3)]
        public override string ToString()
        {
            return _LocalVariableInfo.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Unwrapping makes equality follow the underlying LocalVariableInfo instead of wrapper
            // identity.
            return _LocalVariableInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            // Chosen at compile time when the argument is statically a ClrObject; it unwraps the
            // same way as Equals(object), so both overloads agree.
            return _LocalVariableInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Forwarding both Equals and GetHashCode to the same framework object keeps them
            // consistent, so wrappers work as hash keys.
            return _LocalVariableInfo.GetHashCode();
        }

        [DispId(7)]
        public Type GetType()
        {
            // Hides Object.GetType to report the wrapped object's type; a call through a reference
            // typed as object runs Object.GetType instead and yields the wrapper's type.
            return (Type)_LocalVariableInfo.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            // Returns the stored framework reference, the same one the conversion to
            // System.Reflection.LocalVariableInfo yields.
            return _LocalVariableInfo;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LocalVariableInfo);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LocalVariableInfo);
        }
    }
}
