/*
 * Wraps a System.Xml.Serialization.CodeIdentifier instance so that it can travel as a VallaRel
 * object or a ClrObject. Only object-level members are forwarded; the identifier-shaping functions
 * are static in the library and are reached through CodeIdentifierHelper instead. Each implicit
 * operator maps null to null, and converting back to the library type returns the held instance
 * unchanged.
 */
using System;
using System.Xml;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
   
    public class CodeIdentifier : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor, so the wrapper never swaps the instance it stands for.
        /// </summary>
        private System.Xml.Serialization.CodeIdentifier _CodeIdentifier;

        public CodeIdentifier(System.Xml.Serialization.CodeIdentifier codeIdentifier)
        {
            _CodeIdentifier = codeIdentifier;
        }

        public static implicit operator CodeIdentifier(System.Xml.Serialization.CodeIdentifier codeIdentifier)
        {
            return codeIdentifier != null
                ? new CodeIdentifier(codeIdentifier)
                : (CodeIdentifier) null;
        }

        public static implicit operator System.Xml.Serialization.CodeIdentifier(CodeIdentifier codeIdentifier)
        {
            return codeIdentifier != null
                ? (System.Xml.Serialization.CodeIdentifier) codeIdentifier._CodeIdentifier
                : (System.Xml.Serialization.CodeIdentifier) null;
        }

        /// <summary>
        /// The unwrapped object is cast to the library type, so a ClrObject holding any other type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator CodeIdentifier(ClrObject rObject)
        {
            return rObject != null
                ? new CodeIdentifier((System.Xml.Serialization.CodeIdentifier) ClrUtils.UnwrapObject(rObject))
                : (CodeIdentifier) null;
        }

        public static implicit operator ClrObject(CodeIdentifier codeIdentifier)
        {
            return codeIdentifier != null
                ? ClrUtils.AsClrObject(codeIdentifier._CodeIdentifier)
                : (ClrObject) null;
        }


        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString() => _CodeIdentifier.ToString();
        /// <summary>
        /// Equals and GetHashCode delegate to the held instance, comparing it against whatever
        /// ClrUtils.UnwrapObject yields for the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj) => _CodeIdentifier.Equals(ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj) => _CodeIdentifier.Equals(ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode() => _CodeIdentifier.GetHashCode();


        /// <summary>
        /// Returns the held object's runtime type, whereas GetWrappedType returns the wrapper
        /// class's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public new Type GetType() => (Type) _CodeIdentifier.GetType();

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType() => (Type) base.GetType();

        [System.Runtime.InteropServices.DispId(6)]
        public new object Unwrap() => _CodeIdentifier;

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_CodeIdentifier);

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_CodeIdentifier);

    }
}
