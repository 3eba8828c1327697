/*
 * Wraps one WPF CharacterMetrics, a set of character layout measurements, for late-bound callers
 * addressed by DispId. The Metrics string is the only settable member here. The black-box,
 * baseline and bearing values are read back from the wrapped object, so changing Metrics is how
 * they change through this wrapper. Implicit conversions move between the wrapper, the WPF type
 * and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;

using VallaRel.Common;

namespace VallaRel.Windows.Media
{
    public class CharacterMetrics : IClrObject
    {
        /// <summary>
        /// The single inner instance that every member reads and that the Metrics setter writes.
        /// </summary>
        private System.Windows.Media.CharacterMetrics _CharacterMetrics;

        public CharacterMetrics(System.Windows.Media.CharacterMetrics characterMetrics)
        {
            _CharacterMetrics = characterMetrics;
        }

        public CharacterMetrics()
        {
            _CharacterMetrics = new System.Windows.Media.CharacterMetrics();
        }

        /// <summary>
        /// The string goes to the WPF constructor, which parses it into the numeric measurement
        /// properties.
        /// </summary>
        public CharacterMetrics(string metrics)
        {
            _CharacterMetrics = new System.Windows.Media.CharacterMetrics(metrics);
        }

        public static implicit operator CharacterMetrics(System.Windows.Media.CharacterMetrics characterMetrics)
        {
            if (characterMetrics != null)
                return new CharacterMetrics(characterMetrics);

            return null;
        }

        public static implicit operator System.Windows.Media.CharacterMetrics(CharacterMetrics characterMetrics)
        {
            if (characterMetrics != null)
                return characterMetrics._CharacterMetrics;

            return null;
        }

        /// <summary>
        /// After ClrUtils.UnwrapObject, the cast throws InvalidCastException if the ClrObject holds
        /// some other type.
        /// </summary>
        public static implicit operator CharacterMetrics(ClrObject rObject)
        {
            if (rObject != null)
                return new CharacterMetrics((System.Windows.Media.CharacterMetrics)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(CharacterMetrics characterMetrics)
        {
            if (characterMetrics != null)
                return ClrUtils.AsClrObject(characterMetrics._CharacterMetrics);

            return null;
        }

        #region Properties

        [DispId(0)]
        public string Metrics
        {
            get { return _CharacterMetrics.Metrics; }
            // Assigning a new string makes WPF parse it again, so the black-box, baseline and
            // bearing values below change with it.
            set { _CharacterMetrics.Metrics = value; }
        }

        [DispId(1)]
        public double BlackBoxWidth
        {
            get
            {
                return _CharacterMetrics.BlackBoxWidth;
            }
        }

        [DispId(2)]
        public double BlackBoxHeight
        {
            get
            {
                return _CharacterMetrics.BlackBoxHeight;
            }
        }

        [DispId(3)]
        public double Baseline
        {
            get
            {
                return _CharacterMetrics.Baseline;
            }
        }

        [DispId(4)]
        public double LeftSideBearing
        {
            get
            {
                return _CharacterMetrics.LeftSideBearing;
            }
        }

        [DispId(5)]
        public double RightSideBearing
        {
            get
            {
                return _CharacterMetrics.RightSideBearing;
            }
        }

        [DispId(6)]
        public double TopSideBearing
        {
            get
            {
                return _CharacterMetrics.TopSideBearing;
            }
        }

        [DispId(7)]
        public double BottomSideBearing
        {
            get
            {
                return _CharacterMetrics.BottomSideBearing;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject and use WPF's
        /// equality on the inner object. GetHashCode defers in the same way, so the two agree.
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _CharacterMetrics.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _CharacterMetrics.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _CharacterMetrics.GetHashCode();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _CharacterMetrics.ToString();
        }

        /// <summary>
        /// Hides object.GetType and reports the inner WPF type. GetWrappedType reports the wrapper
        /// class.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _CharacterMetrics.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject hand out the inner WPF object, not this wrapper.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            return _CharacterMetrics;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CharacterMetrics);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CharacterMetrics);
        }

        #endregion
    }

}
