/*
 * Holds fixed Object Pascal fragments as string constants, some complete text and some patterns
 * for string.Format.
 */
namespace TeldaVex.CodeDOM
{
  public class OpCodes
  {
    public const string RegisterProcedure = "procedure Register;";
    public const string Unit = "unit";
    public const string Interface = "interface";
    public const string Resourcestring = "resourcestring";
    public const string EndBegin = "end;";
    public const string EndUnit = "end.";
    /// <summary>
    /// Slot {0} sits directly before Create with no dot, so an empty {0} gives the in-class form
    /// and "TFoo." gives the implementation heading "constructor TFoo.Create(AOwner: TComponent);
    /// Override;".
    /// </summary>
    public const string ConstructorComponent = "constructor {0}Create(AOwner: TComponent); Override;";
    public const string ContructorDefault = "constructor {0}Create;";
    public const string ConstructorVariant = "constructor {0}Create(AObjVar: OleVariant);";
    /// <summary>
    /// {1} follows CreateInstance and {2} follows the semicolon, so a parameter list goes in {1}
    /// and a directive such as Overload, which starts with its own space, goes in {2}.
    /// </summary>
    public const string CreateInstance = "procedure {0}CreateInstance{1};{2}";
    public const string Constructor = "constructor {0}Create{1};{2}";
    public const string InheritedCreate = "inherited Create({0});";
    public const string Owner = "AOwner;";
    public const string ObjVar_C = "AObjVar;";
    public const string ObjVar = "AObjVar";
    public const string Override = " Override;";
    public const string Overload = " Overload;";
    public const string Begin = "begin";
    public const string SemiColon = ";";
    public const string Comma = ", ";
    public const string RegisterComponents = "RegisterComponents";
    public const string Uses = "uses";
    public const string Classes = "Classes";
    public const string implementation = "implementation";
  }
}
