/*
 * Moves a System.ServiceModel IssuedTokenParametersElement between managed code and COM dispatch.
 * Four implicit conversions tie the raw element, this wrapper and ClrObject together, each mapping
 * null to null; from ClrObject the object is unwrapped and cast before wrapping. Five members
 * numbered DispId 0 to 4 read the single held element.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps a System.ServiceModel.Configuration.IssuedTokenParametersElement; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class IssuedTokenParametersElement : IClrObject
    {
        /// <summary>
        /// Only field; every member reads it, and none replaces it after construction.
        /// </summary>
        private System.ServiceModel.Configuration.IssuedTokenParametersElement _IssuedTokenParametersElement;

        public IssuedTokenParametersElement(System.ServiceModel.Configuration.IssuedTokenParametersElement issuedTokenParametersElement)
        {
            _IssuedTokenParametersElement = issuedTokenParametersElement;
        }

        /// <summary>
        /// A wrapper is never reused: every non-null element gets a new one.
        /// </summary>
        public static implicit operator IssuedTokenParametersElement(System.ServiceModel.Configuration.IssuedTokenParametersElement issuedTokenParametersElement)
        {
            if (issuedTokenParametersElement != null)
                return new IssuedTokenParametersElement(issuedTokenParametersElement);
            return null;
        }

        public static implicit operator System.ServiceModel.Configuration.IssuedTokenParametersElement(IssuedTokenParametersElement issuedTokenParametersElement)
        {
            if (issuedTokenParametersElement != null)
                return issuedTokenParametersElement._IssuedTokenParametersElement;
            return null;
        }

        /// <summary>
        /// Fails with InvalidCastException when the unwrapped object is not an
        /// IssuedTokenParametersElement; a null ClrObject gives null before any unwrapping.
        /// </summary>
        public static implicit operator IssuedTokenParametersElement(ClrObject rObject)
        {
            if (rObject != null)
                return new IssuedTokenParametersElement((System.ServiceModel.Configuration.IssuedTokenParametersElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IssuedTokenParametersElement issuedTokenParametersElement)
        {
            if (issuedTokenParametersElement != null)
                return ClrUtils.AsClrObject(issuedTokenParametersElement._IssuedTokenParametersElement);
            return null;
        }

        /// <summary>
        /// Forwards to the element's own ToString; as DispId 0 it is the COM default member.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _IssuedTokenParametersElement.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _IssuedTokenParametersElement.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _IssuedTokenParametersElement;
        }

        /// <summary>
        /// ClrUtils derives the pointer from the held element, and this wrapper's address plays no
        /// part.
        /// </summary>
        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IssuedTokenParametersElement);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IssuedTokenParametersElement);
        }
    }
}
