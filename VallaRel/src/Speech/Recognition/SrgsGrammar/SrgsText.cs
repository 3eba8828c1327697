/*
 * Wraps a System.Speech SrgsText element, the literal text of an SRGS grammar, so that
 * dispatch-based callers can create it and read or set its text. Constructors adopt an existing
 * element, create one that is empty or built from a string, or unwrap it from an SrgsElement
 * wrapper. The implicit operators convert to and from the framework type and ClrObject, with null
 * staying null. The remaining members forward to the held element.
 */
using System;
using System.Speech.Recognition;
using System.Speech.Recognition.SrgsGrammar;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Speech.Recognition.SrgsGrammar
{
    public class SrgsText : IClrObject
    {
        /// <summary>
        /// Set only by the constructors. The implicit conversion and Unwrap return this same
        /// object, so edits made through any of them are shared.
        /// </summary>
        private System.Speech.Recognition.SrgsGrammar.SrgsText _SrgsText;

        public SrgsText(System.Speech.Recognition.SrgsGrammar.SrgsText srgsText)
        {
            this._SrgsText = srgsText;
        }
        public SrgsText()
        {
            // Builds an empty text element; Text can be filled in afterwards.
            this._SrgsText = new System.Speech.Recognition.SrgsGrammar.SrgsText();
        }
        public SrgsText(string text)
        {
            this._SrgsText = new System.Speech.Recognition.SrgsGrammar.SrgsText(text);
        }        
        /// <summary>
        /// ClrUtils.UnWrap extracts the framework SrgsText from a general element wrapper, the
        /// reverse of AsSrgsElement.
        /// </summary>
        public SrgsText(SrgsElement srgselement)
            : this(ClrUtils.UnWrap<System.Speech.Recognition.SrgsGrammar.SrgsText>(srgselement))
        {

        }

        public static implicit operator SrgsText(System.Speech.Recognition.SrgsGrammar.SrgsText srgsText)
        {
            if (null != srgsText)
            {
                return new SrgsText(srgsText);
            }

            return null;
        }
        public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsText(SrgsText srgsText)
        {
            if (null != srgsText)
            {
                return srgsText._SrgsText;
            }

            return null;
        }
        public static implicit operator SrgsText(ClrObject rObject)
        {
            if (null != rObject)
            {
                // A ClrObject wrapping anything other than an SrgsText makes this cast throw
                // InvalidCastException.
                return new SrgsText((System.Speech.Recognition.SrgsGrammar.SrgsText)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(SrgsText srgsText)
        {
            if (null != srgsText)
            {
                // The ClrObject is built from the framework element rather than from this wrapper.
                return srgsText._SrgsText.AsClrObject();
            }

            return null;
        }



        [DispId(0)]
        public string Text 
        {
            get
            {
                return _SrgsText.Text;
            }
            set 
            {
                // Writes straight into the held element; no copy is kept here.
                _SrgsText.Text = value;
            }
        }
      

        [DispId(1)]
        public object GetLifetimeService()
        {
            return _SrgsText.GetLifetimeService();
        }

        [DispId(2)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_SrgsText.GetLifetimeService());
        }

        [DispId(3)]
        public object InitializeLifetimeService()
        {
            return _SrgsText.InitializeLifetimeService();
        }

        [DispId(4)]
        public ClrObject InitializeLifetimeService_()
        {
            // Wraps the result of InitializeLifetimeService as a ClrObject; the plain form above
            // returns it unwrapped.
            return ClrUtils.AsClrObject(_SrgsText.InitializeLifetimeService());
        }

        [DispId(5)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _SrgsText.CreateObjRef(requestedType);
        }

        [DispId(6)]
        public override string ToString()
        {
            return _SrgsText.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // ClrUtils.UnwrapObject is applied to the argument first, so that a wrapped value can
            // be compared with the held element.
            return _SrgsText.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _SrgsText.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _SrgsText.GetHashCode();
        }

        [DispId(10)]
        public SrgsElement AsSrgsElement()
        {
            return _SrgsText.Wrap<SrgsElement>();
        }

        [DispId(11)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the framework element's type, while GetWrappedType
            // reports this wrapper class.
            return _SrgsText.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _SrgsText;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return _SrgsText.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _SrgsText.AsClrObject();
        }


    }
}
