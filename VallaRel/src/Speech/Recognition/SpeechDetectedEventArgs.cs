using VallaRel.Common;
using System.Speech.Recognition;
using System.Runtime.InteropServices;

/// <summary>
/// http://msdn.microsoft.com/en-us/library/system.speech.recognition.speechdetectedeventargs_members.aspx 
/// Represents event data returned in the SpeechDetected event of the SpeechRecognitionEngine.
///  This is a wrapper for the System.Speech.Recognition.SpeechDetectedEventArgs class, namespace System.Speech.Recognition,
///  assembly System.Speech .
/// HOME http://msdn.microsoft.com/en-us/library/gg131771WPSph_SRMbr.aspx Visual Studio Express 2012 for Windows Desktop :
/// C:\Program Files (x86)\Reference Assemblies\Microsoft\Framework\.NETFramework\v4.5\System.Speech.dll
/// http://msdn.microsoft.com/en-us/library/msktbhfz.aspx Visual Studio Express for Desktop 2013 :
/// C:\Program Files (x86)\Reference Assemblies\Microsoft\Framework\.NETFramework\v4.5.1\System.Speech.dll
/// </summary>
namespace VallaRel.Speech.Recognition
{
    /// <summary>
    /// Wraps one System.Speech SpeechDetectedEventArgs for COM and scripting clients. Every member
    /// forwards to the wrapped instance and throws NullReferenceException if that instance is null.
    /// </summary>
    public class SpeechDetectedEventArgs : IClrObject
    {
        /// <summary>
        /// UNDOCUMENTED http://msdn.microsoft.com/en-us/library/system.speech.recognition.speechdetectedeventargs_members.aspx 
        /// The System.Speech.Recognition.SpeechDetectedEventArgs class of the System.Speech API
        /// that is wrapped by this class.
        /// </summary>
        private System.Speech.Recognition.SpeechDetectedEventArgs _SpeechDetectedEventArgs;

        /// <summary>
        /// Initializes a new instance of the SpeechDetectedEventArgs class.
        /// </summary>
        /// <param name="speechDetectedEventArgs">
        /// The underlying System.Speech.Recognition.SpeechDetectedEventArgs that
        /// this wraps.
        /// </param>
        public SpeechDetectedEventArgs(System.Speech.Recognition.SpeechDetectedEventArgs speechDetectedEventArgs)
        {
            // This stores the argument without a null check. A null passed here fails only later,
            // on first member access.
            _SpeechDetectedEventArgs = speechDetectedEventArgs;
        }

        /// <summary>
        /// Initializes a new instance of the SpeechDetectedEventArgs class.
        /// </summary>
        /// <param name="eventargs">
        /// The underlying System.Speech.Recognition.SpeechDetectedEventArgs that
        /// this wraps.
        /// </param>
        public SpeechDetectedEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Speech.Recognition.SpeechDetectedEventArgs>(eventargs))
        {
        }

        /// <summary>
        /// Converts the specified System.Speech.Recognition.SpeechDetectedEventArgs
        /// to a new SpeechDetectedEventArgs object.
        /// </summary>
        /// <param name="speechDetectedEventArgs">
        /// The System.Speech.Recognition.SpeechDetectedEventArgs to convert.
        /// </param>
        /// <returns>
        /// A new SpeechDetectedEventArgs object that wraps the specified System.Speech.Recognition.SpeechDetectedEventArgs.
        /// </returns>
        public static implicit operator SpeechDetectedEventArgs(System.Speech.Recognition.SpeechDetectedEventArgs speechDetectedEventArgs)
        {
            // Null maps to null. Each non-null conversion creates a separate wrapper, so two
            // wrappers of one event are equal by Equals but not by reference.
            return speechDetectedEventArgs != null ? new SpeechDetectedEventArgs(speechDetectedEventArgs) : (SpeechDetectedEventArgs)null;
        }

        /// <summary>
        /// Converts the specified SpeechDetectedEventArgs to a new System.Speech.Recognition.SpeechDetectedEventArgs.
        /// </summary>
        /// <param name="speechDetectedEventArgs">
        /// The SpeechDetectedEventArgs to convert.
        /// </param>
        /// <returns>
        /// The System.Speech.Recognition.SpeechDetectedEventArgs that the
        /// specified SpeechDetectedEventArgs wraps.
        /// </returns>
        public static implicit operator System.Speech.Recognition.SpeechDetectedEventArgs(SpeechDetectedEventArgs speechDetectedEventArgs)
        {
            // This returns the held instance itself. A null wrapper converts to null.
            return speechDetectedEventArgs != null ? speechDetectedEventArgs._SpeechDetectedEventArgs : (System.Speech.Recognition.SpeechDetectedEventArgs)null;
        }

        #region CLR wrappers

        /// <summary>
        /// Converts the specified ClrObject to a new SpeechDetectedEventArgs.
        /// </summary>
        /// <param name="rObject">
        /// The ClrObject to convert.
        /// </param>
        /// <returns>
        /// The SpeechDetectedEventArgs that the specified ClrObject wraps.
        /// </returns>
        public static implicit operator SpeechDetectedEventArgs(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the ClrObject holds another type. A
            // ClrObject that unwraps to null gives a wrapper around null.
            return rObject != null ? new SpeechDetectedEventArgs((System.Speech.Recognition.SpeechDetectedEventArgs)ClrUtils.UnwrapObject(rObject)) : (SpeechDetectedEventArgs)null;
        }

        /// <summary>
        /// Converts the specified SpeechDetectedEventArgs to a new ClrObject.
        /// </summary>
        /// <param name="speechDetectedEventArgs">
        /// The SpeechDetectedEventArgs to convert.
        /// </param>
        /// <returns>
        /// A new ClrObject that wraps the specified SpeechDetectedEventArgs.
        /// </returns>
        
        public static implicit operator ClrObject(SpeechDetectedEventArgs speechDetectedEventArgs)
        {
            // This is built from the inner event, not from the wrapper.
            return speechDetectedEventArgs != null ? ClrUtils.AsClrObject(speechDetectedEventArgs._SpeechDetectedEventArgs) : null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/system.speech.recognition.speechdetectedeventargs.audioposition.aspx
        /// Gets the current elapsed position in the audio stream of a System.Speech.Recognition.SpeechRecognitionEngine
        ///  object.
        /// </summary>
        [DispId(0)]
        public TimeSpan AudioPosition
        {
            // Dispatch ids are fixed for late-bound clients. Changing an id changes which member
            // existing callers reach.
            get
            {
                // This TimeSpan is the library's type, because System is not imported. The cast
                // converts the System.Speech value into it.
                return (TimeSpan)_SpeechDetectedEventArgs.AudioPosition;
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
            return _SpeechDetectedEventArgs.ToString();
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
            // The argument is unwrapped before the comparison, so equality follows the wrapped
            // event rather than wrapper identity.
            return _SpeechDetectedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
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
            return _SpeechDetectedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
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
            // This delegates to the wrapped event, matching Equals.
            return _SpeechDetectedEventArgs.GetHashCode();
        }

        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            // This wraps the same event as the library's EventArgs type. It is the reverse of the
            // EventArgs constructor.
            return ClrUtils.Wrap<EventArgs>(_SpeechDetectedEventArgs);
        }

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/system.object.gettype.aspx
        /// </summary>
        [DispId(6)]
        public new VallaRel.Type GetType()
        {
            // This hides object.GetType and returns the wrapped System.Speech type.
            return (System.Type)_SpeechDetectedEventArgs.GetType();
        }

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/system.object.gettype.aspx
        /// </summary>
        [DispId(7)]
        public new System.Type GetWrappedType()
        {
            // This returns the wrapper's own runtime type via object.GetType.
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// UNDOCUMENTED TRANSITIVE
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            // The held instance is returned, not a copy.
            return _SpeechDetectedEventArgs;
        }

        /// <summary>
        /// UNDOCUMENTED TRANSITIVE
        /// </summary>
        [DispId(9)]
        public new VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SpeechDetectedEventArgs);
        }

        /// <summary>
        /// UNDOCUMENTED TRANSITIVE
        /// </summary>
        [DispId(10)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SpeechDetectedEventArgs);
        }

        #endregion

    }
}
