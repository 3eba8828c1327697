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
    public class PromptStyle
        :IClrObject

    {
        /// <summary>
        /// Shared with PromptBuilder.StartStyle callers, so setting Rate, Volume or Emphasis after
        /// a style has been started still changes this same instance.
        /// </summary>
        private System.Speech.Synthesis.PromptStyle _PromptStyle;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="promptStyle"> Either a .NET PromptStyle object or a COM PromptStyle object </param>
        public PromptStyle(System.Speech.Synthesis.PromptStyle promptStyle)
        {
            // Null is stored as given and only fails when a property is read or set.
            this._PromptStyle = promptStyle;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public PromptStyle()
        {
            // A default style leaves rate, volume and emphasis at the framework defaults.
            this._PromptStyle = new System.Speech.Synthesis.PromptStyle();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="rate"> The rate of the output speech </param>
        public PromptStyle(System.Speech.Synthesis.PromptRate rate)
        {
            this._PromptStyle = new System.Speech.Synthesis.PromptStyle(rate);
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="volume"> The volume of the output speech </param>
        public PromptStyle(System.Speech.Synthesis.PromptVolume volume)
        {
            this._PromptStyle = new System.Speech.Synthesis.PromptStyle(volume);
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="emphasis"> The emphasis of the output speech </param>
        public PromptStyle(System.Speech.Synthesis.PromptEmphasis emphasis)
        {
            this._PromptStyle = new System.Speech.Synthesis.PromptStyle(emphasis);
        }
        /// <summary>
        /// Implicit cast operator to create VallaRel.PromptStyle object from passed in promptStyle object
        /// </summary> 
        public static implicit operator PromptStyle(System.Speech.Synthesis.PromptStyle promptStyle)
        {
            if(promptStyle != null )
            {
                return new PromptStyle(promptStyle);
            }
            return null;
        }


        /// <summary>
        /// Implicit cast operator to create .NET PromptStyle object from passed in promptStyle object
        /// </summary> 
        public static implicit operator System.Speech.Synthesis.PromptStyle(PromptStyle promptStyle)
        {
            if( promptStyle != null )
            {
                // Returns the inner style itself, which is what PromptBuilder.StartStyle passes on
                // to the framework.
                return promptStyle._PromptStyle;
            }
            return null;

        }

        /// <summary>
        /// Implicit cast operator to create VallaRel.PromptStyle object from passed in rObject
        /// </summary> 
        public static implicit operator PromptStyle(ClrObject rObject)
        {
            if( rObject != null )
            {
                // A ClrObject holding any other type throws InvalidCastException on this cast.
                return new PromptStyle((System.Speech.Synthesis.PromptStyle)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Implicit cast operator to create ClrObject from passed in PromptStyle
        /// </summary>
        public static implicit operator ClrObject(PromptStyle promptStyle)
        {
            if( promptStyle != null )
            {
                return ClrUtils.AsClrObject(promptStyle._PromptStyle);
            }
            return null;
        }

        #pragma warning disable 1591

		/// <summary>
        /// Gets or sets the value for the rate of output speech.
        /// </summary>
        /// <seealso cref="System.Speech.Synthesis.PromptStyle.Rate"/> 
        [DispId(0)]
        public System.Speech.Synthesis.PromptRate Rate
        {
            get 
            { 
                return _PromptStyle.Rate;
            } 
            set
            { 
#pragma warning disable 1634, 1691
#pragma warning disable 56502
                _PromptStyle.Rate = value ;
#pragma warning restore 56502
#pragma warning restore 1634, 1691
            }
        }

		/// <summary>
        /// Gets or sets the value for the volume of the output speech.
        /// </summary>
        /// <seealso cref="System.Speech.Synthesis.PromptStyle.Volume"/> 
        [DispId(1)]
        public System.Speech.Synthesis.PromptVolume Volume
        {
            get 
            { 
                return _PromptStyle.Volume;
            } 
            set
            { 
#pragma warning disable 1634, 1691
#pragma warning disable 56502
                _PromptStyle.Volume = value ;
#pragma warning restore 56502
#pragma warning restore 1634, 1691
            }
        }

		/// <summary>
        /// Gets or sets the value for the emphasis of the output speech.
        /// </summary>
        /// <seealso cref="System.Speech.Synthesis.PromptStyle.Emphasis"/> 
        [DispId(2)]
        public System.Speech.Synthesis.PromptEmphasis Emphasis
        {
            get 
            { 
                return _PromptStyle.Emphasis;
            } 
            set
            { 
#pragma warning disable 1634, 1691
#pragma warning disable 56502
                _PromptStyle.Emphasis = value ;
#pragma warning restore 56502
#pragma warning restore 1634, 1691
            }
        }


        /// <returns> string  </returns> 
        /// <seealso cref="System.Speech.Synthesis.PromptStyle.ToString"/>
        [DispId(3)]
        public override string ToString()
        {
            return _PromptStyle.ToString();
        }

        /// <param name="obj">  Object  </param>
        /// <returns> bool  </returns> 
        /// <seealso cref="System.Speech.Synthesis.PromptStyle.Equals"/>
        [DispId(4)]
        public override bool Equals(Object obj)
        {
            // Unwrapping the argument lets a wrapper compare equal against its own inner style.
            return _PromptStyle.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <param name="obj">  ClrObject  </param>
        /// <returns> bool  </returns> 
        /// <seealso cref="System.Speech.Synthesis.PromptStyle.Equals"/>
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _PromptStyle.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <returns> int  </returns> 
        /// <seealso cref="System.Speech.Synthesis.PromptStyle.GetHashCode"/>
        [DispId(6)]
        public override int GetHashCode()
        {
            return _PromptStyle.GetHashCode();
        }

        #pragma warning restore 1591
        #region ClrObject Interface Implementations

        #pragma warning disable 1591

        /// <summary>
        /// Returns the type of the wrapped object.
        /// </summary>
        /// <returns> Type  </returns>
        [DispId(7)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped .NET type rather than the wrapper's.
            return (Type)_PromptStyle.GetType();
        }
        /// <summary>
        ///    Returns the type of the current instance.
        /// </summary>
        ///
        /// <returns> 
        ///    The type of instance.
        /// </returns>
        [DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType and returns this wrapper class.
            return (Type)base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return _PromptStyle;
        }

        #region Reference type support

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PromptStyle);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PromptStyle);
        }
        #endregion

        #pragma warning restore 1591

        #endregion
    }
}
