/*
 * Wraps one System.Speech SrgsSemanticInterpretationTag, the SRGS grammar element that carries a
 * script, so that dispatch-based callers can create, read and change it. Constructors either adopt
 * an existing tag, build a new one, or unwrap one from an SrgsElement wrapper. Implicit operators
 * convert between this class, the framework tag and ClrObject. The other members forward straight
 * to the held tag, and the As* and Unwrap methods hand that same tag back out in other forms.
 */
using System;
using System.Runtime.InteropServices;
using System.Speech.Recognition.SrgsGrammar;
using VallaRel.Common;

namespace VallaRel.Speech.Recognition.SrgsGrammar
{
    public class SrgsSemanticInterpretationTag : IClrObject
    {
        /// <summary>
        /// The single framework tag that all members act on. It is assigned only in constructors,
        /// so every wrapper built over the same tag shares its state.
        /// </summary>
        private System.Speech.Recognition.SrgsGrammar.SrgsSemanticInterpretationTag _SrgsSemanticInterpretationTag;

        public SrgsSemanticInterpretationTag(System.Speech.Recognition.SrgsGrammar.SrgsSemanticInterpretationTag srgsSemanticInterpretationTag)
        {
            // Keeps the reference as given, so changes made through this wrapper are seen by any
            // other holder of the same tag.
            this._SrgsSemanticInterpretationTag = srgsSemanticInterpretationTag;
        }

        public SrgsSemanticInterpretationTag()
        {
            this._SrgsSemanticInterpretationTag = new System.Speech.Recognition.SrgsGrammar.SrgsSemanticInterpretationTag();
        }
        public SrgsSemanticInterpretationTag(string script)
        {
            // The script becomes the tag's content and is later readable and writable through
            // Script.
            this._SrgsSemanticInterpretationTag = new System.Speech.Recognition.SrgsGrammar.SrgsSemanticInterpretationTag(script);
        }
        /// <summary>
        /// ClrUtils.UnWrap pulls the framework tag out of the general element wrapper, so an
        /// element obtained as SrgsElement can be handled as a tag again.
        /// </summary>
        public SrgsSemanticInterpretationTag(SrgsElement srgselement)
            : this(ClrUtils.UnWrap<System.Speech.Recognition.SrgsGrammar.SrgsSemanticInterpretationTag>(srgselement))
        {

        }


        public static implicit operator SrgsSemanticInterpretationTag(System.Speech.Recognition.SrgsGrammar.SrgsSemanticInterpretationTag srgsSemanticInterpretationTag)
        {
            if (null != srgsSemanticInterpretationTag)
            {
                return new SrgsSemanticInterpretationTag(srgsSemanticInterpretationTag);
            }

            return null;
        }
        public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsSemanticInterpretationTag(SrgsSemanticInterpretationTag srgsSemanticInterpretationTag)
        {
            if (null != srgsSemanticInterpretationTag)
            {
                return srgsSemanticInterpretationTag._SrgsSemanticInterpretationTag;
            }

            return null;
        }
        public static implicit operator SrgsSemanticInterpretationTag(ClrObject rObject)
        {
            if (null != rObject)
            {
                // The unwrapped object is cast to the framework tag type, so a ClrObject holding
                // another kind of element throws InvalidCastException; null gives null.
                return new SrgsSemanticInterpretationTag((System.Speech.Recognition.SrgsGrammar.SrgsSemanticInterpretationTag)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(SrgsSemanticInterpretationTag srgsSemanticInterpretationTag)
        {
            if (null != srgsSemanticInterpretationTag)
            {
                // The ClrObject is built by AsClrObject on the framework tag, not on this wrapper.
                return srgsSemanticInterpretationTag._SrgsSemanticInterpretationTag.AsClrObject();
            }

            return null;
        }



        [DispId(0)]
        public string Script 
        {
            get
            {
                return _SrgsSemanticInterpretationTag.Script;
            }
            set
            {
                _SrgsSemanticInterpretationTag.Script = value;
            }
        }

        [DispId(1)]
        public object GetLifetimeService()
        {
            // The lifetime methods and CreateObjRef forward to the tag's remoting base-class
            // members. The underscore variants return the same result wrapped as a ClrObject.
            return _SrgsSemanticInterpretationTag.GetLifetimeService();
        }

        [DispId(2)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_SrgsSemanticInterpretationTag.GetLifetimeService());
        }

        [DispId(3)]
        public object InitializeLifetimeService()
        {
            return _SrgsSemanticInterpretationTag.InitializeLifetimeService();
        }
        [DispId(4)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_SrgsSemanticInterpretationTag.InitializeLifetimeService());
        }

        [DispId(5)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The framework ObjRef is returned as the VallaRel ObjRef type through its conversion.
            return _SrgsSemanticInterpretationTag.CreateObjRef(requestedType);
        }

        [DispId(6)]
        public override string ToString()
        {
            return _SrgsSemanticInterpretationTag.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so that a wrapped value can
            // be compared with the held tag. GetHashCode is forwarded too, so equality and hashing
            // both follow the framework tag.
            return _SrgsSemanticInterpretationTag.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _SrgsSemanticInterpretationTag.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _SrgsSemanticInterpretationTag.GetHashCode();
        }

        [DispId(10)]
        public SrgsElement AsSrgsElement()
        {
            // Views the same tag through the general SrgsElement wrapper; the SrgsElement
            // constructor above reverses this.
            return _SrgsSemanticInterpretationTag.Wrap<SrgsElement>();
        }

        [DispId(11)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the framework tag's type. GetWrappedType below
            // gives this wrapper's own class.
            return _SrgsSemanticInterpretationTag.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            // Hands back the held framework tag itself, the same object the implicit conversion
            // returns.
            return _SrgsSemanticInterpretationTag;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return _SrgsSemanticInterpretationTag.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _SrgsSemanticInterpretationTag.AsClrObject();
        }


    }
}
