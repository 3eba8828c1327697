/*
 * Wraps one System.CodeDom event-reference expression, the target object plus event name that the
 * attach-event wrapper exchanges through its Event property. All state is in the inner CodeDom
 * object; each member forwards to it, converting the target between wrapper and CodeDom types. The
 * implicit operators are what CodeAttachEventStatement relies on: converting a CodeDom reference
 * gives a new wrapper around the same object, converting a wrapper back gives that inner object,
 * and null maps to null both ways.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;

namespace VallaRel.CodeDom
{
    public class CodeEventReferenceExpression : IClrObject
    {
        /// <summary>
        /// The wrapped reference; because conversions share it rather than copy it, edits here show
        /// on any statement holding it.
        /// </summary>
        private System.CodeDom.CodeEventReferenceExpression _CodeEventReferenceExpression;

        /// <summary>
        /// Keeps the given object without a null check, so a null yields a wrapper whose members
        /// throw NullReferenceException.
        /// </summary>
        public CodeEventReferenceExpression(System.CodeDom.CodeEventReferenceExpression codeEventReferenceExpression)
            :base()
        {
            this._CodeEventReferenceExpression = codeEventReferenceExpression;
        }

        public CodeEventReferenceExpression()
            :base()
        {
            this._CodeEventReferenceExpression = new System.CodeDom.CodeEventReferenceExpression();
        }

        /// <summary>
        /// The target passes through the expression wrapper's conversion to the CodeDom type; the
        /// name is stored as given.
        /// </summary>
        public CodeEventReferenceExpression(CodeExpression targetObject, string eventName)
            :base()
        {
            this._CodeEventReferenceExpression = new System.CodeDom.CodeEventReferenceExpression(targetObject, eventName);
        }

        /// <summary>
        /// Gets the CodeDom event reference out of a general expression wrapper with
        /// ClrUtils.UnWrap and stores it through the first constructor.
        /// </summary>
        public CodeEventReferenceExpression(VallaRel.CodeDom.CodeExpression codeexpression)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.CodeDom.CodeEventReferenceExpression>(codeexpression))
        {
        }

        /// <summary>
        /// Each conversion creates a fresh wrapper around the same inner object, so reading a
        /// statement's Event twice gives two wrappers over one reference.
        /// </summary>
        public static implicit operator CodeEventReferenceExpression(System.CodeDom.CodeEventReferenceExpression codeEventReferenceExpression)
        {
            if (codeEventReferenceExpression != null) 
            {
                return new CodeEventReferenceExpression(codeEventReferenceExpression);
            }

            return null;
        }

        /// <summary>
        /// Gives back the inner object unchanged, which is why assigning this wrapper to a
        /// statement's Event stores the shared CodeDom reference.
        /// </summary>
        public static implicit operator System.CodeDom.CodeEventReferenceExpression(CodeEventReferenceExpression codeEventReferenceExpression)
        {
            if (codeEventReferenceExpression != null) 
            {
                return codeEventReferenceExpression._CodeEventReferenceExpression as System.CodeDom.CodeEventReferenceExpression;
            }

            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds another type; a null
        /// unwrap result is wrapped as null.
        /// </summary>
        public static implicit operator CodeEventReferenceExpression(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.CodeDom.CodeEventReferenceExpression((System.CodeDom.CodeEventReferenceExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator VallaRel.ClrObject(CodeEventReferenceExpression codeEventReferenceExpression)
        {
            if(codeEventReferenceExpression != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(codeEventReferenceExpression._CodeEventReferenceExpression);
            }

            return null;
        }

        #region Properties
        /// <summary>
        /// DispIds 0 to 12 are the COM dispatch IDs for this class; each must stay unique and keep
        /// its value for existing callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.CodeDom.CodeExpression TargetObject
        {
            get { return (VallaRel.CodeDom.CodeExpression)this._CodeEventReferenceExpression.TargetObject; }
            // Assigning converts the target wrapper to its CodeDom expression, so the reference
            // stores the inner object and null clears the target.
            set { this._CodeEventReferenceExpression.TargetObject = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public String EventName
        {
            get { return this._CodeEventReferenceExpression.EventName; }
            // Passed straight through to the inner reference with no conversion, since the name is
            // a plain string.
            set { this._CodeEventReferenceExpression.EventName = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Collections.IDictionary UserData
        {
            // Wraps the inner reference's UserData, so entries set here travel with the CodeDom
            // object.
            get { return VallaRel.Common.ClrUtils.Wrap <VallaRel.Collections.IDictionary>(this._CodeEventReferenceExpression.UserData); }
        }
        #endregion Properties

        #region Functions
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override string ToString()
        {
            return this._CodeEventReferenceExpression.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject and the inner reference's Equals
            // decides, so the result does not depend on the wrapper instance.
            return this._CodeEventReferenceExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._CodeEventReferenceExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override int GetHashCode()
        {
            return this._CodeEventReferenceExpression.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.CodeDom.CodeExpression AsCodeExpression()
        {
            // Re-wraps the same inner reference as the general expression wrapper, for places that
            // take any expression.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.CodeDom.CodeExpression>(this._CodeEventReferenceExpression);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public new Type GetType()
        {
            // Hiding with new means object-typed calls still get the wrapper type; only calls
            // through this class see the CodeDom type.
            return (Type)this._CodeEventReferenceExpression.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class, because base.GetType() is object's GetType.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap()
        {
            // Returns the wrapped reference itself, so changes to it appear through this wrapper
            // and any statement that holds it.
            return this._CodeEventReferenceExpression;
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._CodeEventReferenceExpression);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._CodeEventReferenceExpression);
        }
        #endregion Functions
    }
}
