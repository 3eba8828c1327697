/*
 * Wraps a System.ServiceModel.FaultReasonText, a reason text tagged with a language, for COM.
 * Constructors either adopt an existing inner instance or build one from text alone, from text
 * with a language string, or from text with a culture. Text, XmlLang and Matches then forward to
 * it. Implicit operators convert to and from the inner type and ClrObject, mapping null to null,
 * and FaultReason relies on them when passing translations in and out.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;

namespace VallaRel.ServiceModel
{
    [Guid("340CD180-2E84-4A59-94D2-636E82CFEA56")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class FaultReasonText : IClrObject
    {
        /// <summary>
        /// Set once in a constructor and read by every member without a null check.
        /// </summary>
        private System.ServiceModel.FaultReasonText _FaultReasonText;

        public FaultReasonText(System.ServiceModel.FaultReasonText faultReasonText)
        {
            _FaultReasonText = faultReasonText;
        }

        public FaultReasonText(string text)
        {
            _FaultReasonText = new System.ServiceModel.FaultReasonText(text);
        }

        public FaultReasonText(string text, string xmlLang)
        {
            _FaultReasonText = new System.ServiceModel.FaultReasonText(text, xmlLang);
        }

        public FaultReasonText(string text, VallaRel.Globalization.CultureInfo cultureInfo)
        {
            // The VallaRel culture is passed where the inner constructor expects a System culture,
            // so this depends on a conversion between the two types.
            _FaultReasonText = new System.ServiceModel.FaultReasonText(text, cultureInfo);
        }

        public static implicit operator FaultReasonText(System.ServiceModel.FaultReasonText faultReasonText)
        {
            return faultReasonText != null ? new FaultReasonText(faultReasonText) : null;
        }

        public static implicit operator System.ServiceModel.FaultReasonText(FaultReasonText faultReasonText)
        {
            return faultReasonText?._FaultReasonText;
        }

        public static implicit operator FaultReasonText(ClrObject rObject)
        {
            // A ClrObject holding any other type makes this cast throw InvalidCastException.
            return rObject != null ? new FaultReasonText((System.ServiceModel.FaultReasonText)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(FaultReasonText faultReasonText)
        {
            return faultReasonText != null ? Common.ClrUtils.AsClrObject(faultReasonText._FaultReasonText) : null;
        }

        [DispId(0)]
        public string XmlLang => _FaultReasonText.XmlLang;

        [DispId(1)]
        public string Text => _FaultReasonText.Text;

        [DispId(2)]
        public bool Matches(VallaRel.Globalization.CultureInfo cultureInfo)
        {
            // The inner text does all the culture matching; this method only converts the culture
            // argument.
            return _FaultReasonText.Matches(cultureInfo);
        }

        [DispId(3)]
        public override string ToString()
        {
            return _FaultReasonText.ToString();
        }

        [DispId(4)]
        public override bool Equals(Object obj)
        {
            return _FaultReasonText.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _FaultReasonText.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _FaultReasonText.GetHashCode();
        }

        [DispId(7)]
        public VallaRel.Type GetType()
        {
            return _FaultReasonText.GetType();
        }

        [DispId(8)]
        public VallaRel.Type GetWrappedType()
        {
            // Returns the wrapper's own class, while GetType above returns the inner text's type.
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _FaultReasonText;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_FaultReasonText);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_FaultReasonText);
        }
    }

}
