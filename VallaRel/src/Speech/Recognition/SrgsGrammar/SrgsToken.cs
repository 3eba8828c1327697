/*
 * Exposes a System.Speech SRGS grammar token to callers outside the CLR by holding one framework
 * token and forwarding its Text, Pronunciation and Display properties and its object members to
 * it. Implicit conversions to and from the framework token and ClrObject map null to null and
 * build a new wrapper each time. The SrgsElement constructor and AsSrgsElement move between this
 * wrapper and the general grammar-element wrapper around the same inner token.
 */
using System;
using System.Runtime.InteropServices;
using System.Speech;
using System.Speech.Recognition.SrgsGrammar;
using VallaRel.Common;

namespace VallaRel.Speech.Recognition.SrgsGrammar
{
    public class SrgsToken:IClrObject
    {
        /// <summary>
        /// The framework token the members act on. It is assigned only by the constructors.
        /// </summary>
        private System.Speech.Recognition.SrgsGrammar.SrgsToken _SrgsToken;
        public SrgsToken(System.Speech.Recognition.SrgsGrammar.SrgsToken srgsToken)
        {
            _SrgsToken = srgsToken;
        }
        /// <summary>
        /// Creates a new framework token whose Text is the given string.
        /// </summary>
        public SrgsToken(String text)
        {
            _SrgsToken = new System.Speech.Recognition.SrgsGrammar.SrgsToken(text);
        }
        /// <summary>
        /// Asks ClrUtils.UnWrap for the SrgsToken inside a wrapped grammar element and stores it
        /// through the first constructor.
        /// </summary>
        public SrgsToken(SrgsElement srgselement)
            :this(ClrUtils.UnWrap<System.Speech.Recognition.SrgsGrammar.SrgsToken>(srgselement))
        {

        }
        public static implicit operator VallaRel.Speech.Recognition.SrgsGrammar.SrgsToken(System.Speech.Recognition.SrgsGrammar.SrgsToken srgsToken)
        {
            if (srgsToken != null)
            {
                return new VallaRel.Speech.Recognition.SrgsGrammar.SrgsToken(srgsToken);
            }
            return null;
        }
        public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsToken(VallaRel.Speech.Recognition.SrgsGrammar.SrgsToken srgsToken)
        {
            if (srgsToken != null)
            {
                return srgsToken._SrgsToken;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding a non-null object that is
        /// not a SrgsToken throws InvalidCastException.
        /// </summary>
        public static implicit operator SrgsToken(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.Speech.Recognition.SrgsGrammar.SrgsToken((System.Speech.Recognition.SrgsGrammar.SrgsToken)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(VallaRel.Speech.Recognition.SrgsGrammar.SrgsToken srgsToken)
        {
            if (srgsToken != null)
            {
                return ClrUtils.AsClrObject(srgsToken._SrgsToken);
            }
            return null;
        }

        //interface fileds
        [DispId(0)]
        public String Text
        {
            get
            {
                return _SrgsToken.Text;
            }
            set
            {
                _SrgsToken.Text = value;
            }
        }
        [DispId(1)]
        public String Pronunciation
        {
            get
            {
                return _SrgsToken.Pronunciation;
            }
            set
            {
                _SrgsToken.Pronunciation = value;
            }
        }    
        [DispId(2)]
        public String Display
        {
            get
            {
                return _SrgsToken.Display;
            }
            set
            {
                _SrgsToken.Display = value;
            }
        }

        //interface methods
        [DispId(3)]
        public Object GetLifetimeService()
        {
            return _SrgsToken.GetLifetimeService();
        }

        /// <summary>
        /// C# cannot overload on return type alone, hence the underscore. This variant returns the
        /// lease as a ClrObject.
        /// </summary>
        [DispId(4)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_SrgsToken.GetLifetimeService());
        }

        [DispId(5)]
        public Object InitializeLifetimeService()
        {
            return _SrgsToken.InitializeLifetimeService();
        }

        [DispId(6)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_SrgsToken.InitializeLifetimeService());
        }

        [DispId(7)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _SrgsToken.CreateObjRef(requestedType);
        }

        [DispId(8)]
        public override String ToString()
        {
            return _SrgsToken.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so another wrapper or the raw token around the same
        /// instance is compared using the framework token's Equals. GetHashCode forwards to the
        /// same token.
        /// </summary>
        [DispId(9)]
        public override Boolean Equals(Object obj)
        {
            return _SrgsToken.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public Boolean Equals(ClrObject obj)
        {
            return _SrgsToken.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _SrgsToken.GetHashCode();
        }

        /// <summary>
        /// Shows the same inner token through the SrgsElement wrapper, the reverse of the
        /// SrgsElement constructor.
        /// </summary>
        [DispId(12)]
        public VallaRel.Speech.Recognition.SrgsGrammar.SrgsElement AsSrgsElement()
        {
            return ClrUtils.Wrap<VallaRel.Speech.Recognition.SrgsGrammar.SrgsElement>(_SrgsToken);
        }

        /// <summary>
        /// Reports the inner token's runtime type, while GetWrappedType returns this wrapper's own
        /// type.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            return _SrgsToken.GetType();
        }

        [DispId(14)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public new Object Unwrap()
        {
            return _SrgsToken;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SrgsToken);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SrgsToken);
        }
    }
}
