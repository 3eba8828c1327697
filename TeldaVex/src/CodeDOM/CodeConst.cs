using System;

namespace TeldaVex.CodeDOM
{
    /// <summary>
    /// CodeConst
    /// </summary>
    public class CodeConst
    {
        /// <summary>
        /// Maximum line width
        /// </summary>
        public const int MaxLine = 90;

        /// <summary>
        /// Create method string
        /// </summary>
        public const string Create = "Create";

        /// <summary>
        /// Override method string
        /// </summary>
        public const string Override = "Override";

        /// <summary>
        /// Overload
        /// </summary>
        public const string Overload = "overload";

        /// <summary>
        /// reintoduce
        /// </summary>
        public const string Reintroduce = "reintroduce";

        /// <summary>
        /// Const v.constructor 1.12
        /// </summary>
        public const string Constructor = "constructor";
        /// <summary>
        /// Const v.ComponenmtCreateInstance
        /// </summary>
        public const string CreateInstance = "CreateInstance";

        /// <summary>
        /// AOwner
        /// </summary>
        public const string Owner = "AOwner";

        /// <summary>
        /// TComponent
        /// </summary>
        public const string Component = "TComponent";

        /// <summary>
        /// Begin keyword
        /// </summary>
        public const string Begin = "begin";

        /// <summary>
        /// Tab
        /// </summary>
        public const string Tab = "\t";

        /// <summary>
        /// Next line
        /// </summary>
        public const string NextLine = "\n";

        /// <summary>
        /// C_Return 
        /// </summary>
        public const string Carr_Return = "\r";

        /// <summary>
        /// Tab2
        /// </summary>
        public const string Tab2 = "\t\t";

        /// <summary>
        /// Tab3
        /// </summary>
        public const string Tab3 = "\t\t\t";

        /// <summary>
        /// Tab4
        /// </summary>
        public const string Tab4 = "\t\t\t\t";

        /// <summary>
        /// Tab5
        /// </summary>
        public const string Tab5 = "\t\t\t\t\t";

        /// <summary>
        /// Tab6
        /// </summary>
        public const string Tab6 = "\t\t\t\t\t\t";

        /// <summary>
        /// Tab7
        /// </summary>
        public const string Tab7 = "\t\t\t\t\t\t\t";

        /// <summary>
        /// VAR keyword
        /// </summary>
        public const string Var = "var";

        /// <summary>
        /// End keyword
        /// </summary>
        public const string End = "end";
        /// <summary>
        /// const String end;
        /// </summary>
        public const string End_C = "end;";


        /// <summary>
        /// Linend semicolon
        /// </summary>
        public const string SemiColon = ";";

        /// <summary>
        /// ; UI v.1.12.
        /// </summary>
        public const string LineEnd = ";";
        /// <summary>
        /// inherited keyword
        /// </summary>
        public const string Inherited = "inherited";

        /// <summary>
        /// Space
        /// </summary>
        public const string Space = " ";

        /// <summary>
        /// comma
        /// </summary>
        public const string Comma = ", ";

        /// <summary>
        /// bitflags prefix
        /// </summary>
        public const string BindingEnumPrefix = "bf";
        /// <summary>
        /// or keyword
        /// </summary>
        public const string OR = "or";

        /// <summary>
        /// and keyword
        /// </summary>
        public const string AND = "and";

        /// <summary>
        /// resourcestring keyword
        /// </summary>
        public const string Resourcestring = "resourcestring";

        /// <summary>
        /// register procedure
        /// </summary>
        public const string Register = "Register";

        /// <summary>
        /// RegisterComponents procedure
        /// </summary>
        public const string RegisterComponents = "RegisterComponents";

        /// <summary>
        /// procedure const
        /// </summary>
        public const string Procedure = "procedure";

        /// <summary>
        /// function cons
        /// </summary>
        public const string Function = "function";

        /// <summary>
        /// property const
        /// </summary>
        public const string Property = "property";

        /// <summary>
        /// IDispatch const
        /// </summary>
        public const string Dispatch = "IDispatch";

        /// <summary>
        /// Stdcall const
        /// </summary>
        public const string Stdcall = "stdcall";

        /// <summary>
        /// v.1.12. sender const
        /// </summary>
        public const string Sender = "sender";



        /// <summary>
        /// OleVariat Const
        /// </summary>
        public const string Variant = "OleVariant";

        /// <summary>
        /// Value
        /// </summary>
        public const string Value = "Value";

        /// <summary>
        /// Read
        /// </summary>
        public const string Read = "read";

        /// <summary>
        /// write
        /// </summary>
        public const string Write = "write";

        /// <summary>
        /// CorObject
        /// </summary>
        public const string CorObject = "TClrBaseObject";
        /// <summary>
        /// Cor component
        /// </summary>
        public const string CorComponent = "TClrComponent";

        /// <summary>
        /// CorObject interf
        /// </summary>
        public const string CorObjectIntf = "_ClrObject";

        /// <summary>
        /// nil
        /// </summary>
        public const string Nil = "Nil";

        /// <summary>
        /// then
        /// </summary>
        public const string Then = "then";

        /// <summary>
        /// if
        /// </summary>
        public const string If = "if";


        /// <summary>
        /// not equal 
        /// </summary>
        public const string NotEqual = "<>";

        /// <summary>
        /// RegisterEventCallBack
        /// </summary>
        public const string RegisterEventCallBack = "RegisterEventCallBack";

        /// <summary>
        /// UnRegisterEventCallBack
        /// </summary>
        public const string UnRegisterEventCallBack = "UnRegisterEventCallBack";

        /// <summary>
        /// Quote
        /// </summary>
        public const string Quote = "'";

        /// <summary>
        /// Self
        /// </summary>
        public const string Self = "Self";

        /// <summary>
        /// else
        /// </summary>
        public const string ELSE = "else";

        /// <summary>
        /// event
        /// </summary>
        public const string EventArg = "evtArg";

        /// <summary>
        /// Assignment operator
        /// </summary>
        public const string C_Equal = ":=";

        /// <summary>
        ///  v.1.12. free
        /// </summary>
        public const string Free = "free";

        /// <summary>
        /// GetRegisteredEventObject
        /// </summary>
        public const string GetRegisteredEventObject = "ClrHostManager.GetRegisteredEventObject";

        /// <summary>
        /// Class method
        /// </summary>
        public const string GetRegisterAssembly = "TClrAssembly.GetRegisterAssembly";

        /// <summary>
        /// Assigned function call
        /// </summary>
        public const string Assigned = "Assigned";

        /// <summary>
        /// Result variable
        /// </summary>
        public const string Result = "Result";

        /// <summary>
        /// ObjVar
        /// </summary>
        public const string ObjVar = "AObjVar";

        /// <summary>
        /// Method call GetFieldValue
        /// </summary>
        public const string GetFieldValue = "GetFieldValue";

        /// <summary>
        /// Set clr object field value
        /// </summary>
        public const string SetFieldValue = "SetFieldValue";

        /// <summary>
        /// VarIsAssigned function call
        /// </summary>
        public const string VarIsAssigned = "VarIsAssigned";

        /// <summary>
        /// Const Not operator
        /// </summary>
        public const string Not = "not";

        /// <summary>
        /// VarISnull
        /// </summary>
        public const string VarIsNull = "VarIsNull";

        /// <summary>
        /// Default keyword
        /// </summary>
        public const string Default = "default";

        /// <summary>
        /// Class  GetPropertyValue method
        /// </summary>
        public const string GetPropertyValue = "GetPropertyValue";

        /// <summary>
        /// SetPropertyValue method
        /// </summary>
        public const string SetPropertyValue = "SetPropertyValue";

        /// <summary>
        /// InvokeMethod method
        /// </summary>
        public const string InvokeMethod = "InvokeMethod";

        /// <summary>
        /// Class keyword
        /// </summary>
        public const string Class = "Class";

        /// <summary>
        /// Private keyword
        /// </summary>
        public const string Private = "private";

        /// <summary>
        /// Protected keyword
        /// </summary>
        public const string Protected = "protected";

        /// <summary>
        /// Public keyword
        /// </summary>
        public const string Public = "public";


        /// <summary>
        /// Unit keyword
        /// </summary>
        public const string Unit = "unit";

        /// <summary>
        /// Interface keyword
        /// </summary>
        public const string Interface = "interface";


        /// <summary>
        /// Uses keyword
        /// </summary>
        public const string Uses = "uses";

        /// <summary>
        /// SysUtils unit
        /// </summary>
        public const string SysUtils = "SysUtils";

        /// <summary>
        /// ActiveX unit
        /// </summary>
        public const string ActiveX = "{$IF CompilerVersion > 22}\n\tWinapi.ActiveX \n{$ELSE}\n\tActiveX \n{$IFEND}";

        /// <summary>
        /// Windows unit
        /// </summary>
        public const string Windows = "Windows";

        /// <summary>
        /// Variants unit
        /// </summary>
        public const string Variants = "Variants";

        /// <summary>
        /// Classes unit
        /// </summary>
        public const string Classes = "Classes";

        /// <summary>
        /// Comobj
        /// </summary>
        public const string ComObj = "ComObj";



        /// <summary>
        /// Host name space
        /// </summary>
        public const string CNCorHost = "CNClrLib.Host";

        /// <summary>
        /// Corlib 
        /// </summary>
        public const string CNCorLibIntf = "CNClrLib.Core";

        /// <summary>
        /// corlib enyms
        /// </summary>
        public const string CNCorLibEnums = "CNClrLib.Enums";

        /// <summary>
        /// corlib enum types
        /// </summary>
        public const string CNCorLibEnumTypes = "CNClrLib.EnumTypes";

        /// <summary>
        /// corlib enumarrays
        /// </summary>
        public const string CNCorLibEnumArrays = "CNClrLib.EnumArrays";

        /// <summary>
        /// corlib enum functions
        /// </summary>
        public const string CNCorLibEnumEnumFunc = "CNClrLib.EnumFunc";

        /// <summary>
        /// corlib type names
        /// </summary>
        public const string CNCorLibTypeConsts = "CNClrLib.TypeNames";

        /// <summary>
        /// corlib host utilities
        /// </summary>
        public const string CNCorLibUtils = "CNClrLib.Host.Utils";

        /// <summary>
        /// corlib collections
        /// </summary>
        public const string CNCorLibGeneric = "CNClrLib.Collections";

        /// <summary>
        /// Type Keyword
        /// </summary>
        public const string Type = "type";

        /// <summary>
        /// as object qualifier
        /// </summary>
        public const string AsObject = ".AsObject";

        /// <summary>
        /// IDE warning compiler directive
        /// </summary>
        public const string WarnSymbolPlatformOff = "{$WARN SYMBOL_PLATFORM OFF}";

        /// <summary>
        /// IDE warning compiler directive
        /// </summary>
        public const string WarnHidingMemberOff = "{$WARN HIDING_MEMBER OFF}";

        /// <summary>
        /// IDE Warning compiler directive
        /// </summary>
        public const string WarnArrayBoundsErrorOff = "{$WARN BOUNDS_ERROR OFF}";

        /// <summary>
        /// Delphi comment
        /// </summary>
        public const string ForwardDecComment = "{ Forward Declarations }";

        /// <summary>
        /// .Net System keyword
        /// </summary>
        public const string System = "System";

        /// <summary>
        /// implementatonm
        /// </summary>
        public const string implementation = "implementation";

        /// <summary>
        /// initialization
        /// </summary>
        public const string initialization = "initialization";

        /// <summary>
        /// finalization section
        /// </summary>
        public const string finalization = "finalization";

        /// <summary>
        /// TClrAssembly.Load constt
        /// </summary>
        public const string CorAssemblyLoad = "TClrAssembly.Load";

        /// <summary>
        /// TClrAssemblyWSDL
        /// </summary>
        public const string CorAssemblyWSDL = "TClrAssembly.BuildAssemblyFromWSDL";

        /// <summary>
        /// TClrAssembly
        /// </summary>
        public const string CorAssembly = "TClrAssembly";

        /// <summary>
        /// TClrAssembly.LoadWidthPartialName
        /// </summary>
        public const string CorAssemblyLoadWithPartialName = "TClrAssembly.LoadWithPartialName";

        /// <summary>
        /// TClrAssembly.LoadFrom
        /// </summary>
        public const string CorAssemblyLoadFrom = "TClrAssembly.LoadFrom";

        /// <summary>
        /// Fully qualified Delphi call text, emitted as-is into generated units alongside the other
        /// TClrAssembly loaders. Unlike the neighbouring constants it is a class-method path, so
        /// callers must not prefix it with a class name.
        /// </summary>
        public const string CorAssemblyRegister = "TClrAssembly.RegisterAssembly";

        /// <summary>
        /// TOleEnum type
        /// </summary>
        public const string TOleEnum = "TOleEnum";


        /// <summary>
        /// ToOleEnum funnction
        /// </summary>
        public const string ToOleEnum = "ToOleEnum";

        /// <summary>
        /// Const Keyword
        /// </summary>
        public const string Const = "const";

        /// <summary>
        /// EnumArray split value
        /// </summary>
        public const string EnumSplitValue = ", \r\n";

        /// <summary>
        /// Enum Set
        /// </summary>
        public const string SetOfEnum = "\tT{0}_Set = Set of T{0};\n";

        /// <summary>
        /// Enum array type definition
        /// </summary>
        public const string EnumArrayType = "\t{0}Values: array[T{0}] of TOleEnum =";

        /// <summary>
        /// Enum decl
        /// </summary>
        public const string EnumTypeNameDecl = "\tT{0} = ";


        /// <summary>
        /// Enum ole decl
        /// </summary>
        public const string EnumOleType = "\t{0}_{1} = ${2};";

        /// <summary>
        /// File ext
        /// </summary>
        public const string DelphiFileExt = ".pas";

        /// <summary>
        /// Declaration text for a Create taking the wrapped object as OleVariant, indented with two
        /// tabs to sit inside a class section. It carries "overload;" so it can coexist with
        /// constructors generated from the .NET type. Keep its parameter list identical to
        /// DefaultConstructorImpl or the Delphi unit will not compile.
        /// </summary>
        public const string DefaultConstructorDecl = "\t\tconstructor Create(iObject : OleVariant); overload;";
        /// <summary>
        /// Implementation template; {0} is the Delphi class name, giving "TFoo.Create(iObject :
        /// OleVariant)" for ClassName "TFoo". The body only forwards iObject to the inherited
        /// Create. Newlines are bare "\n", matching NextLine rather than "\r\n", so output mixes
        /// line endings with AppendLine text.
        /// </summary>
        public const string DefaultConstructorImpl = "constructor {0}.Create(iObject : OleVariant);\nbegin\n\tinherited Create(iObject);\nend;";

        /// <summary>
        /// OLE enum as name
        /// </summary>
        public const string OleEnumAsName = "OleEnumAs{0}";

        /// <summary>
        /// OleEnumAs flag conversion function type
        /// </summary>
        public const string OleEnumAsType = "function OleEnumAs{0}({0}: TOleEnum) : T{0}_Set;";

        /// <summary>
        /// OleEnumAs flag conversion function implementation
        /// </summary>
        public const string OleEnumAsTypeImpl = "function OleEnumAs{0}({0}: TOleEnum) : T{0}_Set;\nvar\n\toFlag: T{0};\n\toOrd : Integer;\nbegin\n\tResult:= [];\n\toOrd := Ord({0});\n\tfor oFlag:= Low(T{0}) to High(T{0}) do\n\t\tif oOrd and(1 shl ord(oFlag)) > 0 then Include(Result, oFlag);\nend;";

        /// <summary>
        /// TObject
        /// </summary>
        public const string TObject = "TObject";

        /// <summary>
        /// object of object
        /// </summary>
        public const string OfObject = " of Object";

        /// <summary>
        /// StandardEvtHandler
        /// </summary>
        public const string stdEvtHandler = "stdEvtHandler";

        /// <summary>
        /// TClrEvtHandler
        /// </summary>
        public const string CorStandardEventHandler = "TClrEventHandler";

        /// <summary>
        /// Cor Event Args
        /// </summary>
        public const string CorEventArgsIntf = "_ClrEventArgs";

        /// <summary>
        /// Core event arguments imoplemenrtation;
        /// </summary>
        public const string CorEventArgs = "TClrBaseObject";

        /// <summary>
        /// evtObject
        /// </summary>
        public const string EvtObjectVar = "evtObject";


        /// <summary>
        /// Variable prefix
        /// </summary>
        public const string VariableSufix = "var_";

        /// <summary>
        /// Event argument interface
        /// </summary>
        public const string EventArgIntf = "e.EventArgs";

        /// <summary>
        /// Event parameter
        /// </summary>
        public const string EventParam = "e.EventParams.GetValue({0})";

        /// <summary>
        /// varParams
        /// </summary>
        public const string VarParams = "varParams";

        /// <summary>
        /// Varparams[index]
        /// </summary>
        public const string VarParamsArray = "varParams[{0}]";

        /// <summary>
        /// Method name space
        /// </summary>
        public const string HostHelperNamespace = "CNClrLib.Host.Helper";

        /// <summary>
        /// Change object function
        /// </summary>
        public const string ChangeObject = "TClrConvert.ChangeObject";

        /// <summary>
        /// ObjectArray const
        /// </summary>
        public const string ObjectArray = "_ObjectArray";

        /// <summary>
        /// Property name
        /// </summary>
        public const string DefaultInterface = "DefaultInterface";

        /// <summary>
        /// Function name 
        /// </summary>
        public const string GetDefaultIntf = "GetDefaultIntf";

        /// <summary>
        /// type name 
        /// </summary>
        public const string TypeName = "TypeName";

        /// <summary>
        /// e
        /// </summary>
        public const string E = "e";

        /// <summary>
        /// o
        /// </summary>
        public const string O = "o";

        /// <summary>
        /// Dot operator
        /// </summary>
        public const string Dot = ".";

        /// <summary>
        /// Open Brkt
        /// </summary>
        public const string OpenBrkt = "(";


        /// <summary>
        /// Close Brkt
        /// </summary>
        public const string CloseBrkt = ")";

        /// <summary>
        /// Open square bracket
        /// </summary>
        public const string OpenSqrBrkt = "[";


        /// <summary>
        /// Close square bracket
        /// </summary>
        public const string CloseSqrBrkt = "]";

        /// <summary>
        /// Colon
        /// </summary>
        public const string Colon = ":";

        /// <summary>
        /// Equal Operator
        /// </summary>
        public const string Equal = "=";

        /// <summary>
        /// At operator
        /// </summary>
        public const string AT = "@";

        /// <summary>
        /// * operator
        /// </summary>
        public const string Star = "*";

        /// <summary>
        /// oFlag
        /// </summary>
        public const string FlagVar = "oFlag";

        /// <summary>
        /// OrdVar
        /// </summary>
        public const string OrdVar = "oOrd";

        /// <summary>
        /// Array clr
        /// </summary>
        public const string CorArray = "TClrArray";

        /// <summary>
        /// ObjectArray
        /// </summary>
        public const string CorObjectArray = "TClrObjectArray";

        /// <summary>
        /// ComponentArray
        /// </summary>
        public const string CorComponentArray = "TClrComponentArray";

        /// <summary>
        /// ToOleEnum
        /// </summary>
        public const string ToOleEnumDeclaration = "function ToOleEnum(Flags: T{0}_Set) : TOleEnum; Overload;";

        /// <summary>
        /// ToOleEnum
        /// </summary>
        public const string ToOleEnumImplementation = "function ToOleEnum(Flags: T{0}_Set) : TOleEnum;\nvar\n\toFlag: T{0};\nbegin\n\tResult := $0000000;\n\tfor oFlag:= Low(T{0}) to High(T{0}) do\n\t\tif oFlag in Flags then\n\t\t\tResult := Result or {0}Values[oFlag];\nend;\n";

        /// <summary>
        /// Object array creation
        /// </summary>
        public const string CreateObjectArray = "TClrArrayHelper.ToObjectArray";
        /// <summary>
        /// Plus operator
        /// </summary>
        public const string Plus = "+";

      /// <summary>
      /// CorDelegate
      /// </summary>
      public const string CorDelegate = "TClrDelegate";
    }
}
