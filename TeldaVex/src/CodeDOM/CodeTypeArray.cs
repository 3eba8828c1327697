/*
 * Generates the Object Pascal declaration and implementation text for a wrapper class around one
 * CLR array type. The constructor analyses the element type once, filling the element name, its
 * TypeInfo if any, the name of an Integer index-array type and a component flag; both generators
 * then only read those fields. Each generator picks its one-dimensional or multi-dimensional
 * template by the array rank, so declaration and implementation match. Within each template a
 * three-way split on enum, known class and other element types chooses how values are converted
 * between the Pascal element type and the inherited calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Security;
using System.IO;

using Microsoft.Win32.SafeHandles;

using TeldaVex;

namespace TeldaVex.CodeDOM
{
  public class CodeTypeArray : CodeType
  {
    /// <summary>
    /// Filled once by AnalyseTypeInfo from the constructor and only read afterwards; a null
    /// _elementTypeInfo sends non-enum elements to the boxing branch of each generator.
    /// </summary>
    TypeInfo _elementTypeInfo;
    Type _elementType;
    String _elementTypeName;
    string _delphiArrayName;
    bool _isComponentElement;

    public CodeTypeArray(CodeUnit codeUnit, TypeInfo typeInfo)
      : base(codeUnit, typeInfo)
    {
      AnalyseTypeInfo();
    }

    void AnalyseTypeInfo()
    {
      // GetElementType peels off one level only: for Int32[,] it gives Int32, but for the jagged
      // Int32[][] it gives Int32[], which is why the array case below is separate.
      _elementType = TypeInfo.Type.GetElementType();
      TypeFullName = ParentUnit.GetTypeFullNameConst(_elementType);

      _elementTypeInfo = ParentUnit.GetTypeInfo(_elementType);

      // When no TypeInfo is found, the name comes from GetDataType and the lookup is repeated, so
      // _elementTypeInfo holds whatever GetTypeInfo returns after that call; if it is still null,
      // the element is handled as a plain or boxed value.
      if (_elementTypeInfo != null)
      {
        _elementTypeName = _elementTypeInfo.ClassName;
      }
      else
      {
        _elementTypeName = ParentUnit.GetDataType(_elementType, true);
        _elementTypeInfo = ParentUnit.GetTypeInfo(_elementType);
      }

      // A jagged element is already an array, so its index-type name omits the Array suffix. This
      // name is used only by the multi-dimensional declaration and implementation.
      if (_elementType.IsArray)
      {
        _delphiArrayName = string.Format("TDelphi{0}", General.GetClassName(_elementType.Name, true));
      }
      else
      {
        _delphiArrayName = string.Format("TDelphi{0}Array", General.GetClassName(_elementType.Name, true));
      }

      if (_elementTypeInfo != null)
      {
        // Static classes are both sealed and abstract in CLR metadata, so this excludes them even
        // when GenerateComponent is set, while a class that is only abstract still qualifies. With
        // no TypeInfo the flag keeps its default of false.
        _isComponentElement = _elementTypeInfo.GenerateComponent && (!_elementTypeInfo.Type.IsSealed || !_elementTypeInfo.Type.IsAbstract);
      }
    }

    public override StringBuilder GenerateDeclaration()
    {
      StringBuilder Builder = new StringBuilder();

      // Uses the same rank test as GenerateImplementation, so the declared members and the
      // implemented ones come from matching templates.
      if (isNDimensionalArray())
      {
        Builder.Append(NDimensionalArrayDecl());
      }
      else
      {
        Builder.Append(OneDimensionalArrayDecl());
      }

      return Builder;
    }
    
    /// <summary>
    /// Decides by the array rank. For example, "Int32[,]" has rank two and is multi-dimensional
    /// here, while "Int32[][]" has rank one.
    /// </summary>
    bool isNDimensionalArray()
    {
      return (TypeInfo.Type.GetArrayRank() > 1);
    }

    public override StringBuilder GenerateImplementation()
    {
      StringBuilder Builder = new StringBuilder();

      if (isNDimensionalArray())
      {
        Builder.Append(NDimensionalArrayImpl());
      }
      else
      {
        Builder.Append(OneDimensionalArrayImpl());
      }

      return Builder;
    }

    string OneDimensionalArrayDecl()
    {
      string Result = "";

      // Enum elements get a BinarySearch that returns the index directly and no Contains or
      // Remove, matching the enum branch of OneDimensionalArrayImpl, which defines only those
      // members.
      if (_elementType.IsEnum)
      {
        Result =   @"
{{ {0} }}

  {0} = class({1})
  private
		function GetItem(AIndex : Integer) : {2};
		procedure SetItem(AIndex : Integer; AValue : {2});
  public
		constructor Create(ArrObj : OleVariant); overload;
		constructor Create(Length : Integer); overload;

		function BinarySearch(const AValue: {2}): Integer;
		function GetValue(AIndex: Integer): {2};
		function IndexOf(const AValue: {2}): Integer;
		function LastIndexOf(const AValue: {2}): Integer;
		procedure SetValue(const AValue: {2}; AIndex: Integer);

		property Item[index : Integer] : {2} read GetItem write SetItem;
  end;
";
      }
      else
      {
        Result = @"
{{ {0} }}

  {0} = class({1})
  private
		function GetItem(AIndex : Integer) : {2};
		procedure SetItem(AIndex : Integer; AValue : {2});
  public
		constructor Create(ArrObj : OleVariant); overload;
		constructor Create(Length : Integer); overload;

		function BinarySearch(const AValue: {2}; out AIndex: Integer): Boolean;
		function GetValue(AIndex: Integer): {2};
		function IndexOf(const AValue: {2}): Integer;
		function LastIndexOf(const AValue: {2}): Integer;
		function Contains(const AValue: {2}): Boolean;
		function Remove(const AValue: {2}): Integer;
		procedure SetValue(const AValue: {2}; AIndex: Integer);

		property Item[index : Integer] : {2} read GetItem write SetItem;
  end;
";
      }

      // Doubled braces survive formatting as single ones, producing a Pascal comment such as "{
      // TFooArray }" above the class. The base is TClrComponentArray for component elements,
      // TClrArray for enums and TClrObjectArray for the rest.
      return string.Format(Result, ClassName, _isComponentElement == true ? "TClrComponentArray" : _elementType.IsEnum == true ? "TClrArray" : "TClrObjectArray", _elementTypeName);
    }

    string NDimensionalArrayDecl()
    {
      // Slot {1} inserts the index-array type from GetDelphiArray ahead of the class, since
      // GetItem, SetItem and the Lengths constructor all take that type; there is no
      // TClrObjectArray base here.
      return string.Format(@"
{{ {0} }}

  {1}
 
  {0} = class({2})
  private
		function GetItem(Indices : {3}) : {4};
		procedure SetItem(Indices : {3}; AValue : {4});
  public
		constructor Create(ArrObj : OleVariant); overload;
		constructor Create(Lengths : {3}); overload;

		function IndexOf(AValue : {4}) : Integer; 
		function LastIndexOf(AValue : {4}) : Integer;
		property Item[Indices : {3}] : {4} read GetItem write SetItem;
  end;
", ClassName, GetDelphiArray(), _isComponentElement == true ? "TClrComponentArray" : "TClrArray", _delphiArrayName, _elementTypeName);
    }

    string GetDelphiArray()
    {
      // The Integer index array is sized from the array rank, so 2 gives "array[0..1] of
      // Integer".
      int Dims = TypeInfo.Type.GetArrayRank();
      return string.Format("{0} = array[0..{1}] of Integer;", _delphiArrayName, Dims - 1);
    }

    string OneDimensionalArrayImpl()
    {
      // Slot {2} in the constructor is TypeFullName, so Create(Length) hands that value and the
      // length to the inherited constructor.
      string Result = @"
{{ {0} }}

constructor {0}.Create(Length: Integer);
begin
  Inherited Create({2}, Length);
end;

constructor {0}.Create(ArrObj: OleVariant);
begin
  Inherited Create(ArrObj);
end;
";
      string GetCode, EvalE, sValues, E1, Boxing, EnumName;

      if (_elementType.IsEnum)
      {
        // Added only in the enum branch, which is the one that emits the enum conversion calls.
        Unit.AddUsesClause("EvtaRix.Host.Utils");

        Result += @"
function {0}.BinarySearch(const AValue: {1}): Integer;
begin
  Result := inherited BinarySearch({3});
end;

function {0}.GetValue(AIndex: Integer): {1};
begin
  Result := {4}({5}inherited GetValue(AIndex)){6};
end;

function {0}.IndexOf(const AValue: {1}): Integer;
begin
  Result := inherited IndexOf({3});
end;

function {0}.LastIndexOf(const AValue: {1}): Integer;
begin
  Result := inherited LastIndexOf({3});
end;

procedure {0}.SetValue(const AValue: {1}; AIndex: Integer);
begin
  inherited SetValue({3}, AIndex);
end;
              
function {0}.GetItem(AIndex: Integer): {1};
begin
  Result := {4}({5}inherited Item[AIndex]){6};
end;

procedure {0}.SetItem(AIndex: Integer; AValue: {1});
begin
  inherited Item[AIndex] := {3};
end;         
";
        // sValues and E1 start empty, so the bit-flag case leaves those slots blank and only the
        // plain enum case fills them.
        sValues = ""; E1 = ""; EnumName = ParentUnit.GetEnumName(_elementType);

        // With an enum name of Color, the bit-flag case makes GetItem read "Result :=
        // OleEnumAsColor(inherited Item[AIndex]);" and SetItem pass ToOleEnum(AValue), while the
        // plain case gives "Result := TColor(OleEnumToOrd(ColorValues, inherited Item[AIndex]));"
        // and passes ColorValues[AValue].
        if (General.EnumTypeAsBitFlags(_elementType))
        {
          GetCode = string.Format("OleEnumAs{0}", EnumName);
          EvalE = "ToOleEnum(AValue)";
        }
        else
        {
          GetCode = string.Format("T{0}", EnumName);
          EvalE = string.Format("{0}Values[AValue]", EnumName);
          sValues = string.Format("OleEnumToOrd({0}Values, ", EnumName);
          E1 = ")";
        }

        return string.Format(Result, ClassName, _elementTypeName, TypeFullName, EvalE, GetCode, sValues, E1);
      }
      else if (_elementTypeInfo != null)
      {
        // Known class elements are cast back to the element class name on every read; TypeFullName
        // fills only the constructor slot.
        Result += @"
function {0}.BinarySearch(const AValue: {1}; out AIndex: Integer): Boolean;
begin
  Result := inherited BinarySearch(AValue, AIndex);
end;

function {0}.GetValue(AIndex: Integer): {1};
begin
  Result := {1}(inherited GetValue(AIndex));
end;

function {0}.IndexOf(const AValue: {1}): Integer;
begin
  Result := inherited IndexOf(AValue);
end;

function {0}.LastIndexOf(const AValue: {1}): Integer;
begin
  Result := inherited LastIndexOf(AValue);
end;

function {0}.Contains(const AValue: {1}): Boolean;
begin
  Result := inherited Contains(AValue);
end;

function {0}.Remove(const AValue: {1}): Integer;
begin
  Result := inherited Remove(AValue);
end;

procedure {0}.SetValue(const AValue: {1}; AIndex: Integer);
begin
  inherited SetValue(AValue, AIndex);
end;
              
function {0}.GetItem(AIndex: Integer): {1};
begin
  Result := {1}(inherited Item[AIndex]);
end;

procedure {0}.SetItem(AIndex: Integer; AValue: {1});
begin
  inherited Item[AIndex] := AValue;
end;   
";
        return string.Format(Result, ClassName, _elementTypeName, TypeFullName);
      }
      else
      {
        Result += @"
function {0}.BinarySearch(const AValue: {1}; out AIndex: Integer): Boolean;
begin
  Result := inherited BinarySearch(AValue, AIndex);
end;

function {0}.GetValue(AIndex: Integer): {1};
begin
  Result := {1}(inherited GetValue(AIndex));
end;

function {0}.IndexOf(const AValue: {1}): Integer;
begin
  Result := inherited IndexOf(AValue);
end;

function {0}.LastIndexOf(const AValue: {1}): Integer;
begin
  Result := inherited LastIndexOf(AValue);
end;

function {0}.Contains(const AValue: {1}): Boolean;
begin
  Result := inherited Contains(AValue);
end;

function {0}.Remove(const AValue: {1}): Integer;
begin
  Result := inherited Remove(AValue);
end;

procedure {0}.SetValue(const AValue: {1}; AIndex: Integer);
begin
  inherited SetValue(AValue, AIndex);
end;
              
function {0}.GetItem(AIndex: Integer): {1};
begin
  Result := {3}{4}Inherited GetValue(AIndex){5};
end;

procedure {0}.SetItem(AIndex: Integer; AValue: {1});
begin
  inherited SetValue(AValue, AIndex);
end; 
";
        // The boxing name decides how GetItem wraps the inherited GetValue result: empty leaves it
        // bare, a name starting with T gives a plain cast such as TX(Inherited GetValue(AIndex)),
        // and any other name casts through IDispatch first, as X(IDispatch(Inherited
        // GetValue(AIndex))).
        Boxing = ParentUnit.GetBoxingName(_elementType);
        if (Boxing == "")
        {
          return string.Format(Result, ClassName, _elementTypeName, TypeFullName, "", "", "");
        }
        else if (Boxing.StartsWith("T"))
        {
          return string.Format(Result, ClassName, _elementTypeName, TypeFullName, Boxing, "(", ")");
        }
        else
        {
          return string.Format(Result, ClassName, _elementTypeName, TypeFullName, Boxing, "(IDispatch(", "))");
        }    
      }
    }

    string NDimensionalArrayImpl()
    {
      // Only sValues and E1 are initialised in this declaration list; the other strings are
      // assigned in the branch that uses them. The Lengths constructor converts the Pascal index
      // array with TClrArrayHelper.ToInt32Array before the inherited call.
      string Result = @"
{{ {0} }}

constructor {0}.Create(Lengths: {2});
begin
  Inherited Create(TClrAssembly.GetType({3}), TClrArrayHelper.ToInt32Array(Lengths));
end;

constructor {0}.Create(ArrObj: OleVariant);
begin
  Inherited Create(ArrObj);
end;
", 
        GetCode, EvalE, EnumName, sValues = "", E1 = "";

      if (_elementType.IsEnum)
      {
        Result += @"
function {0}.IndexOf(AValue: {1}): Integer;
begin
  Result := inherited IndexOf({4});
end;

function {0}.LastIndexOf(AValue: {1}): Integer;
begin
  Result := inherited LastIndexOf({4});
end;
              
function {0}.GetItem(Indices: {2}): {1};
begin
  Result := {5}({6}Inherited GetValue(TClrArrayHelper.ToInt32Array(Indices))){7};
end;

procedure {0}.SetItem(Indices: {2}; AValue: {1});
begin
  inherited SetValue({4}, TClrArrayHelper.ToInt32Array(Indices));
end;
";
        // The enum conversions are the same as in the one-dimensional case, but the slots shift by
        // one because {2} is the index-array type name: {4} converts the value passed in, and {5}
        // to {7} wrap the value read.
        EnumName = ParentUnit.GetEnumName(_elementType);
        if (General.EnumTypeAsBitFlags(_elementType))
        {
          GetCode = string.Format("OleEnumAs{0}", EnumName);
          EvalE = "ToOleEnum(AValue)";
        }
        else
        {
          GetCode = string.Format("T{0}", EnumName);
          EvalE = string.Format("{0}Values[AValue]", EnumName);
          sValues = string.Format("OleEnumToOrd({0}Values, ", EnumName);
          E1 = ")";
        }

        return string.Format(Result, ClassName, _elementTypeName, _delphiArrayName, TypeFullName, EvalE, GetCode, sValues, E1);
      }
      else if (_elementTypeInfo != null)
      {
        Result += @"
function {0}.IndexOf(AValue: {1}): Integer;
begin
  Result := inherited IndexOf({4}(AValue));
end;

function {0}.LastIndexOf(AValue: {1}): Integer;
begin
  Result := inherited LastIndexOf({4}(AValue));
end;        
              
function {0}.GetItem(Indices: {2}): {1};
begin
  Result := {1}(Inherited GetValueO(TClrArrayHelper.ToInt32Array(Indices)));
end;

procedure {0}.SetItem(Indices: {2}; AValue: {1});
begin
  inherited SetValue({4}(AValue), TClrArrayHelper.ToInt32Array(Indices));
end;
";
        // Slot {4} is the literal GetDefaultIntf, wrapped around AValue before IndexOf,
        // LastIndexOf and SetValue, while GetItem reads through GetValueO and casts back to the
        // element class.
        return string.Format(Result, ClassName, _elementTypeName, _delphiArrayName, TypeFullName, "GetDefaultIntf");
      }
      else
      {
        Result += @"
function {0}.IndexOf(AValue: {1}): Integer;
begin
  Result := inherited IndexOf(AValue);
end;

function {0}.LastIndexOf(AValue: {1}): Integer;
begin
  Result := inherited LastIndexOf(AValue);
end;
              
function {0}.GetItem(Indices: {2}): {1};
begin
  Result := {4}{5}Inherited GetValue(TClrArrayHelper.ToInt32Array(Indices)){6};
end;

procedure {0}.SetItem(Indices: {2}; AValue: {1});
begin
  inherited SetValue(AValue, TClrArrayHelper.ToInt32Array(Indices));
end;
";
        // EvalE is reused to hold the boxing name, with the same three outcomes as the
        // one-dimensional case: no wrapper, a direct cast for names beginning with T, or a cast
        // through IDispatch.
        EvalE = ParentUnit.GetBoxingName(_elementType);
        if (EvalE == "")
        {
          return string.Format(Result, ClassName, _elementTypeName, _delphiArrayName, TypeFullName, "", "", "");
        }
        else if (EvalE.StartsWith("T"))
        {
          return string.Format(Result, ClassName, _elementTypeName, _delphiArrayName, TypeFullName, EvalE, "(", ")");
        }
        else
        {
          return string.Format(Result, ClassName, _elementTypeName, _delphiArrayName, TypeFullName, EvalE, "(IDispatch(", "))");
        }
      }
    }
  }
}
