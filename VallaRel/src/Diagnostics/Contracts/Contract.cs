using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics.Contracts;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Diagnostics.Contracts 
{
  /// <summary>
  /// Static BCL Contract members exposed through one COM-visible instance class, so native callers
  /// reach them by DispId.
  /// </summary>
  public class Contract
  {
    /// <summary>
    /// Cached wrapper around the Contract type itself; IntPtr.Zero marks that it wraps no instance,
    /// so generic calls resolve static methods.
    /// </summary>
    private static ClrObject _Instance;
    internal static ClrObject _instance
    { 
      get {        
        // Lazy creation without a lock; two threads racing here may each build a wrapper, and the
        // last assignment wins.
        if (_Instance == null)
        {
          _Instance = new ClrObject(typeof(global::System.Diagnostics.Contracts.Contract), global::System.IntPtr.Zero);
        }
        return _Instance;
      }
    }

    /// <summary>
    /// The IntPtr and Delegate overloads must use the same event name and type, or a Remove never
    /// matches its Add.
    /// </summary>
    [DispId(0)]
    public void Add_ContractFailed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registration is keyed by the event name "ContractFailed" on the Contract type, so removal
      // must pass the same function pointer that was added.
      VallaRel.ClrEventCallbacks.Instance.RegisterStaticEventCallBack("ContractFailed", (Type)typeof(global::System.Diagnostics.Contracts.Contract), DelphiObject, FunctionPointer);
    }

    [DispId(1)]
    public void Remove_ContractFailed(IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("ContractFailed", (Type)typeof(global::System.Diagnostics.Contracts.Contract), FunctionPointer);
    }

    [DispId(2)]
    public void Add_ContractFailed(IntPtr DelphiObject, Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterStaticEventCallBack("ContractFailed", (Type)typeof(global::System.Diagnostics.Contracts.Contract), DelphiObject, ADelegate);
    }

    [DispId(3)]
    public void Remove_ContractFailed(Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("ContractFailed", (Type)typeof(global::System.Diagnostics.Contracts.Contract), ADelegate);
    }

    /// <summary>
    /// <para>Used in pre- and post-condition contracts to indicate that we are assuming the
    /// contract to be true.</para>
    /// </summary>
    [DispId(4)]
    public void Assume(bool condition)
    {
      
    }  

    /// <summary>
    /// <para>Used in pre- and post-condition contracts to indicate that we are assuming the
    /// contract to be true.</para>
    /// </summary>
    [DispId(5)]
    public void Assume(bool condition, string userMessage)
    {
      
    }  

    /// <summary>
    /// <para>Used in pre- and post-condition contracts to indicate that we are asserting the
    /// contract to be true.</para>
    /// </summary>
    [DispId(6)]
    public void Assert(bool condition)
    {
      
    }  

    /// <summary>
    /// <para>Used in pre- and post-condition contracts to indicate that we are asserting the
    /// contract to be true.</para>
    /// </summary>
    [DispId(7)]
    public void Assert(bool condition, string userMessage)
    {
      
    }  

    /// <summary>
    /// <para>Precondition contract.</para>
    /// </summary>
    [DispId(8)]
    public void Requires(bool condition)
    {
      
    }  

    /// <summary>
    /// <para>Precondition contract.</para>
    /// </summary>
    [DispId(9)]
    public void Requires(bool condition, string userMessage)
    {
      
    }  

    /// <summary>
    /// <para>Exception-filled precondition contract.</para>
    /// </summary>
    [DispId(10)]
    public void Requires(Type TException, bool condition)
    {
      // Requires with a type argument is generic on the exception type, which a COM caller passes
      // at run time, so it is invoked by reflection rather than called directly.
      _instance.InvokeGenericMethod<object>("Requires", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)TException }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(bool) }), new object[] { condition });
    }  

    /// <summary>
    /// <para>Exception-filled precondition contract.</para>
    /// </summary>
    [DispId(11)]
    public void Requires(Type TException, bool condition, string userMessage)
    {
      // The parameter type list (bool, string) selects the overload with a user message; changing
      // it selects a different overload or none.
      _instance.InvokeGenericMethod<object>("Requires", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)TException }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(bool), typeof(string) }), new object[] { condition, userMessage });
    }  

    /// <summary>
    /// <para>Postcondition contract.</para>
    /// </summary>
    [DispId(12)]
    public void Ensures(bool condition)
    {
      
    }  

    /// <summary>
    /// <para>Postcondition contract.</para>
    /// </summary>
    [DispId(13)]
    public void Ensures(bool condition, string userMessage)
    {
      
    }  

    /// <summary>
    /// <para>Postcondition contract</para>
    /// </summary>
    [DispId(14)]
    public void EnsuresOnThrow(Type TException, bool condition)
    {
      // EnsuresOnThrow is generic on the exception type, so it is reflected; the parameter array
      // must match the argument array length.
      _instance.InvokeGenericMethod<object>("EnsuresOnThrow", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)TException }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(bool) }), new object[] { condition });
    }  

    /// <summary>
    /// <para>Postcondition contract</para>
    /// </summary>
    [DispId(15)]
    public void EnsuresOnThrow(Type TException, bool condition, string userMessage)
    {
      // Same as the one-argument form, but typed (bool, string) so the message overload is chosen.
      _instance.InvokeGenericMethod<object>("EnsuresOnThrow", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)TException }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(bool), typeof(string) }), new object[] { condition, userMessage });
    }  

    /// <summary>
    /// Returns the raw CLR result as object; Result_ returns the same value wrapped as a ClrObject.
    /// </summary>
    [DispId(16)]
    public object Result(Type T)
    {
      // Result is generic with no parameters, so only the type argument list is supplied.
      return _instance.InvokeGenericMethod<object>("Result", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }));
    }

    [DispId(17)]
    public ClrObject Result_(Type T)
    {
      return _instance.InvokeGenericMethod<ClrObject>("Result", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }));
    }

    /// <summary>
    /// The out value is seeded with a default, passed by reference through the argument array, then
    /// read back from that array after the call.
    /// </summary>
    [DispId(18)]
    public object ValueAtReturn(Type T, out object value)
    {
      // The out parameter must be assigned before use, and its unwrapped value fills the by-ref
      // slot.
      value = ClrUtils.GetDefault<object>();
      var value_ = new object[] { value.UnwrapObject() };
      // MakeByRefType matches the `out T` parameter of ValueAtReturn; a plain T would find no
      // matching method.
      var Result = _instance.InvokeGenericMethod<object>("ValueAtReturn", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T.MakeByRefType() }), value_);
      // Reflection writes the by-ref result into value_[0], so it is read back from the array, not
      // from value.
      value = value_[0].Wrap<object>();
      return Result;
    }

    [DispId(19)]
    public ClrObject ValueAtReturn(Type T, out ClrObject value)
    {
      // Same by-ref round trip as the object overload, but the result is re-wrapped as a
      // ClrObject.
      value = ClrUtils.GetDefault<ClrObject>();
      var value_ = new object[] { value.UnwrapObject() };
      var Result = _instance.InvokeGenericMethod<ClrObject>("ValueAtReturn", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T.MakeByRefType() }), value_);
      value = value_[0].AsClrObject();
      return Result;
    }

    /// <summary>
    /// The value is unwrapped before the call, so the CLR method receives the underlying object
    /// rather than the COM wrapper.
    /// </summary>
    [DispId(20)]
    public object OldValue(Type T, object value)
    {
      return _instance.InvokeGenericMethod<object>("OldValue", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), new object[] { value.UnwrapObject() });
    }

    [DispId(21)]
    public ClrObject OldValue(Type T, ClrObject value)
    {
      return _instance.InvokeGenericMethod<ClrObject>("OldValue", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), new object[] { value.UnwrapObject() });
    }

    /// <summary>
    /// <para>Object invariant contract.</para>
    /// </summary>
    [DispId(22)]
    public void Invariant(bool condition)
    {
      
    }  

    /// <summary>
    /// <para>Object invariant contract.</para>
    /// </summary>
    [DispId(23)]
    public void Invariant(bool condition, string userMessage)
    {
      
    }  

    /// <summary>
    /// <para>Quantifier that tests whether the given predicate holds for all of the natural numbers
    /// in the range [fromInclusive, toExclusive). </para>
    /// </summary>
    [DispId(24)]
    public bool ForAll(int fromInclusive, int toExclusive, GenericPredicate predicate)  
    {
      // The COM predicate is unwrapped and cast to Predicate<int> on each call; a predicate of any
      // other delegate type throws InvalidCastException.
      return global::System.Diagnostics.Contracts.Contract.ForAll(fromInclusive, toExclusive, predicate: obj => {return ((global::System.Predicate<int>)predicate.UnwrapObject()).Invoke(obj);});
    }

    /// <summary>
    /// <para>Quantifier that tests whether the given predicate holds for all of the elements
    /// of the given collection. </para>
    /// </summary>
    [DispId(25)]
    public bool ForAll(Type T, GenericIEnumerable collection, GenericPredicate predicate)  
    {
      // Open generic parameter types are closed over T during lookup; the collection is passed as
      // given, while the predicate is unwrapped.
      return _instance.InvokeGenericMethod<bool>("ForAll", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Collections.Generic.IEnumerable<>), typeof(global::System.Predicate<>) }), new object[] { collection, predicate.UnwrapObject() });
    }

    /// <summary>
    /// <para>Quantifier that tests whether the given predicate holds for some natural number
    /// in the range [fromInclusive, toExclusive). </para>
    /// </summary>
    [DispId(26)]
    public bool Exists(int fromInclusive, int toExclusive, GenericPredicate predicate)  
    {
      // Same per-element cast as ForAll; an empty range (from >= to) returns false without calling
      // the predicate.
      return global::System.Diagnostics.Contracts.Contract.Exists(fromInclusive, toExclusive, predicate: obj => {return ((global::System.Predicate<int>)predicate.UnwrapObject()).Invoke(obj);});
    }

    /// <summary>
    /// <para>Quantifier that tests whether the given predicate holds for some element
    /// of the given collection. </para>
    /// </summary>
    [DispId(27)]
    public bool Exists(Type T, GenericIEnumerable collection, GenericPredicate predicate)  
    {
      // Resolved like the collection ForAll, with the same open IEnumerable<> and Predicate<>
      // signature.
      return _instance.InvokeGenericMethod<bool>("Exists", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Collections.Generic.IEnumerable<>), typeof(global::System.Predicate<>) }), new object[] { collection, predicate.UnwrapObject() });
    }

    /// <summary>
    /// <para>Without this marker, it could be ambiguous where the contracts for the method
    /// begin.</para>
    /// </summary>
    [DispId(28)]
    public void EndContractBlock()
    {
      
    }  
  
      
    /// <summary>
    /// COM activation needs a public parameterless constructor.
    /// </summary>
    public Contract() {}

  }


}
