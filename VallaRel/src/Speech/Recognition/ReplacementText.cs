using VallaRel.Common;
using System.Speech.Recognition;
using System.Runtime.InteropServices;

/// <summary>
/// http://msdn.microsoft.com/en-us/library/system.speech.recognition.replacementtext_members.aspx 
/// Specifies a recognized word in a Text property of a RecognizedPhrase object and the text that is to
///  replace the word.
///  This is a wrapper for the System.Speech.Recognition.ReplacementText class, namespace System.Speech.Recognition,
///  assembly System.Speech .
/// HOME http://msdn.microsoft.com/en-us/library/gg131771WPSph_SRMbr.aspx Visual Studio Express 2012 for Windows Desktop :
/// C:\Program Files (x86)\Reference Assemblies\Microsoft\Framework\.NETFramework\v4.5\System.Speech.dll
/// http://msdn.microsoft.com/en-us/library/msktbhfz.aspx Visual Studio Express for Desktop 2013 :
/// C:\Program Files (x86)\Reference Assemblies\Microsoft\Framework\.NETFramework\v4.5.1\System.Speech.dll
/// </summary>
namespace VallaRel.Speech.Recognition
{
    /// <summary>
    /// Wraps one System.Speech ReplacementText for COM and scripting clients. All members forward
    /// to the wrapped instance and throw NullReferenceException if it is null. The class has no
    /// constructor from a base-type wrapper, unlike the event argument wrappers.
    /// </summary>
    public class ReplacementText : IClrObject
    {
        /// <summary>
        /// UNDOCUMENTED http://msdn.microsoft.com/en-us/library/system.speech.recognition.replacementtext_members.aspx 
        /// The System.Speech.Recognition.ReplacementText class of the System.Speech API
        /// that is wrapped by this class.
        /// </summary>
        private System.Speech.Recognition.ReplacementText _ReplacementText;

        /// <summary>
        /// UNDOCUMENTED http://msdn.microsoft.com/en-us/library/system.speech.recognition.replacementtext.replacementtext.aspx 
        /// Initializes a new instance of the ReplacementText class.
        /// </summary>
        /// <param name="replacementText">
        /// The underlying System.Speech.Recognition.ReplacementText that
        /// this wraps.
        /// </param>
        public ReplacementText(System.Speech.Recognition.ReplacementText replacementText)
        {
            // The argument is stored without a null check. Conversions from a null source never
            // reach this point, but direct construction with null does.
            _ReplacementText = replacementText;
        }

        /// <summary>
        /// Converts the specified System.Speech.Recognition.ReplacementText
        /// to a new ReplacementText object.
        /// </summary>
        /// <param name="replacementText">
        /// The System.Speech.Recognition.ReplacementText to convert.
        /// </param>
        /// <returns>
        /// A new ReplacementText object that wraps the specified System.Speech.Recognition.ReplacementText.
        /// </returns>
        public static implicit operator ReplacementText(System.Speech.Recognition.ReplacementText replacementText)
        {
            // A null input gives null, not an empty wrapper. Every non-null conversion allocates a
            // new wrapper, so use Equals, not reference comparison.
            return replacementText != null ? new ReplacementText(replacementText) : (ReplacementText)null;
        }

        /// <summary>
        /// Converts the specified ReplacementText to a new System.Speech.Recognition.ReplacementText.
        /// </summary>
        /// <param name="replacementText">
        /// The ReplacementText to convert.
        /// </param>
        /// <returns>
        /// The System.Speech.Recognition.ReplacementText that the
        /// specified ReplacementText wraps.
        /// </returns>
        public static implicit operator System.Speech.Recognition.ReplacementText(ReplacementText replacementText)
        {
            // This returns the held ReplacementText itself. A null wrapper converts to null.
            return replacementText != null ? replacementText._ReplacementText : (System.Speech.Recognition.ReplacementText)null;
        }

        #region CLR wrappers

        /// <summary>
        /// UNDOCUMENTED TRANSITIVE 
        /// Converts the specified ClrObject to a new ReplacementText.
        /// </summary>
        /// <param name="rObject">
        /// The ClrObject to convert.
        /// </param>
        /// <returns>
        /// The ReplacementText that the
        /// specified ClrObject wraps.
        /// </returns>
        public static implicit operator ReplacementText(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException when the ClrObject holds a different
            // type. A ClrObject that unwraps to null gives a wrapper around null.
            return rObject != null ? new ReplacementText((System.Speech.Recognition.ReplacementText)ClrUtils.UnwrapObject(rObject)) : (ReplacementText)null;
        }

        /// <summary>
        /// UNDOCUMENTED TRANSITIVE 
        /// Converts the specified ReplacementText to a new ClrObject.
        /// </summary>
        /// <param name="replacementText">
        /// The ReplacementText to convert.
        /// </param>
        /// <returns>
        /// A new ClrObject that wraps the specified ReplacementText.
        /// </returns>
        public static implicit operator ClrObject(ReplacementText replacementText)
        {
            // The ClrObject is made from the inner ReplacementText, so converting it back produces
            // a new wrapper over the same object.
            return replacementText != null ? ClrUtils.AsClrObject(replacementText._ReplacementText) : (ClrObject)null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// UNDOCUMENTED http://msdn.microsoft.com/en-us/library/system.speech.recognition.replacementtext.displayattributes.aspx 
        /// Gets a DisplayAttributes enumeration value specifying formatting for Text
        ///  in the context of the larger recognized phrase.
        /// </summary>
        [DispId(0)]
        public System.Speech.Recognition.DisplayAttributes DisplayAttributes
        {
            // Dispatch ids 0 to 12 are fixed for late binding. Inserting a member or renumbering
            // shifts what existing scripts call.
            get
            {
                return _ReplacementText.DisplayAttributes;
            }
        }

        /// <summary>
        /// UNDOCUMENTED http://msdn.microsoft.com/en-us/library/system.speech.recognition.replacementtext.text.aspx
        /// Gets a string that is to replace part of the phrase returned in the
        /// result of a speech recognition operation.
        /// </summary>
        [DispId(1)]
        public string Text
        {
            get
            {
                return _ReplacementText.Text;
            }
        }

        /// <summary>
        /// UNDOCUMENTED http://msdn.microsoft.com/en-us/library/system.speech.recognition.replacementtext.firstwordindex.aspx 
        /// Gets the index of the first recognized word affected by the start of the
        /// replacement text.
        /// </summary>
        [DispId(2)]
        public int FirstWordIndex
        {
            get
            {
                // FirstWordIndex and CountOfWords together select the words being replaced. For
                // example, 2 and 3 cover words 2, 3 and 4 of the phrase.
                return _ReplacementText.FirstWordIndex;
            }
        }

        /// <summary>
        /// UNDOCUMENTED http://msdn.microsoft.com/en-us/library/system.speech.recognition.replacementtext.countofwords.aspx
        /// Gets the count of words in the recognized result that are replaced by the
        /// replacement text.
        /// </summary>
        [DispId(3)]
        public int CountOfWords
        {
            get
            {
                return _ReplacementText.CountOfWords;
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
        [DispId(4)]
        public override string ToString()
        {
            return _ReplacementText.ToString();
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
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing with a wrapper, a ClrObject or the raw
            // object all defer to the wrapped object's Equals.
            return _ReplacementText.Equals(ClrUtils.UnwrapObject(obj));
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
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            // This overload lets COM callers pass a ClrObject under its own dispatch id. It
            // unwraps the argument the same way as Equals(object).
            return _ReplacementText.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/system.object.gethashcode.aspx
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current Object.
        /// </returns>
        [DispId(7)]
        public override int GetHashCode()
        {
            // This delegates to the wrapped object to stay consistent with both Equals overloads.
            return _ReplacementText.GetHashCode();
        }

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/system.object.gettype.aspx
        /// </summary>
        [DispId(8)]
        public new VallaRel.Type GetType()
        {
            // This hides object.GetType and reports the wrapped System.Speech type.
            return (System.Type)_ReplacementText.GetType();
        }

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/system.object.gettype.aspx
        /// </summary>
        [DispId(9)]
        public new System.Type GetWrappedType()
        {
            // This returns the runtime type of this wrapper, because base is object here.
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// UNDOCUMENTED TRANSITIVE
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            // The held instance is returned, not a copy.
            return _ReplacementText;
        }

        /// <summary>
        /// UNDOCUMENTED TRANSITIVE
        /// </summary>
        [DispId(11)]
        public new VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReplacementText);
        }

        /// <summary>
        /// UNDOCUMENTED TRANSITIVE
        /// </summary>
        [DispId(12)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReplacementText);
        }

        #endregion
    }
}
