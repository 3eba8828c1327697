/*
 * Wraps a System.CodeDom.CodeMethodReturnStatement so late-bound COM clients can build and inspect
 * a return statement through the library's wrapper types. Each instance holds one framework
 * statement, either adopted from the caller or newly created, and every property and method
 * forwards to it. Values crossing the boundary are cast between framework CodeDom types and their
 * wrappers. Implicit operators convert the whole statement to and from the framework type and
 * ClrObject, and they map null to null.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.CodeDom;
using System.Runtime.InteropServices;

namespace VallaRel.CodeDom
{
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("a8a7335d-e000-4afa-9285-79248e2a1724")]
    [ComVisible(true)]
    public class CodeMethodReturnStatement : IClrObject
    {
        /// <summary>
        /// The single framework statement behind this wrapper. Only a constructor sets it, so all
        /// members act on the same object and edits are visible to anyone else holding it.
        /// </summary>
        private System.CodeDom.CodeMethodReturnStatement _CodeMethodReturnStatement;

        /// <summary>
        /// Adopts the given statement without copying it; a null argument is stored as is.
        /// </summary>
        public CodeMethodReturnStatement(System.CodeDom.CodeMethodReturnStatement codeMethodReturnStatement)
        {
            _CodeMethodReturnStatement = codeMethodReturnStatement;
        }
        public CodeMethodReturnStatement()
        {
            _CodeMethodReturnStatement = new System.CodeDom.CodeMethodReturnStatement();
        }
        public CodeMethodReturnStatement(CodeExpression expression)
        {
            _CodeMethodReturnStatement = new System.CodeDom.CodeMethodReturnStatement((System.CodeDom.CodeExpression)expression);
        }
        /// <summary>
        /// Chains to the adopting constructor with whatever UnWrap extracts from the general
        /// statement wrapper.
        /// </summary>
        public CodeMethodReturnStatement(CodeStatement codestatement)
            : this(codestatement.UnWrap<System.CodeDom.CodeMethodReturnStatement>())
        {
        }

        /// <summary>
        /// Null stays null here rather than becoming a wrapper around a null statement.
        /// </summary>
        public static implicit operator CodeMethodReturnStatement(System.CodeDom.CodeMethodReturnStatement codeMethodReturnStatement)
        {
            if (codeMethodReturnStatement != null)
                return new CodeMethodReturnStatement(codeMethodReturnStatement);
            else
                return null;
        }
        /// <summary>
        /// Returns the inner statement itself, so the framework side shares it with this wrapper.
        /// </summary>
        public static implicit operator System.CodeDom.CodeMethodReturnStatement(CodeMethodReturnStatement codeMethodReturnStatement)
        {
            if (codeMethodReturnStatement != null)
                return codeMethodReturnStatement._CodeMethodReturnStatement;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped object is cast explicitly, so anything other than a framework
        /// CodeMethodReturnStatement throws InvalidCastException.
        /// </summary>
        public static implicit operator CodeMethodReturnStatement(ClrObject rObject)
        {
            if (rObject != null)
                return new CodeMethodReturnStatement((System.CodeDom.CodeMethodReturnStatement)rObject.UnwrapObject());
            else
                return null;
        }

        public static implicit operator ClrObject(CodeMethodReturnStatement codeMethodReturnStatement)
        {
            if (codeMethodReturnStatement != null)
                return codeMethodReturnStatement._CodeMethodReturnStatement.AsClrObject();
            else
                return null;
        }

        /// <summary>
        /// Each member carries a fixed DispId that late-bound COM callers use to invoke it.
        /// </summary>
        [DispId(0)]
        public CodeExpression Expression
        {
            // In CodeDom a null Expression means a return with no value, as in a void method.
            get { return (CodeExpression)_CodeMethodReturnStatement.Expression; }
            set { _CodeMethodReturnStatement.Expression = (System.CodeDom.CodeExpression)value; }
        }

        [DispId(1)]
        public CodeLinePragma LinePragma
        {
            get { return (CodeLinePragma)_CodeMethodReturnStatement.LinePragma; }
            set { _CodeMethodReturnStatement.LinePragma = (System.CodeDom.CodeLinePragma)value; }
        }

        [DispId(2)]
        public CodeDirectiveCollection StartDirectives
        {
            // The directive collections and UserData have getters only; their contents change
            // through the returned objects.
            get { return (CodeDirectiveCollection)_CodeMethodReturnStatement.StartDirectives; }
        }

        [DispId(3)]
        public CodeDirectiveCollection EndDirectives
        {
            get { return (CodeDirectiveCollection)_CodeMethodReturnStatement.EndDirectives; }
        }

        [DispId(4)]
        public IDictionary UserData
        {
            get { return _CodeMethodReturnStatement.UserData.Wrap<IDictionary>(); }
        }

        [DispId(5)]
        public override string ToString()
        {
            return _CodeMethodReturnStatement.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the inner statement's Equals against the unwrapped argument,
            // not by comparing wrapper instances.
            return _CodeMethodReturnStatement.Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _CodeMethodReturnStatement.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            // Hashing the inner statement keeps GetHashCode consistent with the Equals overloads
            // above.
            return _CodeMethodReturnStatement.GetHashCode();
        }

        [DispId(9)]
        public CodeStatement AsCodeStatement()
        {
            return _CodeMethodReturnStatement.Wrap<CodeStatement>();
        }

        [DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType to report the inner statement's type; GetWrappedType below
            // returns the wrapper's own type through base.GetType.
            return (Type)_CodeMethodReturnStatement.GetType();
        }

        [DispId(11)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _CodeMethodReturnStatement;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return _CodeMethodReturnStatement.AsPointer();
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return _CodeMethodReturnStatement.AsClrObject();
        }
    }
}
