/*
 * Wraps a System.CodeDom.CodeEntryPointMethod so it can be used through the VallaRel wrapper
 * types, forwarding each property, equality test and type query to the one wrapped instance held
 * in a private field. Conversions in both directions map null to null and build a fresh wrapper on
 * each call, so many wrappers may share one wrapped method. Managed event handlers are subscribed
 * through small forwarding lambdas, recorded in a static weak table keyed by the wrapped method,
 * so a later remove call, even from another wrapper, finds and detaches the same lambda. Pointer
 * and delegate subscriptions skip that table and go to the shared ClrEventCallbacks instance under
 * the event name.
 */
namespace VallaRel.CodeDom
{
	using System;
	using VallaRel.Common;
	using VallaRel.Collections;
	using System.Collections;
	using VallaRel.Security.Permissions;
	using System.Runtime.InteropServices;

	public class CodeEntryPointMethod : IClrObject
	{
		/// <summary>
		/// The only state of a wrapper, set by a constructor and never reassigned; a null passed to
		/// the wrapping constructor is stored as is, and members then throw NullReferenceException.
		/// </summary>
		private System.CodeDom.CodeEntryPointMethod _CodeEntryPointMethod;

		/// <summary>
		/// Keyed by the wrapped object rather than the wrapper, so handlers added through one
		/// wrapper can be removed through another; the weak table does not keep its key alive, so
		/// an entry goes away with its wrapped method. Each tuple holds the event name, the
		/// caller's handler and the lambda actually subscribed.
		/// </summary>
		private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<System.CodeDom.CodeEntryPointMethod, System.Collections.Generic.List<System.Tuple<string, VallaRel.EventHandler, System.EventHandler>>> _EventHandlers = new System.Runtime.CompilerServices.ConditionalWeakTable<System.CodeDom.CodeEntryPointMethod, System.Collections.Generic.List<System.Tuple<string, VallaRel.EventHandler, System.EventHandler>>>();

		/// <summary>
		/// Builds a new lambda on every call, so adding the same handler twice subscribes two
		/// distinct lambdas and records two entries; the list is locked because the static table is
		/// shared across threads and List is not thread-safe.
		/// </summary>
		private System.EventHandler KeepHandler(string eventName, VallaRel.EventHandler Event)
		{
			System.EventHandler handler = (sender, e) => Event(sender, e);
			var handlers = _EventHandlers.GetOrCreateValue(_CodeEntryPointMethod);
			lock (handlers)
			{
				handlers.Add(System.Tuple.Create(eventName, Event, handler));
			}
			return handler;
		}

		private System.EventHandler TakeHandler(string eventName, VallaRel.EventHandler Event)
		{
			var handlers = _EventHandlers.GetOrCreateValue(_CodeEntryPointMethod);
			lock (handlers)
			{
				// Scans from the end so the most recent match goes first: with a handler added
				// twice, each remove call detaches one of the two lambdas.
				for (int i = handlers.Count - 1; i >= 0; i--)
				{
					// Delegate equality compares target and method, so a separately created
					// delegate for the same method and target still matches.
					if (handlers[i].Item1 == eventName && handlers[i].Item2.Equals(Event))
					{
						System.EventHandler handler = handlers[i].Item3;
						handlers.RemoveAt(i);
						return handler;
					}
				}
			}
			// With no match the result is null, and subtracting null from the event leaves its
			// handlers unchanged.
			return null;
		}

		public CodeEntryPointMethod (System.CodeDom.CodeEntryPointMethod codeEntryPointMethod)
		{
			_CodeEntryPointMethod = codeEntryPointMethod;
		}

		public CodeEntryPointMethod ()
		{
			_CodeEntryPointMethod = new System.CodeDom.CodeEntryPointMethod();
		}

		/// <summary>
		/// Passes what ClrUtils.UnWrap returns for the base-class wrapper to the wrapping
		/// constructor, so no new CodeDom object is created.
		/// </summary>
		public CodeEntryPointMethod (CodeMemberMethod codemembermethod) : this(ClrUtils.UnWrap<System.CodeDom.CodeEntryPointMethod>(codemembermethod))
		{
		}

		/// <summary>
		/// Each conversion allocates a new wrapper, so wrapper identity is not stable; compare
		/// wrappers with Equals.
		/// </summary>
		public static implicit operator CodeEntryPointMethod(System.CodeDom.CodeEntryPointMethod codeEntryPointMethod)
		{
			if (codeEntryPointMethod != null)
			{
				return new CodeEntryPointMethod(codeEntryPointMethod);
			}
			else
			{
				return null;
			}
		}

		public static implicit operator System.CodeDom.CodeEntryPointMethod(CodeEntryPointMethod codeEntryPointMethod)
		{
			if (codeEntryPointMethod != null)
			{
				return codeEntryPointMethod._CodeEntryPointMethod;
			}
			else
			{
				return null;
			}
		}
		public static implicit operator CodeEntryPointMethod(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The direct cast throws InvalidCastException if the unwrapped object is some
				// other non-null type.
				return new CodeEntryPointMethod((System.CodeDom.CodeEntryPointMethod)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(CodeEntryPointMethod codeEntryPointMethod)
		{
			if (codeEntryPointMethod != null)
			{
				return ClrUtils.AsClrObject(codeEntryPointMethod._CodeEntryPointMethod);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// DispId values fix the dispatch ids that late-bound callers use; renumbering or
		/// reordering members changes what those callers reach.
		/// </summary>
		[DispId(0)] public CodeTypeReference ReturnType
		{
			get
			{
				return (CodeTypeReference)_CodeEntryPointMethod.ReturnType;
			}
			set
			{
				_CodeEntryPointMethod.ReturnType = (System.CodeDom.CodeTypeReference)value;
			}
		}

		/// <summary>
		/// No setter, so the wrapped method keeps its own collection object and callers change
		/// statements through the returned collection.
		/// </summary>
		[DispId(1)] public CodeStatementCollection Statements
		{
			get
			{
				return (CodeStatementCollection)_CodeEntryPointMethod.Statements;
			}
		}

		/// <summary>
		/// On the first read the CodeDom raises PopulateParameters on the wrapped method, so
		/// handlers added through the Add_PopulateParameters overloads can run from this getter.
		/// </summary>
		[DispId(2)] public CodeParameterDeclarationExpressionCollection Parameters
		{
			get
			{
				return (CodeParameterDeclarationExpressionCollection)_CodeEntryPointMethod.Parameters;
			}
		}

		[DispId(3)] public CodeTypeReference PrivateImplementationType
		{
			get
			{
				return (CodeTypeReference)_CodeEntryPointMethod.PrivateImplementationType;
			}
			set
			{
				_CodeEntryPointMethod.PrivateImplementationType = (System.CodeDom.CodeTypeReference)value;
			}
		}

		[DispId(4)] public CodeTypeReferenceCollection ImplementationTypes
		{
			get
			{
				return (CodeTypeReferenceCollection)_CodeEntryPointMethod.ImplementationTypes;
			}
		}

		[DispId(5)] public CodeAttributeDeclarationCollection ReturnTypeCustomAttributes
		{
			get
			{
				return (CodeAttributeDeclarationCollection)_CodeEntryPointMethod.ReturnTypeCustomAttributes;
			}
		}

		[DispId(6)] public CodeTypeParameterCollection TypeParameters
		{
			get
			{
				return (CodeTypeParameterCollection)_CodeEntryPointMethod.TypeParameters;
			}
		}

		[DispId(7)] public string Name
		{
			get
			{
				return _CodeEntryPointMethod.Name;
			}
			set
			{
				_CodeEntryPointMethod.Name = value;
			}
		}

		[DispId(8)] public System.CodeDom.MemberAttributes Attributes
		{
			get
			{
				return _CodeEntryPointMethod.Attributes;
			}
			set
			{
				_CodeEntryPointMethod.Attributes = value;
			}
		}

		[DispId(9)] public CodeAttributeDeclarationCollection CustomAttributes
		{
			get
			{
				return (CodeAttributeDeclarationCollection)_CodeEntryPointMethod.CustomAttributes;
			}
			set
			{
				_CodeEntryPointMethod.CustomAttributes = (System.CodeDom.CodeAttributeDeclarationCollection)value;
			}
		}

		[DispId(10)] public CodeLinePragma LinePragma
		{
			get
			{
				return (CodeLinePragma)_CodeEntryPointMethod.LinePragma;
			}
			set
			{
				_CodeEntryPointMethod.LinePragma = (System.CodeDom.CodeLinePragma)value;
			}
		}

		[DispId(11)] public CodeCommentStatementCollection Comments
		{
			get
			{
				return (CodeCommentStatementCollection)_CodeEntryPointMethod.Comments;
			}
		}

		[DispId(12)] public CodeDirectiveCollection StartDirectives
		{
			get
			{
				return (CodeDirectiveCollection)_CodeEntryPointMethod.StartDirectives;
			}
		}

		[DispId(13)] public CodeDirectiveCollection EndDirectives
		{
			get
			{
				return (CodeDirectiveCollection)_CodeEntryPointMethod.EndDirectives;
			}
		}

		/// <summary>
		/// A new wrapper over the wrapped object's UserData dictionary is produced on each read.
		/// </summary>
		[DispId(14)] public VallaRel.Collections.IDictionary UserData
		{
			get
			{
				return _CodeEntryPointMethod.UserData.Wrap<VallaRel.Collections.IDictionary>();
			}
		}

		[DispId(15)] public void Add_PopulateParameters(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
                // Each subscription adds a new lambda; it is kept against the wrapped instance so
                // it can be removed later.
                _CodeEntryPointMethod.PopulateParameters += KeepHandler("PopulateParameters", Event);
			}
		}

		[DispId(16)] public void Remove_PopulateParameters(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
                // The lambda kept when the handler was added is the one removed.
                _CodeEntryPointMethod.PopulateParameters -= TakeHandler("PopulateParameters", Event);
			}
		}

		/// <summary>
		/// Unlike the handler overload, this has no null check and does not use the weak table; the
		/// registration is held by ClrEventCallbacks under the event name and wrapped object.
		/// </summary>
		[DispId(17)] public void Add_PopulateParameters(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateParameters", _CodeEntryPointMethod, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Only the event name, the wrapped object and the function pointer are passed to identify
		/// the registration to drop.
		/// </summary>
		[DispId(18)] public void Remove_PopulateParameters(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateParameters", _CodeEntryPointMethod, FunctionPointer);
		}

		[DispId(19)] public void Add_PopulateParameters(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateParameters", _CodeEntryPointMethod, DelphiObject, ADelegate);
		}

		[DispId(20)] public void Remove_PopulateParameters(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateParameters", _CodeEntryPointMethod, ADelegate);
		}

		[DispId(21)] public void Add_PopulateStatements(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
                _CodeEntryPointMethod.PopulateStatements += KeepHandler("PopulateStatements", Event);
			}
		}

		[DispId(22)] public void Remove_PopulateStatements(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_CodeEntryPointMethod.PopulateStatements -= TakeHandler("PopulateStatements", Event);
			}
		}

		[DispId(23)] public void Add_PopulateStatements(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateStatements", _CodeEntryPointMethod, DelphiObject, FunctionPointer);
		}

		[DispId(24)] public void Remove_PopulateStatements(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateStatements", _CodeEntryPointMethod, FunctionPointer);
		}

		[DispId(25)] public void Add_PopulateStatements(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateStatements", _CodeEntryPointMethod, DelphiObject, ADelegate);
		}

		[DispId(26)] public void Remove_PopulateStatements(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateStatements", _CodeEntryPointMethod, ADelegate);
		}

		[DispId(27)] public void Add_PopulateImplementationTypes(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
                _CodeEntryPointMethod.PopulateImplementationTypes += KeepHandler("PopulateImplementationTypes", Event);
			}
		}

		[DispId(28)] public void Remove_PopulateImplementationTypes(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
                _CodeEntryPointMethod.PopulateImplementationTypes -= TakeHandler("PopulateImplementationTypes", Event);
			}
		}

		[DispId(29)] public void Add_PopulateImplementationTypes(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateImplementationTypes", _CodeEntryPointMethod, DelphiObject, FunctionPointer);
		}

		[DispId(30)] public void Remove_PopulateImplementationTypes(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateImplementationTypes", _CodeEntryPointMethod, FunctionPointer);
		}

		[DispId(31)] public void Add_PopulateImplementationTypes(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateImplementationTypes", _CodeEntryPointMethod, DelphiObject, ADelegate);
		}

		[DispId(32)] public void Remove_PopulateImplementationTypes(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateImplementationTypes", _CodeEntryPointMethod, ADelegate);
		}

		[DispId(33)] public override string ToString()
		{
			return _CodeEntryPointMethod.ToString();
		}

		/// <summary>
		/// Compares the wrapped object with the result of ClrUtils.UnwrapObject for obj, so
		/// equality follows what is wrapped rather than which wrapper holds it.
		/// </summary>
		[DispId(34)] public override bool Equals(object obj)
		{
			return _CodeEntryPointMethod.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(35)] public bool Equals(ClrObject obj)
		{
			return _CodeEntryPointMethod.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Hashes the wrapped object to stay consistent with Equals, so two wrappers of one method
		/// land in the same hash bucket.
		/// </summary>
		[DispId(36)] public override int GetHashCode()
		{
			return _CodeEntryPointMethod.GetHashCode();
		}

		[DispId(37)] public CodeMemberMethod AsCodeMemberMethod()
		{
			return _CodeEntryPointMethod.Wrap<CodeMemberMethod>();
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped object's type; GetWrappedType gives the
		/// wrapper's own runtime type through base.GetType.
		/// </summary>
		[DispId(38)] public VallaRel.Type GetType()
		{
			return _CodeEntryPointMethod.GetType();
		}

		[DispId(39)] public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the held instance itself, so changes made to it show through every wrapper of
		/// it.
		/// </summary>
		[DispId(40)] public object Unwrap()
		{
			return _CodeEntryPointMethod;
		}

		[DispId(41)] public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CodeEntryPointMethod);
		}

		[DispId(42)] public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CodeEntryPointMethod);
		}
	}
}
