/*
 * Wraps one System.Speech FragmentState struct for COM callers, exposing its fields read-only and
 * forwarding equality, hashing and text to it. The implicit operators move values between the
 * wrapper, the struct and ClrObject. Because the struct is copied on assignment, each wrapper
 * holds its own value rather than sharing one.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

///<summary> 
///Speech Synthesis FragmentState Structure.
///</summary>

namespace VallaRel.Speech.Synthesis.TtsEngine
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class FragmentState : IClrObject
    {
        #region Internal Member Variables

        /// <summary>
        /// Assigned only by the constructors; no member changes it afterwards.
        /// </summary>
        private System.Speech.Synthesis.TtsEngine.FragmentState _FragmentState;

        #endregion

        #region Constructors, Destructors, and the operators of Constructors.

        public FragmentState(System.Speech.Synthesis.TtsEngine.FragmentState fragmentState)
        {
            _FragmentState = fragmentState;
        }

        public FragmentState(System.Speech.Synthesis.TtsEngine.TtsEngineAction action, int langId, int emphasis, int duration, SayAs sayAs, Prosody prosody, CharArray phonemes)
        {
            // The wrapper SayAs, Prosody and CharArray arguments are converted to their
            // System.Speech types before the struct is built.
            _FragmentState = new System.Speech.Synthesis.TtsEngine.FragmentState(action, langId, emphasis, duration, (System.Speech.Synthesis.TtsEngine.SayAs)sayAs, (System.Speech.Synthesis.TtsEngine.Prosody)prosody, (System.Char[])phonemes);
        }

        public static implicit operator FragmentState(System.Speech.Synthesis.TtsEngine.FragmentState fragmentState)
        {
            return new FragmentState(fragmentState);
        }

        public static implicit operator System.Speech.Synthesis.TtsEngine.FragmentState(FragmentState fragmentState)
        {
            // A null wrapper becomes a default FragmentState rather than null, since the struct
            // cannot be null.
            return fragmentState == null ? new System.Speech.Synthesis.TtsEngine.FragmentState(): fragmentState._FragmentState;
        }

        public static implicit operator FragmentState(ClrObject rObject)
        {
            // The cast throws unless the ClrObject holds a FragmentState.
            return rObject == null ? null : new FragmentState((System.Speech.Synthesis.TtsEngine.FragmentState)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(FragmentState fragmentState)
        {
            return fragmentState == null ? null : ClrUtils.AsClrObject(fragmentState._FragmentState);
        }

        #endregion

        #region API Functions
        [DispId(0)]
        public System.Speech.Synthesis.TtsEngine.TtsEngineAction Action
        {
            get { return _FragmentState.Action; }
        }

        [DispId(1)]
        public int LangId
        {
            get { return _FragmentState.LangId; }
        }

        [DispId(2)]
        public int Emphasis
        {
            get { return _FragmentState.Emphasis; }
        }

        [DispId(3)]
        public int Duration
        {
            get { return _FragmentState.Duration; }
        }

        [DispId(4)]
        public SayAs SayAs
        {
            get { return _FragmentState.SayAs; }
        }

        [DispId(5)]
        public Prosody Prosody
        {
            get { return _FragmentState.Prosody; }
        }

        [DispId(6)]
        public CharArray Phoneme
        {
            get { return _FragmentState.Phoneme; }
        }

        [DispId(7)]
        public bool Equals(FragmentState other)
        {
            return _FragmentState.Equals(other);
        }

        [DispId(8)]
        public override bool Equals(object obj)
        {
            // obj goes through ClrUtils.UnwrapObject first, so the inner struct is compared with
            // what that yields rather than with the wrapper object itself.
            return _FragmentState.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _FragmentState.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            // Taken from the inner struct, as Equals is, so values that compare equal hash alike.
            return _FragmentState.GetHashCode();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _FragmentState.ToString();
        }
        [DispId(12)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_FragmentState);
        }

        [DispId(13)]
        public new Type GetType()
        {
            // Reports the inner struct's type; GetWrappedType gives the wrapper's own type.
            return _FragmentState.GetType();
        }

        [DispId(14)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        #endregion

        #region IClrObject 成员

        [DispId(15)]
        public object Unwrap()
        {
            return _FragmentState;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return  ClrUtils.AsPointer(_FragmentState);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FragmentState);
        }

        #endregion

    }
}
