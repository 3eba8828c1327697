using System;
using System.Speech.Synthesis;
using VallaRel.Common;

namespace VallaRel.Speech.Synthesis
{
    /// <summary>
    /// CLR compatibility wrapper class for VoiceChangeEventArgs
    /// </summary>
    public class VoiceChangeEventArgs : IClrObject
    {
        /// <summary>
        /// The wrapped VoiceChangeEventArgs
        /// </summary>
        private  System.Speech.Synthesis.VoiceChangeEventArgs _VoiceChangeEventArgs;

        #region Constructors
        /// <summary>
        /// Constructor initializing with VoiceChangeEventArgs
        /// </summary>
        /// <param name="voiceChangeEventArgs"></param>
        public VoiceChangeEventArgs(System.Speech.Synthesis.VoiceChangeEventArgs voiceChangeEventArgs)
        {
            // The wrapped value is stored without a null check. Every property reads it directly,
            // so a usable wrapper needs a non-null argument.
            _VoiceChangeEventArgs = voiceChangeEventArgs;
        }

        /// <summary>
        /// Constructor initializing with PromptEventArgs
        /// </summary>
        /// <param name="prompteventargs"></param>
        public VoiceChangeEventArgs(PromptEventArgs prompteventargs) : this(prompteventargs.UnWrap<System.Speech.Synthesis.VoiceChangeEventArgs>())
        {
        }
        #endregion Constructors

        #region Converters
        /// <summary>
        /// A null event gives a null wrapper instead of an empty one.
        /// </summary>
        public static implicit operator VoiceChangeEventArgs(System.Speech.Synthesis.VoiceChangeEventArgs voiceChangeEventArgs)
        {
            return (voiceChangeEventArgs != null) ? new VoiceChangeEventArgs(voiceChangeEventArgs) : null;
        }

        /// <summary>
        /// Unwrapping returns the same inner instance. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Speech.Synthesis.VoiceChangeEventArgs(VoiceChangeEventArgs voiceChangeEventArgs)
        {
            return (voiceChangeEventArgs != null) ? voiceChangeEventArgs._VoiceChangeEventArgs : null;
        }

        /// <summary>
        /// A default ClrObject maps to null. Any other value is cast to VoiceChangeEventArgs and
        /// fails if it holds a different type.
        /// </summary>
        public static implicit operator VoiceChangeEventArgs(ClrObject rObject)
        {
            return (rObject != default(ClrObject)) ? new VoiceChangeEventArgs((System.Speech.Synthesis.VoiceChangeEventArgs)ClrUtils.UnwrapObject(rObject)) : default(VoiceChangeEventArgs);
        }

        /// <summary>
        /// A null wrapper converts to null rather than default(ClrObject).
        /// </summary>
        public static implicit operator ClrObject(VoiceChangeEventArgs voiceChangeEventArgs)
        {
            return (voiceChangeEventArgs != null) ? voiceChangeEventArgs._VoiceChangeEventArgs.AsClrObject() : null;
        }
        #endregion Converters

        #region Properties
        /// <summary>
        /// Get the synthesis voice for which the event was given
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VoiceInfo Voice
        {
            // The System.Speech VoiceInfo is returned unwrapped, as the same object the event
            // holds.
            get { return _VoiceChangeEventArgs.Voice; }
        }

        /// <summary>
        /// Get the prompt associated with this synthesis voice
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Prompt Prompt
        {
            get { return _VoiceChangeEventArgs.Prompt; }
        }

        /// <summary>
        /// Get the cancel state of the asynchronous operation associated with the event (value pass through)
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Cancelled
        {
            get { return _VoiceChangeEventArgs.Cancelled; }
        }

        /// <summary>
        /// Get the error
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Exception Error
        {
            get { return _VoiceChangeEventArgs.Error; }
        }

        /// <summary>
        /// Calls the user state (unsafe value)
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public object UserState
        {
            get { return _VoiceChangeEventArgs.UserState; }
        }

        /// <summary>
        /// This is the same user state as UserState, converted to a ClrObject for callers limited
        /// to wrapped values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject UserState_
        {
            get { return _VoiceChangeEventArgs.UserState.AsClrObject(); }
        }
        #endregion Properties

        #region Object Methods
        /// <summary>
        /// Pass through for the object's ToString method
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _VoiceChangeEventArgs.ToString();
        }

        /// <summary>
        /// Pass through to determine whether the object equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper, ClrObject or raw event is compared by
            // the inner event's Equals.
            return _VoiceChangeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Pass through to determine whether the object equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _VoiceChangeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Get the object's hash code
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            // The hash code is taken from the inner event to stay consistent with Equals.
            return _VoiceChangeEventArgs.GetHashCode();
        }

        /// <summary>
        /// Get this object as a PromptEventArgs
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(10)]
        public PromptEventArgs AsPromptEventArgs()
        {
            // This re-wraps the same event as the general PromptEventArgs wrapper.
            return _VoiceChangeEventArgs.Wrap<PromptEventArgs>();
        }

        /// <summary>
        /// Get the object's type
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            // This hides object.GetType to report the System.Speech type. GetWrappedType reports
            // this wrapper's type.
            return _VoiceChangeEventArgs.GetType();
        }
        #endregion Object Methods

        #region Wrapper Methods
        /// <summary>
        /// Get the wrapped object's type
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType() gives this wrapper class's type.
            return base.GetType();
        }

        /// <summary>
        /// Unwrap the object (unsafe)
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            // This returns the live inner event object.
            return _VoiceChangeEventArgs;
        }

        /// <summary>
        /// Get the pointer address of the object (AOP)
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return _VoiceChangeEventArgs.AsPointer();
        }

        /// <summary>
        /// Get this object as a ClrObject
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return _VoiceChangeEventArgs.AsClrObject();
        }
        #endregion Wrapper Methods
    }
}
