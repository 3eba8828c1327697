using VallaRel.Common;
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;

namespace VallaRel.Linq.Expressions
{
    /// <summary>
    /// <see cref="System.Linq.Expressions.Expression{T}"/>
    /// </summary>
    public class GenericExpression : IClrObject
    {
        /// <summary>
        /// Holds the Expression&lt;T&gt; behind a late-bound wrapper. Every member below reaches it
        /// by member name, not through a typed reference, so a misspelled or renamed name string
        /// fails only when that member is called.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The delegate type argument of Expression&lt;T&gt;, captured once in the constructor. It
        /// is not the lambda's return type.
        /// </summary>
        private Type _t;

        /// <summary>
        /// Validates the generic object and wraps it in a GenericExpression
        /// <seealso cref="ClrUtils.AsClrObject(object)"/>
        /// </summary>
        /// <param name="genericObject">The generic object.</param>
        /// <param name="paramName">Name of the parameter.</param>
        /// <exception cref="ArgumentNullException">genericObject</exception>
        /// <exception cref="ApplicationException">'genericObject' is not a generic type
        /// or
        /// 'genericObject' object is not of generic type 'System.Linq.Expressions.Expression{T}'</exception>
        internal GenericExpression(object genericObject, string paramName)
        {
            // Checked first so the GetType call below cannot throw NullReferenceException. The
            // message carries the caller's parameter name so each public entry point reports its
            // own argument.
            if(genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }

            // The runtime type is tested, not the declared type, so any object passed as plain
            // object can be accepted if it really is an Expression<T>.
            Type genType = genericObject.GetType();
            // Tested before the generic-definition match so that non-generic input gets its own
            // message.
            if(!genType.IsGenericType)
            {
                throw new ApplicationException(paramName + " is not a generic type");
            }
            // Compares against the open definition Expression<>, so any delegate type argument is
            // accepted.
            if(!ClrUtils.ValidateGenericType(genType, typeof(Expression<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Linq.Expressions.Expression<>'");
            }

            // Wrapping happens only after both checks pass, so a rejected argument never produces
            // a half-built wrapper.
            _instance = ClrUtils.AsClrObject(genericObject);

            // Index 0 is safe because Expression<> has exactly one type argument and validation
            // has passed. For Expression<Func<int, bool>>, _t is Func<int, bool>.
            _t = genType.GetGenericArguments()[0];
        }

        /// <summary>
        /// Validates the generic object and wraps it in a GenericExpression
        /// <seealso cref="ClrUtils.AsClrObject(object)"/>
        /// </summary>
        /// <param name="genericObject">The generic object.</param>
        public GenericExpression(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }

        /// <summary>
        /// A LambdaExpression that is not an Expression&lt;T&gt; fails the generic checks above and
        /// throws ApplicationException.
        /// </summary>
        public GenericExpression(LambdaExpression lambdaexpression) : this(ClrUtils.UnwrapObject(lambdaexpression), "lambdaexpression") { }

        /// <summary>
        /// A null ClrObject maps to a null wrapper rather than throwing. Any other object goes
        /// through the full validation, with "CorObject" as the name in error messages.
        /// </summary>
        public static implicit operator GenericExpression(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericExpression(ClrUtils.UnwrapObject(rObject), "CorObject");
            }

            return null;
        }

        /// <summary>
        /// Hands back the held ClrObject itself rather than building a new one.
        /// </summary>
        public static implicit operator ClrObject(GenericExpression genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }

            return null;
        }

        /// <summary>
        /// Gets type of T in this <see cref="Expression{T}"/>.
        /// </summary>
        [DispId(0)]
        public Type T
        {
            get { return _t; }
        }

        /// <summary>
        /// Gets the static type of the expression that this <see cref="Expression"/> represents.
        /// </summary>
        [DispId(1)]
        public Type Type
        {
            // Read by name on every call, through the held ClrObject.
            get { return _instance.GetPropertyValue<Type>("Type"); }
        }

        /// <summary>
        /// Returns the node type of this Expression. Extension nodes should return
        /// ExpressionType.Extension when overriding this method.
        /// </summary>
        /// <returns>The <see cref="System.Linq.Expressions.ExpressionType"/> of the Expression.</returns>
        [DispId(2)]
        public ExpressionType NodeType
        {
            get { return _instance.GetPropertyValue<ExpressionType>("NodeType"); }
        }

        /// <summary>
        /// Gets the parameters of the lambda expression.
        /// </summary>
        [DispId(3)]
        public Collections.ObjectModel.GenericReadOnlyCollection Parameters
        {
            // The converted result comes from GetPropertyValue, so the collection arrives already
            // wrapped for late-bound clients.
            get { return _instance.GetPropertyValue<Collections.ObjectModel.GenericReadOnlyCollection>("Parameters"); }
        }

        /// <summary>
        /// Gets the name of the lambda expression.
        /// </summary>
        [DispId(4)]
        public string Name
        {
            get { return _instance.GetPropertyValue<string>("Name"); }
        }

        /// <summary>
        /// Gets the body of the lambda expression.
        /// </summary>
        [DispId(5)]
        public Expression Body
        {
            get { return _instance.GetPropertyValue<Expression>("Body"); }
        }

        /// <summary>
        /// Gets the return type of the lambda expression.
        /// </summary>
        [DispId(6)]
        public Type ReturnType
        {
            get { return _instance.GetPropertyValue<Type>("ReturnType"); }
        }

        /// <summary>
        /// Gets a value that indicates whether the lambda expression will be compiled
        /// with the tail call optimization.
        /// </summary>
        [DispId(7)]
        public bool TailCall
        {
            get { return _instance.GetPropertyValue<bool>("TailCall"); }
        }

        /// <summary>
        /// Gets a value that indicates whether this node can be reduced.
        /// </summary>
        [DispId(8)]
        public bool CanReduce
        {
            get { return _instance.GetPropertyValue<bool>("CanReduce"); }
        }

        /// <summary>
        /// Produces a delegate that represents the lambda expression.        
        /// </summary>
        /// <returns>A Delegate containing the compiled version of the lambda expression.</returns>
        [DispId(9)]
        public object Compile()
        {
            // Returns the compiled delegate as a plain object for clients that can call it
            // directly.
            return _instance.InvokeMethod<object>("Compile");
        }

        /// <summary>
        /// Compile_ returns the same compiled delegate wrapped as a ClrObject. It needs its own
        /// name and DispId because late-bound callers cannot pick an overload by return type alone.
        /// </summary>
        [DispId(10)]
        public ClrObject Compile_()
        {
            return _instance.InvokeMethod<ClrObject>("Compile");
        }

        /// <summary>
        /// Produces a delegate that represents the lambda expression.
        /// </summary>
        /// <param name="debugInfoGenerator">Debug info generator used when JIT-ting or null
        /// if no debug information should be emitted.</param>
        /// <returns>A Delegate containing the compiled version of the lambda expression</returns>
        /// <seealso cref="System.Runtime.CompilerServices.DebugInfoGenerator"/>
        [DispId(11)]
        public object Compile(Runtime.CompilerServices.DebugInfoGenerator debugInfoGenerator)
        {
            // The explicit type array selects the Compile(DebugInfoGenerator) overload. Without
            // it, a lookup by name alone would also match Compile(), and a null argument carries
            // no type to choose by.
            return _instance.InvokeMethod<object>("Compile",
                ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.DebugInfoGenerator)),
                new object[] { debugInfoGenerator });
        }

        /// <summary>
        /// Produces a delegate that represents the lambda expression.
        /// </summary>
        /// <param name="debugInfoGenerator">Debug info generator used when JIT-ting or null
        /// if no debug information should be emitted.</param>
        /// <returns>A Delegate containing the compiled version of the lambda expression</returns>
        /// <seealso cref="System.Runtime.CompilerServices.DebugInfoGenerator"/>
        [DispId(12)]
        public ClrObject Compile_(Runtime.CompilerServices.DebugInfoGenerator debugInfoGenerator)
        {
            // Same overload selection as the object-returning form, with the result wrapped as a
            // ClrObject.
            return _instance.InvokeMethod<ClrObject>("Compile",
                ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.DebugInfoGenerator)),
                new object[] { debugInfoGenerator });
        }

        /// <summary>
        /// Creates a new expression that is like this one, but using the supplied children. If all of
        /// the children are the same, it will return this expression.
        /// </summary>
        /// <param name="body">The <see cref="System.Linq.Expressions.Expression{T}.Body"/> property of the result.</param>
        /// <param name="parameters">The <see cref="System.Linq.Expressions.Expression{T}.Parameters"/> property of the result.</param>
        /// <returns>This expression if no children changed, or an expression with the updated children.</returns>
        [DispId(13)]
        public GenericExpression Update(Expression body, Collections.Generic.GenericIEnumerable parameters)
        {
            // The type array must match the parameter types of Update exactly, including the
            // constructed IEnumerable<> type, or the method lookup finds nothing. The result is
            // converted to a GenericExpression through that class's implicit conversion, so it
            // goes through the same generic validation.
            return _instance.InvokeMethod<GenericExpression>("Update",
                ClrUtils.CreateTypeArray(typeof(Expression), typeof(System.Collections.Generic.IEnumerable<>)
                    .MakeGenericType(typeof(ParameterExpression))),
                new object[] { body, parameters });
        }

        /// <summary>
        /// Compiles the lambda into a method definition.
        /// </summary>
        /// <param name="method">A MethodBuilder which will be used to hold the lambda&#39;s IL.</param>
        [DispId(14)]
        public void CompileToMethod(Reflection.Emit.MethodBuilder method)
        {
            // The type array pins the one-argument CompileToMethod overload.
            _instance.InvokeMethod("CompileToMethod",
                ClrUtils.CreateTypeArray(typeof(System.Reflection.Emit.MethodBuilder)),
                new object[] { method });
        }

        /// <summary>
        /// Compiles the lambda into a method definition and custom debug information.
        /// </summary>
        /// <param name="method">A MethodBuilder which will be used to hold the lambda&#39;s IL.</param>
        /// <param name="debugInfoGenerator">The debug info generator that will be used.</param>
        [DispId(15)]
        public void CompileToMethod(Reflection.Emit.MethodBuilder method,
            Runtime.CompilerServices.DebugInfoGenerator debugInfoGenerator)
        {
            // Both parameter types are listed so the two-argument overload is chosen even when
            // debugInfoGenerator is null.
            _instance.InvokeMethod("CompileToMethod",
                ClrUtils.CreateTypeArray(typeof(System.Reflection.Emit.MethodBuilder), typeof(System.Runtime.CompilerServices.DebugInfoGenerator)),
                new object[] { method, debugInfoGenerator });
        }

        /// <summary>
        /// Reduces the expression tree node to a simpler expression.
        /// If CanReduce returns true, this should return a valid expression. If CanReduce 
        /// returns false, this should return the node unmodified.
        /// </summary>  
        /// <returns>The reduced expression.</returns>
        [DispId(16)]
        public Expression Reduce()
        {
            return _instance.InvokeMethod<Expression>("Reduce");
        }

        /// <summary>
        /// Reduces this node to a simpler expression. If CanReduce returns
        /// true, this should return a valid expression.
        /// This method is allowed to reduce to another extension node which
        /// must be further reduced.
        /// </summary>
        /// <returns>The reduced expression.</returns>
        [DispId(17)]
        public Expression ReduceAndCheck()
        {
            return _instance.InvokeMethod<Expression>("ReduceAndCheck");
        }

        /// <summary>
        /// Reduces the node and then calls the visitor delegate on the reduced expression.
        /// Throws an exception if the node isn&#39;t reducible.
        /// </summary>
        /// <returns>Expression. The expression being visited, or an alternate expression that should replace it.</returns>
        [DispId(18)]
        public Expression ReduceExtensions()
        {
            return _instance.InvokeMethod<Expression>("ReduceExtensions");
        }

        /// <summary>
        /// Creates a <see cref="string" /> representation of the Expression.
        /// </summary>
        /// <returns>A <see cref="string" /> representation of the Expression.</returns>
        [DispId(19)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns>System.Boolean. true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(20)]
        public override bool Equals(object obj)
        {
            // obj is passed on as given to the wrapped object's Equals.
            return _instance.InvokeMethod<bool>("Equals",
                ClrUtils.CreateTypeArray(typeof(object)),
                new object[] { obj });
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns>System.Boolean. true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject is passed as an object argument, matching the Equals(object) signature
            // named in the type array.
            return _instance.InvokeMethod<bool>("Equals",
                ClrUtils.CreateTypeArray(typeof(object)),
                new object[] { obj });
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>int. A hash code for the current System.Object.</returns>
        [DispId(22)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped expression, so two wrappers around the same
            // expression hash alike.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Wraps the internal <see cref="ClrObject"/> to the <see cref="Type"/> for it&#39;s type.
        /// <seealso cref="GetWrappedType"/>
        /// </summary>
        /// <returns>Type. The type of the current instance.</returns>
        [DispId(23)]
        public Type GetType()
        {
            // Hides object.GetType for late-bound clients and returns whatever the held
            // ClrObject's GetType gives.
            return _instance.GetType();
        }

        /// <summary>
        /// Wraps the object for the current ClrObj type.
        /// </summary>
        /// <returns>LambdaExpression. Current ClrObj as the Type.</returns>
        [DispId(24)]
        public LambdaExpression AsLambdaExpression()
        {
            // Re-wraps the same held instance as a LambdaExpression wrapper; no copy of the
            // expression is made.
            return ClrUtils.Wrap<LambdaExpression>(_instance);
        }

        /// <summary>
        /// Gets the wrapped <see cref="Type"/>.
        /// </summary>
        /// <returns>The wrapped type</returns>
        [DispId(25)]
        public Type GetWrappedType()
        {
            // base.GetType is object's implementation, so this returns the wrapper class's own
            // runtime type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps the <see cref="ClrObject">Clr object</see>. (FrameWork Object)
        /// </summary>
        /// <returns>The object connected to the current clr object</returns>
        [DispId(26)]
        public object Unwrap()
        {
            // Returns the framework object behind the held ClrObject.
            return _instance.Unwrap();
        }

        /// <summary>
        /// Gets the raw clr object pointer.
        /// </summary>
        [DispId(27)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Gets the <see cref="ClrObject"/> as its self.
        /// </summary>
        /// <returns>ClrObject. Current ClrObj.</returns>
        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
