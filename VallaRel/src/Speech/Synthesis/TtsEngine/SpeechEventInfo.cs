/*
 * Wraps a System.Speech speech event record so that late-bound callers can build one from its four
 * raw fields, read them back and hand it on as the framework value or a ClrObject. Every member
 * forwards to one copy of the struct held by the wrapper. That copy is fixed when the wrapper is
 * built, since no member assigns it afterwards.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

using CN = System.Speech.Synthesis.TtsEngine;

namespace VallaRel.Speech.Synthesis.TtsEngine
{
    public class SpeechEventInfo : IClrObject
    {
        private CN.SpeechEventInfo _SpeechEventInfo;


        public SpeechEventInfo(CN.SpeechEventInfo speechEventInfo) => _SpeechEventInfo = speechEventInfo;

        /// <summary>
        /// Passes all four values straight to the framework constructor with no checks of its own;
        /// Param2 is kept as a raw pointer and never dereferenced here.
        /// </summary>
        public SpeechEventInfo(short eventId, short parameterType, int param1, IntPtr param2) => _SpeechEventInfo = new CN.SpeechEventInfo(eventId, parameterType, param1, param2);


        public static implicit operator SpeechEventInfo(CN.SpeechEventInfo speechEventInfo) => new SpeechEventInfo(speechEventInfo);

        /// <summary>
        /// A null wrapper converts to default(CN.SpeechEventInfo), so null gives a default event
        /// where the struct is expected rather than an exception.
        /// </summary>
        public static implicit operator CN.SpeechEventInfo(SpeechEventInfo speechEventInfo) => speechEventInfo == null ? default(CN.SpeechEventInfo) : speechEventInfo._SpeechEventInfo;

        /// <summary>
        /// The cast unboxes whatever ClrUtils.UnwrapObject returns, so a result of any other type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator SpeechEventInfo(ClrObject rObject) => rObject == (ClrObject)null ? null : new SpeechEventInfo((CN.SpeechEventInfo)ClrUtils.UnwrapObject(rObject));

        public static implicit operator ClrObject(SpeechEventInfo speechEventInfo) => speechEventInfo == null ? null : ClrUtils.AsClrObject(speechEventInfo._SpeechEventInfo);


        [DispId(0)]
        public short EventId => _SpeechEventInfo.EventId;

        [DispId(1)]
        public short ParameterType => _SpeechEventInfo.ParameterType;

        [DispId(2)]
        public int Param1 => _SpeechEventInfo.Param1;

        [DispId(3)]
        public IntPtr Param2 => _SpeechEventInfo.Param2;

        /// <summary>
        /// Because of the conversion above, a null argument is compared as the default struct.
        /// </summary>
        [DispId(4)]
        public bool Equals(SpeechEventInfo other) => _SpeechEventInfo.Equals((CN.SpeechEventInfo)other);

        [DispId(5)]
        public override bool Equals(object obj) => _SpeechEventInfo.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(6)]
        public bool Equals(ClrObject obj) => _SpeechEventInfo.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(7)]
        public override int GetHashCode() => _SpeechEventInfo.GetHashCode();

        [DispId(8)]
        public override string ToString() => _SpeechEventInfo.ToString();


        [DispId(9)]
        public ValueType AsValueType() => ClrUtils.Wrap<ValueType>(_SpeechEventInfo);

        /// <summary>
        /// Reports the wrapped struct's type converted to VallaRel.Type, while GetWrappedType
        /// returns the wrapper class's own type.
        /// </summary>
        [DispId(10)]
        public new VallaRel.Type GetType() => _SpeechEventInfo.GetType();

        [DispId(11)]
        public System.Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Boxing copies the struct, so changes through the returned object leave this wrapper
        /// unchanged.
        /// </summary>
        [DispId(12)]
        public object Unwrap() => _SpeechEventInfo;

        [DispId(13)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_SpeechEventInfo);

        [DispId(14)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SpeechEventInfo);
    }
}
