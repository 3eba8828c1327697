using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Speech.Synthesis;
using VallaRel.Common;

namespace VallaRel.Speech.Synthesis
{
    /// <summary>
    /// A public type
    /// </summary>
    public class PromptBuilder
        :IClrObject

    {
        /// <summary>
        /// Shared with any caller that supplied or unwrapped it, so content appended here is
        /// visible through every reference to that builder.
        /// </summary>
        private System.Speech.Synthesis.PromptBuilder _PromptBuilder;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="promptBuilder"> Either a .NET PromptBuilder object or a COM PromptBuilder object </param>
        public PromptBuilder(System.Speech.Synthesis.PromptBuilder promptBuilder)
        {
            // Null is accepted here and only fails later when a member is used.
            this._PromptBuilder = promptBuilder;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public PromptBuilder()
        {
            // Uses the framework's default culture for the new builder.
            this._PromptBuilder = new System.Speech.Synthesis.PromptBuilder();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="culture"> The culture of the new PromptBuilder object </param>
        public PromptBuilder(VallaRel.Globalization.CultureInfo culture)
        {
            // The wrapper culture goes through its conversion operator to reach the .NET
            // CultureInfo the framework constructor needs.
            this._PromptBuilder = new System.Speech.Synthesis.PromptBuilder((System.Globalization.CultureInfo)culture);
        }
        /// <summary>
        /// Implicit cast operator to create VallaRel.PromptBuilder object from passed in promptBuilder object
        /// </summary> 
        public static implicit operator PromptBuilder(System.Speech.Synthesis.PromptBuilder promptBuilder)
        {
            if(promptBuilder != null )
            {
                return new PromptBuilder(promptBuilder);
            }
            return null;
        }


        /// <summary>
        /// Implicit cast operator to create .NET PromptBuilder object from passed in promptBuilder object
        /// </summary> 
        public static implicit operator System.Speech.Synthesis.PromptBuilder(PromptBuilder promptBuilder)
        {
            if( promptBuilder != null )
            {
                // Returns the live builder, so appends through the .NET object and through this
                // wrapper accumulate in one prompt.
                return promptBuilder._PromptBuilder;
            }
            return null;

        }

        /// <summary>
        /// Implicit cast operator to create VallaRel.PromptBuilder object from passed in rObject
        /// </summary> 
        public static implicit operator PromptBuilder(ClrObject rObject)
        {
            if( rObject != null )
            {
                // A ClrObject holding anything but a .NET PromptBuilder throws
                // InvalidCastException on this cast.
                return new PromptBuilder((System.Speech.Synthesis.PromptBuilder)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Implicit cast operator to create ClrObject from passed in PromptBuilder
        /// </summary>
        public static implicit operator ClrObject(PromptBuilder promptBuilder)
        {
            if( promptBuilder != null )
            {
                return ClrUtils.AsClrObject(promptBuilder._PromptBuilder);
            }
            return null;
        }

        #pragma warning disable 1591

        /// <summary>
        /// Gets a value that indicates whether any content has been added to the PromptBuilder object.
        /// </summary>
        /// <seealso cref="System.Speech.Synthesis.PromptBuilder.IsEmpty"/> 
        [DispId(0)]
        public bool IsEmpty
        { 
            get { 
                    return _PromptBuilder.IsEmpty;
                } 
        }

		/// <summary>
        /// Gets or sets a default culture of the PromptBuilder object.
        /// </summary>
        /// <seealso cref="System.Speech.Synthesis.PromptBuilder.Culture"/> 
        [DispId(1)]
        public VallaRel.Globalization.CultureInfo Culture
        {
            get 
            { 
                // Converted through the wrapper culture type's conversion operator on every read,
                // so each read returns the result of a fresh conversion.
                return (VallaRel.Globalization.CultureInfo)_PromptBuilder.Culture;
            } 
            set
            { 
#pragma warning disable 1634, 1691
#pragma warning disable 56502
                _PromptBuilder.Culture = (System.Globalization.CultureInfo)value ;
#pragma warning restore 56502
#pragma warning restore 1634, 1691
            }
        }


		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.ClearContent"/>
        [DispId(2)]
        public void ClearContent()
        {
            _PromptBuilder.ClearContent();
        }

        /// <param name="textToSpeak">  string  </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendText"/>
        [DispId(3)]
        public void AppendText(string textToSpeak)
        {
           _PromptBuilder.AppendText(textToSpeak);
        }
        /// <param name="textToSpeak">  string   </param>
        /// <param name="rate">  PromptRate   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendText"/>
        [DispId(4)]
        public void AppendText(string textToSpeak, System.Speech.Synthesis.PromptRate rate)
        {
           _PromptBuilder.AppendText(textToSpeak, rate);
        }
        /// <param name="textToSpeak">  string   </param>
        /// <param name="volume">  PromptVolume   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendText"/>
        [DispId(5)]
        public void AppendText(string textToSpeak, System.Speech.Synthesis.PromptVolume volume)
        {
           _PromptBuilder.AppendText(textToSpeak, volume);
        }
        /// <param name="textToSpeak">  string   </param>
        /// <param name="emphasis">  PromptEmphasis   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendText"/>
        [DispId(6)]
        public void AppendText(string textToSpeak, System.Speech.Synthesis.PromptEmphasis emphasis)
        {
           _PromptBuilder.AppendText(textToSpeak, emphasis);
        }

        /// <param name="style">  PromptStyle  </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.StartStyle"/>
        [DispId(7)]
        public void StartStyle(PromptStyle style)
        {
            // The wrapper style is converted to the .NET PromptStyle through its conversion
            // operator, so the framework sees the shared inner style object.
            _PromptBuilder.StartStyle((System.Speech.Synthesis.PromptStyle)style);
        }

		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.EndStyle"/>
        [DispId(8)]
        public void EndStyle()
        {
            // Each EndStyle has to close a StartStyle opened earlier on this builder; the same
            // pairing holds for EndVoice, EndParagraph and EndSentence below.
            _PromptBuilder.EndStyle();
        }

        /// <param name="voice">  VoiceInfo  </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.StartVoice"/>
        [DispId(9)]
        public void StartVoice(VoiceInfo voice)
        {
            // VoiceInfo here is converted to the .NET VoiceInfo through its conversion operator
            // before the call.
            _PromptBuilder.StartVoice((System.Speech.Synthesis.VoiceInfo)voice);
        }
        /// <param name="name">  string   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.StartVoice"/>
        [DispId(10)]
        public void StartVoice(string name)
        {
            _PromptBuilder.StartVoice(name);
        }
        /// <param name="gender">  VoiceGender   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.StartVoice"/>
        [DispId(11)]
        public void StartVoice(System.Speech.Synthesis.VoiceGender gender)
        {
            _PromptBuilder.StartVoice(gender);
        }
        /// <param name="gender">  VoiceGender   </param>
        /// <param name="age">  VoiceAge   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.StartVoice"/>
        [DispId(12)]
        public void StartVoice(System.Speech.Synthesis.VoiceGender gender, System.Speech.Synthesis.VoiceAge age)
        {
            _PromptBuilder.StartVoice(gender, age);
        }
        /// <param name="gender">  VoiceGender   </param>
        /// <param name="age">  VoiceAge   </param>
        /// <param name="voiceAlternate">  int   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.StartVoice"/>
        [DispId(13)]
        public void StartVoice(System.Speech.Synthesis.VoiceGender gender, System.Speech.Synthesis.VoiceAge age, int voiceAlternate)
        {
            _PromptBuilder.StartVoice(gender, age, voiceAlternate);
        }
        /// <param name="culture">  CultureInfo   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.StartVoice"/>
        [DispId(14)]
        public void StartVoice(VallaRel.Globalization.CultureInfo culture)
        {
            // The culture-based StartVoice is a separate overload; the cast picks the .NET
            // CultureInfo version.
            _PromptBuilder.StartVoice((System.Globalization.CultureInfo)culture);
        }

		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.EndVoice"/>
        [DispId(15)]
        public void EndVoice()
        {
            _PromptBuilder.EndVoice();
        }

		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.StartParagraph"/>
        [DispId(16)]
        public void StartParagraph()
        {
            _PromptBuilder.StartParagraph();
        }
        /// <param name="culture">  CultureInfo   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.StartParagraph"/>
        [DispId(17)]
        public void StartParagraph(VallaRel.Globalization.CultureInfo culture)
        {
            _PromptBuilder.StartParagraph((System.Globalization.CultureInfo)culture);
        }

		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.EndParagraph"/>
        [DispId(18)]
        public void EndParagraph()
        {
            _PromptBuilder.EndParagraph();
        }

		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.StartSentence"/>
        [DispId(19)]
        public void StartSentence()
        {
            _PromptBuilder.StartSentence();
        }
        /// <param name="culture">  CultureInfo   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.StartSentence"/>
        [DispId(20)]
        public void StartSentence(VallaRel.Globalization.CultureInfo culture)
        {
            _PromptBuilder.StartSentence((System.Globalization.CultureInfo)culture);
        }

		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.EndSentence"/>
        [DispId(21)]
        public void EndSentence()
        {
            _PromptBuilder.EndSentence();
        }

        /// <param name="textToSpeak">  string   </param>
        /// <param name="sayAs">  SayAs   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendTextWithHint"/>
        [DispId(22)]
        public void AppendTextWithHint(string textToSpeak, System.Speech.Synthesis.SayAs sayAs)
        {
            _PromptBuilder.AppendTextWithHint(textToSpeak, sayAs);
        }
        /// <param name="textToSpeak">  string   </param>
        /// <param name="sayAs">  string   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendTextWithHint"/>
        [DispId(23)]
        public void AppendTextWithHint(string textToSpeak, string sayAs)
        {
            _PromptBuilder.AppendTextWithHint(textToSpeak, sayAs);
        }
        /// <param name="textToSpeak">  string   </param>
        /// <param name="pronunciation">  string   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendTextWithPronunciation"/>
        [DispId(24)]
        public void AppendTextWithPronunciation(string textToSpeak, string pronunciation)
        {
            _PromptBuilder.AppendTextWithPronunciation(textToSpeak, pronunciation);
        }
        /// <param name="textToSpeak">  string   </param>
        /// <param name="substitute">  string   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendTextWithAlias"/>
        [DispId(25)]
        public void AppendTextWithAlias(string textToSpeak, string substitute)
        {
            _PromptBuilder.AppendTextWithAlias(textToSpeak, substitute);
        }

		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendBreak"/>
        [DispId(26)]
        public void AppendBreak()
        {
            _PromptBuilder.AppendBreak();
        }
        /// <param name="strength">  PromptBreak  </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendBreak"/>
        [DispId(27)]
        public void AppendBreak(System.Speech.Synthesis.PromptBreak strength)
        {
            _PromptBuilder.AppendBreak(strength);
        }
        /// <param name="duration">  TimeSpan  </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendBreak"/>
        [DispId(28)]
        public void AppendBreak(TimeSpan duration)
        {
            // TimeSpan is already System.TimeSpan here, so this cast changes nothing and only
            // spells out the overload.
            _PromptBuilder.AppendBreak((System.TimeSpan)duration);
        }

        /// <param name="path">  string  </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendAudio"/>
        [DispId(29)]
        public void AppendAudio(string path)
        {
            _PromptBuilder.AppendAudio(path);
        }
        /// <param name="audioFile">  Uri   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendAudio"/>
        [DispId(30)]
        public void AppendAudio(Uri audioFile)
        {
            // The Uri cast selects the Uri overload of AppendAudio, keeping it apart from the
            // string path overload above.
            _PromptBuilder.AppendAudio((System.Uri)audioFile );
        }
        /// <param name="audioFile">  Uri   </param>
        /// <param name="alternateText">  string   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendAudio"/>
        [DispId(31)]
        public void AppendAudio(Uri audioFile, string alternateText)
        {
            _PromptBuilder.AppendAudio((System.Uri)audioFile, alternateText);
        }

        /// <param name="bookmarkName">  string  </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendBookmark"/>
        [DispId(32)]
        public void AppendBookmark(string bookmarkName)
        {
            _PromptBuilder.AppendBookmark(bookmarkName);
        }


        /// <param name="promptBuilder">  PromptBuilder  </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendPromptBuilder"/>
        [DispId(33)]
        public void AppendPromptBuilder(PromptBuilder promptBuilder)
        {
           // The argument is unwrapped to its inner .NET builder, so the framework appends that
           // builder's content into this one.
           _PromptBuilder.AppendPromptBuilder((System.Speech.Synthesis.PromptBuilder)promptBuilder);
        }

        /// <param name="path">  string  </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendSsml"/>
        [DispId(34)]
        public void AppendSsml(string path)
        {
           _PromptBuilder.AppendSsml(path);
        }
        /// <param name="ssmlFile">  Uri   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendSsml"/>
        [DispId(35)]
        public void AppendSsml(Uri ssmlFile)
        {
           // The Uri overload is chosen explicitly so a URI is not treated as a file path string.
           _PromptBuilder.AppendSsml((System.Uri)ssmlFile);
        }
        /// <param name="ssmlFile">  XmlReader   </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendSsml"/>
        [DispId(36)]
        public void AppendSsml(VallaRel.Xml.XmlReader ssmlFile)
        {
           // The wrapper reader is converted to the .NET XmlReader the framework reads the markup
           // from.
           _PromptBuilder.AppendSsml((System.Xml.XmlReader)ssmlFile);
        }

        /// <param name="ssmlMarkup">  string  </param>
		/// <seealso cref="System.Speech.Synthesis.PromptBuilder.AppendSsmlMarkup"/>
        [DispId(37)]
        public void AppendSsmlMarkup(string ssmlMarkup)
        {
            _PromptBuilder.AppendSsmlMarkup(ssmlMarkup);
		}

        /// <returns> string  </returns> 
        /// <seealso cref="System.Speech.Synthesis.PromptBuilder.ToXml"/>
        [DispId(38)]
        public string ToXml()
        {
            // Serializes everything appended so far; calling ClearContent first would give a
            // document with no content.
            return _PromptBuilder.ToXml();
        }

        /// <returns> string  </returns> 
        /// <seealso cref="System.Speech.Synthesis.PromptBuilder.ToString"/>
        [DispId(39)]
        public override string ToString()
        {
            return _PromptBuilder.ToString();
        }

        /// <param name="obj">  Object  </param>
        /// <returns> bool  </returns> 
        /// <seealso cref="System.Speech.Synthesis.PromptBuilder.Equals"/>
        [DispId(40)]
        public override bool Equals(Object obj)
        {
            // The argument is unwrapped first, so a wrapper around the same builder compares as
            // its inner object.
            return _PromptBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <param name="obj">  ClrObject  </param>
        /// <returns> bool  </returns> 
        /// <seealso cref="System.Speech.Synthesis.PromptBuilder.Equals"/>
        [DispId(41)]
        public bool Equals(ClrObject obj)
        {
            return _PromptBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <returns> int  </returns> 
        /// <seealso cref="System.Speech.Synthesis.PromptBuilder.GetHashCode"/>
        [DispId(42)]
        public override int GetHashCode()
        {
            return _PromptBuilder.GetHashCode();
        }

        #pragma warning restore 1591
        #region ClrObject Interface Implementations

        #pragma warning disable 1591

        /// <summary>
        /// Returns the type of the wrapped object.
        /// </summary>
        /// <returns> Type  </returns>
        [DispId(43)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped builder's type; GetWrappedType returns
            // the wrapper's own type.
            return (Type)_PromptBuilder.GetType();
        }
        /// <summary>
        ///    Returns the type of the current instance.
        /// </summary>
        ///
        /// <returns> 
        ///    The type of instance.
        /// </returns>
        [DispId(44)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType above and returns this wrapper class.
            return (Type)base.GetType();
        }
        [DispId(45)]
        public object Unwrap()
        {
            // Returns the live builder, not a copy, so later appends through either reference
            // affect both.
            return _PromptBuilder;
        }

        #region Reference type support

        [DispId(46)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PromptBuilder);
        }
        [DispId(47)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PromptBuilder);
        }
        #endregion

        #pragma warning restore 1591

        #endregion
    }
}
