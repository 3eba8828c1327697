/*
 * Wraps a System.Speech text-to-speech engine site so it can be passed around as an IClrObject and
 * converted to and from ClrObject. Every property and method forwards straight to the one stored
 * site, which is set in the constructor and never replaced, so the wrapper holds no state of its
 * own. Converting from a ClrObject unwraps it and casts the result, and converting back builds a
 * new ClrObject from the stored site through ClrUtils.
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
    public class ITtsEngineSite : IClrObject
    {
        /// <summary>
        /// The wrapped library site. It is assigned only in the constructor and every member reads
        /// it, so if null is stored here each forwarding member throws when first used.
        /// </summary>
        private System.Speech.Synthesis.TtsEngine.ITtsEngineSite _ITtsEngineSite;

        public ITtsEngineSite(System.Speech.Synthesis.TtsEngine.ITtsEngineSite iTtsEngineSite)
        {
            _ITtsEngineSite = iTtsEngineSite;
        }


        /// <summary>
        /// Null maps to null. Otherwise the unwrapped object is cast to the library interface, so a
        /// ClrObject holding anything else throws InvalidCastException here rather than later.
        /// </summary>
        public static implicit operator ITtsEngineSite(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ITtsEngineSite(((System.Speech.Synthesis.TtsEngine.ITtsEngineSite)ClrUtils.UnwrapObject(rObject)));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(ITtsEngineSite iTtsEngineSite)
        {
            if (iTtsEngineSite != null)
            {
                // The ClrObject is built from the stored site, not from the wrapper itself, so
                // converting it back through the operator above gives a new wrapper around the
                // same site.
                return ClrUtils.AsClrObject(iTtsEngineSite._ITtsEngineSite);
            }
            else
            {
                return null;
            }
        }

        internal System.Speech.Synthesis.TtsEngine.ITtsEngineSite AsObject
        {
            get
            {
                return _ITtsEngineSite;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public int EventInterest
        {
            get
            {
                return _ITtsEngineSite.EventInterest;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Actions
        {
            get
            {
                return _ITtsEngineSite.Actions;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Rate
        {
            get
            {
                return _ITtsEngineSite.Rate;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Volume
        {
            get
            {
                return _ITtsEngineSite.Volume;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void AddEvents(SpeechEventInfoArray events, int count)
        {
            // The library receives the events array and count as given; the wrapper does not check
            // that count fits the array.
            _ITtsEngineSite.AddEvents(events, count);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int Write(IntPtr data, int count)
        {
            return _ITtsEngineSite.Write(data, count);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public SkipInfo GetSkipInfo()
        {
            return _ITtsEngineSite.GetSkipInfo();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void CompleteSkip(int skipped)
        {
            _ITtsEngineSite.CompleteSkip(skipped);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.IO.Stream LoadResource(Uri uri, string mediaType)
        {
            return _ITtsEngineSite.LoadResource(uri, mediaType);
        }

        /// <summary>
        /// The new modifier hides object.GetType, so calls made through this class report the
        /// wrapped site's runtime type. Calls made through an object reference still report the
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType()
        {
            return _ITtsEngineSite.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType gives the wrapper's own type, the opposite of what GetType above
            // returns.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _ITtsEngineSite;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ITtsEngineSite);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ITtsEngineSite);
        }
    }
}
