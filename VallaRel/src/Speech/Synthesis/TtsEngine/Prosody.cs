/*
 * Wraps a mutable System.Speech Prosody object so interop callers can read and change its prosody
 * settings and contour points through an IClrObject. The wrapper keeps one reference to the
 * library object and forwards every property and method to it. Writes through the wrapper
 * therefore change that shared instance, and anyone else holding it sees them. Implicit
 * conversions to and from the library type and ClrObject let the wrapper and the raw object be
 * used interchangeably. The conversion back to the library type hands out the stored reference
 * itself.
 */
using System;
using System.Web;
using System.Speech.Synthesis.TtsEngine;
using System.Diagnostics.CodeAnalysis;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Speech.Synthesis.TtsEngine;

namespace VallaRel.Speech.Synthesis.TtsEngine
{
    public class Prosody : IClrObject
    {
        /// <summary>
        /// Never reassigned after construction. Every getter, setter and method goes through it, so
        /// wrapping null leaves each member to throw on first use.
        /// </summary>
        private System.Speech.Synthesis.TtsEngine.Prosody _Prosody;

        public Prosody(System.Speech.Synthesis.TtsEngine.Prosody prosody)
        {
            _Prosody = prosody;
        }

        public Prosody()
        {
            // The wrapper starts out with a fresh library Prosody that no other code refers to
            // until it is handed out by a conversion or Unwrap.
            _Prosody = new System.Speech.Synthesis.TtsEngine.Prosody();
        }


        /// <summary>
        /// Null stays null in both directions, so an absent prosody value passes through without an
        /// empty wrapper being created around it.
        /// </summary>
        public static implicit operator Prosody(System.Speech.Synthesis.TtsEngine.Prosody prosody)
        {
            if (prosody != null)
            {
                return new Prosody(prosody);
            }
            else
            {
                return null;
            }
        }
        public static implicit operator System.Speech.Synthesis.TtsEngine.Prosody(Prosody prosody)
        {
            if (prosody != null)
            {
                // Returns the stored reference, not a copy, so edits made later through either the
                // wrapper or the library object show up in the other.
                return prosody._Prosody;
            }
            else
            {
                return null;
            }
        }
        public static implicit operator Prosody(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException if the unwrapped ClrObject holds something
                // other than a library Prosody.
                return new Prosody(((System.Speech.Synthesis.TtsEngine.Prosody)ClrUtils.UnwrapObject(rObject)));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(Prosody prosody)
        {
            if (prosody != null)
            {
                return ClrUtils.AsClrObject(prosody._Prosody);
            }
            else
            {
                return null;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public ProsodyNumber Pitch
        {
            get
            {
                return _Prosody.Pitch;
            }
            // Setters write straight into the shared library object and nothing is cached here, so
            // a getter always reflects the latest value set by any holder.
            set
            {
                _Prosody.Pitch = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ProsodyNumber Range
        {
            get
            {
                return _Prosody.Range;
            }
            set
            {
                _Prosody.Range = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ProsodyNumber Rate
        {
            get
            {
                return _Prosody.Rate;
            }
            set
            {
                _Prosody.Rate = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Duration
        {
            get
            {
                return _Prosody.Duration;
            }
            set
            {
                _Prosody.Duration = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ProsodyNumber Volume
        {
            get
            {
                return _Prosody.Volume;
            }
            set
            {
                _Prosody.Volume = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ContourPointArray GetContourPoints()
        {
            return _Prosody.GetContourPoints();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void SetContourPoints(ContourPointArray points)
        {
            // The points are handed to the library object's SetContourPoints, and a later
            // GetContourPoints reads them back from that same object.
            _Prosody.SetContourPoints(points);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return _Prosody.ToString();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the library object's Equals
            // decides, so equality is judged by the wrapped objects, not by the wrappers.
            return _Prosody.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _Prosody.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped object, so the hash comes from the same object that both
            // Equals overloads above defer to.
            return _Prosody.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            // Reports the library Prosody type when called through this class. GetWrappedType
            // below gives the wrapper's own type.
            return _Prosody.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _Prosody;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Prosody);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Prosody);
        }
    }
}
