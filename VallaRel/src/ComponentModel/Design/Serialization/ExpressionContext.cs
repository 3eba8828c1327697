/*
 * Wraps a native System.ComponentModel.Design.Serialization.ExpressionContext so it can be built,
 * passed around and read through VallaRel types. Every constructor ends in the one-argument native
 * constructor, which stores the native instance in the single private field. The wrapper keeps no
 * other state, so each property and method reads through that field to the native object. Implicit
 * operators convert in both directions between the wrapper, the native type and
 * VallaRel.ClrObject, and map null to null. Members that return object come in pairs: one returns
 * the raw value, and the one with a trailing underscore returns it wrapped as a ClrObject.
 */
using VallaRel.Common;
using Type = VallaRel.Type;

namespace VallaRel.ComponentModel.Design.Serialization
{
    #region Wrapper Class
    public class ExpressionContext : IClrObject
    {
        /// <summary>
        /// The native instance every member forwards to. Only the native constructor assigns it. If
        /// that constructor is called directly with null, the field stays null and each member that
        /// dereferences it throws.
        /// </summary>
        private System.ComponentModel.Design.Serialization.ExpressionContext _ExpressionContext;
        #region constructors
        #region native constructor

        /// <summary>
        /// The only place the field is assigned; the other constructors build or unwrap a native
        /// object first and then chain here.
        /// </summary>
        public ExpressionContext(System.ComponentModel.Design.Serialization.ExpressionContext expressionContext)
        {
            this._ExpressionContext = expressionContext;
        }

        #endregion

        #region CLR constructors

        /// <summary>
        /// Builds the native context from wrapper arguments. expression and expressionType are
        /// converted through their wrapper types' explicit conversion operators, while owner and
        /// presetValue are passed on unchanged as plain objects.
        /// </summary>
        public ExpressionContext(VallaRel.CodeDom.CodeExpression expression, Type expressionType, object owner, object presetValue)
            : this(new System.ComponentModel.Design.Serialization.ExpressionContext((System.CodeDom.CodeExpression)expression, (System.Type)expressionType, (object)owner, (object)presetValue))
        {
        }

        /// <summary>
        /// Overload for a ClrObject-wrapped owner and preset value. Both are unwrapped with
        /// ClrUtils.UnwrapObject and handed to the object overload above, so the native object is
        /// created in one place.
        /// </summary>
        public ExpressionContext(VallaRel.CodeDom.CodeExpression expression, Type expressionType, VallaRel.ClrObject owner, VallaRel.ClrObject presetValue)
            : this(expression, expressionType, VallaRel.Common.ClrUtils.UnwrapObject(owner), VallaRel.Common.ClrUtils.UnwrapObject(presetValue))
        {
        }

        /// <summary>
        /// Same as the four-argument form but calls the native three-argument constructor, so no
        /// preset value is supplied.
        /// </summary>
        public ExpressionContext(VallaRel.CodeDom.CodeExpression expression, Type expressionType, object owner)
            : this(new System.ComponentModel.Design.Serialization.ExpressionContext((System.CodeDom.CodeExpression)expression, (System.Type)expressionType, (object)owner))
        {
        }

        public ExpressionContext(VallaRel.CodeDom.CodeExpression expression, Type expressionType, VallaRel.ClrObject owner)
            : this(expression, expressionType, VallaRel.Common.ClrUtils.UnwrapObject(owner))
        {
        }
        #endregion
        #endregion

        #region casting operators

        #region native casts

        /// <summary>
        /// A null native reference gives a null wrapper rather than a wrapper around null, so
        /// callers can test the result for null.
        /// </summary>
        public static implicit operator ExpressionContext(System.ComponentModel.Design.Serialization.ExpressionContext expressionContext)
        {
            if (expressionContext != null)
            { 
                return new ExpressionContext(expressionContext);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored native reference itself, not a new object; a null wrapper maps to
        /// null.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.Serialization.ExpressionContext(ExpressionContext expressionContext)
        {
            if (expressionContext != null)
            { 
                return expressionContext._ExpressionContext;
            }
            return null;
        }

        #endregion

        #region CLR casts

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the native type. The reference cast throws
        /// InvalidCastException if the held object is of another type; if UnwrapObject yields null,
        /// the result is a wrapper around null.
        /// </summary>
        public static implicit operator ExpressionContext(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                return new ExpressionContext((System.ComponentModel.Design.Serialization.ExpressionContext)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Builds the ClrObject from the native instance, not from this wrapper.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(ExpressionContext expressionContext)
        {
            if (expressionContext != null)
            { 
                return VallaRel.Common.ClrUtils.AsClrObject(expressionContext._ExpressionContext);
            }
            return null;
        }

        #endregion

        #endregion

        #region wrapped properties
        #region object properties
        /// <summary>
        /// DispId values number the members 0 to 14 in declaration order for late-bound callers;
        /// renumbering or reusing an id changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.CodeDom.CodeExpression Expression
        {
            get
            {
                return (VallaRel.CodeDom.CodeExpression)this._ExpressionContext.Expression;
            }
        }



        [System.Runtime.InteropServices.DispId(1)]
        public Type ExpressionType
        {
            get
            {
                return (Type)this._ExpressionContext.ExpressionType;
            }
        }



        /// <summary>
        /// Returns the owner as a raw object; Owner_ returns the same value passed through
        /// ClrUtils.AsClrObject for callers working with ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object Owner
        {
            get
            {
                return this._ExpressionContext.Owner;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ClrObject Owner_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._ExpressionContext.Owner);
            }
        }


        /// <summary>
        /// Holds whatever the four-argument constructors passed; the three-argument constructors
        /// pass no preset value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public object PresetValue
        {
            get
            {
                return this._ExpressionContext.PresetValue;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ClrObject PresetValue_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._ExpressionContext.PresetValue);
            }
        }

        #endregion

        #endregion

        #region wrapped methods
        #region methods



        #region Object

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return this._ExpressionContext.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the native type's Equals then
        /// decides the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            return this._ExpressionContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._ExpressionContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            // Taken from the native instance, which keeps it consistent with Equals above, since
            // that also defers to the native object.
            return this._ExpressionContext.GetHashCode();
        }

        #endregion

        #region System.Reflection.IReflect

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped native instance,
        /// converted to VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public  Type GetType()
        {
            return (VallaRel.Type)this._ExpressionContext.GetType();
        }

        #endregion

        #region VallaRel.Common.IClrObject

        /// <summary>
        /// Unlike GetType above, this reports the runtime type of the wrapper class itself, through
        /// base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the same native reference that the implicit conversion to the native type gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _ExpressionContext;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ExpressionContext);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ExpressionContext);
        }

        #endregion

        #endregion

        #endregion
    }
    #endregion
}
