using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace VallaRel.Common
{
    /// <summary>
    /// Proxy class for handling .NET event callbacks.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ClrEventProxy : MarshalByRefObject
    {
        /// <summary>
        /// No return value callback procedure.
        /// </summary>
        private ClrEventHander m_handler;
        /// <summary>
        /// Has return value callback procedure.
        /// </summary>
        private ClrEventHanderR m_handlerR;
        /// <summary>
        /// Callback object, it contains all information about the callback methods.
        /// </summary>
        private ClrCallBack m_callBack;
        /// <summary>
        /// Container method used to invoke unity code callback procedure.
        /// </summary>
        private MethodInfo m_hookMethod;
        /// <summary>
        /// Indicate whether the .NET delegate has valuetype parameter.
        /// </summary>
        private bool m_hasValueTypeParam;

        /// <summary>
        /// The container methods used to invoke the unity code callback procedures without return value.
        /// </summary>
        public static MethodInfo[] OnEventMethodInfos;
        /// <summary>
        /// The container methods used to invoke the unity code callback procedures with return value.
        /// </summary>
        public static MethodInfo[] OnEventMethodInfosR;

        /// <summary>
        /// Contructor.
        /// </summary>
        /// <param name="callback">Callback object, it contains all information about the callback methods.</param>
        public ClrEventProxy(ClrCallBack callback)
        {
            m_callBack = callback;
            InitEventProxy();
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static ClrEventProxy()
        {
            // Slots 0 to 10 hold the fixed-arity hooks OnEvent0..OnEvent10, and slot 11 holds the
            // unsuffixed OnEvent(sender, e) hook. Both arrays must keep this layout because
            // InitEventProxy indexes them directly by parameter count.
            OnEventMethodInfos = new MethodInfo[12];
            OnEventMethodInfosR = new MethodInfo[12];
            for (int i = 0; i <= 11; i++)
            {
                // An empty suffix for i == 11 resolves "OnEvent" and "OnEventR", the
                // sender/EventArgs hooks, rather than "OnEvent11", which does not exist.
                string methodName = "";
                if (i != 11)
                    methodName = i.ToString();
                // GetMethod by name alone needs each name to be unique among public methods.
                // Adding an overload with the same name would make this lookup throw
                // AmbiguousMatchException in the type initializer.
                OnEventMethodInfos[i] = typeof(ClrEventProxy).GetMethod("OnEvent" + methodName);
                // The R entries are open generic method definitions. They must be closed with
                // MakeGenericMethod before a delegate can bind to them.
                OnEventMethodInfosR[i] = typeof(ClrEventProxy).GetMethod("OnEventR" + methodName);
            }
        }

        /// <summary>
        /// Callback object(read only).
        /// </summary>
        public ClrCallBack CallBackObject
        {
            get
            {
                return m_callBack;
            }
        }

        /// <summary>
        /// Container method used to invoke unity code callback procedure(read only).
        /// </summary>
        public MethodInfo HookMethod
        {
            get
            {
                return m_hookMethod;
            }
        }

        /// <summary>
        /// Initialize the callback proxy.
        /// </summary>
        private void InitEventProxy()
        {
            // The callback's target event decides which hook is chosen, so this must run before
            // any delegate is created.
            Type eventHandlerType = m_callBack.EventInfo.EventHandlerType;
            if (!ClrUtils.IsDelegate(eventHandlerType))
                throw new Exception("The callback type is not a delegate type.");

            // A delegate's signature is the signature of its Invoke method, so its parameters and
            // return type describe the event handler shape.
            MethodInfo methodInfo = eventHandlerType.GetMethod("Invoke");
            ParameterInfo[] parameters = methodInfo.GetParameters();
            // Hooks exist only for 0 to 10 loose parameters. An 11-parameter delegate passes this
            // check but would index slot 11, the sender/EventArgs hook, whose signature does not
            // match.
            if (parameters.Length > 11)
                throw new Exception("Function pointer with more than 11 parameters is not allowed.");

            // Any value-type parameter forces the expression-tree path in CreateDelegate. Binding
            // such a parameter directly to an object parameter of the hook fails, because a boxing
            // conversion is needed.
            m_hasValueTypeParam = false;
            foreach (ParameterInfo param in parameters)
            {
                if (param.ParameterType.IsValueType)
                {
                    m_hasValueTypeParam = true;
                    break;
                }
            }

            // Void delegates use the plain hooks and the ClrEventHander callback. Delegates that
            // return a value use the generic R hooks and the ClrEventHanderR callback.
            if (methodInfo.ReturnType == typeof(void))
            {
                // The standard (object sender, EventArgs-derived e) shape is routed to the
                // dedicated hook so that e is also handed to ClrEventArgs as the event args. Other
                // two-parameter shapes fall to OnEvent2.
                if (parameters.Length == 2 && parameters[0].ParameterType == typeof(object) && ClrUtils.IsEventArgs(parameters[1].ParameterType))
                    m_hookMethod = OnEventMethodInfos[11];
                else
                    m_hookMethod = OnEventMethodInfos[parameters.Length];
                // The "as" cast leaves m_handler null when the callback delegate is of another
                // type. That case is caught by the check below, not here.
                m_handler = m_callBack.GetCallBackDelegate() as ClrEventHander;
            }
            else
            {
                if (parameters.Length == 2 && parameters[0].ParameterType == typeof(object) && ClrUtils.IsEventArgs(parameters[1].ParameterType))
                    m_hookMethod = OnEventMethodInfosR[11];
                else
                    m_hookMethod = OnEventMethodInfosR[parameters.Length];
                // The hook's generic T is fixed to the event's return type so that the built
                // delegate returns the exact expected type. For example, a bool-returning event
                // binds to OnEventR2<bool>.
                m_hookMethod = m_hookMethod.MakeGenericMethod(new Type[] { methodInfo.ReturnType });
                m_handlerR = m_callBack.GetCallBackDelegate() as ClrEventHanderR;
            }

            // Exactly one handler field is set per proxy. If neither is set, the supplied callback
            // did not match the void or value-returning form that the event requires.
            if (m_handler == null && m_handlerR == null)
                throw new Exception("Invalid function pointer.\n" +
                    "Required:\tprocedure(sender: OleVariant; e: _CorEventArgs) of Object;\n\n" +
                    "Hint: Use RegisterEventCallBackDirect/UnRegisterEventCallBackDirect routine to add/remove functions directly on the object without creating proxy eventhandlers for the callbacks.");
        }

        /// <summary>
        /// Create a type compatible delegate.
        /// </summary>
        /// <param name="delegateType_">Type of .NET delegate, required.</param>
        /// <param name="instance">Delegate target object.</param>
        /// <param name="method">Method to be called by the delegate.</param>
        /// <returns>Type compatible delegate with the passed delegate type.</returns>
        private static Delegate CreateCompatibleDelegate(Type delegateType_, object instance, MethodInfo method)
        {
            // Builds a lambda whose parameters match the delegate type exactly. Each one is cast
            // to the hook's parameter type, and the result is cast to the delegate's return type.
            // For int and string parameters against hook parameters of object, this gives (int a,
            // string b) => this.OnEvent2((object)a, (object)b).
            if (!ClrUtils.IsDelegate(delegateType_))
                throw new Exception("The supplied type is not a delegate type.");

            MethodInfo invoke = delegateType_.GetMethod("Invoke");
            ParameterInfo[] parameters = method.GetParameters();
            IEnumerable<Type> parameterTypes = parameters.Select(m => m.ParameterType);
            IEnumerable<Type> convertTypes = invoke.GetParameters().Select(d => d.ParameterType);

            // Zip pairs parameters by position and stops at the shorter list. The hook chosen in
            // InitEventProxy has the same count as the delegate, so no parameter is dropped.
            var paramsAndArgs = parameterTypes.Zip(convertTypes,
                (methodType, delegateType) =>
                {
                    var delegateArg = Expression.Parameter(delegateType);
                    return new
                    {
                        DelegateArgument = delegateArg,
                        ConvertedArgument = methodType == delegateType ?
                            (Expression)delegateArg :
                            Expression.Convert(delegateArg, methodType)
                    };
                }).ToArray();

            // A null instance yields a static call. This proxy always passes itself, so the hook
            // is called as an instance method.
            var call = Expression.Call(
                instance == null ? null : Expression.Constant(instance),
                method,
                paramsAndArgs.Select(a => a.ConvertedArgument));

            // This covers a hook return type that differs from the delegate's. With a closed
            // generic hook the two types normally match, and the call is used as is.
            var retVal = invoke.ReturnType == method.ReturnType ?
                (Expression)call : Expression.Convert(call, invoke.ReturnType);

            var lambda = Expression.Lambda(
                delegateType_, retVal, paramsAndArgs.Select(a => a.DelegateArgument));

            // Compile emits code on every call, so creating a delegate this way costs more than
            // Delegate.CreateDelegate.
            return lambda.Compile();
        }

        /// <summary>
        /// Create .NET delegate according to the passed callback object.
        /// </summary>
        /// <returns>.NET delegate object.</returns>
        public Delegate CreateDelegate()
        {
            try
            {
                // Direct binding works when all parameters are reference types, because delegate
                // variance lets a reference-typed argument bind to an object parameter. Value
                // types must take the expression path.
                if (!m_hasValueTypeParam)
                    return System.Delegate.CreateDelegate(m_callBack.EventInfo.EventHandlerType, this, m_hookMethod);
                else
                    return CreateCompatibleDelegate(m_callBack.EventInfo.EventHandlerType, this, m_hookMethod);
            }
            catch (Exception ex)
            {
                try
                {
                    // When direct binding fails without value types, for example on a return-type
                    // mismatch, the compiled lambda is tried once as a fallback.
                    if (!m_hasValueTypeParam)
                        return CreateCompatibleDelegate(m_callBack.EventInfo.EventHandlerType, this, m_hookMethod);
                    else
                        throw ex;
                }
                catch
                {
                    // If the fallback also fails, the first exception is rethrown rather than the
                    // fallback's, so the caller sees the original binding error. Its stack trace
                    // is reset by "throw ex".
                    throw ex;
                }
            }
        }

        /// <summary>
        /// The container method of the callback procedure with no return value, sender and eventargs parameters.
        /// </summary>
        /// <param name="sender">Sender of the event, signature defined.</param>
        /// <param name="e">The eventargs, signature defined.</param>
        public void OnEvent(object sender, System.EventArgs e)
        {
            // A null handler makes the event a silent no-op. This happens when the proxy was set
            // up for the value-returning form.
            if (m_handler != null)
                m_handler.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, e, new object[] { sender, e }));
        }

        /// <summary>
        /// The container method of the callback procedure with no return value and zero parameters.
        /// </summary>
        public void OnEvent0()
        {
            // With zero parameters, both the event args and the argument array are null, not
            // empty.
            if (m_handler != null)
                m_handler.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, null));
        }

        /// <summary>
        /// The container method of the callback procedure with no return value and one parameter.
        /// </summary>
        /// <param name="p1">Input</param>
        public void OnEvent1(object p1)
        {
            if (m_handler != null)
                m_handler.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1 }));
        }

        /// <summary>
        /// The container method of the callback procedure with no return value and two parameters.
        /// </summary>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        public void OnEvent2(object p1, object p2)
        {
            if (m_handler != null)
                m_handler.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2 }));
        }

        /// <summary>
        /// The container method of the callback procedure with no return value and three parameters.
        /// </summary>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        public void OnEvent3(object p1, object p2, object p3)
        {
            if (m_handler != null)
                m_handler.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3 }));
        }

        /// <summary>
        /// The container method of the callback procedure with no return value and four parameters.
        /// </summary>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <param name="p4">Input</param>
        public void OnEvent4(object p1, object p2, object p3, object p4)
        {
            if (m_handler != null)
                m_handler.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3, p4 }));
        }

        /// <summary>
        /// The container method of the callback procedure with no return value and five parameters.
        /// </summary>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <param name="p4">Input</param>
        /// <param name="p5">Input</param>
        public void OnEvent5(object p1, object p2, object p3, object p4, object p5)
        {
            if (m_handler != null)
                m_handler.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3, p4, p5 }));
        }

        /// <summary>
        /// The container method of the callback procedure with no return value and six parameters.
        /// </summary>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <param name="p4">Input</param>
        /// <param name="p5">Input</param>
        /// <param name="p6">Input</param>
        public void OnEvent6(object p1, object p2, object p3, object p4, object p5, object p6)
        {
            if (m_handler != null)
                m_handler.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3, p4, p5, p6 }));
        }

        /// <summary>
        /// The container method of the callback procedure with no return value and seven parameters.
        /// </summary>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <param name="p4">Input</param>
        /// <param name="p5">Input</param>
        /// <param name="p6">Input</param>
        /// <param name="p7">Input</param>
        public void OnEvent7(object p1, object p2, object p3, object p4, object p5, object p6, object p7)
        {
            if (m_handler != null)
                m_handler.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3, p4, p5, p6, p7 }));
        }

        /// <summary>
        /// The container method of the callback procedure with no return value and eight parameters.
        /// </summary>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <param name="p4">Input</param>
        /// <param name="p5">Input</param>
        /// <param name="p6">Input</param>
        /// <param name="p7">Input</param>
        /// <param name="p8">Input</param>
        public void OnEvent8(object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8)
        {
            if (m_handler != null)
                m_handler.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3, p4, p5, p6, p7, p8 }));
        }

        /// <summary>
        /// The container method of the callback procedure with no return value and nine parameters.
        /// </summary>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <param name="p4">Input</param>
        /// <param name="p5">Input</param>
        /// <param name="p6">Input</param>
        /// <param name="p7">Input</param>
        /// <param name="p8">Input</param>
        /// <param name="p9">Input</param>
        public void OnEvent9(object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8, object p9)
        {
            if (m_handler != null)
                m_handler.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3, p4, p5, p6, p7, p8, p9 }));
        }

        /// <summary>
        /// The container method of the callback procedure with no return value and ten parameters.
        /// </summary>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <param name="p4">Input</param>
        /// <param name="p5">Input</param>
        /// <param name="p6">Input</param>
        /// <param name="p7">Input</param>
        /// <param name="p8">Input</param>
        /// <param name="p9">Input</param>
        /// <param name="p10">Input</param>
        public void OnEvent10(object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8, object p9, object p10)
        {
            if (m_handler != null)
                m_handler.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3, p4, p5, p6, p7, p8, p9, p10 }));
        }

        /// <summary>
        /// The container method of the callback procedure with return value, sender and eventargs parameters.
        /// </summary>
        /// <typeparam name="T">Return value type.</typeparam>
        /// <param name="sender">Sender of the event, signature defined.</param>
        /// <param name="e">The eventargs, signature defined.</param>
        /// <returns>Return value of the callback procedure.</returns>
        public T OnEventR<T>(object sender, System.EventArgs e)
        {
            // When the handler is absent or leaves returnObj null, default(T) is returned: null
            // for references, zero or false for value types.
            if (m_handlerR != null)
            {
                ClrObject returnObj = null;
                // The host supplies the result through the out parameter, which is preset to null
                // so that an untouched value means no result.
                m_handlerR.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, e, new object[] { sender, e }), out returnObj);
                if (returnObj != null)
                    return ClrUtils.Cast<T>(returnObj);
            }
            return default(T);
        }

        /// <summary>
        /// The container method of the callback procedure with return value and zero parameters.
        /// </summary>
        /// <typeparam name="T">Return value type.</typeparam>
        /// <returns>Return value of the callback procedure.</returns>
        public T OnEventR0<T>()
        {
            if (m_handlerR != null)
            {
                ClrObject returnObj = null;
                m_handlerR.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, null), out returnObj);
                if (returnObj != null)
                    return ClrUtils.Cast<T>(returnObj);
            }
            return default(T);
        }

        /// <summary>
        /// The container method of the callback procedure with return value and one parameters.
        /// </summary>
        /// <typeparam name="T">Return value type.</typeparam>
        /// <param name="p1">Input</param>
        /// <returns>Return value of the callback procedure.</returns>
        public T OnEventR1<T>(object p1)
        {
            if (m_handlerR != null)
            {
                ClrObject returnObj = null;
                m_handlerR.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1 }), out returnObj);
                if (returnObj != null)
                    return ClrUtils.Cast<T>(returnObj);
            }
            return default(T);
        }

        /// <summary>
        /// The container method of the callback procedure with return value and two parameters.
        /// </summary>
        /// <typeparam name="T">Return value type.</typeparam>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <returns>Return value of the callback procedure.</returns>
        public T OnEventR2<T>(object p1, object p2)
        {
            if (m_handlerR != null)
            {
                ClrObject returnObj = null;
                m_handlerR.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2 }), out returnObj);
                if (returnObj != null)
                    return ClrUtils.Cast<T>(returnObj);
            }
            return default(T);
        }

        /// <summary>
        /// The container method of the callback procedure with return value and three parameters.
        /// </summary>
        /// <typeparam name="T">Return value type.</typeparam>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <returns>Return value of the callback procedure.</returns>
        public T OnEventR3<T>(object p1, object p2, object p3)
        {
            if (m_handlerR != null)
            {
                ClrObject returnObj = null;
                m_handlerR.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3 }), out returnObj);
                if (returnObj != null)
                    return ClrUtils.Cast<T>(returnObj);
            }
            return default(T);
        }

        /// <summary>
        /// The container method of the callback procedure with return value and four parameters.
        /// </summary>
        /// <typeparam name="T">Return value type.</typeparam>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <param name="p4">Input</param>
        /// <returns>Return value of the callback procedure.</returns>
        public T OnEventR4<T>(object p1, object p2, object p3, object p4)
        {
            if (m_handlerR != null)
            {
                ClrObject returnObj = null;
                m_handlerR.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3, p4 }), out returnObj);
                if (returnObj != null)
                    return ClrUtils.Cast<T>(returnObj);
            }
            return default(T);
        }

        /// <summary>
        /// The container method of the callback procedure with return value and five parameters.
        /// </summary>
        /// <typeparam name="T">Return value type.</typeparam>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <param name="p4">Input</param>
        /// <param name="p5">Input</param>
        /// <returns>Return value of the callback procedure.</returns>
        public T OnEventR5<T>(object p1, object p2, object p3, object p4, object p5)
        {
            if (m_handlerR != null)
            {
                ClrObject returnObj = null;
                m_handlerR.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3, p4, p5 }), out returnObj);
                if (returnObj != null)
                    return ClrUtils.Cast<T>(returnObj);
            }
            return default(T);
        }

        /// <summary>
        /// The container method of the callback procedure with return value and six parameters.
        /// </summary>
        /// <typeparam name="T">Return value type.</typeparam>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <param name="p4">Input</param>
        /// <param name="p5">Input</param>
        /// <param name="p6">Input</param>
        /// <returns>Return value of the callback procedure.</returns>
        public T OnEventR6<T>(object p1, object p2, object p3, object p4, object p5, object p6)
        {
            if (m_handlerR != null)
            {
                ClrObject returnObj = null;
                m_handlerR.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3, p4, p5, p6 }), out returnObj);
                if (returnObj != null)
                    return ClrUtils.Cast<T>(returnObj);
            }
            return default(T);
        }

        /// <summary>
        /// The container method of the callback procedure with return value and seven parameters.
        /// </summary>
        /// <typeparam name="T">Return value type.</typeparam>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <param name="p4">Input</param>
        /// <param name="p5">Input</param>
        /// <param name="p6">Input</param>
        /// <param name="p7">Input</param>
        /// <returns>Return value of the callback procedure.</returns>
        public T OnEventR7<T>(object p1, object p2, object p3, object p4, object p5, object p6, object p7)
        {
            if (m_handlerR != null)
            {
                ClrObject returnObj = null;
                m_handlerR.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3, p4, p5, p6, p7 }), out returnObj);
                if (returnObj != null)
                    return ClrUtils.Cast<T>(returnObj);
            }
            return default(T);
        }

        /// <summary>
        /// The container method of the callback procedure with return value and eight parameters.
        /// </summary>
        /// <typeparam name="T">Return value type.</typeparam>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <param name="p4">Input</param>
        /// <param name="p5">Input</param>
        /// <param name="p6">Input</param>
        /// <param name="p7">Input</param>
        /// <param name="p8">Input</param>
        /// <returns>Return value of the callback procedure.</returns>
        public T OnEventR8<T>(object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8)
        {
            if (m_handlerR != null)
            {
                ClrObject returnObj = null;
                m_handlerR.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3, p4, p5, p6, p7, p8 }), out returnObj);
                if (returnObj != null)
                    return ClrUtils.Cast<T>(returnObj);
            }
            return default(T);
        }

        /// <summary>
        /// The container method of the callback procedure with return value and nine parameters.
        /// </summary>
        /// <typeparam name="T">Return value type.</typeparam>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <param name="p4">Input</param>
        /// <param name="p5">Input</param>
        /// <param name="p6">Input</param>
        /// <param name="p7">Input</param>
        /// <param name="p8">Input</param>
        /// <param name="p9">Input</param>
        /// <returns>Return value of the callback procedure.</returns>
        public T OnEventR9<T>(object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8, object p9)
        {
            if (m_handlerR != null)
            {
                ClrObject returnObj = null;
                m_handlerR.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3, p4, p5, p6, p7, p8, p9 }), out returnObj);
                if (returnObj != null)
                    return ClrUtils.Cast<T>(returnObj);
            }
            return default(T);
        }

        /// <summary>
        /// The container method of the callback procedure with return value and ten parameters.
        /// </summary>
        /// <typeparam name="T">Return value type.</typeparam>
        /// <param name="p1">Input</param>
        /// <param name="p2">Input</param>
        /// <param name="p3">Input</param>
        /// <param name="p4">Input</param>
        /// <param name="p5">Input</param>
        /// <param name="p6">Input</param>
        /// <param name="p7">Input</param>
        /// <param name="p8">Input</param>
        /// <param name="p9">Input</param>
        /// <param name="p10">Input</param>
        /// <returns>Return value of the callback procedure.</returns>
        public T OnEventR10<T>(object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8, object p9, object p10)
        {
            if (m_handlerR != null)
            {
                ClrObject returnObj = null;
                m_handlerR.Invoke(m_callBack.Target, new ClrEventArgs(m_callBack.EventInfo, null, new object[] { p1, p2, p3, p4, p5, p6, p7, p8, p9, p10 }), out returnObj);
                if (returnObj != null)
                    return ClrUtils.Cast<T>(returnObj);
            }
            return default(T);
        }
    }
}
