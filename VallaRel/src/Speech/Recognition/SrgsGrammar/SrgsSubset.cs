/*
 * Wraps one System.Speech SrgsSubset grammar element, a phrase matched by its text under a
 * SubsetMatchingMode, for dispatch-based callers. An instance can be built around an existing
 * subset, around a new one made from text and an optional matching mode, or by unwrapping an
 * SrgsElement wrapper. Implicit operators move between this class, the framework subset and
 * ClrObject, mapping null to null. All later calls, including property writes, go straight to the
 * one held subset.
 */
using System;
using System.Runtime.InteropServices;
using System.Speech.Recognition;
using System.Speech.Recognition.SrgsGrammar;
using VallaRel.Common;

namespace VallaRel.Speech.Recognition.SrgsGrammar
{
    public class SrgsSubset : IClrObject
    {
        /// <summary>
        /// Assigned only in constructors; every member reads or changes this one framework object.
        /// </summary>
        private System.Speech.Recognition.SrgsGrammar.SrgsSubset _SrgsSubset;

        public SrgsSubset(System.Speech.Recognition.SrgsGrammar.SrgsSubset srgsSubset)
        {
            this._SrgsSubset = srgsSubset;
        }
        public SrgsSubset(string text)
        {
            // Without a mode argument, the framework subset uses its own default matching mode.
            this._SrgsSubset = new System.Speech.Recognition.SrgsGrammar.SrgsSubset(text);
        }
        public SrgsSubset(string text, System.Speech.Recognition.SubsetMatchingMode matchingMode)
        {
            // matchingMode decides how the spoken words must line up with text, for example as a
            // subsequence or as an ordered subset. It can be changed later through MatchingMode.
            this._SrgsSubset = new System.Speech.Recognition.SrgsGrammar.SrgsSubset(text, matchingMode);
        }
        /// <summary>
        /// Recovers the framework subset from a general element wrapper through ClrUtils.UnWrap.
        /// </summary>
        public SrgsSubset(SrgsElement srgselement)
            : this(ClrUtils.UnWrap<System.Speech.Recognition.SrgsGrammar.SrgsSubset>(srgselement))
        {

        }


        public static implicit operator SrgsSubset(System.Speech.Recognition.SrgsGrammar.SrgsSubset srgsSubset)
        {
            if (null != srgsSubset)
            {
                return new SrgsSubset(srgsSubset);
            }

            return null;
        }
        public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsSubset(SrgsSubset srgsSubset)
        {
            if (null != srgsSubset)
            {
                return srgsSubset._SrgsSubset;
            }

            return null;
        }
        public static implicit operator SrgsSubset(ClrObject rObject)
        {
            if (null != rObject)
            {
                // The cast throws InvalidCastException when the ClrObject holds some other element
                // type.
                return new SrgsSubset((System.Speech.Recognition.SrgsGrammar.SrgsSubset)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(SrgsSubset srgsSubset)
        {
            if (null != srgsSubset)
            {
                return srgsSubset._SrgsSubset.AsClrObject();
            }

            return null;
        }



        [DispId(0)]
        public System.Speech.Recognition.SubsetMatchingMode MatchingMode 
        {
            get
            {
                return _SrgsSubset.MatchingMode;
            }
            set
            {
                // Setting the mode changes the held subset in place, so other holders of the same
                // subset see the new mode.
                _SrgsSubset.MatchingMode = value;
            }
        }

        [DispId(1)]
        public string Text
        {
            get
            {
                return _SrgsSubset.Text;
            }
            set
            {
                _SrgsSubset.Text = value;
            }
        }

        [DispId(2)]
        public object GetLifetimeService()
        {
            return _SrgsSubset.GetLifetimeService();
        }

        [DispId(3)]
        public ClrObject GetLifetimeService_()
        {
            // Same lifetime object as GetLifetimeService, returned through ClrUtils.AsClrObject
            // for callers that expect a ClrObject.
            return ClrUtils.AsClrObject(_SrgsSubset.GetLifetimeService());
        }

        [DispId(4)]
        public object InitializeLifetimeService()
        {
            return _SrgsSubset.InitializeLifetimeService();
        }
        [DispId(5)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_SrgsSubset.InitializeLifetimeService());
        }

        [DispId(6)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _SrgsSubset.CreateObjRef(requestedType);
        }

        [DispId(7)]
        public override string ToString()
        {
            return _SrgsSubset.ToString();
        }

        [DispId(8)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the framework Equals runs,
            // and GetHashCode is forwarded as well, so equality and hashing both follow the held
            // subset.
            return _SrgsSubset.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _SrgsSubset.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _SrgsSubset.GetHashCode();
        }

        [DispId(11)]
        public SrgsElement AsSrgsElement()
        {
            // Returns the held subset under the general SrgsElement wrapper, which the SrgsElement
            // constructor can turn back into a subset.
            return _SrgsSubset.Wrap<SrgsElement>();
        }

        [DispId(12)]
        public new Type GetType()
        {
            return _SrgsSubset.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType() skips the new GetType above and yields this wrapper's runtime class.
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _SrgsSubset;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _SrgsSubset.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _SrgsSubset.AsClrObject();
        }


    }
}
