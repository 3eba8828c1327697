/*
 * Wraps a System.Linq.Expressions.LabelTarget in the same shape as the expression wrapper: one
 * stored target, implicit conversions with the library type and ClrObject, and members that
 * forward to the target. Unlike that wrapper, it keeps no cached ClrObject, so each conversion is
 * built at the time of the call.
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
namespace VallaRel.Linq.Expressions
{
#region public sealed class LabelTarget : System.Linq.Expressions.LabelTarget
public class LabelTarget : IClrObject{
    /// <summary>
    /// The target that every member forwards to; only the constructor assigns it.
    /// </summary>
    private System.Linq.Expressions.LabelTarget _LabelTarget;
    //--------------------------------------------------------------------------------
    /// Constructors
    //--------------------------------------------------------------------------------
    public LabelTarget(System.Linq.Expressions.LabelTarget labelTarget)
    {
        _LabelTarget = labelTarget;
    }//end of LabelTarget

    //--------------------------------------------------------------------------------
    /// Operator Support
    //--------------------------------------------------------------------------------
    public static implicit operator LabelTarget(System.Linq.Expressions.LabelTarget labelTarget)
    {
        // A null library target converts to null, never to an empty wrapper.
        return labelTarget == null ? null : new LabelTarget(labelTarget);
    }
    public static implicit operator System.Linq.Expressions.LabelTarget(LabelTarget labelTarget)
    {
        return labelTarget == null ? null : labelTarget._LabelTarget;
    }
    public static implicit operator LabelTarget(ClrObject rObject)
    {
        // Because of the as cast, a ClrObject over some other kind of object gives a wrapper whose
        // target is null, and its members then throw NullReferenceException when they read it.
        return rObject == null ? null : new LabelTarget(rObject.UnwrapObject() as System.Linq.Expressions.LabelTarget);
    }
    public static implicit operator ClrObject(LabelTarget labelTarget)
    {
        return labelTarget == null ? null : labelTarget._LabelTarget.AsClrObject();
    }
    //--------------------------------------------------------------------------------
    /// End of Operator Support
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    /// Public Properties
    //--------------------------------------------------------------------------------
    /// <summary>
    /// Impl of the System.Linq.Expressions.LabelTarget
    /// </summary>
    [DispId(0)] public String Name
    {
        get{
            // Can be null, since label targets may be created without a name; the value is passed
            // on unchanged.
            return _LabelTarget.Name;
        }
    }//end of Name

    /// <summary>
    /// DispIds here run 0 to 10 in declaration order and are the numbers late-bound callers
    /// dispatch by.
    /// </summary>
    [DispId(1)] public Type Type
    {
        get{
            // The type of value a jump to this label carries; a label that carries no value
            // reports void.
            return _LabelTarget.Type;
        }
    }//end of Type
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    /// Public Methods
    //--------------------------------------------------------------------------------
    /// <summary>
    /// Impl of the System.Object
    /// </summary>
    [DispId(2)] public override String ToString()
    {
        return _LabelTarget.ToString();
    }//end of ToString

    [DispId(3)] public override Boolean Equals(Object obj)
    {
        // obj is unwrapped before the comparison, so both Equals overloads test the stored target
        // against the unwrapped value.
        return _LabelTarget.Equals(obj.UnwrapObject());
    }//end of Equals

    [DispId(4)] public Boolean Equals(ClrObject obj)
    {
        return _LabelTarget.Equals(obj.UnwrapObject());
    }//end of Equals

    [DispId(5)] public override Int32 GetHashCode()
    {
        // Hashes the target, which keeps it in line with Equals, since both compare through the
        // target.
        return _LabelTarget.GetHashCode();
    }//end of GetHashCode

    [DispId(6)] public Type GetType()
    {
        return _LabelTarget.GetType();
    }//end of GetType
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    [DispId(7)] public Type GetWrappedType()
    {
        // Calls Object.GetType through base, so this is the wrapper's own runtime type, not the
        // target's.
        return base.GetType();
    }//end of GetWrappedType

    [DispId(8)] public Object Unwrap()
    {
        return _LabelTarget;
    }//end of Unwrap

    [DispId(9)] public IntPtr AsPointer()
    {
        return _LabelTarget.AsPointer();
    }//end of AsPointer

    [DispId(10)] public ClrObject AsClrObject()
    {
        return _LabelTarget.AsClrObject();
    }//end of AsClrObject
    //--------------------------------------------------------------------------------

}//end of LabelTarget
#endregion class
}//end of namespace
