/*
 * Wraps a System.Runtime.CompilerServices.CompilerGeneratedAttribute for late-bound use. A wrapper
 * is made from an existing library attribute, from nothing (which creates a fresh attribute), or
 * from the program's Attribute wrapper via ClrUtils.UnWrap. Everything after construction forwards
 * to the stored attribute. The attribute takes no arguments, so the wrapper's only state is which
 * library instance it holds.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using System.Text.RegularExpressions;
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
#region public sealed class CompilerGeneratedAttribute : System.Runtime.CompilerServices.CompilerGeneratedAttribute
public class CompilerGeneratedAttribute : IClrObject{
    /// <summary>
    /// The library attribute that every member forwards to; only the constructors assign it.
    /// </summary>
    private System.Runtime.CompilerServices.CompilerGeneratedAttribute _CompilerGeneratedAttribute;
    //--------------------------------------------------------------------------------
    /// Constructors
    //--------------------------------------------------------------------------------
    public CompilerGeneratedAttribute(System.Runtime.CompilerServices.CompilerGeneratedAttribute compilerGeneratedAttribute)
    {
        _CompilerGeneratedAttribute = compilerGeneratedAttribute;
    }//end of CompilerGeneratedAttribute

    public CompilerGeneratedAttribute()
    {
        // The library attribute takes no arguments, so a wrapper built this way is equal by value
        // to any other instance.
        _CompilerGeneratedAttribute = new System.Runtime.CompilerServices.CompilerGeneratedAttribute();
    }//end of CompilerGeneratedAttribute

    /// <summary>
    /// Takes whatever ClrUtils.UnWrap returns for the given wrapper and stores it through the
    /// adopting constructor, with no further check.
    /// </summary>
    public CompilerGeneratedAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.CompilerGeneratedAttribute>(attribute)) {}

    //--------------------------------------------------------------------------------
    /// Operator Support
    //--------------------------------------------------------------------------------
    public static implicit operator CompilerGeneratedAttribute(System.Runtime.CompilerServices.CompilerGeneratedAttribute compilerGeneratedAttribute)
    {
        // Null stays null rather than becoming a wrapper around null.
        return compilerGeneratedAttribute == null ? null : new CompilerGeneratedAttribute(compilerGeneratedAttribute);
    }
    public static implicit operator System.Runtime.CompilerServices.CompilerGeneratedAttribute(CompilerGeneratedAttribute compilerGeneratedAttribute)
    {
        return compilerGeneratedAttribute == null ? null : compilerGeneratedAttribute._CompilerGeneratedAttribute;
    }
    public static implicit operator CompilerGeneratedAttribute(ClrObject rObject)
    {
        // Because of the as cast, a ClrObject holding some other attribute type yields a wrapper
        // over null, not a null result.
        return rObject == null ? null : new CompilerGeneratedAttribute(rObject.UnwrapObject() as System.Runtime.CompilerServices.CompilerGeneratedAttribute);
    }
    public static implicit operator ClrObject(CompilerGeneratedAttribute compilerGeneratedAttribute)
    {
        return compilerGeneratedAttribute == null ? null : compilerGeneratedAttribute._CompilerGeneratedAttribute.AsClrObject();
    }
    //--------------------------------------------------------------------------------
    /// End of Operator Support
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    /// Public Properties
    //--------------------------------------------------------------------------------
    /// <summary>
    /// Impl of the System.Attribute
    /// </summary>
    [DispId(0)] public Object TypeId
    {
        get{
            // Attribute.TypeId defaults to the runtime type, so all instances of this attribute
            // report the same TypeId.
            return _CompilerGeneratedAttribute.TypeId;
        }
    }//end of TypeId

    [DispId(1)] public ClrObject TypeId_
    {
        get{
            // The same TypeId as a ClrObject, produced anew on each read.
            return _CompilerGeneratedAttribute.TypeId.AsClrObject();
        }
    }//end of TypeId_
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    /// Public Methods
    //--------------------------------------------------------------------------------
    /// <summary>
    /// Impl of the System.Attribute
    /// </summary>
    [DispId(2)] public override Boolean Equals(Object obj)
    {
        // Attribute.Equals compares type and field values, and this attribute has no fields of its
        // own, so any two instances compare equal once obj is unwrapped; for example, wrappers
        // from two separate default constructions give true.
        return _CompilerGeneratedAttribute.Equals(obj.UnwrapObject());
    }//end of Equals

    /// <summary>
    /// DispIds run 0 to 15. They differ from the relaxations attribute wrapper's numbers, because
    /// that wrapper has an extra property first; for example, Equals(Object) is 2 here but 3 there.
    /// </summary>
    [DispId(3)] public Boolean Equals(ClrObject obj)
    {
        return _CompilerGeneratedAttribute.Equals(obj.UnwrapObject());
    }//end of Equals

    [DispId(4)] public override Int32 GetHashCode()
    {
        // Hashing follows the same field-based rule, so all instances hash alike, in step with
        // Equals.
        return _CompilerGeneratedAttribute.GetHashCode();
    }//end of GetHashCode

    [DispId(5)] public Boolean Match(Object obj)
    {
        // Attribute.Match by default returns Equals, so this agrees with Equals for the same
        // unwrapped argument.
        return _CompilerGeneratedAttribute.Match(obj.UnwrapObject());
    }//end of Match

    [DispId(6)] public Boolean Match(ClrObject obj)
    {
        return _CompilerGeneratedAttribute.Match(obj.UnwrapObject());
    }//end of Match

    [DispId(7)] public Boolean IsDefaultAttribute()
    {
        // Forwarded as is; the answer comes from the library's IsDefaultAttribute.
        return _CompilerGeneratedAttribute.IsDefaultAttribute();
    }//end of IsDefaultAttribute

    /// <summary>
    /// Impl of the System.Object
    /// </summary>
    [DispId(8)] public override String ToString()
    {
        return _CompilerGeneratedAttribute.ToString();
    }//end of ToString
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    [DispId(9)] public Attribute AsAttribute()
    {
        // Re-wraps the stored attribute as the program's general Attribute wrapper, for code that
        // accepts any attribute.
        return _CompilerGeneratedAttribute.Wrap<Attribute>();
    }//end of AsAttribute

    [DispId(10)] public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
        return _CompilerGeneratedAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
    }//end of AsIAttribute

    [DispId(11)] public Type GetType()
    {
        return _CompilerGeneratedAttribute.GetType();
    }//end of GetType

    [DispId(12)] public Type GetWrappedType()
    {
        // The runtime type of this wrapper, taken through Object.GetType.
        return base.GetType();
    }//end of GetWrappedType

    [DispId(13)] public Object Unwrap()
    {
        return _CompilerGeneratedAttribute;
    }//end of Unwrap

    [DispId(14)] public IntPtr AsPointer()
    {
        return _CompilerGeneratedAttribute.AsPointer();
    }//end of AsPointer

    [DispId(15)] public ClrObject AsClrObject()
    {
        return _CompilerGeneratedAttribute.AsClrObject();
    }//end of AsClrObject
    //--------------------------------------------------------------------------------

}//end of CompilerGeneratedAttribute
#endregion class
}//end of namespace
