using System;
using System.Speech.AudioFormat;
using VallaRel.Common;

namespace VallaRel.Speech.AudioFormat
{
    /// <summary>
    /// CLR compatibility wrapper class for SpeechAudioFormatInfo
    /// </summary>
    public class SpeechAudioFormatInfo : IClrObject
    {
        /// <summary>
        /// The Speech Audio Format Info (Encapsulated Data Type)
        /// </summary>
        private  System.Speech.AudioFormat.SpeechAudioFormatInfo _SpeechAudioFormatInfo;

        #region Constructors
        /// <summary>
        /// Constructor using SpeechAudioFormatInfo
        /// </summary>
        /// <param name="speechAudioFormatInfo"></param>
        public SpeechAudioFormatInfo(System.Speech.AudioFormat.SpeechAudioFormatInfo speechAudioFormatInfo)
        {
            // The wrapped value is stored as given, with no null check. Every property and object
            // method below reads it directly, so this wrapper needs a non-null argument to be
            // usable.
            _SpeechAudioFormatInfo = speechAudioFormatInfo;
        }

        /// <summary>
        /// Constructor using EncodingFormat, SamplesPerSecond, BitsPerSample, ChannelCount, AverageBytesPerSecond, BlockAlign, ByteArray FormatSpecificData
        /// </summary>
        /// <param name="encodingFormat"></param>
        /// <param name="samplesPerSecond"></param>
        /// <param name="bitsPerSample"></param>
        /// <param name="channelCount"></param>
        /// <param name="averageBytesPerSecond"></param>
        /// <param name="blockAlign"></param>
        /// <param name="formatSpecificData"></param>
        public SpeechAudioFormatInfo(System.Speech.AudioFormat.EncodingFormat encodingFormat, int samplesPerSecond, int bitsPerSample, int channelCount, int averageBytesPerSecond, int blockAlign, ByteArray formatSpecificData)
        {
            // All seven format fields go straight to the System.Speech constructor, and the
            // ByteArray is passed where that constructor takes a byte array. Any validation of the
            // values or the byte buffer happens there and not in this wrapper.
            _SpeechAudioFormatInfo = new System.Speech.AudioFormat.SpeechAudioFormatInfo(encodingFormat, samplesPerSecond, bitsPerSample, channelCount, averageBytesPerSecond, blockAlign, formatSpecificData);
        }

        /// <summary>
        /// Constructor using SamplesPerSecond, BitsPerSample, AudioChannel
        /// </summary>
        /// <param name="samplesPerSecond"></param>
        /// <param name="bitsPerSample"></param>
        /// <param name="channel"></param>
        public SpeechAudioFormatInfo(int samplesPerSecond, System.Speech.AudioFormat.AudioBitsPerSample bitsPerSample, System.Speech.AudioFormat.AudioChannel channel)
        {
            // In this shorter form, System.Speech derives the PCM encoding, block alignment and
            // average bytes per second from the three arguments. For example, 16000 samples per
            // second at 16 bits on one channel gives a block align of 2 and 32000 bytes per
            // second.
            _SpeechAudioFormatInfo = new System.Speech.AudioFormat.SpeechAudioFormatInfo(samplesPerSecond, bitsPerSample, channel);
        }
        #endregion Constructors

        #region Converters
        /// <summary>
        /// Allows this CLR compatibility class to implicitly convert to a SpeechAudioFormatInfo
        /// </summary>
        /// <param name="speechAudioFormatInfo"></param>
        public static implicit operator SpeechAudioFormatInfo(System.Speech.AudioFormat.SpeechAudioFormatInfo speechAudioFormatInfo)
        {
            // A null source gives a null wrapper rather than a wrapper around null. This keeps
            // later property reads from failing on a wrapper that holds nothing.
            return (speechAudioFormatInfo != null) ? new SpeechAudioFormatInfo(speechAudioFormatInfo) : default(SpeechAudioFormatInfo);
        }

        /// <summary>
        /// Allows this CLR compatibility class to implicitly extract a SpeechAudioFormatInfo from the wrapped value
        /// </summary>
        /// <param name="speechAudioFormatInfo"></param>
        public static implicit operator System.Speech.AudioFormat.SpeechAudioFormatInfo(SpeechAudioFormatInfo speechAudioFormatInfo)
        {
            // Unwrapping hands back the same inner instance, not a copy. A null wrapper unwraps to
            // null.
            return (speechAudioFormatInfo != null) ? speechAudioFormatInfo._SpeechAudioFormatInfo : default(System.Speech.AudioFormat.SpeechAudioFormatInfo);
        }

        /// <summary>
        /// Allows a wrapped object to convert implicitly to this CLR compatibility class
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator SpeechAudioFormatInfo(ClrObject rObject)
        {
            // Only a default ClrObject maps to null. Any other ClrObject is cast to the
            // System.Speech type, so one holding a different type fails at the cast instead of
            // giving null.
            return (rObject != default(ClrObject)) ? new SpeechAudioFormatInfo((System.Speech.AudioFormat.SpeechAudioFormatInfo)ClrUtils.UnwrapObject(rObject)) : default(SpeechAudioFormatInfo);
        }

        /// <summary>
        /// Allows this CLR compatibility class to implicitly convert to a wrapped ClrObject value.
        /// </summary>
        /// <param name="speechAudioFormatInfo"></param>
        public static implicit operator ClrObject(SpeechAudioFormatInfo speechAudioFormatInfo)
        {
            // A null wrapper becomes a default ClrObject, which converts back to a null wrapper
            // through the operator above. The null case therefore survives the round trip.
            return (speechAudioFormatInfo != null) ? speechAudioFormatInfo._SpeechAudioFormatInfo.AsClrObject() : default(ClrObject);
        }
        #endregion Converters

        #region Properties
        /// <summary>
        /// Get the average playing time of the audio in bytes per second
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int AverageBytesPerSecond
        {
            get { return _SpeechAudioFormatInfo.AverageBytesPerSecond; }
        }

        /// <summary>
        /// Get the number of bits in each sample of audio data
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int BitsPerSample
        {
            get { return _SpeechAudioFormatInfo.BitsPerSample; }
        }

        /// <summary>
        /// Get the block alignment of the data
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public int BlockAlign
        {
            get { return _SpeechAudioFormatInfo.BlockAlign; }
        }

        /// <summary>
        /// Get the encoding format used for the audio data
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public System.Speech.AudioFormat.EncodingFormat EncodingFormat
        {
            get { return _SpeechAudioFormatInfo.EncodingFormat; }
        }
        
        /// <summary>
        /// Get the number of audio channels
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int ChannelCount
        {
            get { return _SpeechAudioFormatInfo.ChannelCount; }
        }

        /// <summary>
        /// Get the number of audio samples per second
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int SamplesPerSecond
        {
            get { return _SpeechAudioFormatInfo.SamplesPerSecond; }
        }

        /// <summary>
        /// Get the format-specific data associated with the audio format information
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(6)]
        public ByteArray FormatSpecificData() 
        { 
            // The method form is kept because System.Speech exposes this data through a method
            // rather than a property. The result takes the ByteArray form through its conversion
            // from the returned byte array.
            return _SpeechAudioFormatInfo.FormatSpecificData();
        }

        #endregion Properties

        #region Object Methods
        /// <summary>
        /// Determine whether the wrapped value equals a comparison valued
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper, a ClrObject or the raw System.Speech
            // value can all be compared against the inner value. The comparison itself is left to
            // System.Speech.
            return _SpeechAudioFormatInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determine whether the wrapped value equals a comparison value
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _SpeechAudioFormatInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Get the wrapped value's hash code reference value
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            // The hash code comes from the inner value, so it stays consistent with Equals, which
            // also defers to the inner value.
            return _SpeechAudioFormatInfo.GetHashCode();
        }

        /// <summary>
        /// Pass through for the wrapped value's ToString() method
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _SpeechAudioFormatInfo.ToString();
        }

        /// <summary>
        /// Get the wrapped value's type
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            // This hides object.GetType and reports the inner System.Speech type. Code that needs
            // the wrapper's own type must call GetWrappedType.
            return _SpeechAudioFormatInfo.GetType();
        }
        #endregion Object Methods

        #region Wrapper Methods
        /// <summary>
        /// Get the type of the wrapper (CLR) compatible value 
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the method above and returns the type of this wrapper class
            // itself.
            return base.GetType();
        }

        /// <summary>
        /// Unwraps the value and provides access to the unsafe member(s)
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            // Callers get the live inner instance. Nothing here copies or shields it.
            return _SpeechAudioFormatInfo;
        }

        /// <summary>
        /// Return the object's address (Address of Pointer: AOP) to support direct pass through objects
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SpeechAudioFormatInfo);
        }

        /// <summary>
        /// Return this object converted to a ClrObject value (Value Object Pattern)
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SpeechAudioFormatInfo);
        }
        #endregion WrapperMethods
    }
}
