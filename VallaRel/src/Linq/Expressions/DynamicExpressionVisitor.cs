using System;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.Linq.Expressions
{
    /// <summary>
    /// Wraps a CLR DynamicExpressionVisitor for COM hosts, with DispIds fixed independently of
    /// ExpressionArray's. Generic VisitAndConvert calls go through the cached ClrObject in
    /// _instance.
    /// </summary>
    public class DynamicExpressionVisitor : IClrObject
    {
        private System.Linq.Expressions.DynamicExpressionVisitor _DynamicExpressionVisitor;
        /// <summary>
        /// Lazily filled by _instance. It holds the wrapped visitor as a ClrObject for generic
        /// method invocation.
        /// </summary>
        ClrObject _Instance;

        public DynamicExpressionVisitor(System.Linq.Expressions.DynamicExpressionVisitor dynamicExpressionVisitor)
        {
            _DynamicExpressionVisitor = dynamicExpressionVisitor;
        }

        /// <summary>
        /// Unwraps the ExpressionVisitor wrapper, expecting its inner object to be a
        /// DynamicExpressionVisitor.
        /// </summary>
        public DynamicExpressionVisitor(ExpressionVisitor expressionvisitor) : this(expressionvisitor.UnWrap<System.Linq.Expressions.DynamicExpressionVisitor>())
        {

        }

        public static implicit operator DynamicExpressionVisitor(System.Linq.Expressions.DynamicExpressionVisitor dynamicExpressionVisitor)
        {
            if (dynamicExpressionVisitor != null)
            {
                return new DynamicExpressionVisitor(dynamicExpressionVisitor);
            }
            return null;
        }

        public static implicit operator System.Linq.Expressions.DynamicExpressionVisitor(DynamicExpressionVisitor dynamicExpressionVisitor)
        {
            if (dynamicExpressionVisitor != null)
            {
                return dynamicExpressionVisitor._DynamicExpressionVisitor;
            }
            return null;
        }

        public static implicit operator DynamicExpressionVisitor(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // UnwrapObject must yield a DynamicExpressionVisitor, or the cast throws
                // InvalidCastException.
                return new DynamicExpressionVisitor((System.Linq.Expressions.DynamicExpressionVisitor)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(DynamicExpressionVisitor dynamicExpressionVisitor)
        {
            if (dynamicExpressionVisitor != null)
            {
                // Converting to ClrObject wraps the inner visitor, not this wrapper, unlike
                // ExpressionArray's conversion.
                return dynamicExpressionVisitor._DynamicExpressionVisitor.AsClrObject();
            }
            return null;
        }

        internal ClrObject _instance
        {
            get
            {
                // The ClrObject is created once and reused, so repeated VisitAndConvert calls
                // don't re-wrap the visitor.
                if (_Instance == (ClrObject)null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Visits the ReadOnlyCollection<Expression>.
        /// </summary>
        /// <param name="nodes"></param>
        [DispId(0)]
        public GenericReadOnlyCollection Visit(GenericReadOnlyCollection nodes)
        {
            return _DynamicExpressionVisitor.Visit((System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.Expression>)nodes.UnwrapObject()).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// Visits the Expression.
        /// </summary>
        /// <param name="node"></param>
        [DispId(1)]
        public Expression Visit(Expression node)
        {
            return (Expression)_DynamicExpressionVisitor.Visit((System.Linq.Expressions.Expression)node);
        }

        /// <summary>
        /// Visits the expression in the generic node and converts it to type
        /// System.Linq.Expressions.Expression`1.
        /// </summary>
        /// <param name="node">The expression to visit.</param>
        /// <param name="callerName">The name of the caller method.</param>
        [DispId(2)]
        public object VisitAndConvert(Type T, object node, string callerName)
        {
            // The generic method is resolved by name, with T as the type argument and (T, string)
            // as the parameter types. The node is unwrapped before the call, so the host may pass
            // a wrapper.
            return _instance.InvokeGenericMethod<object>("VisitAndConvert", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T, typeof(string) }), new object[] { node.UnwrapObject(), callerName });
        }
        /// <summary>
        /// Visits the expression in the generic node and converts it to type
        /// System.Linq.Expressions.Expression`1.
        /// </summary>
        /// <param name="callerName">The name of the caller method.</param>
        /// <returns>The visiting result.</returns>
        [DispId(3)]
        public ClrObject VisitAndConvert(Type T, ClrObject node, string callerName)
        {
            return _instance.InvokeGenericMethod<ClrObject>("VisitAndConvert", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T, typeof(string) }), new object[] { node.UnwrapObject(), callerName });
        }
        /// <summary>
        /// Visits the generic nodes and converts each to type
        /// System.Linq.Expressions.Expression`1.
        /// </summary>
        /// <param name="nodes">Specifies a collection of expressions to visit.</param>
        /// <param name="callerName">The name of the caller method.</param>
        /// <returns>The collection of visiting results.</returns>
        [DispId(4)]
        public GenericReadOnlyCollection VisitAndConvert(Type T, GenericReadOnlyCollection nodes, string callerName)
        {
            // Unlike the overloads above, this passes nodes without unwrapping them, and it
            // matches the first parameter against the open type ReadOnlyCollection<>.
            return _instance.InvokeGenericMethod<GenericReadOnlyCollection>("VisitAndConvert", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Collections.ObjectModel.ReadOnlyCollection<>), typeof(string) }), new object[] { nodes, callerName });
        }

        /// <summary>
        /// Creates a System.String representing the object on which this method is
        /// invoked.
        /// </summary>
        /// <returns>The System.String.</returns>
        [DispId(5)]
        public override string ToString()
        {
            return _DynamicExpressionVisitor.ToString();
        }

        /// <summary>
        /// Determines whether the specified object equals the current object.
        /// </summary>
        /// <param name="obj">The object to compare to the current object.</param>
        /// <returns>true if the objects equal; otherwise, false.</returns>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that a wrapped visitor compares equal to its inner
            // object. A null obj goes to the UnwrapObject extension unchanged.
            return _DynamicExpressionVisitor.Equals((object)obj.UnwrapObject());
        }

        /// <summary>
        /// Determines whether the specified object equals the current object.
        /// </summary>
        /// <param name="obj">The object to compare to the current object.</param>
        /// <returns>true if the objects equal; otherwise, false.</returns>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _DynamicExpressionVisitor.Equals((object)obj.UnwrapObject());
        }
        
        /// <summary>
        /// Returns the hash code for this object.
        /// </summary>
        /// <returns>The hash code for the object.</returns>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _DynamicExpressionVisitor.GetHashCode();
        }

        /// <summary>
        /// Used for casting when not using InterOp
        /// </summary>
        [DispId(9)]
        public ExpressionVisitor AsExpressionVisitor()
        {
            return _DynamicExpressionVisitor.Wrap<ExpressionVisitor>();
        }

        /// <summary>
        /// Gets the System.Type for this object.
        /// </summary>
        [DispId(10)]
        public Type GetType()
        {
            // This hides object.GetType and returns the inner visitor's type, while GetWrappedType
            // returns this wrapper's type.
            return (Type)_DynamicExpressionVisitor.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _DynamicExpressionVisitor;
        }
        /// <summary>
        /// Returns the DynamicExpressionVisitor as a void *.
        /// </summary>
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return _DynamicExpressionVisitor.AsPointer();
        }

        /// <summary>
        /// Returns the DynamicExpressionVisitor as a Common.ClrObject.
        /// </summary>
        [DispId(14)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _DynamicExpressionVisitor.AsClrObject();
        }
    }
}
