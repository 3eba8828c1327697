/*
 * Wraps a System.Speech TTS-engine SkipInfo so it can be exposed through fixed dispatch IDs and
 * converted to and from the library's ClrObject form. The Type and Count properties and the object
 * members forward to the one wrapped instance, so writes through the wrapper change that instance.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Speech.Synthesis.TtsEngine {
    public class SkipInfo : IClrObject {
        private System.Speech.Synthesis.TtsEngine.SkipInfo _SkipInfo;

        public SkipInfo(System.Speech.Synthesis.TtsEngine.SkipInfo skipInfo) => _SkipInfo = skipInfo;
        public SkipInfo() => _SkipInfo = new System.Speech.Synthesis.TtsEngine.SkipInfo();


        /// <summary>
        /// Both direct conversions map null to null instead of producing a wrapper around nothing.
        /// </summary>
        public static implicit operator SkipInfo(System.Speech.Synthesis.TtsEngine.SkipInfo skipInfo) {
            if (skipInfo == null) return null;
            return new SkipInfo(skipInfo);
        }

        public static implicit operator System.Speech.Synthesis.TtsEngine.SkipInfo(SkipInfo skipInfo) {
            if(skipInfo == null) return null;
            return skipInfo._SkipInfo;
        }

        /// <summary>
        /// The unwrapped payload is cast to the platform SkipInfo, so a ClrObject holding some
        /// other type fails with an InvalidCastException.
        /// </summary>
        public static implicit operator SkipInfo(ClrObject rObject) {
            if (rObject == null) return null;
            return new SkipInfo((System.Speech.Synthesis.TtsEngine.SkipInfo)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(SkipInfo skipInfo) {
            if (skipInfo == null) return null;
            return ClrUtils.AsClrObject(skipInfo._SkipInfo);
        }

        [DispId(0)]
        public int Type {
            get => _SkipInfo.Type;
            set => _SkipInfo.Type = value;
        }
        [DispId(1)]
        public int Count {
            get => _SkipInfo.Count;
            set => _SkipInfo.Count = value;
        }

        [DispId(2)]
        public override string ToString() => _SkipInfo.ToString();
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the wrapped value's own
        /// Equals then decides the result.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj) => (bool)_SkipInfo.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(4)]
        public bool Equals(ClrObject obj) => (bool)_SkipInfo.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(5)]
        public override int GetHashCode() => (int)_SkipInfo.GetHashCode();
        /// <summary>
        /// This hides object.GetType and reports the wrapped object's type, while GetWrappedType
        /// calls object.GetType on this wrapper and so reports the wrapper's own type.
        /// </summary>
        [DispId(6)]
        public Type GetType() => (Type)_SkipInfo.GetType();
        [DispId(7)]
        public Type GetWrappedType() => (Type)base.GetType();
        [DispId(8)]
        public object Unwrap() => _SkipInfo;
        [DispId(9)]
        public IntPtr AsPointer() => (IntPtr)ClrUtils.AsPointer(_SkipInfo);
        [DispId(10)]
        public ClrObject AsClrObject() => (ClrObject)ClrUtils.AsClrObject(_SkipInfo);
    }
}
