/*
 * Wraps a System.CodeDom.CodeTypeDelegate so it can be reached through the IClrObject surface,
 * with each member tagged by a DispId. Every property, ToString, Equals and GetHashCode forward to
 * the single wrapped instance held in _CodeTypeDelegate. Implicit operators convert between this
 * wrapper, the native type and ClrObject, and a null input yields null. Managed event handlers are
 * wrapped in lambdas and tracked in two dictionaries so they can be detached later. Callbacks
 * given as a DelphiObject plus a pointer or delegate go to ClrEventCallbacks under the event's
 * name.
 */
using System;
using System.CodeDom;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Assemblies;
using System.Configuration.Install;
using System.Data.Common;
using System.Data.Odbc;
using System.Deployment.Internal;
using System.Diagnostics.SymbolStore;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Management;
using System.Net.Cache;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Policy;
using VallaRel.Common;
using VallaRel.CodeDom;
using VallaRel.Collections;

namespace VallaRel.CodeDom {
	public class CodeTypeDelegate : IClrObject
	{
		/// <summary>
		/// The one native object every member reads and writes; all wrappers built from the same
		/// instance see the same state.
		/// </summary>
		System.CodeDom.CodeTypeDelegate _CodeTypeDelegate;

		/// <summary>
		/// Maps each caller's handler to the lambda actually subscribed, so
		/// Remove_PopulateBaseTypes can find and detach the same lambda. One entry per handler;
		/// adding the same handler again combines the lambdas in that entry.
		/// </summary>
		readonly System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _PopulateBaseTypesHandlers = new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();
		/// <summary>
		/// Same scheme as _PopulateBaseTypesHandlers, but for PopulateMembers.
		/// </summary>
		readonly System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _PopulateMembersHandlers = new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();
		
		public CodeTypeDelegate(System.CodeDom.CodeTypeDelegate codeTypeDelegate)
		{
			_CodeTypeDelegate = codeTypeDelegate;
		}

		public CodeTypeDelegate()
		{
			_CodeTypeDelegate = new System.CodeDom.CodeTypeDelegate();
		}

		public CodeTypeDelegate(string name)
		{
			_CodeTypeDelegate = new System.CodeDom.CodeTypeDelegate(name);
		}

		/// <summary>
		/// Chains to the wrapping constructor with the object ClrUtils.UnWrap returns for the given
		/// declaration wrapper.
		/// </summary>
		public CodeTypeDelegate(VallaRel.CodeDom.CodeTypeDeclaration codetypedeclaration)
			 : this(ClrUtils.UnWrap<System.CodeDom.CodeTypeDelegate>(codetypedeclaration))
		{
		}

		// This operator will accept the native .Net object and automatically        
		// wrap it within one of our LORVORIX .Net classes    
		public static implicit operator CodeTypeDelegate(System.CodeDom.CodeTypeDelegate codeTypeDelegate) 
		{
			if( codeTypeDelegate != null ) 
			{ 
				return new CodeTypeDelegate(codeTypeDelegate); 
			} 
			return null;
		}

		// This operator will accept the LORVORIX .Net object and automaticlly            
		// return the internal .Net object that is being wrapped.
		public static implicit operator System.CodeDom.CodeTypeDelegate(CodeTypeDelegate codeTypeDelegate) 
		{
			return codeTypeDelegate==null ? null : codeTypeDelegate._CodeTypeDelegate;
		}

		public static implicit operator CodeTypeDelegate(ClrObject rObject)
		{
			if(rObject!=null)
			{
				// The explicit cast throws InvalidCastException when the unwrapped object is of
				// another type.
				return new CodeTypeDelegate((System.CodeDom.CodeTypeDelegate)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(CodeTypeDelegate codeTypeDelegate)
		{
			if(codeTypeDelegate!=null)
			{
				return ClrUtils.AsClrObject(codeTypeDelegate._CodeTypeDelegate);
			}
			return null;
		}


#region native .Net methods
		/// <summary>
		/// COM clients that bind late call members by these fixed DispId numbers, so a new member
		/// needs an unused number and existing numbers must not move.
		/// </summary>
		[DispId(0000)]
		public CodeTypeReference ReturnType { 
			get { 
				return _CodeTypeDelegate.ReturnType; 
			} 
			set { 
				_CodeTypeDelegate.ReturnType = value; 
			} 
		}
		[DispId(0001)]
		public CodeParameterDeclarationExpressionCollection Parameters {
			get { 
				return _CodeTypeDelegate.Parameters; 
			} 
		}
		[DispId(0002)]
		public System.Reflection.TypeAttributes TypeAttributes { 
			get { 
				return _CodeTypeDelegate.TypeAttributes; 
			} 
			set { 
				_CodeTypeDelegate.TypeAttributes = value; 
			} 
		}
		[DispId(0003)]
		public CodeTypeReferenceCollection BaseTypes {
			get { 
				return _CodeTypeDelegate.BaseTypes; 
			} 
		}
		[DispId(0004)]
		public Boolean IsClass { 
			get { 
				return _CodeTypeDelegate.IsClass; 
			} 
			set { 
				_CodeTypeDelegate.IsClass = value; 
			} 
		}
		[DispId(0005)]
		public Boolean IsStruct { 
			get { 
				return _CodeTypeDelegate.IsStruct; 
			} 
			set { 
				_CodeTypeDelegate.IsStruct = value; 
			} 
		}
		[DispId(0006)]
		public Boolean IsEnum { 
			get { 
				return _CodeTypeDelegate.IsEnum; 
			} 
			set { 
				_CodeTypeDelegate.IsEnum = value; 
			} 
		}
		[DispId(0007)]
		public Boolean IsInterface { 
			get { 
				return _CodeTypeDelegate.IsInterface; 
			} 
			set { 
				_CodeTypeDelegate.IsInterface = value; 
			} 
		}
		[DispId(0008)]
		public Boolean IsPartial { 
			get { 
				return _CodeTypeDelegate.IsPartial; 
			} 
			set { 
				_CodeTypeDelegate.IsPartial = value; 
			} 
		}
		[DispId(0009)]
		public CodeTypeMemberCollection Members {
			get { 
				return _CodeTypeDelegate.Members; 
			} 
		}
		[DispId(0010)]
		public CodeTypeParameterCollection TypeParameters {
			get { 
				return _CodeTypeDelegate.TypeParameters; 
			} 
		}
		[DispId(0011)]
		public string Name { 
			get { 
				return _CodeTypeDelegate.Name; 
			} 
			set { 
				_CodeTypeDelegate.Name = value; 
			} 
		}
		[DispId(0012)]
		public System.CodeDom.MemberAttributes Attributes { 
			get { 
				return _CodeTypeDelegate.Attributes; 
			} 
			set { 
				_CodeTypeDelegate.Attributes = value; 
			} 
		}
		[DispId(0013)]
		public CodeAttributeDeclarationCollection CustomAttributes { 
			get { 
				return _CodeTypeDelegate.CustomAttributes; 
			} 
			set { 
				_CodeTypeDelegate.CustomAttributes = value; 
			} 
		}
		[DispId(0014)]
		public CodeLinePragma LinePragma { 
			get { 
				return _CodeTypeDelegate.LinePragma; 
			} 
			set { 
				_CodeTypeDelegate.LinePragma = value; 
			} 
		}
		[DispId(0015)]
		public CodeCommentStatementCollection Comments {
			get { 
				return _CodeTypeDelegate.Comments; 
			} 
		}
		[DispId(0016)]
		public CodeDirectiveCollection StartDirectives {
			get { 
				return _CodeTypeDelegate.StartDirectives; 
			} 
		}
		[DispId(0017)]
		public CodeDirectiveCollection EndDirectives {
			get { 
				return _CodeTypeDelegate.EndDirectives; 
			} 
		}

		[DispId(0018)]
		public VallaRel.Collections.IDictionary UserData { 
			get { 
				// Wraps the native UserData dictionary on each call instead of caching a wrapper.
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_CodeTypeDelegate.UserData); 
			} 
		}

#endregion

#region native .Net events
		[DispId(0019)]
		public void Add_PopulateBaseTypes(EventHandler Event)
		{
			// A null handler is ignored, so nothing is subscribed or recorded.
			if( Event != null ) { 
				// A fresh lambda is made on each call, so adding the same handler twice subscribes
				// two distinct delegates that Remove can detach one at a time.
				System.EventHandler handler = (sender, e) => 
				{ 
					Event.Invoke(sender, e); 
				}; 
				System.EventHandler existing;
				// Example: adding handler H twice stores lambda1+lambda2 under H, while the native
				// event holds both lambdas.
				_PopulateBaseTypesHandlers[Event] = _PopulateBaseTypesHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
				_CodeTypeDelegate.PopulateBaseTypes += handler;
			} 
		}

		[DispId(0020)]
		public  void Remove_PopulateBaseTypes(EventHandler Event)
		{
			System.EventHandler handler;
			// An unknown or null handler does nothing, so an unmatched Remove is harmless.
			if( Event != null && _PopulateBaseTypesHandlers.TryGetValue(Event, out handler) ) { 
				System.Delegate[] list = handler.GetInvocationList();
				// Only the most recently added lambda is detached. In the example, the first
				// Remove detaches lambda2 and leaves lambda1 under H.
				System.EventHandler last = (System.EventHandler)list[list.Length - 1];
				_CodeTypeDelegate.PopulateBaseTypes -= last;
				// When the last lambda goes, the entry is deleted. The second Remove detaches
				// lambda1 and removes H, so the dictionary never keeps an empty entry.
				if (list.Length > 1) _PopulateBaseTypesHandlers[Event] = handler - last; else _PopulateBaseTypesHandlers.Remove(Event);
			} 
		}

		[DispId(0021)]
		public void Add_PopulateBaseTypes(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registration is keyed by the event name string and the native object. The name must
			// match the native event exactly, and the matching Remove must use the same string.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateBaseTypes", _CodeTypeDelegate, DelphiObject, FunctionPointer);
		}

		[DispId(0022)]
		public  void Remove_PopulateBaseTypes(IntPtr FunctionPointer)
		{
			// Removal identifies the callback by FunctionPointer alone, with the same event name
			// and native object used in the Add.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateBaseTypes", _CodeTypeDelegate, FunctionPointer);
		}

		[DispId(0023)]
		public void Add_PopulateBaseTypes(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Same as the pointer overload, but the callback is a managed Delegate passed
			// alongside DelphiObject.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateBaseTypes", _CodeTypeDelegate, DelphiObject, ADelegate);
		}

		[DispId(0024)]
		public  void Remove_PopulateBaseTypes(Delegate ADelegate)
		{
			// Unregisters by the Delegate reference, so the caller must pass the same Delegate
			// instance it registered.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateBaseTypes", _CodeTypeDelegate, ADelegate);
		}
		[DispId(0025)]
		public void Add_PopulateMembers(EventHandler Event)
		{
			if( Event != null ) { 
				// Mirrors Add_PopulateBaseTypes: one new lambda per call, combined into the entry
				// for Event.
				System.EventHandler handler = (sender, e) => 
				{ 
					Event.Invoke(sender, e); 
				}; 
				System.EventHandler existing;
				_PopulateMembersHandlers[Event] = _PopulateMembersHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
				_CodeTypeDelegate.PopulateMembers += handler;
			} 
		}

		[DispId(0026)]
		public  void Remove_PopulateMembers(EventHandler Event)
		{
			System.EventHandler handler;
			if( Event != null && _PopulateMembersHandlers.TryGetValue(Event, out handler) ) { 
				System.Delegate[] list = handler.GetInvocationList();
				// Detaches the newest lambda first, as in Remove_PopulateBaseTypes, so repeated
				// adds need the same number of removes.
				System.EventHandler last = (System.EventHandler)list[list.Length - 1];
				_CodeTypeDelegate.PopulateMembers -= last;
				if (list.Length > 1) _PopulateMembersHandlers[Event] = handler - last; else _PopulateMembersHandlers.Remove(Event);
			} 
		}

		[DispId(0027)]
		public void Add_PopulateMembers(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Uses the "PopulateMembers" name string, which must match the native event for the
			// registration to apply.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateMembers", _CodeTypeDelegate, DelphiObject, FunctionPointer);
		}

		[DispId(0028)]
		public  void Remove_PopulateMembers(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateMembers", _CodeTypeDelegate, FunctionPointer);
		}

		[DispId(0029)]
		public void Add_PopulateMembers(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Same as the pointer overload, but takes a managed Delegate that
			// Remove_PopulateMembers(Delegate) must pass again to unregister.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateMembers", _CodeTypeDelegate, DelphiObject, ADelegate);
		}

		[DispId(0030)]
		public  void Remove_PopulateMembers(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateMembers", _CodeTypeDelegate, ADelegate);
		}
#endregion

#region native .Net common methods
		[DispId(0031)]
		public override string ToString() 
		{ 
			return _CodeTypeDelegate.ToString();
		}

		[DispId(0032)]
		public override bool Equals(object obj) 
		{ 
			// Unwraps the argument first, so comparing against either this wrapper type or the raw
			// native object compares the native objects.
			return _CodeTypeDelegate.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0033)]
		public bool Equals(ClrObject obj) 
		{ 
			// Overload for ClrObject arguments, unwrapped the same way before comparing.
			return _CodeTypeDelegate.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0034)]
		public override int GetHashCode() 
		{ 
			// Uses the native object's hash, which keeps it consistent with Equals since both
			// forward to the same instance.
			return _CodeTypeDelegate.GetHashCode();
		}
#endregion

		/* Inheritance helpers */

		[DispId(0035)]
		public VallaRel.CodeDom.CodeTypeDeclaration AsCodeTypeDeclaration()
		{
			// Gives a CodeTypeDeclaration view over the same native object, so changes through
			// either wrapper are seen by both.
			return ClrUtils.Wrap<VallaRel.CodeDom.CodeTypeDeclaration>(_CodeTypeDelegate);
		}

		/* Cross language support */ 
        
		// Contains mirrored methods from the core system object
		[DispId(0036)]
		public Type GetType() 
		{
			// Hides object.GetType and reports the native object's type rather than this
			// wrapper's.
			return _CodeTypeDelegate.GetType();
		}

		[DispId(0037)]
		public Type GetWrappedType() 
		{
			// base.GetType() returns the runtime type of this wrapper class itself, not of the
			// native object.
			return base.GetType();
		}

		[DispId(0038)]
		public object Unwrap() 
		{
			// Returns the shared native instance itself, so changes made through it appear in this
			// wrapper.
			return _CodeTypeDelegate;
		}

		[DispId(0039)]
		public IntPtr AsPointer() 
		{
			// Gives native code a pointer for the wrapped object as produced by
			// ClrUtils.AsPointer.
			return ClrUtils.AsPointer(_CodeTypeDelegate);
		}

		[DispId(0040)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CodeTypeDelegate);
		}
	}


}
