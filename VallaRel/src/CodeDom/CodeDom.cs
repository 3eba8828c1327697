/*
 * Wraps System.CodeDom type and method declarations so that callers holding a ClrObject handle or
 * a raw pointer can build and inspect a CodeDom tree through numbered dispatch members. Each
 * wrapper holds one underlying CodeDom object, set in a constructor, and forwards every property
 * get and set to it, converting collections and references to wrapper types by cast. Implicit
 * conversions move between the wrapper, the System.CodeDom object and ClrObject, and map null to
 * null. Event subscriptions go through ClrEventCallbacks, keyed by an event-name string and the
 * underlying object, so each Remove call must pass the same name and target as its matching Add.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using VallaRel.ServiceModel;
using VallaRel.Collections;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.CodeDom
{
    /// <summary>
    /// All state lives in the wrapped declaration, so two wrappers built over the same declaration
    /// see each other's changes.
    /// </summary>
    public class CodeTypeDeclaration : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, so every member reads and writes this one
        /// instance for the wrapper's lifetime.
        /// </summary>
        private System.CodeDom.CodeTypeDeclaration _CodeTypeDeclaration;

        /// <summary>
        /// No null check is made, so a wrapper built over null throws NullReferenceException on its
        /// first forwarded property access.
        /// </summary>
        public CodeTypeDeclaration(System.CodeDom.CodeTypeDeclaration codeTypeDeclaration)
        {
            _CodeTypeDeclaration = codeTypeDeclaration;
        }

        /// <summary>
        /// Creates a new declaration with the given name, and every other property keeps its
        /// System.CodeDom default.
        /// </summary>
        public CodeTypeDeclaration(string name)
        {
            _CodeTypeDeclaration = new System.CodeDom.CodeTypeDeclaration(name);
        }

        public CodeTypeDeclaration()
        {
            _CodeTypeDeclaration = new System.CodeDom.CodeTypeDeclaration();
        }

        /// <summary>
        /// Narrows a CodeTypeMember wrapper by unwrapping its object as a CodeTypeDeclaration and
        /// passing it to the wrapping constructor. AsCodeTypeMember goes the other way over the
        /// same object.
        /// </summary>
        public CodeTypeDeclaration(CodeTypeMember codetypemember)
            : this(codetypemember .UnWrap<System.CodeDom.CodeTypeDeclaration>())
        {
        }

        /// <summary>
        /// Each call allocates a new wrapper, so converting the same declaration twice gives two
        /// distinct wrapper objects. For that reason Equals and GetHashCode below defer to the
        /// wrapped object.
        /// </summary>
        public static implicit operator CodeTypeDeclaration(System.CodeDom.CodeTypeDeclaration codeTypeDeclaration)
        {
            return codeTypeDeclaration == null ? null : new CodeTypeDeclaration(codeTypeDeclaration);
        }
        /// <summary>
        /// Returns the held instance itself rather than a copy, so edits made through either side
        /// are visible to the other.
        /// </summary>
        public static implicit operator System.CodeDom.CodeTypeDeclaration(CodeTypeDeclaration codeTypeDeclaration)
        {
            return codeTypeDeclaration == null ? null : codeTypeDeclaration._CodeTypeDeclaration;
        }

        /// <summary>
        /// The result of UnwrapObject is cast directly, so an object of any other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator CodeTypeDeclaration(ClrObject rObject)
        {
            return rObject == null ? null : new CodeTypeDeclaration((System.CodeDom.CodeTypeDeclaration)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(CodeTypeDeclaration codeTypeDeclaration)
        {
            return codeTypeDeclaration == null ? null : codeTypeDeclaration._CodeTypeDeclaration.AsClrObject();
        }

		/// <summary>
		/// Dispatch ids run from 0 in declaration order, and late-bound callers reach members by
		/// id. Inserting a member or renumbering would send an existing id to a different member.
		/// </summary>
		[DispId(0)]
        public System.Reflection.TypeAttributes TypeAttributes { get { return _CodeTypeDeclaration.TypeAttributes; } set { _CodeTypeDeclaration.TypeAttributes = value; } }
		
		/// <summary>
		/// There is no setter, so callers add to the returned collection instead of replacing it.
		/// System.CodeDom raises PopulateBaseTypes the first time this collection is read, so a
		/// handler must be attached before that first read to take part.
		/// </summary>
		[DispId(1)]
        public CodeTypeReferenceCollection BaseTypes { get { return (CodeTypeReferenceCollection)_CodeTypeDeclaration.BaseTypes; } }
		
		/// <summary>
		/// The flag is forwarded unchanged. How it interacts with the other Is flags and with
		/// TypeAttributes is left to System.CodeDom.
		/// </summary>
		[DispId(2)]
        public bool IsClass { get { return _CodeTypeDeclaration.IsClass; } set { _CodeTypeDeclaration.IsClass = value; } }
		
		[DispId(3)]
        public bool IsStruct { get { return _CodeTypeDeclaration.IsStruct; } set { _CodeTypeDeclaration.IsStruct = value; } }
		
		[DispId(4)]
        public bool IsEnum { get { return _CodeTypeDeclaration.IsEnum; } set { _CodeTypeDeclaration.IsEnum = value; } }
		
		[DispId(5)]
        public bool IsInterface { get { return _CodeTypeDeclaration.IsInterface; } set { _CodeTypeDeclaration.IsInterface = value; } }
		
		[DispId(6)]
        public bool IsPartial { get { return _CodeTypeDeclaration.IsPartial; } set { _CodeTypeDeclaration.IsPartial = value; } }
		
		/// <summary>
		/// System.CodeDom raises PopulateMembers on the first read of Members, so the
		/// Add_PopulateMembers overloads must be called before anything reads this property.
		/// </summary>
		[DispId(7)]
        public CodeTypeMemberCollection Members { get { return (CodeTypeMemberCollection)_CodeTypeDeclaration.Members; } }
		
		[DispId(8)]
        public CodeTypeParameterCollection TypeParameters { get { return (CodeTypeParameterCollection)_CodeTypeDeclaration.TypeParameters; } }
		
		[DispId(9)]
        public String Name { get { return _CodeTypeDeclaration.Name; } set { _CodeTypeDeclaration.Name = value; } }
		
		/// <summary>
		/// These are MemberAttributes such as access and scope, which are separate from the
		/// TypeAttributes at dispatch id 0.
		/// </summary>
		[DispId(10)]
        public System.CodeDom.MemberAttributes Attributes { get { return _CodeTypeDeclaration.Attributes; } set { _CodeTypeDeclaration.Attributes = value; } }
		
		/// <summary>
		/// Unlike the other collections, this one can be replaced: the setter casts the wrapper
		/// back to the System.CodeDom collection before assigning it.
		/// </summary>
		[DispId(11)]
        public CodeAttributeDeclarationCollection CustomAttributes { get { return (CodeAttributeDeclarationCollection)_CodeTypeDeclaration.CustomAttributes; } set { _CodeTypeDeclaration.CustomAttributes = (System.CodeDom.CodeAttributeDeclarationCollection)value; } }
		
		[DispId(12)]
        public CodeLinePragma LinePragma { get { return (CodeLinePragma)_CodeTypeDeclaration.LinePragma; } set { _CodeTypeDeclaration.LinePragma = (System.CodeDom.CodeLinePragma)value; } }
		
		[DispId(13)]
        public CodeCommentStatementCollection Comments { get { return (CodeCommentStatementCollection)_CodeTypeDeclaration.Comments; } }
		
		[DispId(14)]
        public CodeDirectiveCollection StartDirectives { get { return (CodeDirectiveCollection)_CodeTypeDeclaration.StartDirectives; } }
		
		[DispId(15)]
        public CodeDirectiveCollection EndDirectives { get { return (CodeDirectiveCollection)_CodeTypeDeclaration.EndDirectives; } }
		
		/// <summary>
		/// Goes through Wrap instead of a cast and returns the declaration's user-data dictionary
		/// as the VallaRel IDictionary wrapper.
		/// </summary>
		[DispId(16)]
        public VallaRel.Collections.IDictionary UserData { get { return _CodeTypeDeclaration.UserData.Wrap<VallaRel.Collections.IDictionary>(); } }
		
		/// <summary>
		/// A null handler is ignored. Otherwise KeepHandler receives the event name, the target,
		/// the caller's handler and a forwarding lambda, and the delegate it returns is the one
		/// attached to the event.
		/// </summary>
		[DispId(17)]
        public void Add_PopulateBaseTypes(EventHandler Event) {  
			// The lambda only relays sender and arguments to Event.
			if (Event != null)
                ((System.CodeDom.CodeTypeDeclaration) _CodeTypeDeclaration).PopulateBaseTypes += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PopulateBaseTypes", ((System.CodeDom.CodeTypeDeclaration) _CodeTypeDeclaration), Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

		/// <summary>
		/// Detaching depends on TakeHandler returning the delegate that KeepHandler attached for
		/// the same name, target and handler. The lambda written here is a new closure and would
		/// not equal the attached delegate by itself.
		/// </summary>
		[DispId(18)]
        public void Remove_PopulateBaseTypes(EventHandler Event) {  
			if (Event != null)
                ((System.CodeDom.CodeTypeDeclaration) _CodeTypeDeclaration).PopulateBaseTypes -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PopulateBaseTypes", ((System.CodeDom.CodeTypeDeclaration) _CodeTypeDeclaration), Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

		/// <summary>
		/// The native callback overload stores DelphiObject and FunctionPointer under the event
		/// name and the wrapped declaration. Unlike the EventHandler overload, it makes no null
		/// check.
		/// </summary>
		[DispId(19)]
		public void Add_PopulateBaseTypes(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateBaseTypes", _CodeTypeDeclaration, DelphiObject, FunctionPointer);  
		}

		/// <summary>
		/// Removal is keyed only by event name, target and function pointer, and DelphiObject is
		/// not passed, so the pointer alone has to identify the registration.
		/// </summary>
		[DispId(20)]
		public void Remove_PopulateBaseTypes(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateBaseTypes", _CodeTypeDeclaration, FunctionPointer);  
		}
		/// <summary>
		/// Uses the same registration path as the pointer overload, but the callback is a delegate
		/// paired with DelphiObject.
		/// </summary>
		[DispId(21)]
        public void Add_PopulateBaseTypes(IntPtr DelphiObject, Delegate ADelegate) {  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateBaseTypes", _CodeTypeDeclaration, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Removes by delegate identity under the same event name and target used in the Add.
		/// </summary>
		[DispId(22)]
        public void Remove_PopulateBaseTypes(Delegate ADelegate) {  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateBaseTypes", _CodeTypeDeclaration, ADelegate);
        }

		/// <summary>
		/// Repeats the PopulateBaseTypes group for PopulateMembers. The name string given to
		/// ClrEventCallbacks must stay identical between each Add and Remove pair.
		/// </summary>
		[DispId(23)]
        public void Add_PopulateMembers(EventHandler Event) {  
			if (Event != null)
                ((System.CodeDom.CodeTypeDeclaration) _CodeTypeDeclaration).PopulateMembers += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PopulateMembers", ((System.CodeDom.CodeTypeDeclaration) _CodeTypeDeclaration), Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

		[DispId(24)]
        public void Remove_PopulateMembers(EventHandler Event) {  
			if (Event != null)
                ((System.CodeDom.CodeTypeDeclaration) _CodeTypeDeclaration).PopulateMembers -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PopulateMembers", ((System.CodeDom.CodeTypeDeclaration) _CodeTypeDeclaration), Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

		/// <summary>
		/// Native-pointer registration for PopulateMembers, matched by Remove_PopulateMembers with
		/// the same pointer.
		/// </summary>
		[DispId(25)]
		public void Add_PopulateMembers(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateMembers", _CodeTypeDeclaration, DelphiObject, FunctionPointer);  
		}

		[DispId(26)]
		public void Remove_PopulateMembers(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateMembers", _CodeTypeDeclaration, FunctionPointer);  
		}
		[DispId(27)]
        public void Add_PopulateMembers(IntPtr DelphiObject, Delegate ADelegate) {  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateMembers", _CodeTypeDeclaration, DelphiObject, ADelegate);
        }

		[DispId(28)]
        public void Remove_PopulateMembers(Delegate ADelegate) {  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateMembers", _CodeTypeDeclaration, ADelegate);
        }

		
        [DispId(29)]
        public override string ToString() { return _CodeTypeDeclaration.ToString(); }
        /// <summary>
        /// The result comes from the wrapped declaration's Equals, applied to whatever UnwrapObject
        /// yields for obj.
        /// </summary>
        [DispId(30)]
        public override bool Equals(Object obj) { return _CodeTypeDeclaration.Equals(obj.UnwrapObject()); }
        [DispId(31)]
        public bool Equals(ClrObject obj) { return _CodeTypeDeclaration.Equals(obj.UnwrapObject()); }
        /// <summary>
        /// The hash comes from the wrapped object, so wrappers over the same declaration hash
        /// alike, consistent with Equals.
        /// </summary>
        [DispId(32)]
        public override int GetHashCode() { return _CodeTypeDeclaration.GetHashCode(); }
		/// <summary>
		/// Re-wraps the same declaration as a CodeTypeMember. No copy is made, so edits through
		/// either wrapper reach the same object.
		/// </summary>
		[DispId(33)]
        public CodeTypeMember AsCodeTypeMember() { return _CodeTypeDeclaration.Wrap<CodeTypeMember>(); }

        /// <summary>
        /// Returns the runtime type of the wrapped CodeDom object, not of this wrapper.
        /// GetWrappedType below returns the wrapper's own type through object.GetType.
        /// </summary>
        [DispId(34)]
        public Type GetType() { return (Type)_CodeTypeDeclaration.GetType(); }
        [DispId(35)]
        public new Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Gives back the raw declaration itself, the same instance the implicit conversion to the
        /// System.CodeDom type returns.
        /// </summary>
        [DispId(36)]
        public object Unwrap() { return _CodeTypeDeclaration; }
        [DispId(37)]
        public IntPtr AsPointer() { return _CodeTypeDeclaration.AsPointer(); }
        [DispId(38)]
        public ClrObject AsClrObject() { return _CodeTypeDeclaration.AsClrObject(); }
    }

    /// <summary>
    /// Built the same way as CodeTypeDeclaration above: one wrapped method, forwarded properties,
    /// null-preserving conversions, and Add and Remove groups for three populate events, with
    /// dispatch ids numbered from 0 within this class.
    /// </summary>
    public class CodeMemberMethod : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors and never replaced.
        /// </summary>
        private System.CodeDom.CodeMemberMethod _CodeMemberMethod;

        public CodeMemberMethod(System.CodeDom.CodeMemberMethod codeMemberMethod)
        {
            _CodeMemberMethod = codeMemberMethod;
        }

        public CodeMemberMethod()
        {
            _CodeMemberMethod = new System.CodeDom.CodeMemberMethod();
        }

        /// <summary>
        /// Narrows a CodeTypeMember wrapper by unwrapping it as a CodeMemberMethod.
        /// AsCodeTypeMember is the reverse.
        /// </summary>
        public CodeMemberMethod(CodeTypeMember codetypemember)
            : this(codetypemember .UnWrap<System.CodeDom.CodeMemberMethod>())
        {
        }

        public static implicit operator CodeMemberMethod(System.CodeDom.CodeMemberMethod codeMemberMethod)
        {
            return codeMemberMethod == null ? null : new CodeMemberMethod(codeMemberMethod);
        }
        public static implicit operator System.CodeDom.CodeMemberMethod(CodeMemberMethod codeMemberMethod)
        {
            return codeMemberMethod == null ? null : codeMemberMethod._CodeMemberMethod;
        }

        /// <summary>
        /// A ClrObject holding anything other than a CodeMemberMethod makes this cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator CodeMemberMethod(ClrObject rObject)
        {
            return rObject == null ? null : new CodeMemberMethod((System.CodeDom.CodeMemberMethod)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(CodeMemberMethod codeMemberMethod)
        {
            return codeMemberMethod == null ? null : codeMemberMethod._CodeMemberMethod.AsClrObject();
        }

		/// <summary>
		/// Both directions convert by cast between the wrapper and
		/// System.CodeDom.CodeTypeReference.
		/// </summary>
		[DispId(0)]
        public CodeTypeReference ReturnType { get { return (CodeTypeReference)_CodeMemberMethod.ReturnType; } set { _CodeMemberMethod.ReturnType = (System.CodeDom.CodeTypeReference)value; } }
		
		/// <summary>
		/// There is no setter; statements are added to the returned collection. System.CodeDom
		/// raises PopulateStatements on the first read, so its handlers must be attached
		/// beforehand.
		/// </summary>
		[DispId(1)]
        public CodeStatementCollection Statements { get { return (CodeStatementCollection)_CodeMemberMethod.Statements; } }
		
		/// <summary>
		/// The first read raises PopulateParameters, which gives the Add_PopulateParameters
		/// overloads an ordering requirement.
		/// </summary>
		[DispId(2)]
        public CodeParameterDeclarationExpressionCollection Parameters { get { return (CodeParameterDeclarationExpressionCollection)_CodeMemberMethod.Parameters; } }
		
		[DispId(3)]
        public CodeTypeReference PrivateImplementationType { get { return (CodeTypeReference)_CodeMemberMethod.PrivateImplementationType; } set { _CodeMemberMethod.PrivateImplementationType = (System.CodeDom.CodeTypeReference)value; } }
		
		/// <summary>
		/// The first read raises PopulateImplementationTypes, so handlers for it must be attached
		/// before this property is read.
		/// </summary>
		[DispId(4)]
        public CodeTypeReferenceCollection ImplementationTypes { get { return (CodeTypeReferenceCollection)_CodeMemberMethod.ImplementationTypes; } }
		
		[DispId(5)]
        public CodeAttributeDeclarationCollection ReturnTypeCustomAttributes { get { return (CodeAttributeDeclarationCollection)_CodeMemberMethod.ReturnTypeCustomAttributes; } }
		
		[DispId(6)]
        public CodeTypeParameterCollection TypeParameters { get { return (CodeTypeParameterCollection)_CodeMemberMethod.TypeParameters; } }
		
		[DispId(7)]
        public String Name { get { return _CodeMemberMethod.Name; } set { _CodeMemberMethod.Name = value; } }
		
		/// <summary>
		/// These are MemberAttributes for the method itself, separate from
		/// ReturnTypeCustomAttributes.
		/// </summary>
		[DispId(8)]
        public System.CodeDom.MemberAttributes Attributes { get { return _CodeMemberMethod.Attributes; } set { _CodeMemberMethod.Attributes = value; } }
		
		[DispId(9)]
        public CodeAttributeDeclarationCollection CustomAttributes { get { return (CodeAttributeDeclarationCollection)_CodeMemberMethod.CustomAttributes; } set { _CodeMemberMethod.CustomAttributes = (System.CodeDom.CodeAttributeDeclarationCollection)value; } }
		
		[DispId(10)]
        public CodeLinePragma LinePragma { get { return (CodeLinePragma)_CodeMemberMethod.LinePragma; } set { _CodeMemberMethod.LinePragma = (System.CodeDom.CodeLinePragma)value; } }
		
		[DispId(11)]
        public CodeCommentStatementCollection Comments { get { return (CodeCommentStatementCollection)_CodeMemberMethod.Comments; } }
		
		[DispId(12)]
        public CodeDirectiveCollection StartDirectives { get { return (CodeDirectiveCollection)_CodeMemberMethod.StartDirectives; } }
		
		[DispId(13)]
        public CodeDirectiveCollection EndDirectives { get { return (CodeDirectiveCollection)_CodeMemberMethod.EndDirectives; } }
		
		/// <summary>
		/// Returned through Wrap as the VallaRel IDictionary over the method's user data.
		/// </summary>
		[DispId(14)]
        public VallaRel.Collections.IDictionary UserData { get { return _CodeMemberMethod.UserData.Wrap<VallaRel.Collections.IDictionary>(); } }
		
		/// <summary>
		/// A null handler is skipped. The delegate returned by KeepHandler, not the forwarding
		/// lambda itself, is what gets attached.
		/// </summary>
		[DispId(15)]
        public void Add_PopulateParameters(EventHandler Event) {  
			if (Event != null)
                ((System.CodeDom.CodeMemberMethod) _CodeMemberMethod).PopulateParameters += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PopulateParameters", ((System.CodeDom.CodeMemberMethod) _CodeMemberMethod), Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

		/// <summary>
		/// Detaches whatever TakeHandler returns for the same name, target and handler, since a new
		/// lambda here would not equal the one attached earlier.
		/// </summary>
		[DispId(16)]
        public void Remove_PopulateParameters(EventHandler Event) {  
			if (Event != null)
                ((System.CodeDom.CodeMemberMethod) _CodeMemberMethod).PopulateParameters -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PopulateParameters", ((System.CodeDom.CodeMemberMethod) _CodeMemberMethod), Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

		/// <summary>
		/// Stores DelphiObject and FunctionPointer under the event name and the wrapped method,
		/// without a null check.
		/// </summary>
		[DispId(17)]
		public void Add_PopulateParameters(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateParameters", _CodeMemberMethod, DelphiObject, FunctionPointer);  
		}

		/// <summary>
		/// Matches the registration by event name, target and pointer only.
		/// </summary>
		[DispId(18)]
		public void Remove_PopulateParameters(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateParameters", _CodeMemberMethod, FunctionPointer);  
		}
		[DispId(19)]
        public void Add_PopulateParameters(IntPtr DelphiObject, Delegate ADelegate) {  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateParameters", _CodeMemberMethod, DelphiObject, ADelegate);
        }

		[DispId(20)]
        public void Remove_PopulateParameters(Delegate ADelegate) {  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateParameters", _CodeMemberMethod, ADelegate);
        }

		/// <summary>
		/// Repeats the PopulateParameters pattern for PopulateStatements, using its own name string
		/// in each call.
		/// </summary>
		[DispId(21)]
        public void Add_PopulateStatements(EventHandler Event) {  
			if (Event != null)
                ((System.CodeDom.CodeMemberMethod) _CodeMemberMethod).PopulateStatements += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PopulateStatements", ((System.CodeDom.CodeMemberMethod) _CodeMemberMethod), Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

		[DispId(22)]
        public void Remove_PopulateStatements(EventHandler Event) {  
			if (Event != null)
                ((System.CodeDom.CodeMemberMethod) _CodeMemberMethod).PopulateStatements -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PopulateStatements", ((System.CodeDom.CodeMemberMethod) _CodeMemberMethod), Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

		[DispId(23)]
		public void Add_PopulateStatements(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateStatements", _CodeMemberMethod, DelphiObject, FunctionPointer);  
		}

		[DispId(24)]
		public void Remove_PopulateStatements(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateStatements", _CodeMemberMethod, FunctionPointer);  
		}
		[DispId(25)]
        public void Add_PopulateStatements(IntPtr DelphiObject, Delegate ADelegate) {  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateStatements", _CodeMemberMethod, DelphiObject, ADelegate);
        }

		[DispId(26)]
        public void Remove_PopulateStatements(Delegate ADelegate) {  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateStatements", _CodeMemberMethod, ADelegate);
        }

		/// <summary>
		/// Repeats the same pattern for PopulateImplementationTypes. Add and Remove must pass the
		/// same name string.
		/// </summary>
		[DispId(27)]
        public void Add_PopulateImplementationTypes(EventHandler Event) {  
			if (Event != null)
                ((System.CodeDom.CodeMemberMethod) _CodeMemberMethod).PopulateImplementationTypes += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PopulateImplementationTypes", ((System.CodeDom.CodeMemberMethod) _CodeMemberMethod), Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

		[DispId(28)]
        public void Remove_PopulateImplementationTypes(EventHandler Event) {  
			if (Event != null)
                ((System.CodeDom.CodeMemberMethod) _CodeMemberMethod).PopulateImplementationTypes -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PopulateImplementationTypes", ((System.CodeDom.CodeMemberMethod) _CodeMemberMethod), Event, (object sender, System.EventArgs e) => { Event((object)sender, (EventArgs)e); });
        }

		[DispId(29)]
		public void Add_PopulateImplementationTypes(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateImplementationTypes", _CodeMemberMethod, DelphiObject, FunctionPointer);  
		}

		[DispId(30)]
		public void Remove_PopulateImplementationTypes(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateImplementationTypes", _CodeMemberMethod, FunctionPointer);  
		}
		[DispId(31)]
        public void Add_PopulateImplementationTypes(IntPtr DelphiObject, Delegate ADelegate) {  
            ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateImplementationTypes", _CodeMemberMethod, DelphiObject, ADelegate);
        }

		[DispId(32)]
        public void Remove_PopulateImplementationTypes(Delegate ADelegate) {  
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateImplementationTypes", _CodeMemberMethod, ADelegate);
        }

		
        [DispId(33)]
        public override string ToString() { return _CodeMemberMethod.ToString(); }
        /// <summary>
        /// Equality is decided by the wrapped method's Equals against the result of UnwrapObject on
        /// obj.
        /// </summary>
        [DispId(34)]
        public override bool Equals(Object obj) { return _CodeMemberMethod.Equals(obj.UnwrapObject()); }
        [DispId(35)]
        public bool Equals(ClrObject obj) { return _CodeMemberMethod.Equals(obj.UnwrapObject()); }
        /// <summary>
        /// Taken from the wrapped method, so it agrees with Equals.
        /// </summary>
        [DispId(36)]
        public override int GetHashCode() { return _CodeMemberMethod.GetHashCode(); }
		/// <summary>
		/// Re-wraps the same method as a CodeTypeMember without copying it.
		/// </summary>
		[DispId(37)]
        public CodeTypeMember AsCodeTypeMember() { return _CodeMemberMethod.Wrap<CodeTypeMember>(); }

        /// <summary>
        /// Returns the wrapped method's runtime type, while GetWrappedType returns the wrapper's
        /// own type.
        /// </summary>
        [DispId(38)]
        public Type GetType() { return (Type)_CodeMemberMethod.GetType(); }
        [DispId(39)]
        public new Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(40)]
        public object Unwrap() { return _CodeMemberMethod; }
        [DispId(41)]
        public IntPtr AsPointer() { return _CodeMemberMethod.AsPointer(); }
        [DispId(42)]
        public ClrObject AsClrObject() { return _CodeMemberMethod.AsClrObject(); }
    }
}
