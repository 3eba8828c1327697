using VallaRel.Common;
using System.Speech.Recognition;
using System.Runtime.InteropServices;

/// <summary>
/// http://msdn.microsoft.com/en-us/library/system.speech.recognition.recognizerupdatereachedeventargs_members.aspx 
/// Represents event arguments returned in SpeechRecognitionEngine events.
///  This is a wrapper for the System.Speech.Recognition.RecognizerUpdateReachedEventArgs class, namespace System.Speech.Recognition,
///  assembly System.Speech .
/// HOME http://msdn.microsoft.com/en-us/library/gg131771WPSph_SRMbr.aspx Visual Studio Express 2012 for Windows Desktop :
/// C:\Program Files (x86)\Reference Assemblies\Microsoft\Framework\.NETFramework\v4.5\System.Speech.dll
/// http://msdn.microsoft.com/en-us/library/msktbhfz.aspx Visual Studio Express for Desktop 2013 :
/// C:\Program Files (x86)\Reference Assemblies\Microsoft\Framework\.NETFramework\v4.5.1\System.Speech.dll
/// </summary>
namespace VallaRel.Speech.Recognition
{
    /// <summary>
    /// Wraps one System.Speech RecognizerUpdateReachedEventArgs so COM and scripting clients can
    /// read it. Every member forwards to the wrapped instance, so a wrapper built around null
    /// throws NullReferenceException on any property or method call.
    /// </summary>
    public class RecognizerUpdateReachedEventArgs : IClrObject
    {
        /// <summary>
        /// UNDOCUMENTED http://msdn.microsoft.com/en-us/library/system.speech.recognition.recognizerupdatereachedeventargs_members.aspx 
        /// The System.Speech.Recognition.RecognizerUpdateReachedEventArgs class of the System.Speech API
        /// that is wrapped by this class.
        /// </summary>
        private System.Speech.Recognition.RecognizerUpdateReachedEventArgs _RecognizerUpdateReachedEventArgs;

        /// <summary>
        /// Initializes a new instance of the RecognizerUpdateReachedEventArgs class.
        /// </summary>
        /// <param name="recognizerUpdateReachedEventArgs">
        /// The underlying System.Speech.Recognition.RecognizerUpdateReachedEventArgs that
        /// this wraps.
        /// </param>
        public RecognizerUpdateReachedEventArgs(System.Speech.Recognition.RecognizerUpdateReachedEventArgs recognizerUpdateReachedEventArgs)
        {
            // No null check is made here. A null argument is stored as is, and the failure shows
            // up only on first use.
            _RecognizerUpdateReachedEventArgs = recognizerUpdateReachedEventArgs;
        }

        /// <summary>
        /// Initializes a new instance of the RecognizerUpdateReachedEventArgs class.
        /// </summary>
        /// <param name="eventargs">
        /// The underlying System.Speech.Recognition.RecognizerUpdateReachedEventArgs that
        /// this wraps.
        /// </param>
        public RecognizerUpdateReachedEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Speech.Recognition.RecognizerUpdateReachedEventArgs>(eventargs))
        {
        }

        /// <summary>
        /// Converts the specified System.Speech.Recognition.RecognizerUpdateReachedEventArgs
        /// to a new RecognizerUpdateReachedEventArgs object.
        /// </summary>
        /// <param name="recognizerUpdateReachedEventArgs">
        /// The System.Speech.Recognition.RecognizerUpdateReachedEventArgs to convert.
        /// </param>
        /// <returns>
        /// A new RecognizerUpdateReachedEventArgs object that wraps the specified System.Speech.Recognition.RecognizerUpdateReachedEventArgs.
        /// </returns>
        public static implicit operator RecognizerUpdateReachedEventArgs(System.Speech.Recognition.RecognizerUpdateReachedEventArgs recognizerUpdateReachedEventArgs)
        {
            // A null input maps to null rather than to a wrapper around null. Each conversion
            // makes a new wrapper, so two conversions of one event are different references;
            // compare them with Equals.
            return recognizerUpdateReachedEventArgs != null ? new RecognizerUpdateReachedEventArgs(recognizerUpdateReachedEventArgs) : (RecognizerUpdateReachedEventArgs)null;
        }

        /// <summary>
        /// Converts the specified RecognizerUpdateReachedEventArgs to a new System.Speech.Recognition.RecognizerUpdateReachedEventArgs.
        /// </summary>
        /// <param name="recognizerUpdateReachedEventArgs">
        /// The RecognizerUpdateReachedEventArgs to convert.
        /// </param>
        /// <returns>
        /// The System.Speech.Recognition.RecognizerUpdateReachedEventArgs that the
        /// specified RecognizerUpdateReachedEventArgs wraps.
        /// </returns>
        public static implicit operator System.Speech.Recognition.RecognizerUpdateReachedEventArgs(RecognizerUpdateReachedEventArgs recognizerUpdateReachedEventArgs)
        {
            // This hands back the very instance that is held, not a copy. A null wrapper converts
            // to null.
            return recognizerUpdateReachedEventArgs != null ? recognizerUpdateReachedEventArgs._RecognizerUpdateReachedEventArgs : (System.Speech.Recognition.RecognizerUpdateReachedEventArgs)null;
        }

        #region CLR wrappers

        /// <summary>
        /// Converts the specified ClrObject to a new RecognizerUpdateReachedEventArgs.
        /// </summary>
        /// <param name="rObject">
        /// The ClrObject to convert.
        /// </param>
        /// <returns>
        /// The RecognizerUpdateReachedEventArgs that the specified ClrObject wraps.
        /// </returns>
        public static implicit operator RecognizerUpdateReachedEventArgs(ClrObject rObject)
        {
            // The unwrapped value is cast directly, so a ClrObject that holds some other type
            // throws InvalidCastException. A ClrObject that unwraps to null gives a wrapper around
            // null.
            return rObject != null ? new RecognizerUpdateReachedEventArgs((System.Speech.Recognition.RecognizerUpdateReachedEventArgs)ClrUtils.UnwrapObject(rObject)) : (RecognizerUpdateReachedEventArgs)null;
        }

        /// <summary>
        /// Converts the specified RecognizerUpdateReachedEventArgs to a new ClrObject.
        /// </summary>
        /// <param name="recognizerUpdateReachedEventArgs">
        /// The RecognizerUpdateReachedEventArgs to convert.
        /// </param>
        /// <returns>
        /// A new ClrObject that wraps the specified RecognizerUpdateReachedEventArgs.
        /// </returns>
        
        public static implicit operator ClrObject(RecognizerUpdateReachedEventArgs recognizerUpdateReachedEventArgs)
        {
            // This is built from the inner System.Speech object, not from this wrapper. Converting
            // the result back therefore yields a fresh wrapper of the same event.
            return recognizerUpdateReachedEventArgs != null ? ClrUtils.AsClrObject(recognizerUpdateReachedEventArgs._RecognizerUpdateReachedEventArgs) : null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Dispatch ids are fixed so that late-bound clients keep working. Renumbering or reusing
        /// an id changes which member a cached id invokes.
        /// </summary>
        [DispId(0)]
        public object UserToken
        {
            get
            {
                return _RecognizerUpdateReachedEventArgs.UserToken;
            }
        }

        #region Alt_Types


        /// <summary>
        /// This is the same token as UserToken, exposed through ClrUtils.AsClrObject for clients
        /// that need a ClrObject rather than a raw object.
        /// </summary>
        [DispId(1)]
        public ClrObject UserToken_
        {
            get
            {
                return ClrUtils.AsClrObject(_RecognizerUpdateReachedEventArgs.UserToken);
            }
        }

        #endregion Alt_Types
        [DispId(2)]
        public TimeSpan AudioPosition
        {
            get
            {
                // System is not imported, so this TimeSpan is the library's own type. The cast
                // converts the System.Speech value into it.
                return (TimeSpan)_RecognizerUpdateReachedEventArgs.AudioPosition;
            }
        }

        #endregion

        #region Methods

        [DispId(3)]
        public override string ToString()
        {
            return _RecognizerUpdateReachedEventArgs.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject before the comparison. Equality
            // therefore follows the wrapped event's Equals, not this wrapper's identity.
            return _RecognizerUpdateReachedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _RecognizerUpdateReachedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // This delegates to the wrapped object so that hashing agrees with Equals above. Keep
            // the two in step.
            return _RecognizerUpdateReachedEventArgs.GetHashCode();
        }

        [DispId(7)]
        public EventArgs AsEventArgs()
        {
            // This wraps the same underlying event as the library's base EventArgs type. It is the
            // counterpart of the EventArgs constructor.
            return ClrUtils.Wrap<EventArgs>(_RecognizerUpdateReachedEventArgs);
        }

        [DispId(8)]
        public new VallaRel.Type GetType()
        {
            // This hides object.GetType. It returns the type of the wrapped System.Speech object,
            // not the type of this wrapper.
            return (System.Type)_RecognizerUpdateReachedEventArgs.GetType();
        }

        [DispId(9)]
        public new System.Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this returns the runtime type of this wrapper.
            return (System.Type)base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            // This returns the held instance itself, so changes made through it are seen by this
            // wrapper.
            return _RecognizerUpdateReachedEventArgs;
        }

        [DispId(11)]
        public new VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RecognizerUpdateReachedEventArgs);
        }

        [DispId(12)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RecognizerUpdateReachedEventArgs);
        }

        #endregion

    }
}
