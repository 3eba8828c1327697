using VallaRel.Common;
using System.Speech.Recognition;
using System.Runtime.InteropServices;

/// <summary>
/// http://msdn.microsoft.com/en-us/library/system.speech.recognition.speechhypothesizedeventargs_members.aspx 
/// Represents event data for the SpeechHypothesized event of the SpeechRecognitionEngine.
///  This is a wrapper for the System.Speech.Recognition.SpeechHypothesizedEventArgs class, namespace System.Speech.Recognition,
///  assembly System.Speech .
/// HOME http://msdn.microsoft.com/en-us/library/gg131771WPSph_SRMbr.aspx Visual Studio Express 2012 for Windows Desktop :
/// C:\Program Files (x86)\Reference Assemblies\Microsoft\Framework\.NETFramework\v4.5\System.Speech.dll
/// http://msdn.microsoft.com/en-us/library/msktbhfz.aspx Visual Studio Express for Desktop 2013 :
/// C:\Program Files (x86)\Reference Assemblies\Microsoft\Framework\.NETFramework\v4.5.1\System.Speech.dll
/// </summary>
namespace VallaRel.Speech.Recognition
{
    /// <summary>
    /// Wraps one System.Speech SpeechHypothesizedEventArgs for COM and scripting clients. Every
    /// member forwards to the wrapped instance and throws NullReferenceException if it is null. The
    /// base-type view here is RecognitionEventArgs, not EventArgs.
    /// </summary>
    public class SpeechHypothesizedEventArgs : IClrObject
    {
        /// <summary>
        /// UNDOCUMENTED http://msdn.microsoft.com/en-us/library/system.speech.recognition.speechhypothesizedeventargs_members.aspx 
        /// The System.Speech.Recognition.SpeechHypothesizedEventArgs class of the System.Speech API
        /// that is wrapped by this class.
        /// </summary>
        private System.Speech.Recognition.SpeechHypothesizedEventArgs _SpeechHypothesizedEventArgs;

        /// <summary>
        /// Initializes a new instance of the SpeechHypothesizedEventArgs class.
        /// </summary>
        /// <param name="speechHypothesizedEventArgs">
        /// The underlying System.Speech.Recognition.SpeechHypothesizedEventArgs that
        /// this wraps.
        /// </param>
        public SpeechHypothesizedEventArgs(System.Speech.Recognition.SpeechHypothesizedEventArgs speechHypothesizedEventArgs)
        {
            // This stores the argument without a null check. A null argument fails only on first
            // use.
            _SpeechHypothesizedEventArgs = speechHypothesizedEventArgs;
        }

        /// <summary>
        /// Initializes a new instance of the SpeechHypothesizedEventArgs class.
        /// </summary>
        /// <param name="recognitioneventargs">
        /// The underlying System.Speech.Recognition.SpeechHypothesizedEventArgs that
        /// this wraps.
        /// </param>
        public SpeechHypothesizedEventArgs(RecognitionEventArgs recognitioneventargs)
            : this(ClrUtils.UnWrap<System.Speech.Recognition.SpeechHypothesizedEventArgs>(recognitioneventargs))
        {
        }

        /// <summary>
        /// Converts the specified System.Speech.Recognition.SpeechHypothesizedEventArgs
        /// to a new SpeechHypothesizedEventArgs object.
        /// </summary>
        /// <param name="speechHypothesizedEventArgs">
        /// The System.Speech.Recognition.SpeechHypothesizedEventArgs to convert.
        /// </param>
        /// <returns>
        /// A new SpeechHypothesizedEventArgs object that wraps the specified System.Speech.Recognition.SpeechHypothesizedEventArgs.
        /// </returns>
        public static implicit operator SpeechHypothesizedEventArgs(System.Speech.Recognition.SpeechHypothesizedEventArgs speechHypothesizedEventArgs)
        {
            // Null maps to null. Each conversion allocates a new wrapper, so use Equals rather
            // than reference comparison.
            return speechHypothesizedEventArgs != null ? new SpeechHypothesizedEventArgs(speechHypothesizedEventArgs) : (SpeechHypothesizedEventArgs)null;
        }

        /// <summary>
        /// Converts the specified SpeechHypothesizedEventArgs to a new System.Speech.Recognition.SpeechHypothesizedEventArgs.
        /// </summary>
        /// <param name="speechHypothesizedEventArgs">
        /// The SpeechHypothesizedEventArgs to convert.
        /// </param>
        /// <returns>
        /// The System.Speech.Recognition.SpeechHypothesizedEventArgs that the
        /// specified SpeechHypothesizedEventArgs wraps.
        /// </returns>
        public static implicit operator System.Speech.Recognition.SpeechHypothesizedEventArgs(SpeechHypothesizedEventArgs speechHypothesizedEventArgs)
        {
            // This returns the held instance itself. A null wrapper converts to null.
            return speechHypothesizedEventArgs != null ? speechHypothesizedEventArgs._SpeechHypothesizedEventArgs : (System.Speech.Recognition.SpeechHypothesizedEventArgs)null;
        }

        #region CLR wrappers

        /// <summary>
        /// Converts the specified ClrObject to a new SpeechHypothesizedEventArgs.
        /// </summary>
        /// <param name="rObject">
        /// The ClrObject to convert.
        /// </param>
        /// <returns>
        /// The SpeechHypothesizedEventArgs that the specified ClrObject wraps.
        /// </returns>
        public static implicit operator SpeechHypothesizedEventArgs(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds another type. A
            // ClrObject that unwraps to null gives a wrapper around null.
            return rObject != null ? new SpeechHypothesizedEventArgs((System.Speech.Recognition.SpeechHypothesizedEventArgs)ClrUtils.UnwrapObject(rObject)) : (SpeechHypothesizedEventArgs)null;
        }

        /// <summary>
        /// Converts the specified SpeechHypothesizedEventArgs to a new ClrObject.
        /// </summary>
        /// <param name="speechHypothesizedEventArgs">
        /// The SpeechHypothesizedEventArgs to convert.
        /// </param>
        /// <returns>
        /// A new ClrObject that wraps the specified SpeechHypothesizedEventArgs.
        /// </returns>
        
        public static implicit operator ClrObject(SpeechHypothesizedEventArgs speechHypothesizedEventArgs)
        {
            // This is built from the inner event, so converting it back makes a new wrapper over
            // the same object.
            return speechHypothesizedEventArgs != null ? ClrUtils.AsClrObject(speechHypothesizedEventArgs._SpeechHypothesizedEventArgs) : null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/system.speech.recognition.speechhypothesizedeventargs.result.aspx
        /// Gets the result generated when the SpeechHypothesized event is raised.
        /// </summary>
        [DispId(0)]
        public RecognitionResult Result
        {
            // Dispatch ids are fixed for late-bound clients. Renumbering changes what existing
            // callers invoke.
            get
            {
                // The cast converts the System.Speech result to the RecognitionResult type
                // resolved in this namespace. Each read produces a fresh result object.
                return (RecognitionResult)_SpeechHypothesizedEventArgs.Result;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/system.object.tostring.aspx
        /// Returns the fully qualified type name of this instance.
        /// </summary>
        /// <returns>
        /// A String containing a fully qualified type name.
        /// </returns>
        [DispId(1)]
        public override string ToString()
        {
            return _SpeechHypothesizedEventArgs.ToString();
        }

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/system.object.equals.aspx
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">
        ///  The object to compare with the current object. 
        /// </param>
        /// <returns>
        /// true if the specified object is equal
        /// to the current object; otherwise, false.
        /// </returns>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality follows the wrapped event's Equals.
            return _SpeechHypothesizedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/system.object.equals.aspx
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">
        ///  The object to compare with the current object. 
        /// </param>
        /// <returns>
        /// true if the specified object is equal
        /// to the current object; otherwise, false.
        /// </returns>
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            // This is the ClrObject overload under its own dispatch id, with the same unwrapping
            // as Equals(object).
            return _SpeechHypothesizedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/system.object.gethashcode.aspx
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current Object.
        /// </returns>
        [DispId(4)]
        public override int GetHashCode()
        {
            // This delegates to the wrapped event, consistent with Equals.
            return _SpeechHypothesizedEventArgs.GetHashCode();
        }

        [DispId(5)]
        public RecognitionEventArgs AsRecognitionEventArgs()
        {
            // This wraps the same event as the library's RecognitionEventArgs. It is the reverse
            // of the RecognitionEventArgs constructor.
            return ClrUtils.Wrap<RecognitionEventArgs>(_SpeechHypothesizedEventArgs);
        }

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/system.object.gettype.aspx
        /// </summary>
        [DispId(6)]
        public new VallaRel.Type GetType()
        {
            // This hides object.GetType and returns the wrapped System.Speech type.
            return (System.Type)_SpeechHypothesizedEventArgs.GetType();
        }

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/system.object.gettype.aspx
        /// </summary>
        [DispId(7)]
        public new System.Type GetWrappedType()
        {
            // This returns the runtime type of this wrapper via object.GetType.
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// UNDOCUMENTED TRANSITIVE
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            // The held instance is returned, not a copy.
            return _SpeechHypothesizedEventArgs;
        }

        /// <summary>
        /// UNDOCUMENTED TRANSITIVE
        /// </summary>
        [DispId(9)]
        public new VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SpeechHypothesizedEventArgs);
        }

        /// <summary>
        /// UNDOCUMENTED TRANSITIVE
        /// </summary>
        [DispId(10)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SpeechHypothesizedEventArgs);
        }

        #endregion

    }
}
