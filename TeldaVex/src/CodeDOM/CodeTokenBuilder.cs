/*
 * Appends Object Pascal keywords, punctuation and fixed identifiers to a StringBuilder through
 * extension methods that each return the builder they were given, so calls chain:
 * Builder.Op_Procedure().Op_Space().Op_Register().Op_SemiColon() yields "procedure Register;". No
 * state is kept between calls and no separator is added between tokens, so spacing comes from
 * explicit Op_Space, Op_Tab or Op_NextLine calls. Apart from Op_Space itself, Op_Comma and
 * Op_OfObject are the only methods whose literal carries a space. Casing follows each literal as
 * written, which Pascal accepts because its keywords and identifiers are case-insensitive.
 */
using System;
using System.Text;

namespace TeldaVex.CodeDOM
{
  public static class CodeTokenBuilder
  {
    /// <summary>
    /// Writes any value through its ToString override, so all formatting depends on the value's
    /// type: an int 42 becomes "42", while a double is formatted with the current culture and 1.5
    /// may come out as "1,5". A null Value throws NullReferenceException before anything is
    /// appended.
    /// </summary>
    public static StringBuilder Op_Add(this StringBuilder Builder, object Value)
    {
      return Builder.Append(Value.ToString());
    }

    /// <summary>
    /// Emits a bare line feed with no carriage return; a CR LF pair needs Op_CarriageReturn first
    /// and then this method, since the order of appends is the order in the output.
    /// </summary>
    public static StringBuilder Op_NextLine(this StringBuilder Builder)
    {
      return Builder.Append("\n");
    }

    public static StringBuilder Op_Create(this StringBuilder Builder)
    {
      return Builder.Append("Create");
    }

    public static StringBuilder Op_Override(this StringBuilder Builder)
    {
      return Builder.Append("Override");
    }

    public static StringBuilder Op_Overload(this StringBuilder Builder)
    {
      return Builder.Append("Overload");
    }

    public static StringBuilder Op_Reintroduce(this StringBuilder Builder)
    {
      return Builder.Append("reintroduce");
    }

    public static StringBuilder Op_Constructor(this StringBuilder Builder)
    {
      return Builder.Append("constructor");
    }

    public static StringBuilder Op_CreateInstance(this StringBuilder Builder)
    {
      return Builder.Append("CreateInstance");
    }

    public static StringBuilder Op_OwnerParameter(this StringBuilder Builder)
    {
      return Builder.Append("AOwner");
    }

    public static StringBuilder Op_TComponent(this StringBuilder Builder)
    {
      return Builder.Append("TComponent");
    }

    public static StringBuilder Op_Begin(this StringBuilder Builder)
    {
      return Builder.Append("begin");
    }

    public static StringBuilder Op_CarriageReturn(this StringBuilder Builder)
    {
      return Builder.Append("\r");
    }

    public static StringBuilder Op_Tab(this StringBuilder Builder)
    {
      return Builder.Append("\t");
    }

    /// <summary>
    /// Repeats the tab character and returns the same builder, so it can sit in a chain like the
    /// other methods.
    /// </summary>
    public static StringBuilder Op_Tab(this StringBuilder Builder, int tabCount)
    {
      // Zero or negative counts are raised to one, so Op_Tab(0) and Op_Tab(-3) both emit a single
      // tab rather than none; only counts of two or more give more, as Op_Tab(3) gives three.
      if (tabCount <= 0)
      {
        tabCount = 1;
      }

      for (int i = 0; i < tabCount; i++)
      {
        Builder.Append("\t");
      }

      return Builder;
    }

    public static StringBuilder Op_Var(this StringBuilder Builder)
    {
      return Builder.Append("var");
    }

    /// <summary>
    /// Emits "end" with no terminator; Op_EndBegin adds the semicolon and Op_EndUnit the period
    /// that closes a whole unit, so the caller picks the form by where the block ends.
    /// </summary>
    public static StringBuilder Op_End(this StringBuilder Builder)
    {
      return Builder.Append("end");
    }

    public static StringBuilder Op_EndBegin(this StringBuilder Builder)
    {
      return Builder.Append("end;");
    }

    public static StringBuilder Op_EndUnit(this StringBuilder Builder)
    {
      return Builder.Append("end.");
    }

    /// <summary>
    /// Op_SemiColon forwards here, so changing this text changes both methods.
    /// </summary>
    public static StringBuilder Op_EndCode(this StringBuilder Builder)
    {
      return Builder.Append(";");
    }

    public static StringBuilder Op_SemiColon(this StringBuilder Builder)
    {
      return Builder.Op_EndCode();
    }

    public static StringBuilder Op_Inherited(this StringBuilder Builder)
    {
      return Builder.Append("inherited");
    }

    public static StringBuilder Op_Space(this StringBuilder Builder)
    {
      return Builder.Append(" ");
    }

    /// <summary>
    /// Includes a trailing space, so a list built as A, Op_Comma, B reads "A, B"; adding Op_Space
    /// after it would give two spaces.
    /// </summary>
    public static StringBuilder Op_Comma(this StringBuilder Builder)
    {
      return Builder.Append(", ");
    }

    /// <summary>
    /// Appends the two letters with no separator, so the next Op_Add joins them into one
    /// identifier.
    /// </summary>
    public static StringBuilder Op_BindingEnumPrefix(this StringBuilder Builder)
    {
      return Builder.Append("bf");
    }

    /// <summary>
    /// Appends the bare operator word; the caller must put Op_Space on both sides, or A, or, B runs
    /// together as "AorB".
    /// </summary>
    public static StringBuilder Op_Or(this StringBuilder Builder)
    {
      return Builder.Append("or");
    }

    public static StringBuilder Op_And(this StringBuilder Builder)
    {
      return Builder.Append("and");
    }

    public static StringBuilder Op_Resourcestring(this StringBuilder Builder)
    {
      return Builder.Append("resourcestring");
    }

    public static StringBuilder Op_Register(this StringBuilder Builder)
    {
      return Builder.Append("Register");
    }

    public static StringBuilder Op_RegisterComponents(this StringBuilder Builder)
    {
      return Builder.Append("RegisterComponents");
    }

    public static StringBuilder Op_Procedure(this StringBuilder Builder)
    {
      return Builder.Append("procedure");
    }

    public static StringBuilder Op_Function(this StringBuilder Builder)
    {
      return Builder.Append("function");
    }

    public static StringBuilder Op_Property(this StringBuilder Builder)
    {
      return Builder.Append("property");
    }

    public static StringBuilder Op_IDispatch(this StringBuilder Builder)
    {
      return Builder.Append("IDispatch");
    }

    public static StringBuilder Op_Stdcall(this StringBuilder Builder)
    {
      return Builder.Append("stdcall");
    }

    public static StringBuilder Op_Sender(this StringBuilder Builder)
    {
      return Builder.Append("sender");
    }

    /// <summary>
    /// Appends "OleVariant", the COM-compatible variant type, not the word in the method name.
    /// </summary>
    public static StringBuilder Op_Variant(this StringBuilder Builder)
    {
      return Builder.Append("OleVariant");
    }

    public static StringBuilder Op_Value(this StringBuilder Builder)
    {
      return Builder.Append("Value");
    }

    public static StringBuilder Op_Read(this StringBuilder Builder)
    {
      return Builder.Append("read");
    }

    public static StringBuilder Op_Write(this StringBuilder Builder)
    {
      return Builder.Append("write");
    }

    public static StringBuilder Op_Nil(this StringBuilder Builder)
    {
      return Builder.Append("nil");
    }

    public static StringBuilder Op_Then(this StringBuilder Builder)
    {
      return Builder.Append("then");
    }

    public static StringBuilder Op_If(this StringBuilder Builder)
    {
      return Builder.Append("if");
    }

    /// <summary>
    /// Pascal's inequality operator, emitted without spaces around it.
    /// </summary>
    public static StringBuilder Op_NotEqual(this StringBuilder Builder)
    {
      return Builder.Append("<>");
    }

    /// <summary>
    /// Emits one single quote, so a string literal needs one call before the text and one after it;
    /// a quote inside the text is not doubled by this method.
    /// </summary>
    public static StringBuilder Op_Quote(this StringBuilder Builder)
    {
      return Builder.Append("'");
    }

    public static StringBuilder Op_Self(this StringBuilder Builder)
    {
      return Builder.Append("Self");
    }

    public static StringBuilder Op_Else(this StringBuilder Builder)
    {
      return Builder.Append("else");
    }

    public static StringBuilder Op_EventArg(this StringBuilder Builder)
    {
      return Builder.Append("evtArg");
    }

    /// <summary>
    /// Emits the Pascal assignment operator; Op_Equal emits the single "=" used for comparisons and
    /// for type and constant declarations, so swapping the two changes the meaning of the generated
    /// statement.
    /// </summary>
    public static StringBuilder Op_Equal_C(this StringBuilder Builder)
    {
      return Builder.Append(":=");
    }

    public static StringBuilder Op_Free(this StringBuilder Builder)
    {
      return Builder.Append("free");
    }

    /// <summary>
    /// Appends the name of Pascal's built-in Assigned test, which returns whether a pointer or
    /// object reference is non-nil.
    /// </summary>
    public static StringBuilder Op_SelAssignedf(this StringBuilder Builder)
    {
      return Builder.Append("Assigned");
    }

    public static StringBuilder Op_Result(this StringBuilder Builder)
    {
      return Builder.Append("Result");
    }

    public static StringBuilder Op_ObjVar(this StringBuilder Builder)
    {
      return Builder.Append("AObjVar");
    }

    public static StringBuilder Op_VarIsAssigned(this StringBuilder Builder)
    {
      return Builder.Append("VarIsAssigned");
    }

    public static StringBuilder Op_Not(this StringBuilder Builder)
    {
      return Builder.Append("not");
    }

    /// <summary>
    /// Appends the name of the Variants unit function that tests a variant for Null, so generated
    /// code using it needs Variants in its uses clause, which Op_Variants supplies.
    /// </summary>
    public static StringBuilder Op_VarIsNull(this StringBuilder Builder)
    {
      return Builder.Append("VarIsNull");
    }

    public static StringBuilder Op_Default(this StringBuilder Builder)
    {
      return Builder.Append("default");
    }

    /// <summary>
    /// Capitalised as written; since Pascal keywords ignore case this is the same keyword as
    /// "class".
    /// </summary>
    public static StringBuilder Op_Class(this StringBuilder Builder)
    {
      return Builder.Append("Class");
    }

    public static StringBuilder Op_Private(this StringBuilder Builder)
    {
      return Builder.Append("private");
    }

    public static StringBuilder Op_Protected(this StringBuilder Builder)
    {
      return Builder.Append("protected");
    }

    public static StringBuilder Op_Public(this StringBuilder Builder)
    {
      return Builder.Append("public");
    }

    public static StringBuilder Op_Unit(this StringBuilder Builder)
    {
      return Builder.Append("unit");
    }

    public static StringBuilder Op_Interface(this StringBuilder Builder)
    {
      return Builder.Append("interface");
    }

    public static StringBuilder Op_Uses(this StringBuilder Builder)
    {
      return Builder.Append("uses");
    }

    /// <summary>
    /// Unit names for a uses clause; each appends one name only, so commas between them and the
    /// final semicolon come from Op_Comma and Op_SemiColon.
    /// </summary>
    public static StringBuilder Op_SysUtils(this StringBuilder Builder)
    {
      return Builder.Append("SysUtils");
    }

    public static StringBuilder Op_ActiveX(this StringBuilder Builder)
    {
      return Builder.Append("ActiveX");
    }

    public static StringBuilder Op_Windows(this StringBuilder Builder)
    {
      return Builder.Append("Windows");
    }

    public static StringBuilder Op_Variants(this StringBuilder Builder)
    {
      return Builder.Append("Variants");
    }

    public static StringBuilder Op_Classes(this StringBuilder Builder)
    {
      return Builder.Append("Classes");
    }

    public static StringBuilder Op_ComObj(this StringBuilder Builder)
    {
      return Builder.Append("ComObj");
    }

    public static StringBuilder Op_Type(this StringBuilder Builder)
    {
      return Builder.Append("type");
    }

    public static StringBuilder Op_AsObject(this StringBuilder Builder)
    {
      return Builder.Append("AsObject");
    }

    public static StringBuilder Op_System(this StringBuilder Builder)
    {
      return Builder.Append("System");
    }

    public static StringBuilder Op_Implementation(this StringBuilder Builder)
    {
      return Builder.Append("implementation");
    }

    public static StringBuilder Op_Initialization(this StringBuilder Builder)
    {
      return Builder.Append("initialization");
    }

    public static StringBuilder Op_Finalization(this StringBuilder Builder)
    {
      return Builder.Append("finalization");
    }

    public static StringBuilder Op_TOleEnum(this StringBuilder Builder)
    {
      return Builder.Append("TOleEnum");
    }

    public static StringBuilder Op_ToOleEnum(this StringBuilder Builder)
    {
      return Builder.Append("ToOleEnum");
    }

    public static StringBuilder Op_Const(this StringBuilder Builder)
    {
      return Builder.Append("const");
    }

    /// <summary>
    /// Includes the leading dot, so appending it straight after a unit name gives a file name such
    /// as "Unit1.pas".
    /// </summary>
    public static StringBuilder Op_DelphiFileExt(this StringBuilder Builder)
    {
      return Builder.Append(".pas");
    }

    public static StringBuilder Op_TObject(this StringBuilder Builder)
    {
      return Builder.Append("TObject");
    }

    /// <summary>
    /// Carries its own leading space so it can follow a procedure signature's closing bracket
    /// directly, turning a procedural type into a method pointer type.
    /// </summary>
    public static StringBuilder Op_OfObject(this StringBuilder Builder)
    {
      return Builder.Append(" of Object");
    }

    public static StringBuilder Op_StdEvtHandler(this StringBuilder Builder)
    {
      return Builder.Append("stdEvtHandler");
    }

    public static StringBuilder Op_EvtObjectVar(this StringBuilder Builder)
    {
      return Builder.Append("evtObject");
    }

    /// <summary>
    /// Appends text ending in an underscore with nothing after it, so whatever is appended next
    /// becomes part of the same identifier.
    /// </summary>
    public static StringBuilder Op_VariableSufix(this StringBuilder Builder)
    {
      return Builder.Append("var_");
    }

    public static StringBuilder Op_VarParams(this StringBuilder Builder)
    {
      return Builder.Append("varParams");
    }

    public static StringBuilder Op_DefaultInterface(this StringBuilder Builder)
    {
      return Builder.Append("DefaultInterface");
    }

    public static StringBuilder Op_TypeName(this StringBuilder Builder)
    {
      return Builder.Append("TypeName");
    }

    public static StringBuilder Op_E(this StringBuilder Builder)
    {
      return Builder.Append("e");
    }

    public static StringBuilder Op_O(this StringBuilder Builder)
    {
      return Builder.Append("o");
    }

    public static StringBuilder Op_Dot(this StringBuilder Builder)
    {
      return Builder.Append(".");
    }

    /// <summary>
    /// Each bracket method appends one character and keeps no count, so balancing opening and
    /// closing brackets is up to the calling code.
    /// </summary>
    public static StringBuilder Op_OpenBrkt(this StringBuilder Builder)
    {
      return Builder.Append("(");
    }

    public static StringBuilder Op_CloseBrkt(this StringBuilder Builder)
    {
      return Builder.Append(")");
    }

    public static StringBuilder Op_OpenSqrBrkt(this StringBuilder Builder)
    {
      return Builder.Append("[");
    }

    public static StringBuilder Op_CloseSqrBrkt(this StringBuilder Builder)
    {
      return Builder.Append("]");
    }

    public static StringBuilder Op_Colon(this StringBuilder Builder)
    {
      return Builder.Append(":");
    }

    public static StringBuilder Op_Equal(this StringBuilder Builder)
    {
      return Builder.Append("=");
    }

    /// <summary>
    /// The Pascal address-of operator, placed before a routine or variable name to take its
    /// address.
    /// </summary>
    public static StringBuilder Op_AT(this StringBuilder Builder)
    {
      return Builder.Append("@");
    }

    public static StringBuilder Op_Star(this StringBuilder Builder)
    {
      return Builder.Append("*");
    }

    public static StringBuilder Op_FlagVar(this StringBuilder Builder)
    {
      return Builder.Append("oFlag");
    }

    public static StringBuilder Op_OrdVar(this StringBuilder Builder)
    {
      return Builder.Append("oOrd");
    }

    /// <summary>
    /// Appends the plus operator with no spacing, like the other operator methods.
    /// </summary>
    public static StringBuilder Op_Plus(this StringBuilder Builder)
    {
      return Builder.Append("+");
    }

  }
}
