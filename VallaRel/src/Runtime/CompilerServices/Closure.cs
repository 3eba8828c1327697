/*
 * Wraps a System.Runtime.CompilerServices.Closure, either by adopting an existing one or by
 * building a new one from a constants array and a locals array. It exposes those two arrays, plus
 * the usual object members, by forwarding to the stored closure. Implicit operators move between
 * the wrapper, the library closure and ClrObject, so closures can cross the late-bound boundary in
 * either direction.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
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
#region internal sealed class Closure : VallaRel.Runtime.CompilerServices.Closure
public class Closure : IClrObject{
    /// <summary>
    /// Set only by the constructors; every member reads through it.
    /// </summary>
    private System.Runtime.CompilerServices.Closure _Closure;
    //--------------------------------------------------------------------------------
    /// Constructors
    //--------------------------------------------------------------------------------
    public Closure(System.Runtime.CompilerServices.Closure closure)
    {
        _Closure = closure;
    }//end of Closure

    public Closure(ObjectArray constants, ObjectArray locals)
    {
        // The arrays go to the library constructor in this order, constants first; swapping the
        // arguments would make Constants and Locals each report the other's contents.
        _Closure = new System.Runtime.CompilerServices.Closure(constants, locals);
    }//end of Closure

    //--------------------------------------------------------------------------------
    /// Operator Support
    //--------------------------------------------------------------------------------
    public static implicit operator Closure(System.Runtime.CompilerServices.Closure closure)
    {
        // Null stays null instead of becoming a wrapper around null.
        return closure == null ? null : new Closure(closure);
    }
    public static implicit operator System.Runtime.CompilerServices.Closure(Closure closure)
    {
        return closure == null ? null : closure._Closure;
    }
    public static implicit operator Closure(ClrObject rObject)
    {
        // The as cast means a ClrObject over a non-closure gives a wrapper holding null, whose
        // members then fail when they read it.
        return rObject == null ? null : new Closure(rObject.UnwrapObject() as System.Runtime.CompilerServices.Closure);
    }
    public static implicit operator ClrObject(Closure closure)
    {
        return closure == null ? null : closure._Closure.AsClrObject();
    }
    //--------------------------------------------------------------------------------
    /// End of Operator Support
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    /// Public Properties
    //--------------------------------------------------------------------------------
    [DispId(0)] public ObjectArray Constants
    {
        get{
            // For a closure built by the array constructor, this reflects the constants argument
            // it was given.
            return _Closure.Constants;
        }
    }//end of Constants

    /// <summary>
    /// DispIds run 0 to 10 in declaration order; Locals mirrors Constants for the second array.
    /// </summary>
    [DispId(1)] public ObjectArray Locals
    {
        get{
            return _Closure.Locals;
        }
    }//end of Locals
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    /// Public Methods
    //--------------------------------------------------------------------------------
    /// <summary>
    /// Impl of the System.Object
    /// </summary>
    [DispId(2)] public override String ToString()
    {
        return _Closure.ToString();
    }//end of ToString

    [DispId(3)] public override Boolean Equals(Object obj)
    {
        // The library closure does not define its own equality, so after obj is unwrapped this
        // comes down to whether both refer to the same closure.
        return _Closure.Equals(obj.UnwrapObject());
    }//end of Equals

    [DispId(4)] public Boolean Equals(ClrObject obj)
    {
        return _Closure.Equals(obj.UnwrapObject());
    }//end of Equals

    [DispId(5)] public override Int32 GetHashCode()
    {
        return _Closure.GetHashCode();
    }//end of GetHashCode

    [DispId(6)] public Type GetType()
    {
        return _Closure.GetType();
    }//end of GetType
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    [DispId(7)] public Type GetWrappedType()
    {
        // The wrapper's own runtime type, obtained through Object.GetType.
        return base.GetType();
    }//end of GetWrappedType

    [DispId(8)] public Object Unwrap()
    {
        return _Closure;
    }//end of Unwrap

    [DispId(9)] public IntPtr AsPointer()
    {
        return _Closure.AsPointer();
    }//end of AsPointer

    [DispId(10)] public ClrObject AsClrObject()
    {
        return _Closure.AsClrObject();
    }//end of AsClrObject
    //--------------------------------------------------------------------------------

}//end of Closure
#endregion class
}//end of namespace
