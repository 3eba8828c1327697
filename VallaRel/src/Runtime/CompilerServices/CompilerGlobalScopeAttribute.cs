/*
 * Wraps a System.Runtime.CompilerServices.CompilerGlobalScopeAttribute so late-bound callers can
 * create, inspect and compare it. It follows the same layout as the other attribute wrappers:
 * three ways to construct, implicit conversions with the library type and ClrObject, forwarding
 * members, and re-wrapping as the program's general attribute types. Its members and DispIds line
 * up one for one with the compiler-generated attribute wrapper, as neither wrapper declares a
 * property beyond TypeId.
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
#region public sealed class CompilerGlobalScopeAttribute : System.Runtime.CompilerServices.CompilerGlobalScopeAttribute
public class CompilerGlobalScopeAttribute : IClrObject{
    /// <summary>
    /// The library attribute that every member reads; set only by the constructors.
    /// </summary>
    private System.Runtime.CompilerServices.CompilerGlobalScopeAttribute _CompilerGlobalScopeAttribute;
    //--------------------------------------------------------------------------------
    /// Constructors
    //--------------------------------------------------------------------------------
    public CompilerGlobalScopeAttribute(System.Runtime.CompilerServices.CompilerGlobalScopeAttribute compilerGlobalScopeAttribute)
    {
        _CompilerGlobalScopeAttribute = compilerGlobalScopeAttribute;
    }//end of CompilerGlobalScopeAttribute

    public CompilerGlobalScopeAttribute()
    {
        // Creates a new library attribute for this wrapper alone, whereas the adopting constructor
        // keeps the caller's instance.
        _CompilerGlobalScopeAttribute = new System.Runtime.CompilerServices.CompilerGlobalScopeAttribute();
    }//end of CompilerGlobalScopeAttribute

    /// <summary>
    /// The given wrapper is reduced to a library attribute by ClrUtils.UnWrap and then stored
    /// without any further check.
    /// </summary>
    public CompilerGlobalScopeAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.CompilerGlobalScopeAttribute>(attribute)) {}

    //--------------------------------------------------------------------------------
    /// Operator Support
    //--------------------------------------------------------------------------------
    public static implicit operator CompilerGlobalScopeAttribute(System.Runtime.CompilerServices.CompilerGlobalScopeAttribute compilerGlobalScopeAttribute)
    {
        // A null library attribute converts to null.
        return compilerGlobalScopeAttribute == null ? null : new CompilerGlobalScopeAttribute(compilerGlobalScopeAttribute);
    }
    public static implicit operator System.Runtime.CompilerServices.CompilerGlobalScopeAttribute(CompilerGlobalScopeAttribute compilerGlobalScopeAttribute)
    {
        return compilerGlobalScopeAttribute == null ? null : compilerGlobalScopeAttribute._CompilerGlobalScopeAttribute;
    }
    public static implicit operator CompilerGlobalScopeAttribute(ClrObject rObject)
    {
        // The as cast turns a ClrObject over another type into a wrapper holding null, whose
        // members fail on first use.
        return rObject == null ? null : new CompilerGlobalScopeAttribute(rObject.UnwrapObject() as System.Runtime.CompilerServices.CompilerGlobalScopeAttribute);
    }
    public static implicit operator ClrObject(CompilerGlobalScopeAttribute compilerGlobalScopeAttribute)
    {
        return compilerGlobalScopeAttribute == null ? null : compilerGlobalScopeAttribute._CompilerGlobalScopeAttribute.AsClrObject();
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
            // Attribute.TypeId defaults to the runtime type, which every instance of this
            // attribute shares.
            return _CompilerGlobalScopeAttribute.TypeId;
        }
    }//end of TypeId

    [DispId(1)] public ClrObject TypeId_
    {
        get{
            // ClrObject form of the same TypeId, converted on each read.
            return _CompilerGlobalScopeAttribute.TypeId.AsClrObject();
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
        // With no fields of its own, this attribute compares equal to any other instance of it
        // under Attribute.Equals once obj is unwrapped.
        return _CompilerGlobalScopeAttribute.Equals(obj.UnwrapObject());
    }//end of Equals

    [DispId(3)] public Boolean Equals(ClrObject obj)
    {
        return _CompilerGlobalScopeAttribute.Equals(obj.UnwrapObject());
    }//end of Equals

    [DispId(4)] public override Int32 GetHashCode()
    {
        // Hashes by the same field-based rule, so equal instances hash alike.
        return _CompilerGlobalScopeAttribute.GetHashCode();
    }//end of GetHashCode

    [DispId(5)] public Boolean Match(Object obj)
    {
        // Attribute.Match by default returns Equals, so both Match overloads agree with Equals for
        // the same argument.
        return _CompilerGlobalScopeAttribute.Match(obj.UnwrapObject());
    }//end of Match

    [DispId(6)] public Boolean Match(ClrObject obj)
    {
        return _CompilerGlobalScopeAttribute.Match(obj.UnwrapObject());
    }//end of Match

    [DispId(7)] public Boolean IsDefaultAttribute()
    {
        // Forwarded unchanged to the library attribute.
        return _CompilerGlobalScopeAttribute.IsDefaultAttribute();
    }//end of IsDefaultAttribute

    /// <summary>
    /// Impl of the System.Object
    /// </summary>
    [DispId(8)] public override String ToString()
    {
        return _CompilerGlobalScopeAttribute.ToString();
    }//end of ToString
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    [DispId(9)] public Attribute AsAttribute()
    {
        // Gives the stored attribute back as the program's general Attribute wrapper, leaving this
        // wrapper as it is.
        return _CompilerGlobalScopeAttribute.Wrap<Attribute>();
    }//end of AsAttribute

    [DispId(10)] public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
        // Same idea as AsAttribute, but re-wrapped as the program's _Attribute interface type.
        return _CompilerGlobalScopeAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
    }//end of AsIAttribute

    [DispId(11)] public Type GetType()
    {
        return _CompilerGlobalScopeAttribute.GetType();
    }//end of GetType

    [DispId(12)] public Type GetWrappedType()
    {
        // Object.GetType through base, so this is the wrapper's own type.
        return base.GetType();
    }//end of GetWrappedType

    [DispId(13)] public Object Unwrap()
    {
        // The stored library attribute itself, with no conversion.
        return _CompilerGlobalScopeAttribute;
    }//end of Unwrap

    [DispId(14)] public IntPtr AsPointer()
    {
        return _CompilerGlobalScopeAttribute.AsPointer();
    }//end of AsPointer

    [DispId(15)] public ClrObject AsClrObject()
    {
        return _CompilerGlobalScopeAttribute.AsClrObject();
    }//end of AsClrObject
    //--------------------------------------------------------------------------------

}//end of CompilerGlobalScopeAttribute
#endregion class
}//end of namespace
