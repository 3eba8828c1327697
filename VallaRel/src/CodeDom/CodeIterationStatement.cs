/*
 * Wraps a single System.CodeDom.CodeIterationStatement, the CodeDom form of a loop with init, test
 * and increment parts plus a body, and exposes it as an IClrObject with COM dispatch ids.
 * Constructors build or adopt the wrapped statement, and properties read and write straight
 * through to it. Four implicit operators move between this wrapper, the raw statement and
 * ClrObject, and each maps null to null. Equality, hashing and ToString are all decided by the
 * wrapped statement.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel.CodeDom
{
    using VallaRel.Common;
    using VallaRel.Collections;

    /// <see cref="System.CodeDom.CodeIterationStatement"/>
    public class CodeIterationStatement : IClrObject
    {
        #region Contruct

        /// <summary>
        /// This is the sole state. It is assigned once at construction and shared by every member.
        /// </summary>
        private System.CodeDom.CodeIterationStatement _CodeIterationStatement;

        /// <summary>
        /// Keeps the caller's statement by reference, with no copy. A null here surfaces later as a
        /// NullReferenceException from the first member that touches it.
        /// </summary>
        public CodeIterationStatement(System.CodeDom.CodeIterationStatement codeIterationStatement)
            : base()
        {
            _CodeIterationStatement = codeIterationStatement;
        }

        public CodeIterationStatement()
        {
            _CodeIterationStatement = new System.CodeDom.CodeIterationStatement();
        }

        /// <summary>
        /// The arguments follow the System.CodeDom order: init, test, increment, then body
        /// statements. Each wrapper argument is converted implicitly to its System.CodeDom type.
        /// </summary>
        public CodeIterationStatement(CodeStatement initStatement, CodeExpression testExpression, CodeStatement incrementStatement, CodeStatementArray statements)
        {
            _CodeIterationStatement = new System.CodeDom.CodeIterationStatement(initStatement, testExpression, incrementStatement, statements);
        }

        #region Hook Whidbey
        /// <summary>
        /// Narrows a base statement wrapper: ClrUtils.UnWrap extracts the
        /// System.CodeDom.CodeIterationStatement, and the adopting constructor stores it.
        /// </summary>
        public CodeIterationStatement(CodeStatement codestatement)
            : this(ClrUtils.UnWrap<System.CodeDom.CodeIterationStatement>(codestatement))
        {
        }
        #endregion

        #endregion

        #region As Wrapper

        /// <summary>转换为CodeIterationStatement</summary>
        public static implicit operator CodeIterationStatement(System.CodeDom.CodeIterationStatement codeIterationStatement)
        {
            if (codeIterationStatement != null)
            {
                // A new wrapper is made per conversion, so two conversions of one statement are
                // not reference-equal to each other.
                return new CodeIterationStatement(codeIterationStatement);
            }
            return null;
        }

        /// <summary>转换为CodeIterationStatement</summary>
        public static implicit operator System.CodeDom.CodeIterationStatement(CodeIterationStatement codeIterationStatement)
        {
            if (codeIterationStatement != null)
            {
                return codeIterationStatement._CodeIterationStatement;
            }
            return null;
        }

        /// <summary>转换为CodeIterationStatement</summary>
        public static implicit operator CodeIterationStatement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException if the unwrapped object is non-null but not an
                // iteration statement.
                return new CodeIterationStatement((System.CodeDom.CodeIterationStatement)rObject.UnwrapObject());
            }
            return null;
        }

        /// <summary>转换为ClrObject</summary>
        public static implicit operator ClrObject(CodeIterationStatement codeIterationStatement)
        {
            if (codeIterationStatement != null)
            {
                return codeIterationStatement._CodeIterationStatement.AsClrObject();
            }
            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Dispatch ids run from 0 through 17 in declaration order, properties first and then
        /// methods.
        /// </summary>
        [DispId(0)]
        public CodeStatement InitStatement
        {
            // Each getter converts the System.CodeDom value to its wrapper type on the way out,
            // and each setter converts it back on the way in.
            get { return _CodeIterationStatement.InitStatement; }
            set { _CodeIterationStatement.InitStatement = value; }
        }

        [DispId(1)]
        public CodeExpression TestExpression
        {
            get { return _CodeIterationStatement.TestExpression; }
            set { _CodeIterationStatement.TestExpression = value; }
        }

        [DispId(2)]
        public CodeStatement IncrementStatement
        {
            get { return _CodeIterationStatement.IncrementStatement; }
            set { _CodeIterationStatement.IncrementStatement = value; }
        }

        /// <summary>
        /// Getter only, so the body collection itself cannot be replaced through this wrapper.
        /// </summary>
        [DispId(3)]
        public CodeStatementCollection Statements
        {
            get { return _CodeIterationStatement.Statements; }
        }

        [DispId(4)]
        public CodeLinePragma LinePragma
        {
            get { return _CodeIterationStatement.LinePragma; }
            set { _CodeIterationStatement.LinePragma = value; }
        }

        /// <summary>
        /// The start and end directive collections are likewise getter-only.
        /// </summary>
        [DispId(5)]
        public CodeDirectiveCollection StartDirectives
        {
            get { return _CodeIterationStatement.StartDirectives; }
        }

        [DispId(6)]
        public CodeDirectiveCollection EndDirectives
        {
            get { return _CodeIterationStatement.EndDirectives; }
        }

        [DispId(7)]
        public VallaRel.Collections.IDictionary UserData
        {
            // The dictionary is wrapped freshly into the VallaRel interface each time it is read.
            get { return _CodeIterationStatement.UserData.Wrap<VallaRel.Collections.IDictionary>(); }
        }

        #endregion

        #region Method

        [DispId(8)]
        public override string ToString()
        {
            return _CodeIterationStatement.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped statement, using its own Equals, with what UnwrapObject returns
            // for the argument.
            return _CodeIterationStatement.Equals(obj.UnwrapObject());
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _CodeIterationStatement.Equals(obj.UnwrapObject());
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            // Hashes the wrapped statement, so the result agrees with what Equals compares.
            return _CodeIterationStatement.GetHashCode();
        }

        /// <summary>Unwrap对象</summary>
        [DispId(12)]
        public CodeStatement AsCodeStatement()
        {
            // Returns a base-statement wrapper over the same underlying object, for APIs that take
            // CodeStatement.
            return _CodeIterationStatement.Wrap<CodeStatement>();
        }

        #region Add Hook
        [DispId(13)]
        public new Type GetType()
        {
            // Hides object.GetType so that callers see the System.CodeDom type instead of this
            // wrapper.
            return _CodeIterationStatement.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class, because base.GetType resolves to object.GetType on this
            // instance.
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            // Hands out the stored statement itself, not a copy.
            return _CodeIterationStatement;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return _CodeIterationStatement.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return _CodeIterationStatement.AsClrObject();
        }
        #endregion

        #endregion
    }
}
