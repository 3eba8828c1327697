/*
 * Wraps a framework RootContext, which pairs the CodeExpression naming a serialization root with
 * the root object itself. A wrapper either adopts an existing context or builds a new one from an
 * expression and a value. Both parts can be read back, with the value offered either raw or as a
 * ClrObject. Conversions between the wrapper, the framework context and ClrObject keep null as
 * null, as the other wrappers in this namespace do.
 */
using VallaRel.CodeDom;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design.Serialization
{
    public class RootContext : IClrObject
    {
#region Constructors
        /// <summary>
        /// Adopts an existing context as is; a null argument is not rejected and surfaces only when
        /// a member is used.
        /// </summary>
        public RootContext(System.ComponentModel.Design.Serialization.RootContext rootContext)
        {
            _RootContext = rootContext;
        }
        /// <summary>
        /// The value is stored without ClrUtils.UnwrapObject, so whatever object is given, wrapper
        /// or not, becomes the context's Value. An argument typed as ClrObject picks the more
        /// specific overload below, which unwraps it first.
        /// </summary>
        public RootContext(CodeExpression expression, object value)
        {
            _RootContext = new System.ComponentModel.Design.Serialization.RootContext(expression, value);
        }
        public RootContext(CodeExpression expression, ClrObject value)
        {
            _RootContext = new System.ComponentModel.Design.Serialization.RootContext(expression, ClrUtils.UnwrapObject(value));
        }
#endregion
#region Wrappers
        public static implicit operator RootContext(System.ComponentModel.Design.Serialization.RootContext rootContext)
        {
            // Non-null contexts get a new wrapper on each conversion; null passes through as null.
            return rootContext != null ? new RootContext(rootContext) : null;
        }
        public static implicit operator System.ComponentModel.Design.Serialization.RootContext(RootContext rootContext)
        {
            return rootContext != null ? rootContext._RootContext : null;
        }
        public static implicit operator RootContext(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the ClrObject unwraps to anything other than
            // a framework RootContext.
            return rObject != null ? new RootContext((System.ComponentModel.Design.Serialization.RootContext)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(RootContext rootContext)
        {
            return rootContext != null ? ClrUtils.AsClrObject(rootContext._RootContext) : null;
        }
#endregion
        private System.ComponentModel.Design.Serialization.RootContext _RootContext;
#region Methods
        [DispId(0)]
        public CodeExpression Expression
        {
            get
            {
                return _RootContext.Expression;
            }
        }
        [DispId(1)]
        public object Value
        {
            get
            {
                // Returns the stored object unchanged. Value_ below returns the same object passed
                // through ClrUtils.AsClrObject, for callers that work in ClrObject terms.
                return _RootContext.Value;
            }
        }
        [DispId(2)]
        public ClrObject Value_
        {
            get
            {
                return ClrUtils.AsClrObject(_RootContext.Value);
            }
        }
        [DispId(3)]
        public override string ToString()
        {
            return _RootContext.ToString();
        }
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a RootContext wrapper compare equal to the framework
            // context it holds.
            return _RootContext.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _RootContext.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public override int GetHashCode()
        {
            return _RootContext.GetHashCode();
        }
        [DispId(7)]
        public new Type GetType()
        {
            return _RootContext.GetType();
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            // Reports this wrapper's class rather than the framework context's type.
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return _RootContext;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RootContext);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RootContext);
        }
#endregion
    }
}
