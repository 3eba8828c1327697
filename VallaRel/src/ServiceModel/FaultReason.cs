/*
 * Wraps a System.ServiceModel.FaultReason for COM, built from an existing reason, a single
 * translation, plain text or a sequence of translations. Members forward to the inner reason.
 * Inner FaultReasonText results are turned into FaultReasonText wrappers by that class's implicit
 * operator, and the translation list is rewrapped as a VallaRel collection on each access.
 * Implicit operators convert to and from the inner type and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;

namespace VallaRel.ServiceModel
{
    [Guid("38A14551-6AD8-44BD-94DC-F76D8D17281E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class FaultReason: IClrObject
    {
        private System.ServiceModel.FaultReason _FaultReason;

        public FaultReason(System.ServiceModel.FaultReason faultReason)
        {
            _FaultReason = faultReason;
        }

        /// <summary>
        /// The wrapper argument reaches the inner constructor through FaultReasonText's implicit
        /// conversion, which maps a null wrapper to null.
        /// </summary>
        public FaultReason(FaultReasonText translation)
        {
            _FaultReason = new System.ServiceModel.FaultReason(translation);
        }

        public FaultReason(string text)
        {
            _FaultReason = new System.ServiceModel.FaultReason(text);
        }

        /// <summary>
        /// The unwrapped sequence is cast to IEnumerable of the inner FaultReasonText type, so a
        /// sequence of any other element type, including one of wrappers, throws
        /// InvalidCastException before the inner constructor runs.
        /// </summary>
        public FaultReason(VallaRel.Collections.Generic.GenericIEnumerable translations)
        {
            _FaultReason = new System.ServiceModel.FaultReason((System.Collections.Generic.IEnumerable<System.ServiceModel.FaultReasonText>)Common.ClrUtils.UnwrapObject(translations));
        }

        public static implicit operator FaultReason(System.ServiceModel.FaultReason faultReason)
        {
            return faultReason != null ? new FaultReason(faultReason) : null;
        }

        public static implicit operator System.ServiceModel.FaultReason(FaultReason faultReason)
        {
            return faultReason?._FaultReason;
        }

        public static implicit operator FaultReason(ClrObject rObject)
        {
            return rObject != null ? new FaultReason((System.ServiceModel.FaultReason)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(FaultReason faultReason)
        {
            return faultReason != null ? Common.ClrUtils.AsClrObject(faultReason._FaultReason) : null;
        }

        /// <summary>
        /// Wrap is called on every read, so each access yields a new collection wrapper over the
        /// inner reason's translations.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.Generic.GenericSynchronizedReadOnlyCollection Translations => Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericSynchronizedReadOnlyCollection>(_FaultReason.Translations);

        [DispId(1)]
        public FaultReasonText GetMatchingTranslation()
        {
            // The inner result is converted to a FaultReasonText wrapper, or to null if the inner
            // call returns null.
            return _FaultReason.GetMatchingTranslation();
        }

        [DispId(2)]
        public FaultReasonText GetMatchingTranslation(VallaRel.Globalization.CultureInfo cultureInfo)
        {
            return _FaultReason.GetMatchingTranslation(cultureInfo);
        }

        [DispId(3)]
        public override string ToString()
        {
            return _FaultReason.ToString();
        }

        [DispId(4)]
        public override bool Equals(Object obj)
        {
            return _FaultReason.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _FaultReason.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _FaultReason.GetHashCode();
        }

        [DispId(7)]
        public VallaRel.Type GetType()
        {
            return _FaultReason.GetType();
        }

        [DispId(8)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _FaultReason;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_FaultReason);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_FaultReason);
        }

    }
}
