/*
 * Wraps one framework System.CodeDom.CodeStatement so it can be passed across the ClrObject
 * boundary, with fixed COM dispatch IDs on its members. Properties and identity methods forward to
 * the wrapped statement. Implicit operators convert between this wrapper, the framework type and
 * ClrObject, and each of them maps null to null.
 */
using System;
using System.Collections.Generic;
using VallaRel.Collections;
using System.Collections;
using VallaRel.Common;
using System.Runtime.InteropServices;


namespace VallaRel.CodeDom
{
    public class CodeStatement : IClrObject
    {
        /// <summary>
        /// The framework statement that every member reads or writes through; no other state is
        /// kept.
        /// </summary>
        private System.CodeDom.CodeStatement _CodeStatement;

        //
        // Constructor
        //
        public CodeStatement(System.CodeDom.CodeStatement codeStatement)
        {
            _CodeStatement = codeStatement;
        }

        public CodeStatement()
        {
            _CodeStatement = new System.CodeDom.CodeStatement();
        }

        /// <summary>
        /// Unwraps the CodeObject wrapper to the framework statement with ClrUtils.UnWrap, then
        /// chains to the wrapping constructor, so both wrapper types can refer to one framework
        /// object.
        /// </summary>
        public CodeStatement(CodeObject codeobject) : this(ClrUtils.UnWrap<System.CodeDom.CodeStatement>(codeobject))
        {
        }

        //
        // Implicit Conversion Operators
        //
        public static implicit operator CodeStatement(System.CodeDom.CodeStatement codeStatement)
        {
            // A null framework reference gives a null wrapper, not a wrapper around null, so
            // converting back with the next operator returns null again.
            if (codeStatement != null) {
                return new CodeStatement(codeStatement);
            }
            else {
                return null;
            }
        }


        public static implicit operator System.CodeDom.CodeStatement(CodeStatement codeStatement)
        {
            if (codeStatement != null) {
                return codeStatement._CodeStatement;
            }
            else {
                return null;
            }
        }


        public static implicit operator CodeStatement(ClrObject rObject)
        {
            if (rObject != null) {
                // A direct cast is used here, so a non-null unwrapped object of another type
                // throws InvalidCastException.
                return new CodeStatement((System.CodeDom.CodeStatement)ClrUtils.UnwrapObject(rObject));
            }
            else {
                return null;
            }
        }


        public static implicit operator ClrObject(CodeStatement codeStatement)
        {
            if (codeStatement != null) {
                return codeStatement._CodeStatement.AsClrObject();
            }
            else {
                return null;
            }
        }


        [DispId(0)]
        public CodeLinePragma LinePragma
        {
            get { return _CodeStatement.LinePragma; }
            set {_CodeStatement.LinePragma = value;}
        }

        [DispId(1)]
        public CodeDirectiveCollection StartDirectives
        {
            get { return _CodeStatement.StartDirectives; }
        }

        [DispId(2)]
        public CodeDirectiveCollection EndDirectives
        {
            get { return _CodeStatement.EndDirectives; }
        }


        /// <summary>
        /// Both VallaRel.Collections and System.Collections are imported, so the type needs its
        /// Collections qualifier. Each read passes the framework's user-data dictionary through
        /// ClrUtils.Wrap.
        /// </summary>
        [DispId(3)]
        public Collections.IDictionary UserData
        {
            get { 
                return ClrUtils.Wrap<Collections.IDictionary>(_CodeStatement.UserData); 
            }
        }


        //
        // .NET compatibility workarounds
        //
        [DispId(4)]
        public override string ToString()
        {
            return _CodeStatement.ToString();
        }


        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper, a ClrObject or a bare framework
            // statement is compared by its underlying framework object.
            return _CodeStatement.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _CodeStatement.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(7)]
        public override int GetHashCode()
        {
            // Forwarding keeps the hash consistent with Equals, which also compares the wrapped
            // statement.
            return _CodeStatement.GetHashCode();
        }


        [DispId(8)]
        public CodeObject AsCodeObject()
        {
            return ClrUtils.Wrap<CodeObject>(_CodeStatement);
        }


        /// <summary>
        /// This hides object.GetType with new, so callers see the framework statement's type.
        /// GetWrappedType below returns this wrapper's own runtime type.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            return _CodeStatement.GetType();
        }


        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        [DispId(11)]
        public Object Unwrap()
        {
            return _CodeStatement;
        }


        [DispId(12)]
        public IntPtr AsPointer()
        {
            return _CodeStatement.AsPointer();
        }


        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return _CodeStatement.AsClrObject();
        }
        
    }
}
