/*
 * Wraps one System.CodeDom.CodeConstructor so that its members, collections and events can be used
 * through VallaRel types and by COM late binding; every accessor reads or writes that one wrapped
 * instance. Each of the three CodeDom events, PopulateParameters, PopulateStatements and
 * PopulateImplementationTypes, can be subscribed in three ways. A managed EventHandler is wrapped
 * in a System.EventHandler forwarder, and eventForwarders records it so that the matching Remove
 * call can find the exact delegate to unsubscribe. The pointer and Delegate overloads skip that
 * map and go to ClrEventCallbacks.Instance, so each registration must be undone with the Remove
 * overload of the same kind.
 */
using System;
using System.CodeDom;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using System.Collections;


namespace VallaRel.CodeDom

{
	public class CodeConstructor : IClrObject
	{
		/// <summary>
		/// The wrapped constructor, set only by a constructor; every implicit conversion from the
		/// raw type builds a new wrapper with its own empty eventForwarders, so two wrappers of the
		/// same CodeDom object do not share forwarder records.
		/// </summary>
		private System.CodeDom.CodeConstructor public__CodeConstructor;

		/// <summary>
		/// Maps an event name to the (caller handler, forwarder) pairs added through this wrapper
		/// and not yet removed. Each Add makes a fresh lambda, and removing a different delegate
		/// instance from a CodeDom event would match nothing, so the forwarder has to be kept to
		/// unsubscribe it. Adding one handler twice leaves two pairs.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<EventHandler, System.EventHandler>>> eventForwarders = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<EventHandler, System.EventHandler>>>();

		/// <summary>
		/// Creates the list for an event name on first use, then appends; pairs are never merged,
		/// so the order of adding is kept.
		/// </summary>
		private void RememberForwarder(string eventName, EventHandler handler, System.EventHandler forwarder)
		{
			System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<EventHandler, System.EventHandler>> list;
			if (!eventForwarders.TryGetValue(eventName, out list))
			{
				list = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<EventHandler, System.EventHandler>>();
				eventForwarders[eventName] = list;
			}
			list.Add(new System.Collections.Generic.KeyValuePair<EventHandler, System.EventHandler>(handler, forwarder));
		}

		/// <summary>
		/// Searches from the end and removes the latest pair whose handler Equals the one given,
		/// returning its forwarder, or null when none matches. Example: after H is added twice to
		/// PopulateStatements the list holds (H,f1),(H,f2); the first removal returns f2, the
		/// second f1 and a third null.
		/// </summary>
		private System.EventHandler TakeForwarder(string eventName, EventHandler handler)
		{
			System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<EventHandler, System.EventHandler>> list;
			if (eventForwarders.TryGetValue(eventName, out list))
			{
				for (int i = list.Count - 1; i >= 0; i--)
				{
					if (list[i].Key.Equals(handler))
					{
						System.EventHandler forwarder = list[i].Value;
						list.RemoveAt(i);
						return forwarder;
					}
				}
			}
			return null;
		}



		public CodeConstructor(System.CodeDom.CodeConstructor codeConstructor)
		{
			this.public__CodeConstructor = codeConstructor;
		}


		public CodeConstructor()
		{

			this.public__CodeConstructor = new System.CodeDom.CodeConstructor();
		}

		/// <summary>
		/// Chains to the raw-object constructor with what ClrUtils.UnWrap returns for the
		/// CodeMemberMethod wrapper; AsCodeMemberMethod goes the other way.
		/// </summary>
		public CodeConstructor(VallaRel.CodeDom.CodeMemberMethod codemembermethod) : this(ClrUtils.UnWrap<System.CodeDom.CodeConstructor>(codemembermethod))
		{
		}

		#region Public static casting delegates

		public static implicit operator CodeConstructor(System.CodeDom.CodeConstructor codeConstructor)
		{
			return codeConstructor != null ? new CodeConstructor(codeConstructor) : null;
		}

		public static implicit operator System.CodeDom.CodeConstructor(VallaRel.CodeDom.CodeConstructor codeConstructor)
		{
			return codeConstructor != null ? codeConstructor.public__CodeConstructor : null;
		}

		public static implicit operator CodeConstructor(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the object held by the ClrObject is not a
			// CodeConstructor.
			return rObject != null ? new CodeConstructor((System.CodeDom.CodeConstructor)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(CodeConstructor codeConstructor)
		{
			return codeConstructor != null ? ClrUtils.AsClrObject(codeConstructor.public__CodeConstructor) : null;
		}

		#endregion

		/// <summary>
		/// DispId numbers are the COM dispatch identifiers of the members; in this class they run
		/// from 0 to 44 without gaps, including the event Add and Remove methods.
		/// </summary>
		[DispId(0)]
		public VallaRel.CodeDom.CodeExpressionCollection BaseConstructorArgs
		{
			get
			{
				// BaseConstructorArgs and ChainedConstructorArgs are get-only, as on the CodeDom
				// type; arguments are changed through the returned collections.
				return (VallaRel.CodeDom.CodeExpressionCollection)this.public__CodeConstructor.BaseConstructorArgs;
			}
		}

		[DispId(1)]
		public VallaRel.CodeDom.CodeExpressionCollection ChainedConstructorArgs
		{
			get
			{
				return (VallaRel.CodeDom.CodeExpressionCollection)this.public__CodeConstructor.ChainedConstructorArgs;
			}
		}

		[DispId(2)]
		public VallaRel.CodeDom.CodeTypeReference ReturnType
		{
			get
			{
				return (VallaRel.CodeDom.CodeTypeReference)this.public__CodeConstructor.ReturnType;
			}
			set
			{
				this.public__CodeConstructor.ReturnType = (System.CodeDom.CodeTypeReference)value;
			}
		}

		[DispId(3)]
		public VallaRel.CodeDom.CodeStatementCollection Statements
		{
			get
			{
				return (VallaRel.CodeDom.CodeStatementCollection)this.public__CodeConstructor.Statements;
			}
		}

		[DispId(4)]
		public VallaRel.CodeDom.CodeParameterDeclarationExpressionCollection Parameters
		{
			get
			{
				return (VallaRel.CodeDom.CodeParameterDeclarationExpressionCollection)this.public__CodeConstructor.Parameters;
			}
		}

		[DispId(5)]
		public VallaRel.CodeDom.CodeTypeReference PrivateImplementationType
		{
			get
			{
				return (VallaRel.CodeDom.CodeTypeReference)this.public__CodeConstructor.PrivateImplementationType;
			}
			set
			{
				this.public__CodeConstructor.PrivateImplementationType = (System.CodeDom.CodeTypeReference)value;
			}
		}

		[DispId(6)]
		public VallaRel.CodeDom.CodeTypeReferenceCollection ImplementationTypes
		{
			get
			{
				return (VallaRel.CodeDom.CodeTypeReferenceCollection)this.public__CodeConstructor.ImplementationTypes;
			}
		}

		[DispId(7)]
		public VallaRel.CodeDom.CodeAttributeDeclarationCollection ReturnTypeCustomAttributes
		{
			get
			{
				return (VallaRel.CodeDom.CodeAttributeDeclarationCollection)this.public__CodeConstructor.ReturnTypeCustomAttributes;
			}
		}

		[DispId(8)]
		public VallaRel.CodeDom.CodeTypeParameterCollection TypeParameters
		{
			get
			{
				return (VallaRel.CodeDom.CodeTypeParameterCollection)this.public__CodeConstructor.TypeParameters;
			}
		}

		[DispId(9)]
		public string Name
		{
			get
			{
				return this.public__CodeConstructor.Name;
			}
			set
			{
				this.public__CodeConstructor.Name = value;
			}
		}

		[DispId(10)]
		public System.CodeDom.MemberAttributes Attributes
		{
			get
			{
				return this.public__CodeConstructor.Attributes;
			}
			set
			{
				this.public__CodeConstructor.Attributes = value;
			}
		}

		[DispId(11)]
		public VallaRel.CodeDom.CodeAttributeDeclarationCollection CustomAttributes
		{
			get
			{
				return (VallaRel.CodeDom.CodeAttributeDeclarationCollection)this.public__CodeConstructor.CustomAttributes;
			}
			set
			{
				this.public__CodeConstructor.CustomAttributes = (System.CodeDom.CodeAttributeDeclarationCollection)value;
			}
		}

		[DispId(12)]
		public VallaRel.CodeDom.CodeLinePragma LinePragma
		{
			get
			{
				return (VallaRel.CodeDom.CodeLinePragma)this.public__CodeConstructor.LinePragma;
			}
			set
			{
				this.public__CodeConstructor.LinePragma = (System.CodeDom.CodeLinePragma)value;
			}
		}

		[DispId(13)]
		public VallaRel.CodeDom.CodeCommentStatementCollection Comments
		{
			get
			{
				return (VallaRel.CodeDom.CodeCommentStatementCollection)this.public__CodeConstructor.Comments;
			}
		}

		[DispId(14)]
		public VallaRel.CodeDom.CodeDirectiveCollection StartDirectives
		{
			get
			{
				return (VallaRel.CodeDom.CodeDirectiveCollection)this.public__CodeConstructor.StartDirectives;
			}
		}

		[DispId(15)]
		public VallaRel.CodeDom.CodeDirectiveCollection EndDirectives
		{
			get
			{
				return (VallaRel.CodeDom.CodeDirectiveCollection)this.public__CodeConstructor.EndDirectives;
			}
		}

		[DispId(16)]
		public VallaRel.Collections.IDictionary UserData
		{
			get
			{
				return (VallaRel.Collections.IDictionary)ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this.public__CodeConstructor.UserData);
			}
		}

		#region Additional members

		#region Events

		[DispId(17)]
		public void Add_PopulateParameters(EventHandler Event)
		{
			// A null handler is ignored and nothing is recorded or subscribed.
			if (Event != null)
			{

				// The lambda casts the System.EventArgs to VallaRel.EventArgs and calls the
				// caller's handler with the original sender; a new forwarder is made on every
				// call, even for a handler already added.
				System.EventHandler forwarder = new System.EventHandler(((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (VallaRel.EventArgs)e);
				}));
				// Recorded so that Remove_PopulateParameters can later find and unsubscribe this
				// exact forwarder.
				RememberForwarder("PopulateParameters", Event, forwarder);
				public__CodeConstructor.PopulateParameters += forwarder;
			}
		}

		[DispId(18)]
		public void Remove_PopulateParameters(EventHandler Event)
		{
			if (Event != null)
			{

				// TakeForwarder returns null when this wrapper holds no record of the handler, and
				// removing null leaves the event's handler list unchanged, so removing an unknown
				// handler does nothing.
				public__CodeConstructor.PopulateParameters -= TakeForwarder("PopulateParameters", Event);
			}
		}

		[DispId(19)]
		public void Add_PopulateParameters(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{

			// This registration goes through ClrEventCallbacks.Instance with the event name and
			// raw object, not through eventForwarders, so it must be undone with the
			// FunctionPointer overload of Remove_PopulateParameters.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateParameters",  public__CodeConstructor, DelphiObject, FunctionPointer);
		}

		[DispId(20)]
		public void Remove_PopulateParameters(System.IntPtr FunctionPointer)
		{

			// Passes only the function pointer with the event name and raw object, not the
			// DelphiObject given when adding.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateParameters",  public__CodeConstructor, FunctionPointer);
		}

		[DispId(21)]
		public void Add_PopulateParameters(System.IntPtr DelphiObject, Delegate ADelegate)
		{

			// Same as the pointer overload but with a managed Delegate as the callback; pair it
			// with Remove_PopulateParameters(Delegate).
			ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateParameters",  public__CodeConstructor, DelphiObject, ADelegate);
		}

		[DispId(22)]
		public void Remove_PopulateParameters(Delegate ADelegate)
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateParameters",  public__CodeConstructor, ADelegate);
		}

		[DispId(23)]
		public void Add_PopulateStatements(EventHandler Event)
		{
			if (Event != null)
			{

				System.EventHandler forwarder = new System.EventHandler(((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (VallaRel.EventArgs)e);
				}));
				// Keyed under the name PopulateStatements; Remove_PopulateStatements must use the
				// same string or the forwarder is never found.
				RememberForwarder("PopulateStatements", Event, forwarder);
				public__CodeConstructor.PopulateStatements += forwarder;
			}
		}

		[DispId(24)]
		public void Remove_PopulateStatements(EventHandler Event)
		{
			if (Event != null)
			{

				public__CodeConstructor.PopulateStatements -= TakeForwarder("PopulateStatements", Event);
			}
		}

		[DispId(25)]
		public void Add_PopulateStatements(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{

			// Registered under the event name string PopulateStatements, which the matching Remove
			// overload repeats exactly.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateStatements",  public__CodeConstructor, DelphiObject, FunctionPointer);
		}

		[DispId(26)]
		public void Remove_PopulateStatements(System.IntPtr FunctionPointer)
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateStatements",  public__CodeConstructor, FunctionPointer);
		}

		[DispId(27)]
		public void Add_PopulateStatements(System.IntPtr DelphiObject, Delegate ADelegate)
		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateStatements",  public__CodeConstructor, DelphiObject, ADelegate);
		}

		[DispId(28)]
		public void Remove_PopulateStatements(Delegate ADelegate)
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateStatements",  public__CodeConstructor, ADelegate);
		}

		[DispId(29)]
		public void Add_PopulateImplementationTypes(EventHandler Event)
		{
			if (Event != null)
			{

				System.EventHandler forwarder = new System.EventHandler(((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (VallaRel.EventArgs)e);
				}));
				// Forwarders for PopulateImplementationTypes are kept in their own list, so
				// removing a handler here never takes one recorded for another event, even if the
				// same handler was added to both.
				RememberForwarder("PopulateImplementationTypes", Event, forwarder);
				public__CodeConstructor.PopulateImplementationTypes += forwarder;
			}
		}

		[DispId(30)]
		public void Remove_PopulateImplementationTypes(EventHandler Event)
		{
			if (Event != null)
			{

				public__CodeConstructor.PopulateImplementationTypes -= TakeForwarder("PopulateImplementationTypes", Event);
			}
		}

		[DispId(31)]
		public void Add_PopulateImplementationTypes(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{

			// Pointer and Delegate registrations for this event follow the same ClrEventCallbacks
			// pattern as the other two events.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateImplementationTypes",  public__CodeConstructor, DelphiObject, FunctionPointer);
		}

		[DispId(32)]
		public void Remove_PopulateImplementationTypes(System.IntPtr FunctionPointer)
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateImplementationTypes",  public__CodeConstructor, FunctionPointer);
		}

		[DispId(33)]
		public void Add_PopulateImplementationTypes(System.IntPtr DelphiObject, Delegate ADelegate)
		{

			ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateImplementationTypes",  public__CodeConstructor, DelphiObject, ADelegate);
		}

		[DispId(34)]
		public void Remove_PopulateImplementationTypes(Delegate ADelegate)
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateImplementationTypes",  public__CodeConstructor, ADelegate);
		}

		#endregion

		#endregion

		#region  IClrObject methods

		[DispId(35)]
		public override string ToString()
		{
			return this.public__CodeConstructor.ToString();
		}

		[DispId(36)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument before comparing, so the comparison happens between raw CodeDom
			// objects; GetHashCode defers to the raw object as well.
			return this.public__CodeConstructor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(37)]
		public bool Equals(ClrObject obj)
		{
			return this.public__CodeConstructor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(38)]
		public override int GetHashCode()
		{
			return this.public__CodeConstructor.GetHashCode();
		}

		[DispId(39)]
		public CodeMemberMethod AsCodeMemberMethod()
		{
			return (CodeMemberMethod)ClrUtils.Wrap<CodeMemberMethod>(this.public__CodeConstructor);
		}

		[DispId(40)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the wrapped CodeDom object's type, while
			// GetWrappedType reports this wrapper's own runtime type.
			return (Type)this.public__CodeConstructor.GetType();
		}

		[DispId(41)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(42)]
		public object Unwrap()
		{
			// Returns the wrapped instance itself, not a copy, so event subscriptions and edits
			// made on it affect what this wrapper sees.
			return (object)this.public__CodeConstructor;
		}

		[DispId(43)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this.public__CodeConstructor);
		}

		[DispId(44)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this.public__CodeConstructor);
		}

		#endregion
	}
}
