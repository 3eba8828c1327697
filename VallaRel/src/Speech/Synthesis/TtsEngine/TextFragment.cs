/*
 * Wraps a System.Speech text fragment so that late-bound callers can read and write its state,
 * text, offset and length. The framework fragment is a reference type, so the wrapper shares it
 * rather than copying it. Every setter changes the same object that other holders of the fragment
 * see, and Unwrap returns that object. The conversions map a null fragment to a null wrapper and a
 * null wrapper back to a null fragment.
 */
using System.Runtime.InteropServices;

using VallaRel.Common;

using CN = System.Speech.Synthesis.TtsEngine;

namespace VallaRel.Speech.Synthesis.TtsEngine
{
    public class TextFragment : IClrObject
    {
        private CN.TextFragment _TextFragment;


        public TextFragment(CN.TextFragment textFragment) => _TextFragment = textFragment;

        public TextFragment() => _TextFragment = new CN.TextFragment();


        /// <summary>
        /// Casting to object makes this a plain reference check, so a null fragment gives a null
        /// wrapper instead of a wrapper around null.
        /// </summary>
        public static implicit operator TextFragment(CN.TextFragment textFragment) => (object)textFragment == null ? (TextFragment)null : new TextFragment(textFragment);

        /// <summary>
        /// For a reference type the default is null, so a null wrapper becomes a null fragment.
        /// </summary>
        public static implicit operator CN.TextFragment(TextFragment textFragment) => textFragment == null ? default(CN.TextFragment) : textFragment._TextFragment;

        public static implicit operator TextFragment(ClrObject rObject) => rObject == (ClrObject)null ? null : new TextFragment((CN.TextFragment)ClrUtils.UnwrapObject(rObject));

        public static implicit operator ClrObject(TextFragment textFragment) => textFragment == null ? null : ClrUtils.AsClrObject(textFragment._TextFragment);


        [DispId(0)]
        public FragmentState State
        {
            get
            {
                // Converts the fragment's current framework state to the VallaRel FragmentState
                // type on every read; the setter converts the other way and replaces the
                // fragment's state.
                return (FragmentState)_TextFragment.State;
            }
            set
            {
                _TextFragment.State = (CN.FragmentState)value;
            }
        }

        [DispId(1)]
        public string TextToSpeak
        {
            get
            {
                return _TextFragment.TextToSpeak;
            }
            set
            {
                // Stored as given; neither this nor TextOffset or TextLength is checked against
                // the others here.
                _TextFragment.TextToSpeak = value;
            }
        }

        [DispId(2)]
        public int TextOffset
        {
            get
            {
                return _TextFragment.TextOffset;
            }
            set
            {
                _TextFragment.TextOffset = value;
            }
        }

        [DispId(3)]
        public int TextLength
        {
            get
            {
                return _TextFragment.TextLength;
            }
            set
            {
                _TextFragment.TextLength = value;
            }
        }


        [DispId(4)]
        public override string ToString() => _TextFragment.ToString();

        [DispId(5)]
        public override bool Equals(object obj) => _TextFragment.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(6)]
        public bool Equals(ClrObject obj) => _TextFragment.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(7)]
        public override int GetHashCode() => _TextFragment.GetHashCode();

        /// <summary>
        /// Reports the fragment's type as a VallaRel.Type, while GetWrappedType returns the wrapper
        /// class's own type.
        /// </summary>
        [DispId(8)]
        public new VallaRel.Type GetType() => _TextFragment.GetType();

        [DispId(9)]
        public System.Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Returns the shared fragment itself, so edits made through it show in this wrapper too.
        /// </summary>
        [DispId(10)]
        public object Unwrap() => _TextFragment;

        [DispId(11)]
        public VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_TextFragment);

        [DispId(12)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_TextFragment);
    }
}
