/*
 * Wraps a System.Linq.Expressions.DefaultExpression in a class whose members carry COM dispatch
 * ids. A single private field holds the wrapped node, and every member forwards to it. The
 * constructors and implicit conversions move values between the wrapper, the System type and
 * ClrObject, and each conversion maps null to null in either direction. The DispId numbers are set
 * by hand for each member, so clients that call by id depend on them staying fixed.
 */
using System;
using System.Linq.Expressions;
using VallaRel.Common;
using System.Linq.Expressions;
using VallaRel.Linq.Expressions;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Dynamic;
using VallaRel.IO;
using VallaRel.Media;
using VallaRel.Net;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Xml;
using VallaRel.Xml.XPath;
using VallaRel.Xml.Xsl;

namespace VallaRel.Linq.Expressions
{
    public class DefaultExpression : IClrObject
    {
        /// <summary>
        /// The wrapped node. Only the constructor assigns it, and if it is null every forwarding
        /// member throws NullReferenceException.
        /// </summary>
        private System.Linq.Expressions.DefaultExpression _DefaultExpression;

        public DefaultExpression(System.Linq.Expressions.DefaultExpression defaultExpression)
        {
            _DefaultExpression = defaultExpression;
        }

        /// <summary>
        /// Unwraps the library Expression through ClrUtils.UnWrap into the System node type, then
        /// passes it to the primary constructor.
        /// </summary>
        public DefaultExpression(Expression expression) : this (ClrUtils.UnWrap<System.Linq.Expressions.DefaultExpression>(expression))
        {
        }

        public static implicit operator DefaultExpression(System.Linq.Expressions.DefaultExpression defaultExpression)
        {
            if (defaultExpression != null) { return new DefaultExpression(defaultExpression); }
            return null;
        }

        public static implicit operator System.Linq.Expressions.DefaultExpression( DefaultExpression defaultExpression)
        {
            if (defaultExpression != null) { return defaultExpression._DefaultExpression; }
            return null;
        }

        public static implicit operator DefaultExpression(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject holds a non-null
            // node of another kind, such as a ConstantExpression.
            if (rObject != null) { return new DefaultExpression((System.Linq.Expressions.DefaultExpression)ClrUtils.UnwrapObject(rObject)); }
            return null;
        }

        public static implicit operator ClrObject(DefaultExpression defaultExpression)
        {
            if (defaultExpression != null) { return ClrUtils.AsClrObject(defaultExpression._DefaultExpression); }
            return null;
        }

        [DispId(0)]
        public Type Type { get { return _DefaultExpression.Type;}}

        [DispId(1)]
        public ExpressionType NodeType { get { return _DefaultExpression.NodeType;}}

        /// <summary>
        /// A default node has nothing to reduce to, so CanReduce is false. Reduce then returns the
        /// node itself, and ReduceAndCheck throws because it requires a reducible node.
        /// </summary>
        [DispId(2)]
        public bool CanReduce { get { return _DefaultExpression.CanReduce;}}

        [DispId(3)]
        public Expression Reduce()
        {
        return _DefaultExpression.Reduce();
        }

        [DispId(4)]
        public Expression ReduceAndCheck()
        {
        return _DefaultExpression.ReduceAndCheck();
        }
     

        [DispId(5)]
        public Expression ReduceExtensions()
        {
        return _DefaultExpression.ReduceExtensions();
        }
     

        [DispId(6)]
        public override string ToString()
        {
        return _DefaultExpression.ToString();
        }
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against another wrapper or a ClrObject
            // compares the underlying nodes, using the System node's own Equals.
            return _DefaultExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
         return _DefaultExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return  _DefaultExpression.GetHashCode();
        }
        [DispId(10)]
        public Expression AsExpression()
        {
       return ClrUtils.Wrap<Expression>(_DefaultExpression);
        }

        /// <summary>
        /// Hides object.GetType and returns the held node's type,
        /// System.Linq.Expressions.DefaultExpression. GetWrappedType below returns this class's
        /// type, VallaRel.Linq.Expressions.DefaultExpression.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            return _DefaultExpression.GetType();
        }
        [DispId(12)]
        public  Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public  object Unwrap()
        {
        // Returns the same object that the implicit conversion to the System type yields.
        return _DefaultExpression;
        }

        [DispId(14)]
        public  IntPtr AsPointer()
        {
        return ClrUtils.AsPointer(_DefaultExpression);
        }
       
        [DispId(15)]
        public  ClrObject AsClrObject()
        {
        // Uses the same ClrUtils.AsClrObject call as the ClrObject conversion operator.
        return ClrUtils.AsClrObject(_DefaultExpression);
        }
    }
}
