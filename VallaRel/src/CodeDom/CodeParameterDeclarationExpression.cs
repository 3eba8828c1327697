/*
 * Wraps a System.CodeDom parameter declaration so callers work with library wrapper types instead
 * of the framework types. Every property and method forwards to the one held instance, converting
 * values between wrapper and System types on the way in and out. Implicit conversion operators
 * move between the wrapper, the raw System object and the generic ClrObject form, and each maps
 * null to null. A parameter declaration can also be rebuilt from, or viewed as, a general
 * CodeExpression wrapper.
 */
namespace VallaRel.CodeDom
{
    public class CodeParameterDeclarationExpression : IClrObject
    {
        /// <summary>
        /// The single underlying instance that every member reads and writes; only the constructors
        /// assign it.
        /// </summary>
        private global::System.CodeDom.CodeParameterDeclarationExpression _CodeParameterDeclarationExpression;
        
        /// <summary>
        /// Stores the given instance as-is with no null check, so callers must pass a real object;
        /// the conversion at 38 keeps to this by returning null instead of calling here with null.
        /// </summary>
        public CodeParameterDeclarationExpression(global::System.CodeDom.CodeParameterDeclarationExpression codeParameterDeclarationExpression)
        {
            _CodeParameterDeclarationExpression = codeParameterDeclarationExpression;
        }
        
        /// <summary>
        /// Builds an empty underlying declaration whose type and name are set later through the
        /// properties.
        /// </summary>
        public CodeParameterDeclarationExpression()
        {
            _CodeParameterDeclarationExpression = new global::System.CodeDom.CodeParameterDeclarationExpression();
        }
        
        public CodeParameterDeclarationExpression(CodeTypeReference type, string name)
        {
            // The cast turns the wrapper type reference into its System form before the framework
            // constructor sees it.
            _CodeParameterDeclarationExpression = new global::System.CodeDom.CodeParameterDeclarationExpression((global::System.CodeDom.CodeTypeReference)type, name);
        }
        
        public CodeParameterDeclarationExpression(string type, string name)
        {
            _CodeParameterDeclarationExpression = new global::System.CodeDom.CodeParameterDeclarationExpression(type, name);
        }
        
        public CodeParameterDeclarationExpression(Type type, string name)
        {
            _CodeParameterDeclarationExpression = new global::System.CodeDom.CodeParameterDeclarationExpression((global::System.Type)type, name);
        }
        
        /// <summary>
        /// Uses UnWrap to pull the System parameter declaration out of a general CodeExpression
        /// wrapper, then chains to the storing constructor; AsCodeExpression goes the opposite way.
        /// </summary>
        public CodeParameterDeclarationExpression(CodeExpression codeexpression) : 
                this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.CodeDom.CodeParameterDeclarationExpression>(codeexpression))
        {
        }
        
        /// <summary>
        /// Each conversion makes a new wrapper, so converting one instance twice gives two wrappers
        /// over the same object, and a change through either shows in both.
        /// </summary>
        public static implicit operator CodeParameterDeclarationExpression(global::System.CodeDom.CodeParameterDeclarationExpression codeParameterDeclarationExpression)
        {
            if ((codeParameterDeclarationExpression != null))
            {
                return new CodeParameterDeclarationExpression(codeParameterDeclarationExpression);
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator global::System.CodeDom.CodeParameterDeclarationExpression(CodeParameterDeclarationExpression codeParameterDeclarationExpression)
        {
            if ((codeParameterDeclarationExpression != null))
            {
                // Hands back the held instance itself, so edits to the result change this
                // wrapper's state too.
                return codeParameterDeclarationExpression._CodeParameterDeclarationExpression;
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator CodeParameterDeclarationExpression(global::VallaRel.ClrObject rObject)
        {
            if ((rObject != null))
            {
                // Whatever UnwrapObject returns is cast directly, so a ClrObject holding anything
                // other than a parameter declaration throws InvalidCastException here.
                return new CodeParameterDeclarationExpression((global::System.CodeDom.CodeParameterDeclarationExpression)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator global::VallaRel.ClrObject(CodeParameterDeclarationExpression codeParameterDeclarationExpression)
        {
            if ((codeParameterDeclarationExpression != null))
            {
                return global::VallaRel.Common.ClrUtils.AsClrObject(codeParameterDeclarationExpression._CodeParameterDeclarationExpression);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// The DispId values 0 to 14 fix each member's COM dispatch number; renumbering them
        /// changes which member late-bound callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CodeAttributeDeclarationCollection CustomAttributes
        {
            get
            {
                // Converts the collection on every read, and the setter converts back before
                // storing.
                return ((CodeAttributeDeclarationCollection)(_CodeParameterDeclarationExpression.CustomAttributes));
            }
            set
            {
                _CodeParameterDeclarationExpression.CustomAttributes = ((global::System.CodeDom.CodeAttributeDeclarationCollection)(value));
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public global::System.CodeDom.FieldDirection Direction
        {
            get
            {
                // The System FieldDirection enum is exposed directly, so values pass through with
                // no conversion.
                return _CodeParameterDeclarationExpression.Direction;
            }
            set
            {
                _CodeParameterDeclarationExpression.Direction = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public CodeTypeReference Type
        {
            get
            {
                return ((CodeTypeReference)(_CodeParameterDeclarationExpression.Type));
            }
            set
            {
                _CodeParameterDeclarationExpression.Type = ((global::System.CodeDom.CodeTypeReference)(value));
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public string Name
        {
            get
            {
                return _CodeParameterDeclarationExpression.Name;
            }
            set
            {
                _CodeParameterDeclarationExpression.Name = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public global::VallaRel.Collections.IDictionary UserData
        {
            get
            {
                // Read-only: no setter exists, and the dictionary is wrapped again on each read.
                return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IDictionary>(_CodeParameterDeclarationExpression.UserData);
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _CodeParameterDeclarationExpression.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument goes through UnwrapObject before the comparison, so the wrapped
            // instance is compared with the unwrapped argument rather than with the wrapper.
            return _CodeParameterDeclarationExpression.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _CodeParameterDeclarationExpression.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            // Taken from the wrapped instance, matching how both Equals overloads compare.
            return _CodeParameterDeclarationExpression.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public CodeExpression AsCodeExpression()
        {
            // Views the same underlying instance as a CodeExpression wrapper, the input the
            // constructor at 33 accepts.
            return global::VallaRel.Common.ClrUtils.Wrap<CodeExpression>(_CodeParameterDeclarationExpression);
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType()
        {
            return ((Type)(_CodeParameterDeclarationExpression.GetType()));
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType skips the hiding method above and returns the runtime type of this
            // wrapper class.
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // Returns the same instance the implicit conversion to the System type yields.
            return _CodeParameterDeclarationExpression;
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(_CodeParameterDeclarationExpression);
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_CodeParameterDeclarationExpression);
        }
    }
}
