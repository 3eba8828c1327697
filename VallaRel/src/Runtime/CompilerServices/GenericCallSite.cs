/*
 * Wraps any closed System.Runtime.CompilerServices.CallSite<T> whose T is not known at compile
 * time. The constructor checks that the object is a generic type compatible with CallSite<>, keeps
 * it as a ClrObject and records T. All members then reach the call site by name through that
 * ClrObject: they read the Target field and the Update and Binder properties, and invoke ToString,
 * Equals and GetHashCode reflectively. AsCallSite re-wraps the same object as the non-generic
 * call-site type.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using System.Reflection;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.SymbolStore;
using VallaRel.Globalization;
using VallaRel.Linq;
using VallaRel.Linq.Expressions;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Runtime;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
namespace VallaRel.Runtime.CompilerServices
{
#region abstract class GenericCallSite : VallaRel.Runtime.CompilerServices.CallSite [System.Runtime.CompilerServices.CallSite]
public class GenericCallSite : IClrObject{
    /// <summary>
    /// The call site held as a ClrObject, so members can be reached by name; only the constructor
    /// sets it.
    /// </summary>
    private ClrObject _instance = null;
    /// <summary>
    /// The T of CallSite&lt;T&gt;, captured at construction and never recomputed.
    /// </summary>
    private Type _t;
    /// <summary>
    /// The checks run in a fixed order, null first, then generic, then CallSite&lt;&gt;
    /// compatibility, and each failure names paramName, so the message points at the caller's
    /// argument.
    /// </summary>
    internal GenericCallSite(object genericObject, string paramName)
    {
        if(genericObject == null)
            throw new ArgumentNullException(paramName);
        var t = genericObject.GetType();
        bool isGenericType = t.IsGenericType;
        // A non-generic object is rejected here, so ValidateGenericType only ever sees generic
        // types.
        if(!isGenericType)
            throw new ApplicationException(paramName + " is not a generic type"); 
        bool compatibleType = ClrUtils.ValidateGenericType(t, typeof(System.Runtime.CompilerServices.CallSite<>));
        if(!compatibleType)
            throw new ApplicationException(paramName + " object is not of generic type 'System.Runtime.CompilerServices.CallSite<>'"); 
        _instance = genericObject.AsClrObject();
        // T is the first generic argument; for example, a CallSite<Func<CallSite, object, object>>
        // gives T = Func<CallSite, object, object>.
        _t = t.GetGenericArguments()[0];
    }
    /// <summary>
    /// Both public constructors unwrap their argument before validation, so the checks apply to
    /// what UnwrapObject yields, and errors name the public parameter.
    /// </summary>
    public GenericCallSite(object genericObject) : this(genericObject.UnwrapObject(), "genericObject") {}
    public GenericCallSite(CallSite callsite) : this(callsite.UnwrapObject(), "callsite") {}

    //--------------------------------------------------------------------------------
    /// Operator Support
    //--------------------------------------------------------------------------------
    public static implicit operator GenericCallSite(ClrObject rObject)
    {
        // Unlike the ClrObject operators of the other wrappers, this path validates, so a
        // ClrObject over anything but a CallSite<> throws; the reported parameter name is the
        // literal CorObject.
        return rObject == null ? null : new GenericCallSite(rObject.UnwrapObject(), "CorObject");
    }
    public static implicit operator ClrObject(GenericCallSite genericObj)
    {
        // Returns the stored ClrObject itself, not a new one.
        return genericObj == null ? null : genericObj._instance;
    }
    //--------------------------------------------------------------------------------
    /// End of Operator Support
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    /// Public Properties
    //--------------------------------------------------------------------------------
    /// <summary>
    /// Impl of the System.Runtime.CompilerServices.CallSite<T>
    /// </summary>
    [DispId(0)] public Type T
    {
        get{
            return _t;
        }
    }//end of T

    [DispId(1)] public object Target
    {
        get{
            // Target is a field on CallSite<T>, so it is read with GetFieldValue, while Update and
            // Binder below are properties read with GetPropertyValue; swapping these would look
            // for a member of the wrong kind.
            return _instance.GetFieldValue<object>("Target");
        }
        set{ 
            // The value is unwrapped before it is written, and the field is typed T, so the stored
            // object has to be a delegate of that type.
            _instance.SetFieldValue("Target", value.UnwrapObject()); 
        }
    }//end of Target

    [DispId(2)] public ClrObject Target_
    {
        get{
            return _instance.GetFieldValue<ClrObject>("Target");
        }
        set{ 
            // Uses the same write path as Target; only the getter's result type differs.
            _instance.SetFieldValue("Target", value.UnwrapObject()); 
        }
    }//end of Target_

    [DispId(3)] public object Update
    {
        get{
            return _instance.GetPropertyValue<object>("Update");
        }
    }//end of Update

    [DispId(4)] public ClrObject Update_
    {
        get{
            return _instance.GetPropertyValue<ClrObject>("Update");
        }
    }//end of Update_

    [DispId(5)] public CallSiteBinder Binder
    {
        get{
            // Binder is read by name through the ClrObject and returned as the program's
            // CallSiteBinder type.
            return _instance.GetPropertyValue<CallSiteBinder>("Binder");
        }
    }//end of Binder
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    /// Public Methods
    //--------------------------------------------------------------------------------
    /// <summary>
    /// Impl of the System.Object
    /// </summary>
    [DispId(6)] public override String ToString()
    {
        return _instance.InvokeMethod<String>("ToString");
    }//end of ToString

    [DispId(7)] public override Boolean Equals(Object obj)
    {
        // Passing typeof(Object) as the parameter type array selects the Equals(Object) overload
        // by its signature.
        return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(Object)), new [] { obj });
    }//end of Equals

    [DispId(8)] public Boolean Equals(ClrObject obj)
    {
        // The array is typed explicitly as object[], so its element type matches the Object
        // parameter instead of being inferred as ClrObject[].
        return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(Object)), new object[] { obj });
    }//end of Equals

    [DispId(9)] public override Int32 GetHashCode()
    {
        return _instance.InvokeMethod<Int32>("GetHashCode");
    }//end of GetHashCode

    [DispId(10)] public Type GetType()
    {
        return _instance.GetType();
    }//end of GetType
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    [DispId(11)] public CallSite AsCallSite()
    {
        // Re-wraps the stored call site as the program's non-generic CallSite type.
        return _instance.Wrap<CallSite>();
    }//end of AsCallSite

    [DispId(12)] public Type GetWrappedType()
    {
        // Object.GetType through base, so this is the GenericCallSite type itself.
        return base.GetType();
    }//end of GetWrappedType

    [DispId(13)] public Object Unwrap()
    {
        // Goes through the ClrObject's own Unwrap to reach the underlying call site.
        return _instance.Unwrap();
    }//end of Unwrap

    [DispId(14)] public IntPtr AsPointer()
    {
        return _instance.AsPointer();
    }//end of AsPointer

    [DispId(15)] public ClrObject AsClrObject()
    {
        return _instance.AsClrObject();
    }//end of AsClrObject
    //--------------------------------------------------------------------------------

}//end of GenericCallSite
#endregion abstract class
}//end of namespace
