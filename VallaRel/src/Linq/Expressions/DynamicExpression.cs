/*
 * Wraps a System.Linq.Expressions.DynamicExpression, a node for a late-bound operation that a
 * CallSiteBinder resolves at run time. Like the other expression wrappers, it keeps one private
 * field, offers constructors and null-preserving implicit conversions to and from the System type
 * and ClrObject, and forwards its members to the field. Results of the System type come back
 * through these conversions, so Update returns a fresh wrapper around whatever node the System
 * call gives. Argument lists and sequences cross between the two sides through ClrUtils wrapping
 * and unwrapping.
 */
using System;
using System.Collections.Generic;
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
    public class DynamicExpression : IClrObject
    {
        private System.Linq.Expressions.DynamicExpression _DynamicExpression;

        public DynamicExpression(System.Linq.Expressions.DynamicExpression dynamicExpression)
        {
            _DynamicExpression = dynamicExpression;
        }

        /// <summary>
        /// Unwraps the library Expression via ClrUtils.UnWrap into the System dynamic node, then
        /// chains to the primary constructor.
        /// </summary>
        public DynamicExpression(Expression expression) : this (ClrUtils.UnWrap<System.Linq.Expressions.DynamicExpression>(expression))
        {
        }

        public static implicit operator DynamicExpression(System.Linq.Expressions.DynamicExpression dynamicExpression)
        {
            if (dynamicExpression != null) { return new DynamicExpression(dynamicExpression); }
            return null;
        }

        public static implicit operator System.Linq.Expressions.DynamicExpression( DynamicExpression dynamicExpression)
        {
            if (dynamicExpression != null) { return dynamicExpression._DynamicExpression; }
            return null;
        }

        public static implicit operator DynamicExpression(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject holds a non-null
            // object that is not a dynamic node.
            if (rObject != null) { return new DynamicExpression((System.Linq.Expressions.DynamicExpression)ClrUtils.UnwrapObject(rObject)); }
            return null;
        }

        public static implicit operator ClrObject(DynamicExpression dynamicExpression)
        {
            if (dynamicExpression != null) { return ClrUtils.AsClrObject(dynamicExpression._DynamicExpression); }
            return null;
        }

        [DispId(0)]
        public Type Type { get { return _DynamicExpression.Type;}}

        [DispId(1)]
        public ExpressionType NodeType { get { return _DynamicExpression.NodeType;}}

        /// <summary>
        /// The binder decides at run time what the operation does. The System binder is returned as
        /// this library's CallSiteBinder type.
        /// </summary>
        [DispId(2)]
        public VallaRel.Runtime.CompilerServices.CallSiteBinder Binder { get { return _DynamicExpression.Binder;}}

        /// <summary>
        /// The call site's delegate takes CallSite first, then the argument types, and returns the
        /// result type. For example, a binary operation on two objects yielding an object uses
        /// Func&lt;CallSite, object, object, object&gt;.
        /// </summary>
        [DispId(3)]
        public Type DelegateType { get { return _DynamicExpression.DelegateType;}}

        /// <summary>
        /// Calls ClrUtils.Wrap on the node's read-only argument list afresh on every read.
        /// </summary>
        [DispId(4)]
        public GenericReadOnlyCollection Arguments { get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_DynamicExpression.Arguments);}}

        /// <summary>
        /// Dynamic nodes report true here. Reduce therefore returns a rewritten tree that calls
        /// through a CallSite rather than the node itself, and ReduceAndCheck does not throw.
        /// </summary>
        [DispId(5)]
        public bool CanReduce { get { return _DynamicExpression.CanReduce;}}

        [DispId(6)]
        public DynamicExpression Update(GenericIEnumerable arguments)
        {
        // The sequence is unwrapped and cast to IEnumerable<Expression>, which throws
        // InvalidCastException for any other object. The System Update returns the same node when
        // the elements match the current arguments, and otherwise builds a new node with the same
        // binder and delegate type.
        return _DynamicExpression.Update((System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments));
        }
     

        [DispId(7)]
        public Expression Reduce()
        {
        return _DynamicExpression.Reduce();
        }

        [DispId(8)]
        public Expression ReduceAndCheck()
        {
        return _DynamicExpression.ReduceAndCheck();
        }
     

        [DispId(9)]
        public Expression ReduceExtensions()
        {
        return _DynamicExpression.ReduceExtensions();
        }
     

        [DispId(10)]
        public override string ToString()
        {
        return _DynamicExpression.ToString();
        }
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so that wrappers and ClrObjects compare by their underlying
            // nodes.
            return _DynamicExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
         return _DynamicExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return  _DynamicExpression.GetHashCode();
        }
        [DispId(14)]
        public Expression AsExpression()
        {
       return ClrUtils.Wrap<Expression>(_DynamicExpression);
        }

        /// <summary>
        /// Returns the held node's System type. GetWrappedType returns this wrapper class's type
        /// instead.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        {
            return _DynamicExpression.GetType();
        }
        [DispId(16)]
        public  Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(17)]
        public  object Unwrap()
        {
        return _DynamicExpression;
        }

        [DispId(18)]
        public  IntPtr AsPointer()
        {
        return ClrUtils.AsPointer(_DynamicExpression);
        }
       
        [DispId(19)]
        public  ClrObject AsClrObject()
        {
        return ClrUtils.AsClrObject(_DynamicExpression);
        }
    }
}
