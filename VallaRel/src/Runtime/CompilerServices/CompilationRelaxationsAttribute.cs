/*
 * Wraps a System.Runtime.CompilerServices.CompilationRelaxationsAttribute so it can be built, read
 * and compared through late-bound dispatch. It can be constructed from an existing attribute, from
 * a relaxations value given as an int or as the CompilationRelaxations enum, or from the program's
 * Attribute wrapper, which is unwrapped and then adopted. Members forward to the stored attribute.
 * AsAttribute and AsIAttribute re-wrap it as the program's general attribute types, so it can flow
 * into code that takes any attribute.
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
#region public sealed class CompilationRelaxationsAttribute : System.Runtime.CompilerServices.CompilationRelaxationsAttribute
    /// <summary>
    /// Impl of the CompilerServices.CompilationRelaxationsAttribute.CompilationRelaxationsAttribute
    /// </summary>
public class CompilationRelaxationsAttribute : IClrObject{
    /// <summary>
    /// The library attribute that every member forwards to; only the constructors assign it.
    /// </summary>
    private System.Runtime.CompilerServices.CompilationRelaxationsAttribute _CompilationRelaxationsAttribute;
    //--------------------------------------------------------------------------------
    /// Constructors
    //--------------------------------------------------------------------------------
    public CompilationRelaxationsAttribute(System.Runtime.CompilerServices.CompilationRelaxationsAttribute compilationRelaxationsAttribute)
    {
        _CompilationRelaxationsAttribute = compilationRelaxationsAttribute;
    }//end of CompilationRelaxationsAttribute

    public CompilationRelaxationsAttribute(int relaxations)
    {
        // The int is handed to the library unchanged and becomes the value the
        // CompilationRelaxations property reads back.
        _CompilationRelaxationsAttribute = new System.Runtime.CompilerServices.CompilationRelaxationsAttribute(relaxations);
    }//end of CompilationRelaxationsAttribute

    public CompilationRelaxationsAttribute(System.Runtime.CompilerServices.CompilationRelaxations relaxations)
    {
        // The enum form ends up as the same stored number as the int form; for example,
        // CompilationRelaxations.NoStringInterning, whose value is 8, makes the
        // CompilationRelaxations property return 8.
        _CompilationRelaxationsAttribute = new System.Runtime.CompilerServices.CompilationRelaxationsAttribute(relaxations);
    }//end of CompilationRelaxationsAttribute

    /// <summary>
    /// Relies on ClrUtils.UnWrap to get the library attribute out of the given wrapper, then stores
    /// the result through the adopting constructor, which adds no check of its own.
    /// </summary>
    public CompilationRelaxationsAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.CompilationRelaxationsAttribute>(attribute)) {}

    //--------------------------------------------------------------------------------
    /// Operator Support
    //--------------------------------------------------------------------------------
    public static implicit operator CompilationRelaxationsAttribute(System.Runtime.CompilerServices.CompilationRelaxationsAttribute compilationRelaxationsAttribute)
    {
        // A null library attribute converts to null, not to an empty wrapper.
        return compilationRelaxationsAttribute == null ? null : new CompilationRelaxationsAttribute(compilationRelaxationsAttribute);
    }
    public static implicit operator System.Runtime.CompilerServices.CompilationRelaxationsAttribute(CompilationRelaxationsAttribute compilationRelaxationsAttribute)
    {
        return compilationRelaxationsAttribute == null ? null : compilationRelaxationsAttribute._CompilationRelaxationsAttribute;
    }
    public static implicit operator CompilationRelaxationsAttribute(ClrObject rObject)
    {
        // With the as cast, a ClrObject over a different attribute type gives a wrapper holding
        // null rather than a null result.
        return rObject == null ? null : new CompilationRelaxationsAttribute(rObject.UnwrapObject() as System.Runtime.CompilerServices.CompilationRelaxationsAttribute);
    }
    public static implicit operator ClrObject(CompilationRelaxationsAttribute compilationRelaxationsAttribute)
    {
        return compilationRelaxationsAttribute == null ? null : compilationRelaxationsAttribute._CompilationRelaxationsAttribute.AsClrObject();
    }
    //--------------------------------------------------------------------------------
    /// End of Operator Support
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    /// Public Properties
    //--------------------------------------------------------------------------------
    [DispId(0)] public Int32 CompilationRelaxations
    {
        get{
            // Returned as Int32, like the library property, so a value built from the enum reads
            // back as its number.
            return _CompilationRelaxationsAttribute.CompilationRelaxations;
        }
    }//end of CompilationRelaxations

    /// <summary>
    /// Impl of the System.Attribute
    /// </summary>
    [DispId(1)] public Object TypeId
    {
        get{
            // Attribute.TypeId defaults to the attribute's runtime type, so every instance of this
            // attribute shares one TypeId.
            return _CompilationRelaxationsAttribute.TypeId;
        }
    }//end of TypeId

    /// <summary>
    /// The same TypeId as a ClrObject, converted afresh on every read; nothing is cached.
    /// </summary>
    [DispId(2)] public ClrObject TypeId_
    {
        get{
            return _CompilationRelaxationsAttribute.TypeId.AsClrObject();
        }
    }//end of TypeId_
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    /// Public Methods
    //--------------------------------------------------------------------------------
    /// <summary>
    /// Impl of the System.Attribute
    /// </summary>
    [DispId(3)] public override Boolean Equals(Object obj)
    {
        // The library's Attribute.Equals compares runtime type and field values, so two wrappers
        // over distinct attributes with the same relaxations compare equal once obj is unwrapped.
        return _CompilationRelaxationsAttribute.Equals(obj.UnwrapObject());
    }//end of Equals

    /// <summary>
    /// DispIds run 0 to 16. The Object and ClrObject overloads of Equals and Match each have their
    /// own number, so late-bound callers choose an overload by DispId rather than by argument type.
    /// </summary>
    [DispId(4)] public Boolean Equals(ClrObject obj)
    {
        return _CompilationRelaxationsAttribute.Equals(obj.UnwrapObject());
    }//end of Equals

    [DispId(5)] public override Int32 GetHashCode()
    {
        // Attribute.GetHashCode is also built from field values, so it agrees with Equals for
        // equal relaxations.
        return _CompilationRelaxationsAttribute.GetHashCode();
    }//end of GetHashCode

    [DispId(6)] public Boolean Match(Object obj)
    {
        // Forwarded after unwrapping, like Equals; Attribute.Match by default gives the same
        // answer as Equals.
        return _CompilationRelaxationsAttribute.Match(obj.UnwrapObject());
    }//end of Match

    [DispId(7)] public Boolean Match(ClrObject obj)
    {
        return _CompilationRelaxationsAttribute.Match(obj.UnwrapObject());
    }//end of Match

    [DispId(8)] public Boolean IsDefaultAttribute()
    {
        return _CompilationRelaxationsAttribute.IsDefaultAttribute();
    }//end of IsDefaultAttribute

    /// <summary>
    /// Impl of the System.Object
    /// </summary>
    [DispId(9)] public override String ToString()
    {
        return _CompilationRelaxationsAttribute.ToString();
    }//end of ToString
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    [DispId(10)] public Attribute AsAttribute()
    {
        // Re-wraps the stored library attribute as the program's general Attribute wrapper; the
        // stored object itself is left as it is.
        return _CompilationRelaxationsAttribute.Wrap<Attribute>();
    }//end of AsAttribute

    [DispId(11)] public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
        return _CompilationRelaxationsAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
    }//end of AsIAttribute

    [DispId(12)] public Type GetType()
    {
        return _CompilationRelaxationsAttribute.GetType();
    }//end of GetType

    [DispId(13)] public Type GetWrappedType()
    {
        // Object.GetType through base, so this is the wrapper's runtime type rather than the
        // attribute's.
        return base.GetType();
    }//end of GetWrappedType

    [DispId(14)] public Object Unwrap()
    {
        return _CompilationRelaxationsAttribute;
    }//end of Unwrap

    [DispId(15)] public IntPtr AsPointer()
    {
        return _CompilationRelaxationsAttribute.AsPointer();
    }//end of AsPointer

    [DispId(16)] public ClrObject AsClrObject()
    {
        return _CompilationRelaxationsAttribute.AsClrObject();
    }//end of AsClrObject
    //--------------------------------------------------------------------------------

}//end of CompilationRelaxationsAttribute
#endregion class
}//end of namespace
