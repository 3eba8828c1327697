/*
 * Exposes the static factories of System.Linq.Expressions.DynamicExpression as instance methods
 * with dispatch ids, so late-bound clients can build dynamic nodes. Each overload passes its
 * inputs to the matching System factory. The System node it gets back is turned into the VallaRel
 * DynamicExpression by that wrapper's implicit conversion. The Dynamic overloads build the
 * delegate type from the argument types and returnType, while the MakeDynamic overloads take it as
 * their first parameter. Forms with one to four single Expressions sit beside array and sequence
 * forms, and the sequence forms unwrap through ClrUtils before the call.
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
    /// <summary>
    /// Holds no state, so one instance can serve any number of calls.
    /// </summary>
    public class DynamicExpressionHelper
    {
        [DispId(0)]
        public DynamicExpression Dynamic(VallaRel.Runtime.CompilerServices.CallSiteBinder binder,Type returnType,ExpressionArray arguments)
        {
        // The ExpressionArray and the binder are converted to the System Expression array and
        // System CallSiteBinder that the factory takes.
        return System.Linq.Expressions.DynamicExpression.Dynamic(binder,returnType,arguments);
        }
     

        [DispId(1)]
        public DynamicExpression Dynamic(VallaRel.Runtime.CompilerServices.CallSiteBinder binder,Type returnType,GenericIEnumerable arguments)
        {
        // Throws InvalidCastException when the unwrapped object is not an IEnumerable<Expression>.
        // For example, a list of strings fails here, before the factory runs.
        return System.Linq.Expressions.DynamicExpression.Dynamic(binder,returnType,(System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments));
        }
        [DispId(2)]
        public DynamicExpression Dynamic(VallaRel.Runtime.CompilerServices.CallSiteBinder binder,Type returnType,Expression arg0)
        {
        // With one argument, the derived delegate takes CallSite and arg0.Type and returns
        // returnType. For example, an object argument and an object result give Func<CallSite,
        // object, object>.
        return System.Linq.Expressions.DynamicExpression.Dynamic(binder,returnType,arg0);
        }
        [DispId(3)]
        public DynamicExpression Dynamic(VallaRel.Runtime.CompilerServices.CallSiteBinder binder,Type returnType,Expression arg0,Expression arg1)
        {
        return System.Linq.Expressions.DynamicExpression.Dynamic(binder,returnType,arg0,arg1);
        }
        [DispId(4)]
        public DynamicExpression Dynamic(VallaRel.Runtime.CompilerServices.CallSiteBinder binder,Type returnType,Expression arg0,Expression arg1,Expression arg2)
        {
        return System.Linq.Expressions.DynamicExpression.Dynamic(binder,returnType,arg0,arg1,arg2);
        }
        [DispId(5)]
        public DynamicExpression Dynamic(VallaRel.Runtime.CompilerServices.CallSiteBinder binder,Type returnType,Expression arg0,Expression arg1,Expression arg2,Expression arg3)
        {
        return System.Linq.Expressions.DynamicExpression.Dynamic(binder,returnType,arg0,arg1,arg2,arg3);
        }
        [DispId(6)]
        public DynamicExpression MakeDynamic(Type delegateType,VallaRel.Runtime.CompilerServices.CallSiteBinder binder,GenericIEnumerable arguments)
        {
        // delegateType must be a delegate whose first parameter is CallSite and whose remaining
        // parameters match the arguments; otherwise the System factory throws ArgumentException.
        return System.Linq.Expressions.DynamicExpression.MakeDynamic(delegateType,binder,(System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments));
        }
        [DispId(7)]
        public DynamicExpression MakeDynamic(Type delegateType,VallaRel.Runtime.CompilerServices.CallSiteBinder binder,ExpressionArray arguments)
        {
        return System.Linq.Expressions.DynamicExpression.MakeDynamic(delegateType,binder,arguments);
        }
        [DispId(8)]
        public DynamicExpression MakeDynamic(Type delegateType,VallaRel.Runtime.CompilerServices.CallSiteBinder binder,Expression arg0)
        {
        // For one argument the delegate must take exactly two parameters, CallSite and one
        // matching arg0.Type, for example Func<CallSite, object, object>.
        return System.Linq.Expressions.DynamicExpression.MakeDynamic(delegateType,binder,arg0);
        }
        [DispId(9)]
        public DynamicExpression MakeDynamic(Type delegateType,VallaRel.Runtime.CompilerServices.CallSiteBinder binder,Expression arg0,Expression arg1)
        {
        return System.Linq.Expressions.DynamicExpression.MakeDynamic(delegateType,binder,arg0,arg1);
        }
        [DispId(10)]
        public DynamicExpression MakeDynamic(Type delegateType,VallaRel.Runtime.CompilerServices.CallSiteBinder binder,Expression arg0,Expression arg1,Expression arg2)
        {
        return System.Linq.Expressions.DynamicExpression.MakeDynamic(delegateType,binder,arg0,arg1,arg2);
        }
        [DispId(11)]
        public DynamicExpression MakeDynamic(Type delegateType,VallaRel.Runtime.CompilerServices.CallSiteBinder binder,Expression arg0,Expression arg1,Expression arg2,Expression arg3)
        {
        // Four single arguments is the largest fixed form; longer argument lists go through the
        // array or sequence overloads.
        return System.Linq.Expressions.DynamicExpression.MakeDynamic(delegateType,binder,arg0,arg1,arg2,arg3);
        }

    }
}
