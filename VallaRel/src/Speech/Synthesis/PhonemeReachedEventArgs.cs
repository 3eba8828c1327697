using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Speech.Synthesis;
using VallaRel.Common;

namespace VallaRel.Speech.Synthesis
{
    /// <summary>
    /// A public type
    /// </summary>
    public class PhonemeReachedEventArgs
        : IClrObject

    {
        /// <summary>
        /// Every member below dereferences this field without a null check, so a wrapper built
        /// around null throws on first use rather than at construction.
        /// </summary>
        private System.Speech.Synthesis.PhonemeReachedEventArgs _PhonemeReachedEventArgs;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="phonemeReachedEventArgs"> Either a .NET PhonemeReachedEventArgs object or a COM PhonemeReachedEventArgs object </param>
        public PhonemeReachedEventArgs(System.Speech.Synthesis.PhonemeReachedEventArgs phonemeReachedEventArgs)
        {
            // The wrapper shares the given instance rather than copying it, so the .NET object and
            // this wrapper always expose the same state.
            this._PhonemeReachedEventArgs = phonemeReachedEventArgs;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="prompteventargs"> A PromptEventArgs wrapper holding a .NET PhonemeReachedEventArgs object </param>
        public PhonemeReachedEventArgs(PromptEventArgs prompteventargs)
            : this(ClrUtils.UnWrap<System.Speech.Synthesis.PhonemeReachedEventArgs>(prompteventargs)) 
        {
        }
        /// <summary>
        /// Implicit cast operator to create VallaRel.PhonemeReachedEventArgs object from passed in phonemeReachedEventArgs object
        /// </summary> 
        public static implicit operator PhonemeReachedEventArgs(System.Speech.Synthesis.PhonemeReachedEventArgs phonemeReachedEventArgs)
        {
            // A null source maps to a null wrapper so that null flows through conversions instead
            // of producing a wrapper around nothing.
            if(phonemeReachedEventArgs != null )
            {
                return new PhonemeReachedEventArgs(phonemeReachedEventArgs);
            }
            return null;
        }


        /// <summary>
        /// Implicit cast operator to create .NET PhonemeReachedEventArgs object from passed in phonemeReachedEventArgs object
        /// </summary> 
        public static implicit operator System.Speech.Synthesis.PhonemeReachedEventArgs(PhonemeReachedEventArgs phonemeReachedEventArgs)
        {
            if( phonemeReachedEventArgs != null )
            {
                // Returns the same inner instance, so converting back and forth never creates a
                // new .NET object.
                return phonemeReachedEventArgs._PhonemeReachedEventArgs;
            }
            return null;

        }

        /// <summary>
        /// Implicit cast operator to create VallaRel.PhonemeReachedEventArgs object from passed in rObject
        /// </summary> 
        public static implicit operator PhonemeReachedEventArgs(ClrObject rObject)
        {
            if( rObject != null )
            {
                // The unwrapped value is cast directly, so a ClrObject holding any other type
                // throws InvalidCastException here rather than yielding null.
                return new PhonemeReachedEventArgs((System.Speech.Synthesis.PhonemeReachedEventArgs)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Implicit cast operator to create ClrObject from passed in PhonemeReachedEventArgs
        /// </summary>
        public static implicit operator ClrObject(PhonemeReachedEventArgs phonemeReachedEventArgs)
        {
            if( phonemeReachedEventArgs != null )
            {
                // Null in gives null out, matching the other conversions so COM callers see a
                // missing value instead of an empty wrapper.
                return ClrUtils.AsClrObject(phonemeReachedEventArgs._PhonemeReachedEventArgs);
            }
            return null;
        }

        #pragma warning disable 1591

        /// <summary>
        /// Gets a value that indicates the phoneme being spoken.
        /// </summary>
        /// <seealso cref="System.Speech.Synthesis.PhonemeReachedEventArgs.Phoneme"/> 
        [DispId(0)]
        public string Phoneme
        { 
            get { 
                    return _PhonemeReachedEventArgs.Phoneme;
                } 
        }

        /// <summary>
        /// Gets the audio position of the speech synthesizer.
        /// </summary>
        /// <seealso cref="System.Speech.Synthesis.PhonemeReachedEventArgs.AudioPosition"/> 
        [DispId(1)]
        public TimeSpan AudioPosition
        { 
            get { 
                    // AudioPosition is a TimeSpan already, so this cast changes nothing.
                    return (TimeSpan)_PhonemeReachedEventArgs.AudioPosition;
                } 
        }

        /// <summary>
        /// Gets a value that indicates the total audio time of the phoneme being spoken.
        /// </summary>
        /// <seealso cref="System.Speech.Synthesis.PhonemeReachedEventArgs.Duration"/> 
        [DispId(2)]
        public TimeSpan Duration
        { 
            get { 
                    return (TimeSpan)_PhonemeReachedEventArgs.Duration;
                } 
        }

        /// <summary>
        /// Gets a value that indicates the emphasis being used when the phoneme was spoken.
        /// </summary>
        /// <seealso cref="System.Speech.Synthesis.PhonemeReachedEventArgs.Emphasis"/> 
        [DispId(3)]
        public System.Speech.Synthesis.SynthesizerEmphasis Emphasis
        { 
            get { 
                    return _PhonemeReachedEventArgs.Emphasis;
                } 
        }

        /// <summary>
        /// Gets a value that indicates the next phoneme being spoken.
        /// </summary>
        /// <seealso cref="System.Speech.Synthesis.PhonemeReachedEventArgs.NextPhoneme"/> 
        [DispId(4)]
        public string NextPhoneme
        { 
            get { 
                    return _PhonemeReachedEventArgs.NextPhoneme;
                } 
        }

        /// <summary>
        /// Gets a value that indicates the Prompt currently being spoken.
        /// </summary>
        /// <seealso cref="System.Speech.Synthesis.PhonemeReachedEventArgs.Prompt"/> 
        [DispId(5)]
        public Prompt Prompt
        { 
            get { 
                    // The cast to the wrapper Prompt goes through that type's conversion operator,
                    // so callers get a wrapper rather than the .NET Prompt.
                    return (Prompt)_PhonemeReachedEventArgs.Prompt;
                } 
        }

        /// <summary>
        /// Gets a value that indicates whether the operation was cancelled.
        /// </summary>
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.Cancelled"/> 
        [DispId(6)]
        public bool Cancelled
        { 
            get { 
                    return _PhonemeReachedEventArgs.Cancelled;
                } 
        }

        /// <summary>
        /// Gets the error that occurred during the operation, if any.
        /// </summary>
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.Error"/> 
        [DispId(7)]
        public Exception Error
        { 
            get { 
                    // Casting to the Exception in scope returns whatever the wrapped Error is, and
                    // null when no error occurred.
                    return (Exception)_PhonemeReachedEventArgs.Error;
                } 
        }

        /// <summary>
        /// Gets a reference to the user state.
        /// </summary>
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.UserState"/> 
        [DispId(8)]
        public object UserState
        { 
            get
            { 
                // Returns the raw user state for callers that can take any object through the
                // dispatch interface.
                return _PhonemeReachedEventArgs.UserState;
            } 
        }

        /// <summary>
        /// Gets a reference to the user state.
        /// </summary>
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.UserState"/> 
        [DispId(9)]
        public ClrObject UserState_
        {
            get 
            { 
                // Same value as UserState, wrapped as a ClrObject for clients that need the
                // generic wrapped-object type.
                return ClrUtils.AsClrObject(_PhonemeReachedEventArgs.UserState);
            } 
        }


        /// <returns> string  </returns> 
        /// <seealso cref="System.Speech.Synthesis.PhonemeReachedEventArgs.ToString"/>
        [DispId(10)]
        public override string ToString()
        {
            return _PhonemeReachedEventArgs.ToString();
        }

        /// <param name="obj">  Object  </param>
        /// <returns> bool  </returns> 
        /// <seealso cref="System.Speech.Synthesis.PhonemeReachedEventArgs.Equals"/>
        [DispId(11)]
        public override bool Equals(Object obj)
        {
            // The argument is unwrapped first so that passing a wrapper compares against its inner
            // .NET object, not against the wrapper itself.
            return _PhonemeReachedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <param name="obj">  ClrObject  </param>
        /// <returns> bool  </returns> 
        /// <seealso cref="System.Speech.Synthesis.PhonemeReachedEventArgs.Equals"/>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _PhonemeReachedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <returns> int  </returns> 
        /// <seealso cref="System.Speech.Synthesis.PhonemeReachedEventArgs.GetHashCode"/>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _PhonemeReachedEventArgs.GetHashCode();
        }

        /// <returns> PromptEventArgs  </returns> 
        [DispId(14)]
        public PromptEventArgs AsPromptEventArgs()
        {
            // Exposes the same inner object under the base PromptEventArgs wrapper; the
            // constructor taking PromptEventArgs reverses this.
            return ClrUtils.Wrap<PromptEventArgs>(_PhonemeReachedEventArgs);
        }

        #pragma warning restore 1591
        #region ClrObject Interface Implementations

        #pragma warning disable 1591

        /// <summary>
        /// Returns the type of the wrapped object.
        /// </summary>
        /// <returns> Type  </returns>
        [DispId(15)]
        public Type GetType()
        {
            // This hides object.GetType and reports the wrapped .NET type, so code that wants the
            // wrapper's own type must call GetWrappedType.
            return (Type)_PhonemeReachedEventArgs.GetType();
        }
        /// <summary>
        ///    Returns the type of the current instance.
        /// </summary>
        ///
        /// <returns> 
        ///    The type of instance.
        /// </returns>
        [DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType past the hiding method above, so this yields the
            // wrapper class despite the method's name.
            return (Type)base.GetType();
        }
        [DispId(17)]
        public object Unwrap()
        {
            // Hands out the live inner instance, not a copy; changes made through it show up
            // through this wrapper too.
            return _PhonemeReachedEventArgs;
        }

        #region Reference type support

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PhonemeReachedEventArgs);
        }
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PhonemeReachedEventArgs);
        }
        #endregion

        #pragma warning restore 1591

        #endregion
    }
}
