/*
 * Wraps one System.CodeDom array-indexer expression so the VallaRel object model, and late-bound
 * COM callers through the DispId attributes, can build and edit it. The wrapper keeps no state
 * beyond the inner CodeDom object: every property and method forwards to that object, converting
 * between wrapper types and CodeDom types through casts and conversion operators on both sides.
 * Implicit operators let a wrapper stand wherever the CodeDom type or a ClrObject is expected, and
 * the reverse, always mapping null to null instead of building an empty wrapper.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;

namespace VallaRel.CodeDom
{
    public class CodeArrayIndexerExpression : IClrObject
    {
        /// <summary>
        /// The only state of the wrapper; two wrappers built around the same inner object see each
        /// other's edits because both write to that object.
        /// </summary>
        private System.CodeDom.CodeArrayIndexerExpression _CodeArrayIndexerExpression;

        /// <summary>
        /// Stores the argument as is, with no null check, so a null here leaves every member that
        /// dereferences the field throwing NullReferenceException.
        /// </summary>
        public CodeArrayIndexerExpression(System.CodeDom.CodeArrayIndexerExpression codeArrayIndexerExpression)
            :base()
        {
            this._CodeArrayIndexerExpression = codeArrayIndexerExpression;
        }

        public CodeArrayIndexerExpression()
            :base()
        {
            this._CodeArrayIndexerExpression = new System.CodeDom.CodeArrayIndexerExpression();
        }

        /// <summary>
        /// Builds a fresh CodeDom indexer; both arguments reach the CodeDom constructor through
        /// conversions defined on their own wrapper types.
        /// </summary>
        public CodeArrayIndexerExpression(CodeExpression targetObject, CodeExpressionArray indices)
            :base()
        {
            this._CodeArrayIndexerExpression = new System.CodeDom.CodeArrayIndexerExpression(targetObject, (System.CodeDom.CodeExpression[])indices);
        }

        /// <summary>
        /// Pulls the specific CodeDom type out of a general expression wrapper with
        /// ClrUtils.UnWrap, then hands the result to the storing constructor.
        /// </summary>
        public CodeArrayIndexerExpression(VallaRel.CodeDom.CodeExpression codeexpression)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.CodeDom.CodeArrayIndexerExpression>(codeexpression))
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around nothing, which keeps the null-field
        /// case of the storing constructor out of implicit conversions.
        /// </summary>
        public static implicit operator CodeArrayIndexerExpression(System.CodeDom.CodeArrayIndexerExpression codeArrayIndexerExpression)
        {
            if (codeArrayIndexerExpression != null) 
            {
                return new CodeArrayIndexerExpression(codeArrayIndexerExpression);
            }

            return null;
        }

        public static implicit operator System.CodeDom.CodeArrayIndexerExpression(CodeArrayIndexerExpression codeArrayIndexerExpression)
        {
            if (codeArrayIndexerExpression != null) 
            {
                return codeArrayIndexerExpression._CodeArrayIndexerExpression as System.CodeDom.CodeArrayIndexerExpression;
            }

            return null;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException when the ClrObject holds another type; a
        /// null from UnwrapObject passes the cast and yields a wrapper around null.
        /// </summary>
        public static implicit operator CodeArrayIndexerExpression(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.CodeDom.CodeArrayIndexerExpression((System.CodeDom.CodeArrayIndexerExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator VallaRel.ClrObject(CodeArrayIndexerExpression codeArrayIndexerExpression)
        {
            if(codeArrayIndexerExpression != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(codeArrayIndexerExpression._CodeArrayIndexerExpression);
            }

            return null;
        }

        #region Properties
        /// <summary>
        /// DispId values are the dispatch IDs late-bound COM clients invoke by; each is unique
        /// within the class, so renumbering one changes which member an existing client calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.CodeDom.CodeExpression TargetObject
        {
            get { return (VallaRel.CodeDom.CodeExpression)this._CodeArrayIndexerExpression.TargetObject; }
            // The setter converts the wrapper back to System.CodeDom.CodeExpression, so the inner
            // indexer stores the CodeDom object, not the wrapper.
            set { this._CodeArrayIndexerExpression.TargetObject = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public CodeExpressionCollection Indices
        {
            get
            {
                return (VallaRel.CodeDom.CodeExpressionCollection)this._CodeArrayIndexerExpression.Indices;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Collections.IDictionary UserData
        {
            // UserData belongs to the inner object, so entries stored here travel with it when it
            // is handed to CodeDom code.
            get { return VallaRel.Common.ClrUtils.Wrap <VallaRel.Collections.IDictionary>(this._CodeArrayIndexerExpression.UserData); }
        }
        #endregion Properties

        #region Functions
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override string ToString()
        {
            return this._CodeArrayIndexerExpression.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so equality is decided by the
            // inner object's Equals on what that call returns, not by wrapper identity.
            return this._CodeArrayIndexerExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._CodeArrayIndexerExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override int GetHashCode()
        {
            // Uses the same inner object that Equals compares, so hash codes follow the inner
            // object rather than the wrapper.
            return this._CodeArrayIndexerExpression.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.CodeDom.CodeExpression AsCodeExpression()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.CodeDom.CodeExpression>(this._CodeArrayIndexerExpression);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so the inner CodeDom type is reported only when
            // called through this class; a call through an object reference still gets the wrapper
            // type.
            return (Type)this._CodeArrayIndexerExpression.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Type GetWrappedType()
        {
            // base.GetType() is object's GetType, so this returns the wrapper class itself, the
            // reverse of GetType above.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap()
        {
            // Returns the inner object itself, not a copy; changes made to it show through this
            // wrapper.
            return this._CodeArrayIndexerExpression;
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._CodeArrayIndexerExpression);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._CodeArrayIndexerExpression);
        }
        #endregion Functions
    }
}
