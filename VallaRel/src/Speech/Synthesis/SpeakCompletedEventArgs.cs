using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Speech.Synthesis
{
    /// <summary>
    /// A public type
    /// </summary>
    public class SpeakCompletedEventArgs
        : IClrObject

    {
        /// <summary>
        /// Every member dereferences this field unchecked, so a null instance throws on first use.
        /// </summary>
        private System.Speech.Synthesis.SpeakCompletedEventArgs _SpeakCompletedEventArgs;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="speakCompletedEventArgs"> Either a .NET SpeakCompletedEventArgs object or a COM SpeakCompletedEventArgs object </param>
        public SpeakCompletedEventArgs(System.Speech.Synthesis.SpeakCompletedEventArgs speakCompletedEventArgs)
        {
            // Shares the given instance instead of copying it.
            this._SpeakCompletedEventArgs = speakCompletedEventArgs;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="prompteventargs"> A PromptEventArgs wrapper holding a .NET SpeakCompletedEventArgs object </param>
        public SpeakCompletedEventArgs(PromptEventArgs prompteventargs)
            : this(ClrUtils.UnWrap<System.Speech.Synthesis.SpeakCompletedEventArgs>(prompteventargs)) 
        {
        }
        /// <summary>
        /// Implicit cast operator to create VallaRel.SpeakCompletedEventArgs object from passed in speakCompletedEventArgs object
        /// </summary> 
        public static implicit operator SpeakCompletedEventArgs(System.Speech.Synthesis.SpeakCompletedEventArgs speakCompletedEventArgs)
        {
            if(speakCompletedEventArgs != null )
            {
                return new SpeakCompletedEventArgs(speakCompletedEventArgs);
            }
            return null;
        }


        /// <summary>
        /// Implicit cast operator to create .NET SpeakCompletedEventArgs object from passed in speakCompletedEventArgs object
        /// </summary> 
        public static implicit operator System.Speech.Synthesis.SpeakCompletedEventArgs(SpeakCompletedEventArgs speakCompletedEventArgs)
        {
            if( speakCompletedEventArgs != null )
            {
                return speakCompletedEventArgs._SpeakCompletedEventArgs;
            }
            return null;

        }

        /// <summary>
        /// Implicit cast operator to create VallaRel.SpeakCompletedEventArgs object from passed in rObject
        /// </summary> 
        public static implicit operator SpeakCompletedEventArgs(ClrObject rObject)
        {
            if( rObject != null )
            {
                // A ClrObject around any other type throws InvalidCastException on this cast.
                return new SpeakCompletedEventArgs((System.Speech.Synthesis.SpeakCompletedEventArgs)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Implicit cast operator to create ClrObject from passed in SpeakCompletedEventArgs
        /// </summary>
        public static implicit operator ClrObject(SpeakCompletedEventArgs speakCompletedEventArgs)
        {
            if( speakCompletedEventArgs != null )
            {
                return ClrUtils.AsClrObject(speakCompletedEventArgs._SpeakCompletedEventArgs);
            }
            return null;
        }

        #pragma warning disable 1591

        /// <summary>
        /// Gets a value that indicates the Prompt that has completed.
        /// </summary>
        /// <seealso cref="System.Speech.Synthesis.SpeakCompletedEventArgs.Prompt"/> 
        [DispId(0)]
        public Prompt Prompt
        { 
            get { 
                    // Goes through the Prompt wrapper's conversion operator, so callers get a
                    // wrapper around the completed prompt.
                    return (Prompt)_SpeakCompletedEventArgs.Prompt;
                } 
        }

        /// <summary>
        /// Gets a value that indicates whether the operation was cancelled.
        /// </summary>
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.Cancelled"/> 
        [DispId(1)]
        public bool Cancelled
        { 
            get { 
                    return _SpeakCompletedEventArgs.Cancelled;
                } 
        }

        /// <summary>
        /// Gets the error that occurred during the operation, if any.
        /// </summary>
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.Error"/> 
        [DispId(2)]
        public Exception Error
        { 
            get { 
                    // Error is null when speaking finished without an error; check Cancelled
                    // separately.
                    return (Exception)_SpeakCompletedEventArgs.Error;
                } 
        }

        /// <summary>
        /// Gets a reference to the user state.
        /// </summary>
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.UserState"/> 
        [DispId(3)]
        public object UserState
        { 
            get
            { 
                return _SpeakCompletedEventArgs.UserState;
            } 
        }

        /// <summary>
        /// Gets a reference to the user state.
        /// </summary>
        /// <seealso cref="System.ComponentModel.AsyncCompletedEventArgs.UserState"/> 
        [DispId(4)]
        public ClrObject UserState_
        {
            get 
            { 
                // Same value as UserState, wrapped as a ClrObject.
                return ClrUtils.AsClrObject(_SpeakCompletedEventArgs.UserState);
            } 
        }


        /// <returns> string  </returns> 
        /// <seealso cref="System.Speech.Synthesis.SpeakCompletedEventArgs.ToString"/>
        [DispId(5)]
        public override string ToString()
        {
            return _SpeakCompletedEventArgs.ToString();
        }

        /// <param name="obj">  Object  </param>
        /// <returns> bool  </returns> 
        /// <seealso cref="System.Speech.Synthesis.SpeakCompletedEventArgs.Equals"/>
        [DispId(6)]
        public override bool Equals(Object obj)
        {
            // Unwrapping the argument lets a wrapper compare equal to its inner .NET object.
            return _SpeakCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <param name="obj">  ClrObject  </param>
        /// <returns> bool  </returns> 
        /// <seealso cref="System.Speech.Synthesis.SpeakCompletedEventArgs.Equals"/>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _SpeakCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <returns> int  </returns> 
        /// <seealso cref="System.Speech.Synthesis.SpeakCompletedEventArgs.GetHashCode"/>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _SpeakCompletedEventArgs.GetHashCode();
        }

        /// <returns> PromptEventArgs  </returns> 
        [DispId(9)]
        public PromptEventArgs AsPromptEventArgs()
        {
            // Exposes the same inner object under the base PromptEventArgs wrapper.
            return ClrUtils.Wrap<PromptEventArgs>(_SpeakCompletedEventArgs);
        }

        #pragma warning restore 1591
        #region ClrObject Interface Implementations

        #pragma warning disable 1591

        /// <summary>
        /// Returns the type of the wrapped object.
        /// </summary>
        /// <returns> Type  </returns>
        [DispId(10)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped .NET type.
            return (Type)_SpeakCompletedEventArgs.GetType();
        }
        /// <summary>
        ///    Returns the type of the current instance.
        /// </summary>
        ///
        /// <returns> 
        ///    The type of instance.
        /// </returns>
        [DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType and returns this wrapper class.
            return (Type)base.GetType();
        }
        [DispId(12)]
        public object Unwrap()
        {
            return _SpeakCompletedEventArgs;
        }

        #region Reference type support

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SpeakCompletedEventArgs);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SpeakCompletedEventArgs);
        }
        #endregion

        #pragma warning restore 1591

        #endregion
    }
}
