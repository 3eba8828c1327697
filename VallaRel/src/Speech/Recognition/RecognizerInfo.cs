/*
 * Wraps a System.Speech RecognizerInfo so its identity, culture, audio formats and extra data can
 * be read through DispId-numbered members, each passing the call to the single _RecognizerInfo
 * field. Implicit conversions map null to null and otherwise move between the wrapper, the raw
 * RecognizerInfo and ClrObject. Converting to ClrObject wraps the inner RecognizerInfo rather than
 * this wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Speech.Recognition;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Globalization;

namespace VallaRel.Speech.Recognition
{
    public class RecognizerInfo : IClrObject
    {
        private System.Speech.Recognition.RecognizerInfo _RecognizerInfo;

        public RecognizerInfo(System.Speech.Recognition.RecognizerInfo recognizerInfo)
        {
            _RecognizerInfo = recognizerInfo;
        }

        public static implicit operator RecognizerInfo(System.Speech.Recognition.RecognizerInfo recognizerInfo)
        {
            if (recognizerInfo != null)
            {
                return new RecognizerInfo(recognizerInfo);
            }

            return null;
        }

        public static implicit operator System.Speech.Recognition.RecognizerInfo(RecognizerInfo recognizerInfo)
        {
            if (recognizerInfo != null)
            {
                return recognizerInfo._RecognizerInfo;
            }

            return null;
        }

        public static implicit operator RecognizerInfo(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object must be a RecognizerInfo, or the cast throws
                // InvalidCastException.
                return new RecognizerInfo((System.Speech.Recognition.RecognizerInfo)rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(RecognizerInfo recognizerInfo)
        {
            if (recognizerInfo != null)
            {
                return recognizerInfo._RecognizerInfo.AsClrObject();
            }

            return null;
        }

        #region Propiedades
        [DispId(0)]
        public String Id { get { return _RecognizerInfo.Id; } }
        [DispId(1)]
        public String Name { get { return _RecognizerInfo.Name; } }
        [DispId(2)]
        public String Description { get { return _RecognizerInfo.Description; } }
        [DispId(3)]
        public CultureInfo Culture { get { return _RecognizerInfo.Culture; } }
        [DispId(4)]
        public GenericReadOnlyCollection SupportedAudioFormats { get { return _RecognizerInfo.SupportedAudioFormats.Wrap<GenericReadOnlyCollection>(); } }
        [DispId(5)]
        public GenericIDictionary AdditionalInfo { get { return _RecognizerInfo.AdditionalInfo.Wrap<GenericIDictionary>(); } }

        #endregion

        #region Métodos
        /// <summary>
        /// Disposes the shared RecognizerInfo. The wrapper keeps its reference afterwards, as does
        /// any other holder of the same object.
        /// </summary>
        [DispId(6)]
        public void Dispose()
        {
            _RecognizerInfo.Dispose();
        }

        [DispId(7)]
        public override String ToString()
        {
            return _RecognizerInfo.ToString();
        }

        [DispId(8)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first, so a wrapper compares equal to the RecognizerInfo
            // it wraps whenever that object's Equals says so.
            return _RecognizerInfo.Equals(obj.UnwrapObject());
        }

        [DispId(9)]
        public Boolean Equals(ClrObject obj)
        {
            return _RecognizerInfo.Equals(obj.UnwrapObject());
        }

        [DispId(10)]
        public override Int32 GetHashCode()
        {
            return _RecognizerInfo.GetHashCode();
        }

        [DispId(11)]
        public IDisposable AsIDisposable()
        {
            return _RecognizerInfo.Wrap<IDisposable>();
        }

        /// <summary>
        /// Hides object.GetType so callers see the wrapped RecognizerInfo's type.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return _RecognizerInfo.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own type, the reverse of GetType above.
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _RecognizerInfo;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _RecognizerInfo.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _RecognizerInfo.AsClrObject();
        }
        #endregion

    }
}
