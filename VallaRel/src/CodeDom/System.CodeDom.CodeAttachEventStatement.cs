/*
 * Wraps one System.CodeDom event-attach statement, the statement form that hooks a listener
 * expression onto an event reference. The inner CodeDom statement holds all state, and each
 * property or method forwards to it, converting between VallaRel wrappers and CodeDom objects. The
 * Event property round-trips through CodeEventReferenceExpression's conversion operators, so
 * reading it wraps the statement's own event reference and writing it stores the inner CodeDom
 * object. The implicit operators convert wrapper, CodeDom object and ClrObject into each other,
 * mapping null to null.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;

namespace VallaRel.CodeDom
{
    public class CodeAttachEventStatement : IClrObject
    {
        /// <summary>
        /// Holds the wrapped statement; there is no other state, so two wrappers of the same
        /// statement observe each other's changes.
        /// </summary>
        private System.CodeDom.CodeAttachEventStatement _CodeAttachEventStatement;

        /// <summary>
        /// No null check: a null argument yields a wrapper whose members throw
        /// NullReferenceException when they touch the field.
        /// </summary>
        public CodeAttachEventStatement(System.CodeDom.CodeAttachEventStatement codeAttachEventStatement)
            :base()
        {
            this._CodeAttachEventStatement = codeAttachEventStatement;
        }

        public CodeAttachEventStatement()
            :base()
        {
            this._CodeAttachEventStatement = new System.CodeDom.CodeAttachEventStatement();
        }

        /// <summary>
        /// eventRef converts through CodeEventReferenceExpression's implicit operator, which hands
        /// over its inner CodeDom object, or null for a null wrapper.
        /// </summary>
        public CodeAttachEventStatement(CodeEventReferenceExpression eventRef, CodeExpression listener)
            :base()
        {
            this._CodeAttachEventStatement = new System.CodeDom.CodeAttachEventStatement(eventRef, listener);
        }

        /// <summary>
        /// The CodeDom constructor builds the event reference itself from the target and name, so
        /// this overload needs no separate event-reference wrapper.
        /// </summary>
        public CodeAttachEventStatement(CodeExpression targetObject, string eventName, CodeExpression listener)
            :base()
        {
            this._CodeAttachEventStatement = new System.CodeDom.CodeAttachEventStatement(targetObject, eventName, listener);
        }

        /// <summary>
        /// Uses ClrUtils.UnWrap to get the CodeDom attach statement out of a general statement
        /// wrapper, then stores it through the first constructor.
        /// </summary>
        public CodeAttachEventStatement(VallaRel.CodeDom.CodeStatement codestatement)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.CodeDom.CodeAttachEventStatement>(codestatement))
        {
        }

        /// <summary>
        /// Returns null for null so implicit conversions never create a wrapper around a null
        /// statement.
        /// </summary>
        public static implicit operator CodeAttachEventStatement(System.CodeDom.CodeAttachEventStatement codeAttachEventStatement)
        {
            if (codeAttachEventStatement != null) 
            {
                return new CodeAttachEventStatement(codeAttachEventStatement);
            }

            return null;
        }

        public static implicit operator System.CodeDom.CodeAttachEventStatement(CodeAttachEventStatement codeAttachEventStatement)
        {
            if (codeAttachEventStatement != null) 
            {
                return codeAttachEventStatement._CodeAttachEventStatement as System.CodeDom.CodeAttachEventStatement;
            }

            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject holds any other type; a
        /// null unwrap result gives a wrapper around null.
        /// </summary>
        public static implicit operator CodeAttachEventStatement(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.CodeDom.CodeAttachEventStatement((System.CodeDom.CodeAttachEventStatement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator VallaRel.ClrObject(CodeAttachEventStatement codeAttachEventStatement)
        {
            if(codeAttachEventStatement != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(codeAttachEventStatement._CodeAttachEventStatement);
            }

            return null;
        }

        #region Properties
        /// <summary>
        /// DispId numbers are the dispatch IDs COM clients call by; they must stay unique within
        /// this class, and changing one redirects existing clients.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.CodeDom.CodeEventReferenceExpression Event
        {
            // The cast invokes CodeEventReferenceExpression's implicit operator, which builds a
            // new wrapper around the statement's reference on every read and returns null when
            // that reference is null.
            get { return (VallaRel.CodeDom.CodeEventReferenceExpression)this._CodeAttachEventStatement.Event; }
            // Writing unwraps through the same type's operator, so the statement stores the inner
            // CodeDom reference and a null wrapper stores null.
            set { this._CodeAttachEventStatement.Event = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.CodeDom.CodeExpression Listener
        {
            // Any expression is accepted as listener; the cast hands back the general expression
            // wrapper, not a more specific one.
            get { return (VallaRel.CodeDom.CodeExpression)this._CodeAttachEventStatement.Listener; }
            set { this._CodeAttachEventStatement.Listener = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.CodeDom.CodeLinePragma LinePragma
        {
            get { return (VallaRel.CodeDom.CodeLinePragma)this._CodeAttachEventStatement.LinePragma; }
            set { this._CodeAttachEventStatement.LinePragma = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public CodeDirectiveCollection StartDirectives
        {
            get
            {
                // CodeDirectiveCollection's implicit operator wraps this statement's own
                // collection, so adding directives through the returned wrapper changes the
                // statement.
                return (VallaRel.CodeDom.CodeDirectiveCollection)this._CodeAttachEventStatement.StartDirectives;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public CodeDirectiveCollection EndDirectives
        {
            get
            {
                return (VallaRel.CodeDom.CodeDirectiveCollection)this._CodeAttachEventStatement.EndDirectives;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Collections.IDictionary UserData
        {
            // Wraps the inner statement's UserData, so entries set here stay with the CodeDom
            // object wherever it is passed.
            get { return VallaRel.Common.ClrUtils.Wrap <VallaRel.Collections.IDictionary>(this._CodeAttachEventStatement.UserData); }
        }
        #endregion Properties

        #region Functions
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString()
        {
            return this._CodeAttachEventStatement.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject and compared by the inner
            // statement's Equals, so the result does not depend on which wrapper instance is used.
            return this._CodeAttachEventStatement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._CodeAttachEventStatement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override int GetHashCode()
        {
            // Hashes the inner statement, the same object Equals compares, rather than the
            // wrapper.
            return this._CodeAttachEventStatement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.CodeDom.CodeStatement AsCodeStatement()
        {
            // Re-wraps the same inner statement as the base statement wrapper so it can go where
            // any statement is expected.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.CodeDom.CodeStatement>(this._CodeAttachEventStatement);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so only calls through this class see the CodeDom
            // type; a call through an object reference reaches object.GetType and gets the wrapper
            // type.
            return (Type)this._CodeAttachEventStatement.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Type GetWrappedType()
        {
            // base.GetType() resolves to object's method, so this reports the wrapper class, the
            // reverse of GetType.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public object Unwrap()
        {
            // Returns the wrapped statement itself, so edits to it show through this wrapper.
            return this._CodeAttachEventStatement;
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._CodeAttachEventStatement);
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._CodeAttachEventStatement);
        }
        #endregion Functions
    }
}
