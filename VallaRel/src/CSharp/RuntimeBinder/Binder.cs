/*
 * Exposes the C# runtime binder factories to callers that work through this library's wrapper
 * types, with one instance method per factory. Each method passes its flags, names and types
 * unchanged to the matching static Microsoft.CSharp.RuntimeBinder.Binder method and returns the
 * resulting CallSiteBinder directly. Where a factory takes an argument or type-argument sequence,
 * the caller passes a GenericIEnumerable wrapper. That wrapper is unwrapped with
 * ClrUtils.UnwrapObject and cast to the sequence type the factory expects. The class holds no
 * state, so its methods can be called in any order.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Collections.Generic;

namespace VallaRel.CSharp.RuntimeBinder
{
    /// <summary>
    /// ClassInterfaceType.None means COM interop generates no class interface for this type, and
    /// the DispId values below number the methods from 0 in declaration order.
    /// </summary>
    [
        ClassInterface(ClassInterfaceType.None)
    ]
    public class Binder
    {
        #region Public methods

        [DispId(0)]
        public CallSiteBinder BinaryOperation(CSharpBinderFlags flags, ExpressionType operation, Type context, GenericIEnumerable argumentInfo)
        {
            // The unwrapped object is cast to IEnumerable of the Microsoft CSharpArgumentInfo
            // type, not this library's wrapper, so it must itself implement that interface. A null
            // result passes through the cast as null, and any other object makes the cast throw
            // InvalidCastException.
            return Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(flags, operation, context, (IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)VallaRel.Common.ClrUtils.UnwrapObject(argumentInfo));
        }

        [DispId(1)]
        public CallSiteBinder Convert(CSharpBinderFlags flags, Type type, Type context)
        {
            // Convert and IsEvent take no argument list, so their parameters are forwarded without
            // any unwrapping.
            return Microsoft.CSharp.RuntimeBinder.Binder.Convert(flags, type, context);
        }

        [DispId(2)]
        public CallSiteBinder GetIndex(CSharpBinderFlags flags, Type context, GenericIEnumerable argumentInfo)
        {
            return Microsoft.CSharp.RuntimeBinder.Binder.GetIndex(flags, context, (IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)VallaRel.Common.ClrUtils.UnwrapObject(argumentInfo));
        }

        [DispId(3)]
        public CallSiteBinder GetMember(CSharpBinderFlags flags, string name, Type context, GenericIEnumerable argumentInfo)
        {
            return Microsoft.CSharp.RuntimeBinder.Binder.GetMember(flags, name, context, (IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)VallaRel.Common.ClrUtils.UnwrapObject(argumentInfo));
        }

        [DispId(4)]
        public CallSiteBinder Invoke(CSharpBinderFlags flags, Type context, GenericIEnumerable argumentInfo)
        {
            return Microsoft.CSharp.RuntimeBinder.Binder.Invoke(flags, context, (IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)VallaRel.Common.ClrUtils.UnwrapObject(argumentInfo));
        }

        [DispId(5)]
        public CallSiteBinder InvokeMember(CSharpBinderFlags flags, string name, GenericIEnumerable typeArguments, Type context, GenericIEnumerable argumentInfo)
        {
            // Two sequences are unwrapped here: typeArguments must unwrap to an
            // IEnumerable<System.Type>, and argumentInfo to the argument-info sequence, each cast
            // the same way as in BinaryOperation.
            return Microsoft.CSharp.RuntimeBinder.Binder.InvokeMember(flags, name, (IEnumerable<System.Type>)VallaRel.Common.ClrUtils.UnwrapObject(typeArguments), context, (IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)VallaRel.Common.ClrUtils.UnwrapObject(argumentInfo));
        }

        [DispId(6)]
        public CallSiteBinder InvokeConstructor(CSharpBinderFlags flags, Type context, GenericIEnumerable argumentInfo)
        {
            return Microsoft.CSharp.RuntimeBinder.Binder.InvokeConstructor(flags, context, (IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)VallaRel.Common.ClrUtils.UnwrapObject(argumentInfo));
        }

        [DispId(7)]
        public CallSiteBinder IsEvent(CSharpBinderFlags flags, string name, Type context)
        {
            return Microsoft.CSharp.RuntimeBinder.Binder.IsEvent(flags, name, context);
        }

        [DispId(8)]
        public CallSiteBinder SetIndex(CSharpBinderFlags flags, Type context, GenericIEnumerable argumentInfo)
        {
            return Microsoft.CSharp.RuntimeBinder.Binder.SetIndex(flags, context, (IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)VallaRel.Common.ClrUtils.UnwrapObject(argumentInfo));
        }

        [DispId(9)]
        public CallSiteBinder SetMember(CSharpBinderFlags flags, string name, Type context, GenericIEnumerable argumentInfo)
        {
            return Microsoft.CSharp.RuntimeBinder.Binder.SetMember(flags, name, context, (IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)VallaRel.Common.ClrUtils.UnwrapObject(argumentInfo));
        }

        [DispId(10)]
        public CallSiteBinder UnaryOperation(CSharpBinderFlags flags, ExpressionType operation, Type context, GenericIEnumerable argumentInfo)
        {
            return Microsoft.CSharp.RuntimeBinder.Binder.UnaryOperation(flags, operation, context, (IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)VallaRel.Common.ClrUtils.UnwrapObject(argumentInfo));
        }

        #endregion
    }
}
