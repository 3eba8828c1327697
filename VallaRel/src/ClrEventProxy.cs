/*
 * Bridges an arbitrary .NET delegate-typed event to a callback that receives every call as a
 * ClrEventArgs. The constructor inspects the callback's delegate type and picks one of the public
 * OnEvent or OnEventR methods, either by parameter count or by the (object, EventArgs) shape. It
 * also stores the matching handler taken from the callback. CreateDelegate then binds that chosen
 * hook to this instance as a delegate of the event's type, building an expression-tree adapter
 * when a direct bind cannot work. When the event fires, the hook packs its arguments into a
 * ClrEventArgs and invokes the handler with the callback's Target, and for non-void events it
 * casts the handler's out value to the return type.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Common;

namespace VallaRel
{
	/// <summary>
	/// One proxy is built per callback; HookMethod and CallBackObject expose what the constructor
	/// chose, and CreateDelegate turns them into the delegate to attach.
	/// </summary>
	[global::System.Serializable]
	internal sealed class ClrEventProxy : System.MarshalByRefObject
	{
		/// <summary>
		/// Set only for void-returning event delegates; the OnEvent hooks do nothing while it is
		/// null.
		/// </summary>
		private ClrEventHander m_handler;
		/// <summary>
		/// Set only for non-void event delegates; the OnEventR hooks read their return value from
		/// its out argument.
		/// </summary>
		private ClrEventHanderR m_handlerR;
		private ClrCallBack m_callBack;
		private MethodInfo m_hookMethod;
		/// <summary>
		/// True when any delegate parameter is a value type; CreateDelegate then goes straight to
		/// the expression-tree adapter, because delegate variance cannot turn a value type into the
		/// hooks' object parameters.
		/// </summary>
		private bool m_hasValueTypeParam;
		/// <summary>
		/// Index n from 0 to 10 holds OnEventn, taking n object parameters, and index 11 holds the
		/// (sender, EventArgs) form OnEvent; the R array mirrors this with open generic methods
		/// that still need MakeGenericMethod.
		/// </summary>
		static public MethodInfo[] OnEventMethodInfos;
		static public MethodInfo[] OnEventMethodInfosR;

		public ClrEventProxy(ClrCallBack callback)
		{
			m_callBack = callback;
			InitEventProxy();
		}

		/// <summary>
		/// Fills both tables once before first use; GetMethod(string) finds public members only, so
		/// a hook renamed or made non-public leaves a null slot here.
		/// </summary>
		static ClrEventProxy()
		{
			OnEventMethodInfos = new MethodInfo[12];
			OnEventMethodInfosR = new MethodInfo[12];

			for (int i = 0; i <= 11; i++)
			{
				string pcount;
				// Slot 11 maps to the unsuffixed name, so i = 3 looks up OnEvent3 and OnEventR3
				// while i = 11 looks up OnEvent and OnEventR.
				if (i == 11)
				{
					pcount = string.Empty;
				}
				else
				{
					pcount = i.ToString();
				}
				OnEventMethodInfos[i] = typeof(ClrEventProxy).GetMethod("OnEvent" + pcount);
				OnEventMethodInfosR[i] = typeof(ClrEventProxy).GetMethod("OnEventR" + pcount);

			}
		}

		public ClrCallBack CallBackObject
		{
			get
			{
				return m_callBack;
			}
		}

		public MethodInfo HookMethod
		{ 
			get
			{
				return m_hookMethod;
			}
		}

		/// <summary>
		/// Chooses m_hookMethod and the handler field; it has to run before CreateDelegate or any
		/// hook, which is why the constructor calls it.
		/// </summary>
		private void InitEventProxy()
		{
			var delegateType = (System.Type)m_callBack.EventHandlerType;
			if(!ClrUtils.IsDelegate(delegateType))
			{
				throw new System.Exception("The callback type is not a delegate type.");
			}

			var delegateMethod = delegateType.GetMethod("Invoke");
			var delegateParams = delegateMethod.GetParameters();

			// The tables have twelve slots, so a count above 11 would index past their end.
			if (delegateParams.Length > 11)
			{
				throw new System.Exception("Function pointer with more than 11 parameters is not allowed.");
			}

			m_hasValueTypeParam = false;
			foreach (ParameterInfo info in delegateParams)
			{
				if (info.ParameterType.IsValueType)
				{
					m_hasValueTypeParam = true;
				}
			}

			if (delegateMethod.ReturnType == typeof(void))
			{
				// A delegate shaped like (object sender, SomeEventArgs e) uses slot 11 so the hook
				// receives sender and e separately; any other signature, for example (int,
				// string), uses the slot matching its count, here OnEvent2.
				if (delegateParams.Length == 2 && delegateParams[0].ParameterType == typeof(object) && 
					ClrUtils.IsEventArgs(delegateParams[1].ParameterType))
				{
					m_hookMethod = OnEventMethodInfos[11];
				}
				else
				{
					m_hookMethod = OnEventMethodInfos[delegateParams.Length];
				}
				// The callback's delegate must be a ClrEventHander for void events; any other
				// delegate type leaves the field null and fails the check below.
				m_handler = m_callBack.GetCallBackDelegate() as ClrEventHander;
			}
			else
			{
				if (delegateParams.Length == 2 && delegateParams[0].ParameterType == typeof(object) && 
					ClrUtils.IsEventArgs(delegateParams[1].ParameterType))
				{
					m_hookMethod = OnEventMethodInfosR[11];
				}
				else
				{
					m_hookMethod = OnEventMethodInfosR[delegateParams.Length];
				}
				// The OnEventR methods are generic in their return type, so for a delegate
				// returning bool with two parameters this closes OnEventR2<T> into OnEventR2<bool>
				// to match Invoke.
				m_hookMethod = m_hookMethod.MakeGenericMethod(delegateMethod.ReturnType);
				m_handlerR = m_callBack.GetCallBackDelegate() as ClrEventHanderR;
			}

			// Rejects a callback whose delegate does not belong to the handler family picked by
			// the return type.
			if (m_handler == null && m_handlerR == null)
			{
				throw new System.Exception("Invalid function pointer.\nRequired:\tprocedure(sender: OleVariant; e: _CorEventArgs) of Object;\n\nHint: Use RegisterEventCallBackDirect/UnRegisterEventCallBackDirect routine to add/remove functions directly on the object without creating proxy eventhandlers for the callbacks.");
			}
		}


				#region Supportive code

		/// <summary>
		/// Compiles a lambda of delegateType_ whose parameters have the delegate's types and which
		/// converts each one to the matching parameter type of method before calling it on
		/// instance. For example a delegate (int x) bound to OnEvent1(object p1) gets a body that
		/// boxes x with Expression.Convert. Parameters are paired positionally by Zip, so any extra
		/// parameters on the longer side are dropped.
		/// </summary>
		internal static Delegate CreateCompatibleDelegate(System.Type delegateType_, object instance, MethodInfo method)
		{
			if(!ClrUtils.IsDelegate(delegateType_)) 
			{
				throw new System.Exception("The supplied type is not a delegate type.");
			}
			var delegateMethod = delegateType_.GetMethod("Invoke");
			IEnumerable<System.Type> methodTypes = from m in method.GetParameters() select m.ParameterType;
			IEnumerable<System.Type> delegateTypes = from d in delegateMethod.GetParameters() select d.ParameterType;
			var args = methodTypes.Zip(delegateTypes, (methodType, delegateType) =>
			{
				var parameter = Expression.Parameter(delegateType);
				return new { DelegateArgument = parameter, ConvertedArgument = methodType != delegateType ? (Expression)Expression.Convert(parameter, methodType) : parameter  };
			}).ToArray();

			// A null instance produces a static call expression.
			var call = Expression.Call(instance != null ? Expression.Constant(instance) : null, method, args.Select(a => a.ConvertedArgument));
			// The call result is converted to the delegate's return type only when the two types
			// differ; with identical types the call is returned as it is.
			Expression retExp = delegateMethod.ReturnType != method.ReturnType ? (Expression)Expression.Convert(call, delegateMethod.ReturnType) : call;
			var lambda = Expression.Lambda(delegateType_, retExp, args.Select(a => a.DelegateArgument));
			return (Delegate)lambda.Compile();
		}

		/// <summary>
		/// Produces the delegate the caller attaches to the event, bound to this instance and the
		/// hook chosen in InitEventProxy.
		/// </summary>
		public Delegate CreateDelegate()
		{
			try
			{
				// Direct binding relies on delegate variance, which covers reference-type
				// parameters such as an EventArgs subclass passed to an object or EventArgs
				// parameter.
				if (!this.m_hasValueTypeParam)
				{
					return (Delegate)System.Delegate.CreateDelegate((System.Type)m_callBack.EventHandlerType, this, m_hookMethod);
				}
				else 
				{
					return CreateCompatibleDelegate((System.Type)m_callBack.EventHandlerType, this, m_hookMethod);
				}
			}
			catch (System.Exception e)
			{
				// If the direct bind throws, the expression adapter is tried once; should it fail
				// too, or if the adapter was already the first attempt, the original exception is
				// rethrown.
				try
				{
					if (!this.m_hasValueTypeParam)
					{
						return CreateCompatibleDelegate((System.Type)m_callBack.EventHandlerType, this, m_hookMethod);
					}
					else
					{
						throw e;
					}
				}
				catch
				{
					throw e;
				}
			}
		}

		#endregion


		#region CallBack Methods

		/// <summary>
		/// Hook for (sender, EventArgs) delegates: sender and e go into the argument list, and e
		/// also goes in its EventArgs-cast form as the second ClrEventArgs argument.
		/// </summary>
		public void OnEvent(object sender, System.EventArgs e)
		{
			if (m_handler != null)
			{
				m_handler.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, (EventArgs)e, sender, e));

			}
		}

		/// <summary>
		/// OnEvent0 passes null for both the EventArgs position and the arguments; OnEvent1 through
		/// OnEvent10 pass null in the EventArgs position and forward their positional arguments in
		/// order.
		/// </summary>
		public void OnEvent0()
		{
			if (m_handler != null)
			{
				m_handler.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, null));

			}
		}

		public void OnEvent1(object p1)
		{
			if (m_handler != null)
			{
				m_handler.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1));

			}
		}

		public void OnEvent2(object p1, object p2)
		{
			if (m_handler != null)
			{
				m_handler.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2));

			}
		}

		public void OnEvent3(object p1, object p2, object p3)
		{
			if (m_handler != null)
			{
				m_handler.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3));

			}
		}

		public void OnEvent4(object p1, object p2, object p3, object p4)
		{
			if (m_handler != null)
			{
				m_handler.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3, p4));

			}
		}

		public void OnEvent5(object p1, object p2, object p3, object p4, object p5)
		{
			if (m_handler != null)
			{
				m_handler.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3, p4, p5));

			}
		}

		public void OnEvent6(object p1, object p2, object p3, object p4, object p5, object p6)
		{
			if (m_handler != null)
			{
				m_handler.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3, p4, p5, p6));

			}
		}

		public void OnEvent7(object p1, object p2, object p3, object p4, object p5, object p6, object p7)
		{
			if (m_handler != null)
			{
				m_handler.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3, p4, p5, p6, p7));

			}
		}

		public void OnEvent8(object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8)
		{
			if (m_handler != null)
			{
				m_handler.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3, p4, p5, p6, p7, p8));

			}
		}

		public void OnEvent9(object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8, object p9)
		{
			if (m_handler != null)
			{
				m_handler.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3, p4, p5, p6, p7, p8, p9));

			}
		}

		public void OnEvent10(object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8, object p9, object p10)
		{
			if (m_handler != null)
			{
				m_handler.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10));

			}
		}


		/// <summary>
		/// Same packing as OnEvent, but the handler reports a result through an out ClrObject.
		/// </summary>
		public T OnEventR<T>(object sender, System.EventArgs e)
		{
			if (m_handlerR != null)
			{
				ClrObject returnValue = null;
				m_handlerR.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, (EventArgs)e, sender, e), out returnValue);
				// A null result, or a missing handler, yields default(T), so an int-returning
				// event gets 0 and a reference-returning one gets null; otherwise ClrUtils.Cast
				// converts the ClrObject to T.
				if (returnValue != null)
				{
					return ClrUtils.Cast<T>(returnValue); 
				}

			}
			return default(T);
		}

		/// <summary>
		/// The numbered OnEventR methods follow the same pattern with positional arguments and null
		/// in the EventArgs position.
		/// </summary>
		public T OnEventR0<T>()
		{
			if (m_handlerR != null)
			{
				ClrObject returnValue = null;
				m_handlerR.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, null), out returnValue);
				if (returnValue != null)
				{
					return ClrUtils.Cast<T>(returnValue); 
				}

			}
			return default(T);
		}

		public T OnEventR1<T>(object p1)
		{
			if (m_handlerR != null)
			{
				ClrObject returnValue = null;
				m_handlerR.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1), out returnValue);
				if (returnValue != null)
				{
					return ClrUtils.Cast<T>(returnValue); 
				}

			}
			return default(T);
		}

		public T OnEventR2<T>(object p1, object p2)
		{
			if (m_handlerR != null)
			{
				ClrObject returnValue = null;
				m_handlerR.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2), out returnValue);
				if (returnValue != null)
				{
					return ClrUtils.Cast<T>(returnValue); 
				}

			}
			return default(T);
		}

		public T OnEventR3<T>(object p1, object p2, object p3)
		{
			if (m_handlerR != null)
			{
				ClrObject returnValue = null;
				m_handlerR.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3), out returnValue);
				if (returnValue != null)
				{
					return ClrUtils.Cast<T>(returnValue); 
				}

			}
			return default(T);
		}

		public T OnEventR4<T>(object p1, object p2, object p3, object p4)
		{
			if (m_handlerR != null)
			{
				ClrObject returnValue = null;
				m_handlerR.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3, p4), out returnValue);
				if (returnValue != null)
				{
					return ClrUtils.Cast<T>(returnValue); 
				}

			}
			return default(T);
		}

		public T OnEventR5<T>(object p1, object p2, object p3, object p4, object p5)
		{
			if (m_handlerR != null)
			{
				ClrObject returnValue = null;
				m_handlerR.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3, p4, p5), out returnValue);
				if (returnValue != null)
				{
					return ClrUtils.Cast<T>(returnValue); 
				}

			}
			return default(T);
		}

		public T OnEventR6<T>(object p1, object p2, object p3, object p4, object p5, object p6)
		{
			if (m_handlerR != null)
			{
				ClrObject returnValue = null;
				m_handlerR.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3, p4, p5, p6), out returnValue);
				if (returnValue != null)
				{
					return ClrUtils.Cast<T>(returnValue); 
				}

			}
			return default(T);
		}

		public T OnEventR7<T>(object p1, object p2, object p3, object p4, object p5, object p6, object p7)
		{
			if (m_handlerR != null)
			{
				ClrObject returnValue = null;
				m_handlerR.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3, p4, p5, p6, p7), out returnValue);
				if (returnValue != null)
				{
					return ClrUtils.Cast<T>(returnValue); 
				}

			}
			return default(T);
		}

		public T OnEventR8<T>(object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8)
		{
			if (m_handlerR != null)
			{
				ClrObject returnValue = null;
				m_handlerR.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3, p4, p5, p6, p7, p8), out returnValue);
				if (returnValue != null)
				{
					return ClrUtils.Cast<T>(returnValue); 
				}

			}
			return default(T);
		}

		public T OnEventR9<T>(object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8, object p9)
		{
			if (m_handlerR != null)
			{
				ClrObject returnValue = null;
				m_handlerR.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3, p4, p5, p6, p7, p8, p9), out returnValue);
				if (returnValue != null)
				{
					return ClrUtils.Cast<T>(returnValue); 
				}

			}
			return default(T);
		}

		/// <summary>
		/// Largest positional overload, matched to slot 10 for delegates with ten parameters.
		/// </summary>
		public T OnEventR10<T>(object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8, object p9, object p10)
		{
			if (m_handlerR != null)
			{
				ClrObject returnValue = null;
				m_handlerR.Invoke(this.m_callBack.Target, new ClrEventArgs(m_callBack, null, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10), out returnValue);
				if (returnValue != null)
				{
					return ClrUtils.Cast<T>(returnValue); 
				}

			}
			return default(T);
		}

		#endregion

	}
}
