/*
 * Wraps a single System.CodeDom.CodeLabeledStatement, a label name with an optional statement it
 * marks, and exposes it as an IClrObject whose members carry COM dispatch ids. The wrapped
 * statement is created or adopted in a constructor, and every property and method forwards to it.
 * Implicit operators convert among this wrapper, the raw statement and ClrObject, with null
 * passing through as null.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel.CodeDom
{
    using VallaRel.Common;
    using VallaRel.Collections;

    /// <see cref="System.CodeDom.CodeLabeledStatement"/>
    public class CodeLabeledStatement : IClrObject
    {
        #region Contruct

        /// <summary>
        /// This is the only state. It is set once by a constructor and read by every member.
        /// </summary>
        private System.CodeDom.CodeLabeledStatement _CodeLabeledStatement;

        /// <summary>
        /// Stores the given statement by reference. Members dereference it without checks, so a
        /// null makes them throw NullReferenceException.
        /// </summary>
        public CodeLabeledStatement(System.CodeDom.CodeLabeledStatement codeLabeledStatement)
            : base()
        {
            _CodeLabeledStatement = codeLabeledStatement;
        }

        public CodeLabeledStatement()
        {
            _CodeLabeledStatement = new System.CodeDom.CodeLabeledStatement();
        }

        /// <summary>
        /// Creates a label with no attached statement; Statement can be assigned later.
        /// </summary>
        public CodeLabeledStatement(string label)
        {
            _CodeLabeledStatement = new System.CodeDom.CodeLabeledStatement(label);
        }

        /// <summary>
        /// The statement wrapper is converted implicitly to its System.CodeDom type before it
        /// reaches the constructor.
        /// </summary>
        public CodeLabeledStatement(string label, CodeStatement statement)
        {
            _CodeLabeledStatement = new System.CodeDom.CodeLabeledStatement(label, statement);
        }

        #region Hook Whidbey
        /// <summary>
        /// Narrows a base statement wrapper via ClrUtils.UnWrap, then stores the result through the
        /// adopting constructor.
        /// </summary>
        public CodeLabeledStatement(CodeStatement codestatement)
            : this(ClrUtils.UnWrap<System.CodeDom.CodeLabeledStatement>(codestatement))
        {
        }
        #endregion

        #endregion

        #region As Wrapper

        /// <summary>转换为CodeLabeledStatement</summary>
        public static implicit operator CodeLabeledStatement(System.CodeDom.CodeLabeledStatement codeLabeledStatement)
        {
            if (codeLabeledStatement != null)
            {
                // Every conversion allocates a new wrapper around the same underlying statement.
                return new CodeLabeledStatement(codeLabeledStatement);
            }
            return null;
        }

        /// <summary>转换为CodeLabeledStatement</summary>
        public static implicit operator System.CodeDom.CodeLabeledStatement(CodeLabeledStatement codeLabeledStatement)
        {
            if (codeLabeledStatement != null)
            {
                return codeLabeledStatement._CodeLabeledStatement;
            }
            return null;
        }

        /// <summary>转换为CodeLabeledStatement</summary>
        public static implicit operator CodeLabeledStatement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A non-null unwrapped object of another type makes this cast throw
                // InvalidCastException.
                return new CodeLabeledStatement((System.CodeDom.CodeLabeledStatement)rObject.UnwrapObject());
            }
            return null;
        }

        /// <summary>转换为ClrObject</summary>
        public static implicit operator ClrObject(CodeLabeledStatement codeLabeledStatement)
        {
            if (codeLabeledStatement != null)
            {
                return codeLabeledStatement._CodeLabeledStatement.AsClrObject();
            }
            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Dispatch ids count from 0 through 15 in declaration order without gaps.
        /// </summary>
        [DispId(0)]
        public string Label
        {
            // Label is a plain string and needs no conversion, unlike the wrapped-type properties
            // below.
            get { return _CodeLabeledStatement.Label; }
            set { _CodeLabeledStatement.Label = value; }
        }

        [DispId(1)]
        public CodeStatement Statement
        {
            // Reads and writes go through implicit conversions between the wrapper and
            // System.CodeDom statement types.
            get { return _CodeLabeledStatement.Statement; }
            set { _CodeLabeledStatement.Statement = value; }
        }

        [DispId(2)]
        public CodeLinePragma LinePragma
        {
            get { return _CodeLabeledStatement.LinePragma; }
            set { _CodeLabeledStatement.LinePragma = value; }
        }

        /// <summary>
        /// The directive collections have only getters, so they cannot be replaced through this
        /// wrapper.
        /// </summary>
        [DispId(3)]
        public CodeDirectiveCollection StartDirectives
        {
            get { return _CodeLabeledStatement.StartDirectives; }
        }

        [DispId(4)]
        public CodeDirectiveCollection EndDirectives
        {
            get { return _CodeLabeledStatement.EndDirectives; }
        }

        [DispId(5)]
        public VallaRel.Collections.IDictionary UserData
        {
            // A new VallaRel dictionary wrapper is produced on each read.
            get { return _CodeLabeledStatement.UserData.Wrap<VallaRel.Collections.IDictionary>(); }
        }

        #endregion

        #region Method

        [DispId(6)]
        public override string ToString()
        {
            return _CodeLabeledStatement.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Equality comes from the wrapped statement's Equals, applied to the argument after
            // UnwrapObject.
            return _CodeLabeledStatement.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _CodeLabeledStatement.Equals(obj.UnwrapObject());
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped statement so that hashing matches what Equals compares.
            return _CodeLabeledStatement.GetHashCode();
        }

        /// <summary>Unwrap对象</summary>
        [DispId(10)]
        public CodeStatement AsCodeStatement()
        {
            // Exposes the same underlying object as the base statement wrapper.
            return _CodeLabeledStatement.Wrap<CodeStatement>();
        }

        #region Add Hook
        [DispId(11)]
        public new Type GetType()
        {
            // Reports the wrapped System.CodeDom type, hiding object.GetType.
            return _CodeLabeledStatement.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType here, so this returns the wrapper's own class.
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            // Returns the stored reference itself.
            return _CodeLabeledStatement;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return _CodeLabeledStatement.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _CodeLabeledStatement.AsClrObject();
        }
        #endregion

        #endregion
    }
}
