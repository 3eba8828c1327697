/*
 * Wraps a System.CodeDom.CodeTypeConstructor so that late-bound COM clients can reach it by
 * dispatch ID. Every property and method forwards to the one wrapped instance in
 * _CodeTypeConstructor. Implicit conversions turn CodeDom values into VallaRel wrappers on the way
 * out and back into CodeDom values on the way in. The three populate events can be hooked in two
 * ways: with a managed handler that ClrEventCallbacks keeps so it can be detached later, or with a
 * pointer or delegate registered under the event's name. Either way the handler is tied to the
 * wrapped CodeDom object, not to this wrapper.
 */
using System;

namespace VallaRel.CodeDom
{
  /// <summary>
  /// Holds no state besides the wrapped object, so two wrappers over the same CodeDom object see
  /// the same data and compare equal through Equals.
  /// </summary>
  public class CodeTypeConstructor : IClrObject
  {
    // Fields ////////
    private System.CodeDom.CodeTypeConstructor _CodeTypeConstructor;

    // Constructors ////////
    public CodeTypeConstructor(System.CodeDom.CodeTypeConstructor codeTypeConstructor)
    {
      // Shares the given object rather than copying it, so changes made through this wrapper show
      // in every other reference to it. A null argument is stored as is and surfaces as a
      // NullReferenceException on the first member access.
      _CodeTypeConstructor = codeTypeConstructor;
    }

    public CodeTypeConstructor()
    {
      // Starts from an empty CodeDom type constructor, to be filled through Statements and the
      // other properties.
      _CodeTypeConstructor = new System.CodeDom.CodeTypeConstructor();
    }

    /// <summary>
    /// Turns a CodeMemberMethod wrapper back into this type, the reverse of AsCodeMemberMethod; the
    /// unwrapping itself is left to ClrUtils.UnWrap.
    /// </summary>
    public CodeTypeConstructor(CodeMemberMethod codemembermethod) : this(VallaRel.Common.ClrUtils.UnWrap<System.CodeDom.CodeTypeConstructor>(codemembermethod)) {}

    // Operators ////////
    // Type conversions
    public static implicit operator CodeTypeConstructor(System.CodeDom.CodeTypeConstructor codeTypeConstructor)
    {
      // In all four conversions null maps to null, so a missing CodeDom value reaches the caller
      // as a null wrapper rather than a wrapper around null. Each non-null conversion from a
      // CodeDom object builds a fresh wrapper, so converting the same object twice gives two
      // distinct wrappers that still compare equal.
      if(codeTypeConstructor != null)
      {
        return new CodeTypeConstructor(codeTypeConstructor);
      }
      else
      {
        return null;
      }
    }

    public static implicit operator System.CodeDom.CodeTypeConstructor(CodeTypeConstructor codeTypeConstructor)
    {
      if(codeTypeConstructor != null )
      {
        // Hands back the wrapped instance itself, not a copy.
        return codeTypeConstructor._CodeTypeConstructor;
      }
      else
      {
        return null;
      }
    }

    public static implicit operator CodeTypeConstructor(ClrObject rObject)
    {
      if(rObject != null )
      {
        // The explicit cast throws InvalidCastException when the ClrObject holds something other
        // than a CodeTypeConstructor, so this implicit conversion can fail at run time.
        return new CodeTypeConstructor((System.CodeDom.CodeTypeConstructor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      else
      {
        return null;
      }
    }

    public static implicit operator ClrObject(CodeTypeConstructor codeTypeConstructor)
    {
      if(codeTypeConstructor != null)
      {
        return VallaRel.Common.ClrUtils.AsClrObject(codeTypeConstructor._CodeTypeConstructor);
      }
      else
      {
        return null;
      }
    }

    // Properties ////////
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.CodeDom.CodeTypeReference ReturnType
    { 
      // The getter relies on an implicit conversion from the CodeDom reference type to the
      // VallaRel wrapper type, and the setter on the reverse one. The DispId values number the
      // members in order from 0 and are what late-bound clients call, so renumbering them breaks
      // existing callers.
      get
      {
        return _CodeTypeConstructor.ReturnType;
      }
      
      set
      {
        _CodeTypeConstructor.ReturnType = value;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.CodeDom.CodeStatementCollection Statements
    { 
      // There is no setter, so the collection object belonging to the wrapped constructor cannot
      // be swapped out through this wrapper; only its contents can change.
      get
      {
        return _CodeTypeConstructor.Statements;
      }
      
    }

    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.CodeDom.CodeParameterDeclarationExpressionCollection Parameters
    { 
      get
      {
        return _CodeTypeConstructor.Parameters;
      }
      
    }

    [System.Runtime.InteropServices.DispId(3)]
    public VallaRel.CodeDom.CodeTypeReference PrivateImplementationType
    { 
      get
      {
        return _CodeTypeConstructor.PrivateImplementationType;
      }
      
      set
      {
        _CodeTypeConstructor.PrivateImplementationType = value;
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.CodeDom.CodeTypeReferenceCollection ImplementationTypes
    { 
      get
      {
        return _CodeTypeConstructor.ImplementationTypes;
      }
      
    }

    [System.Runtime.InteropServices.DispId(5)]
    public VallaRel.CodeDom.CodeAttributeDeclarationCollection ReturnTypeCustomAttributes
    { 
      get
      {
        return _CodeTypeConstructor.ReturnTypeCustomAttributes;
      }
      
    }

    [System.Runtime.InteropServices.DispId(6)]
    public VallaRel.CodeDom.CodeTypeParameterCollection TypeParameters
    { 
      get
      {
        return _CodeTypeConstructor.TypeParameters;
      }
      
    }

    [System.Runtime.InteropServices.DispId(7)]
    public string Name
    { 
      get
      {
        return _CodeTypeConstructor.Name;
      }
      
      set
      {
        _CodeTypeConstructor.Name = value;
      }
    }

    [System.Runtime.InteropServices.DispId(8)]
    public System.CodeDom.MemberAttributes Attributes
    { 
      get
      {
        return _CodeTypeConstructor.Attributes;
      }
      
      set
      {
        _CodeTypeConstructor.Attributes = value;
      }
    }

    [System.Runtime.InteropServices.DispId(9)]
    public VallaRel.CodeDom.CodeAttributeDeclarationCollection CustomAttributes
    { 
      get
      {
        return _CodeTypeConstructor.CustomAttributes;
      }
      
      set
      {
        _CodeTypeConstructor.CustomAttributes = value;
      }
    }

    [System.Runtime.InteropServices.DispId(10)]
    public VallaRel.CodeDom.CodeLinePragma LinePragma
    { 
      get
      {
        return _CodeTypeConstructor.LinePragma;
      }
      
      set
      {
        _CodeTypeConstructor.LinePragma = value;
      }
    }

    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.CodeDom.CodeCommentStatementCollection Comments
    { 
      get
      {
        return _CodeTypeConstructor.Comments;
      }
      
    }

    [System.Runtime.InteropServices.DispId(12)]
    public VallaRel.CodeDom.CodeDirectiveCollection StartDirectives
    { 
      get
      {
        return _CodeTypeConstructor.StartDirectives;
      }
      
    }

    [System.Runtime.InteropServices.DispId(13)]
    public VallaRel.CodeDom.CodeDirectiveCollection EndDirectives
    { 
      get
      {
        return _CodeTypeConstructor.EndDirectives;
      }
      
    }

    [System.Runtime.InteropServices.DispId(14)]
    public VallaRel.Collections.IDictionary UserData
    { 
      get
      {
        // Unlike the other properties, this one builds its result through ClrUtils.Wrap rather
        // than an implicit conversion, giving a dictionary view of the wrapped object's user data.
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_CodeTypeConstructor.UserData);
      }
      
    }

    // Events ////////
    [System.Runtime.InteropServices.DispId(15)]
    public void Add_PopulateParameters(EventHandler Event)
    {
      // A null handler is ignored instead of throwing. KeepHandler receives the event name, the
      // wrapped object, the caller's handler and a forwarding lambda, and the delegate it returns
      // is the one attached.
      if(Event != null)
        _CodeTypeConstructor.PopulateParameters += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PopulateParameters", _CodeTypeConstructor, Event, (sender, e) =>
        {
          Event(sender, e);
        });
    }

    [System.Runtime.InteropServices.DispId(16)]
    public void Remove_PopulateParameters(EventHandler Event)
    {
      // The lambda made here is a new instance, unequal to the one made when adding. The -=
      // therefore detaches something only if TakeHandler returns the delegate that KeepHandler
      // stored for the same name, object and handler.
      if(Event != null)
        _CodeTypeConstructor.PopulateParameters -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PopulateParameters", _CodeTypeConstructor, Event, (sender, e) =>
        {
          Event(sender, e);
        });
    }
    

    [System.Runtime.InteropServices.DispId(17)]
    public void Add_PopulateParameters(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Nothing is checked here: unlike the handler overloads, zero pointers are passed straight
      // to RegisterEventCallBack under the event name and the wrapped object.
      ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateParameters", _CodeTypeConstructor, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(18)]
    public void Remove_PopulateParameters(IntPtr FunctionPointer)
    {
      // Removal is keyed by the function pointer alone, so the object pointer given at
      // registration is not needed to undo it.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateParameters", _CodeTypeConstructor, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public void Add_PopulateParameters(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Works like the pointer overload but takes the callback as a delegate; the matching Remove
      // overload takes only that delegate.
      ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateParameters", _CodeTypeConstructor, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(20)]
    public void Remove_PopulateParameters(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateParameters", _CodeTypeConstructor, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(21)]
    public void Add_PopulateStatements(EventHandler Event)
    {
      // The PopulateStatements and PopulateImplementationTypes members repeat the
      // PopulateParameters pattern. Each add and remove pair differs only in the event name string
      // it passes to ClrEventCallbacks.
      if(Event != null)
        _CodeTypeConstructor.PopulateStatements += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PopulateStatements", _CodeTypeConstructor, Event, (sender, e) =>
        {
          Event(sender, e);
        });
    }

    [System.Runtime.InteropServices.DispId(22)]
    public void Remove_PopulateStatements(EventHandler Event)
    {
      if(Event != null)
        _CodeTypeConstructor.PopulateStatements -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PopulateStatements", _CodeTypeConstructor, Event, (sender, e) =>
        {
          Event(sender, e);
        });
    }
    

    [System.Runtime.InteropServices.DispId(23)]
    public void Add_PopulateStatements(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Object and function pointers go to ClrEventCallbacks unchanged; nothing is attached to the
      // CodeDom event here.
      ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateStatements", _CodeTypeConstructor, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(24)]
    public void Remove_PopulateStatements(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateStatements", _CodeTypeConstructor, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(25)]
    public void Add_PopulateStatements(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateStatements", _CodeTypeConstructor, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(26)]
    public void Remove_PopulateStatements(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateStatements", _CodeTypeConstructor, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(27)]
    public void Add_PopulateImplementationTypes(EventHandler Event)
    {
      if(Event != null)
        _CodeTypeConstructor.PopulateImplementationTypes += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PopulateImplementationTypes", _CodeTypeConstructor, Event, (sender, e) =>
        {
          Event(sender, e);
        });
    }

    [System.Runtime.InteropServices.DispId(28)]
    public void Remove_PopulateImplementationTypes(EventHandler Event)
    {
      if(Event != null)
        _CodeTypeConstructor.PopulateImplementationTypes -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PopulateImplementationTypes", _CodeTypeConstructor, Event, (sender, e) =>
        {
          Event(sender, e);
        });
    }
    

    [System.Runtime.InteropServices.DispId(29)]
    public void Add_PopulateImplementationTypes(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateImplementationTypes", _CodeTypeConstructor, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(30)]
    public void Remove_PopulateImplementationTypes(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateImplementationTypes", _CodeTypeConstructor, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(31)]
    public void Add_PopulateImplementationTypes(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PopulateImplementationTypes", _CodeTypeConstructor, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(32)]
    public void Remove_PopulateImplementationTypes(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PopulateImplementationTypes", _CodeTypeConstructor, ADelegate);
    }

    // Methods ////////
    [System.Runtime.InteropServices.DispId(33)]
    public override string ToString()
    {
      // The text comes from the wrapped object's ToString, not from this wrapper's type.
      return _CodeTypeConstructor.ToString();
    }

    [System.Runtime.InteropServices.DispId(34)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so a wrapper and a raw CodeDom object compare by their
      // underlying instances.
      return _CodeTypeConstructor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(35)]
    public bool Equals(ClrObject obj)
    {
      // Same unwrapping as the object overload; it is offered as a separate dispatch ID for
      // ClrObject arguments.
      return _CodeTypeConstructor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(36)]
    public override int GetHashCode()
    {
      // Forwards to the wrapped object just as Equals does, so equal wrappers hash alike and can
      // serve as dictionary keys.
      return _CodeTypeConstructor.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(37)]
    public VallaRel.CodeDom.CodeMemberMethod AsCodeMemberMethod()
    {
      // Wraps the same underlying object under its System.CodeDom base type CodeMemberMethod; the
      // constructor taking a CodeMemberMethod goes the other way.
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.CodeDom.CodeMemberMethod>(_CodeTypeConstructor);
    }

    [System.Runtime.InteropServices.DispId(38)]
    public new Type GetType()
    {
      // Hides object.GetType only when called through this class's static type, reporting the
      // wrapped CodeDom type; a call through an object or interface reference still reports the
      // wrapper's type.
      return _CodeTypeConstructor.GetType();
    }

    [System.Runtime.InteropServices.DispId(39)]
    public Type GetWrappedType()
    {
      // base.GetType() is object.GetType(), so this returns the wrapper's own runtime type,
      // VallaRel.CodeDom.CodeTypeConstructor for this class.
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(40)]
    public object Unwrap()
    {
      // Hands out the live wrapped instance, the same one the implicit conversion to the CodeDom
      // type returns.
      return _CodeTypeConstructor;
    }

    [System.Runtime.InteropServices.DispId(41)]
    public IntPtr AsPointer()
    {
      // Passes the wrapped instance, not this wrapper, to ClrUtils.AsPointer; AsClrObject below
      // does the same.
      return VallaRel.Common.ClrUtils.AsPointer(_CodeTypeConstructor);
    }

    [System.Runtime.InteropServices.DispId(42)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_CodeTypeConstructor);
    }
  }
}
