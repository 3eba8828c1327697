using System;
using System.Speech.Synthesis;
using VallaRel.Common;

namespace VallaRel.Speech.Synthesis
{
    /// <summary>
    /// CLR compatibility wrapper class for VisemeReachedEventArgs
    /// </summary>
    public class VisemeReachedEventArgs : IClrObject
    {
        /// <summary>
        /// The wrapped VisemeReachedEventArgs
        /// </summary>
        private System.Speech.Synthesis.VisemeReachedEventArgs _VisemeReachedEventArgs;

        #region Constructors
        /// <summary>
        /// Constructor initializing wtih VisemeReachedEventArgs
        /// </summary>
        /// <param name="visemeReachedEventArgs"></param>
        public VisemeReachedEventArgs(System.Speech.Synthesis.VisemeReachedEventArgs visemeReachedEventArgs)
        {
            // The wrapped value is stored without a null check. All properties read it directly,
            // so a usable wrapper needs a non-null argument.
            _VisemeReachedEventArgs = visemeReachedEventArgs;
        }

        /// <summary>
        /// Contructor initializing with PromptEventArgs
        /// </summary>
        /// <param name="prompteventargs"></param>
        public VisemeReachedEventArgs(PromptEventArgs prompteventargs) : this(prompteventargs.UnWrap<System.Speech.Synthesis.VisemeReachedEventArgs>())
        {
        }
        #endregion Constructors

        #region Converters
        /// <summary>
        /// A null event gives a null wrapper, so no wrapper ever holds null through this path.
        /// </summary>
        public static implicit operator VisemeReachedEventArgs(System.Speech.Synthesis.VisemeReachedEventArgs visemeReachedEventArgs)
        {
            return (visemeReachedEventArgs != null) ? new VisemeReachedEventArgs(visemeReachedEventArgs) : null;
        }

        /// <summary>
        /// Unwrapping returns the inner event instance itself. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Speech.Synthesis.VisemeReachedEventArgs(VisemeReachedEventArgs visemeReachedEventArgs)
        {
            return (visemeReachedEventArgs != null) ? visemeReachedEventArgs._VisemeReachedEventArgs : null;
        }

        /// <summary>
        /// A default ClrObject maps to null. Other values are cast to VisemeReachedEventArgs and
        /// fail on a different type.
        /// </summary>
        public static implicit operator VisemeReachedEventArgs(ClrObject rObject)
        {
            return (rObject != default(ClrObject)) ? new VisemeReachedEventArgs((System.Speech.Synthesis.VisemeReachedEventArgs)ClrUtils.UnwrapObject(rObject)) : default(VisemeReachedEventArgs);
        }

        /// <summary>
        /// A null wrapper gives null here, not default(ClrObject).
        /// </summary>
        public static implicit operator ClrObject(VisemeReachedEventArgs visemeReachedEventArgs)
        {
            return (visemeReachedEventArgs != null) ? visemeReachedEventArgs._VisemeReachedEventArgs.AsClrObject() : null;
        }
        #endregion Converters

        #region Properties
        /// <summary>
        /// Get the viseme value
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int Viseme
        {
            // Viseme and NextViseme are passed through as System.Speech's integer codes. This
            // wrapper gives them no meaning of its own.
            get { return _VisemeReachedEventArgs.Viseme; }
        }

        /// <summary>
        /// Get the position in the audio stream where the viseme begins
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public TimeSpan AudioPosition
        {
            get { return _VisemeReachedEventArgs.AudioPosition; }
        }

        /// <summary>
        /// Get the estimated duration of the audio for the viseme
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public TimeSpan Duration
        {
            get { return _VisemeReachedEventArgs.Duration; }
        }

        /// <summary>
        /// Get the value of the emphasis (or prominance) associated with the speech represented by the viseme
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public System.Speech.Synthesis.SynthesizerEmphasis Emphasis
        {
            get { return _VisemeReachedEventArgs.Emphasis; }
        }

        /// <summary>
        /// Get the value of the next viseme in the audio stream
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int NextViseme
        {
            get { return _VisemeReachedEventArgs.NextViseme; }
        }

        /// <summary>
        /// Get the prompt that has the audio for the current viseme
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Prompt Prompt
        {
            get { return _VisemeReachedEventArgs.Prompt; }
        }

        /// <summary>
        /// Get the value indicating whether the speech was cancelled
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Cancelled
        {
            get { return _VisemeReachedEventArgs.Cancelled; }
        }

        /// <summary>
        /// Get the an error object if an error occured when the speech was given
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Exception Error
        {
            get { return _VisemeReachedEventArgs.Error; }
        }

        /// <summary>
        /// Get the user state object
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object UserState
        {
            // This returns the raw user state object, which the script-facing property below
            // converts.
            get { return _VisemeReachedEventArgs.UserState; }
        }

        /// <summary>
        /// This converts the same user state to a ClrObject for callers that can only handle
        /// wrapped values. The trailing underscore keeps its name apart from UserState.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject UserState_
        {
            get { return _VisemeReachedEventArgs.UserState.AsClrObject(); }
        }
        #endregion Properties

        #region Object Methods
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _VisemeReachedEventArgs.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparison, so wrappers, ClrObjects and raw events are
        /// all compared by the inner event's Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _VisemeReachedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _VisemeReachedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The hash code comes from the inner event, keeping it in line with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _VisemeReachedEventArgs.GetHashCode();
        }

        /// <summary>
        /// This re-wraps the same event as the general PromptEventArgs wrapper. The PromptEventArgs
        /// constructor can convert it back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public PromptEventArgs AsPromptEventArgs()
        {
            return _VisemeReachedEventArgs.Wrap<PromptEventArgs>();
        }

        /// <summary>
        /// This hides object.GetType and returns the System.Speech event type. GetWrappedType gives
        /// the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            return _VisemeReachedEventArgs.GetType();
        }
        #endregion Object Methods

        #region Wrapper Methods
        /// <summary>
        /// base.GetType() returns this wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// This hands out the live inner event, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            return _VisemeReachedEventArgs;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return _VisemeReachedEventArgs.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return _VisemeReachedEventArgs.AsClrObject();
        }
        #endregion Wrapper Methods
    }
}
