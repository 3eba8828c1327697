/*
 * Wraps the ParameterInfo list of one method and renders it in the forms the Pascal generator
 * needs. These are the declaration parameter list, mapped type names for comparing overloads,
 * bracketed lists of type-name constants and argument names for invoke calls, and the statements
 * that copy by-reference results back out of varParams. Type names and member names come from the
 * CodeUnit reached through the owning member's CodeType. Several renderers also add units to that
 * CodeUnit's uses clause when they meet core library types. Callers fill the list with AddRange
 * from GetParameters, so each output follows declaration order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace TeldaVex.CodeDOM
{
    /// <summary>
    /// As in CodeMethods, the new members hide the CollectionBase ones and use only _list.
    /// </summary>
    public class CodeParameters : CollectionBase
    {
        private List<ParameterInfo> _list;
        public CodeParameters(ICodeMember member)
        {
            _list = new List<ParameterInfo>();
            CodeMember = member;
        }
        public ICodeMember CodeMember { get; set; }
        /// <summary>
        /// Reads and writes go through the owning member, so setting CodeType here also changes it
        /// on that member.
        /// </summary>
        public CodeType CodeType { get { return CodeMember.CodeType; } set { CodeMember.CodeType = value; } }

        public CodeUnit CodeUnit
        {
            get { return (CodeType.ParentUnit.ParentUnit != null) ? CodeType.ParentUnit.ParentUnit : CodeType.ParentUnit; }
        }

        public new int Count
        {
            get { return _list.Count; }
        }

        public new IList List
        {
            get { return (IList)_list; }
        }

        public new void Clear()
        {
            _list.Clear();
        }
        public new IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }
        public new void RemoveAt(int index)
        {
            _list.RemoveAt(index);
        }
        public ParameterInfo this[int index]
        {
            get { return ((ParameterInfo)_list[index]); }
        }
        public void Add(ParameterInfo value)
        {
            _list.Add(value);
        }

        public void AddRange(ParameterInfo[] values)
        {
            _list.AddRange(values);
        }
        public bool Contains(ParameterInfo value)
        {
            return _list.Contains(value);
        }
        public int IndexOf(ParameterInfo value)
        {
            return _list.IndexOf(value);
        }
        public void Insert(int index, ParameterInfo value)
        {
            _list.Insert(index, value);
        }
        public void Remove(ParameterInfo value)
        {
            _list.Remove(value);
        }

        /// <summary>
        /// Builds entries of the form Name: Type, prefixed with var for out and by-ref parameters,
        /// and joins them with a semicolon and space. When method has generic arguments, each one
        /// is listed first as Name: _Type. For example, Foo&lt;T&gt;(T a, out int b) yields (T:
        /// _Type; a: TClrBaseObject; var b: X). Here X is GetDataType's name for Int32, and the
        /// names pass through GetMemberName.
        /// </summary>
        public string GetParamsCode(bool includeBrackets = true, bool objectToCorObject = false, MethodInfo method = null)
        {
            var list = new List<string>();

            var genericTypeCount = GetGenericParamTypesCount();
            if ((genericTypeCount > 0 && method != null && genericTypeCount < method.GetGenericArguments().Length) ||
                (method != null && method.GetGenericArguments().Length > 0))
            {
                if (method != null && method.IsGenericMethod)
                {
                    var typeList = method.GetGenericArguments();

                    foreach (var item in typeList)
                    {
                        list.Add(string.Format("{0}: _Type", item.Name));
                    }
                }                   
            }
            foreach (var item in _list)
            {
                var optional = (item.IsOut || item.ParameterType.IsByRef) ? "var " : "";
                string paraName;
                var type = item.ParameterType;
                var typeName = type.FullName;
                // A by-ref type's FullName ends in &, as in System.Int32&. Stripping the & and
                // looking the name up in the same assembly gives the element type. Generic
                // parameters have a null FullName and are left as they are.
                if (typeName != null && typeName.EndsWith("&"))
                {
                    typeName = typeName.Replace("&", "");
                    type = type.Assembly.GetType(typeName);
                }
                // objectToCorObject affects only System.Object; generic parameters become
                // TClrBaseObject whatever the flag says.
                if ((objectToCorObject && type == typeof(object)) || type.IsGenericParameter)
                    paraName = "TClrBaseObject";
                else
                {
                    paraName = CodeUnit.GetDataType(type, true);
                    var isInterface = General.IsDispatchInterface(type,
                        CodeUnit.TypeAssembly.UseClrFramework);
                    Type lib = null;
                    if (isInterface)
                        if (CodeUnit.TypeAssembly.UseClrFramework)
                            lib = General.GetCorLibType(type);
                    // When an interface has a core library counterpart, a unit is added to the
                    // uses clause. For generic types the unit is looked up through the
                    // counterpart; for other types, through the type itself.
                    if (lib != null)
                    {
                        string includeCor;
                        if (General.IsGeneric(type))
                            includeCor = CodeUnit.GetFrameworkCorUnit(lib);
                        else
                            includeCor = CodeUnit.GetFrameworkCorUnit(type);
                        if (!string.IsNullOrEmpty(includeCor))
                            CodeUnit.AddUsesClause(includeCor);
                    }
                }

                // Component types use TObject in place of TClrBaseObject.
                if (CodeType.IsComponent && paraName == "TClrBaseObject")
                    paraName = "TObject";
                if (type.IsGenericParameter)
                {
                    var genericText = string.Format("{0}: _Type", type.Name);
                    // The Contains check keeps a type parameter already listed from the method's
                    // generic arguments from appearing twice. If it is not yet listed, it is
                    // inserted just before its first parameter.
                    if (!list.Contains(genericText))
                        list.Add(genericText);
                    list.Add(string.Format("{0}{1}: {2}", optional, CodeUnit.GetMemberName(item.Name), paraName));
                }
                else
                    list.Add(string.Format("{0}{1}: {2}", optional, CodeUnit.GetMemberName(item.Name), paraName));
            }
            // Brackets are omitted when nothing was listed, neither parameters nor type
            // parameters.
            return string.Format((includeBrackets && list.Count > 0) ? "({0})" : "{0}", string.Join("; ", list));
        }

        /// <summary>
        /// Renders the method's generic arguments as a type array expression. For example,
        /// Foo&lt;T, U&gt; gives TClrArrayHelper.ToTypeArray([T, U]), and a method with no generic
        /// arguments gives empty brackets.
        /// </summary>
        public string GetGenericParamTypeCode(MethodInfo method)
        {
            List<string> list = new List<string>();
            var typeList = method.GetGenericArguments();
            foreach (var item in typeList)
            {
                list.Add(item.Name);
            }
            return string.Format("TClrArrayHelper.ToTypeArray([{0}])", string.Join(", ", list));
        }

        /// <summary>
        /// Counts parameters whose type is directly a generic parameter. A ref T parameter is not
        /// counted, because its by-ref type is not itself a generic parameter.
        /// </summary>
        public int GetGenericParamTypesCount()
        {
            int count = 0;
            foreach (var item in _list)
            {
                if (item.ParameterType.IsGenericParameter)
                    count++;
            }
            return count;
        }
        /// <summary>
        /// Gives one mapped type name per parameter, in order, without var or parameter names;
        /// CodeMethods compares these lists to decide on numeric suffixes. Unlike GetParamsCode,
        /// this method passes generic parameters to GetDataType instead of turning them into
        /// TClrBaseObject.
        /// </summary>
        public List<string> GetParamTypes(bool objectToCorObject = false)
        {
            var list = new List<string>();

            foreach (var item in _list)
            {
                string paramType;

                var type = item.ParameterType;
                var typeName = type.FullName;
                if (typeName != null && typeName.EndsWith("&"))
                {
                    typeName = typeName.Replace("&", "");
                    type = type.Assembly.GetType(typeName);
                }

                if (objectToCorObject && type == typeof(object))
                    paramType = "TClrBaseObject";
                else 
                    paramType = CodeUnit.GetDataType(type, true);

                if (CodeType.IsComponent && paramType == "TClrBaseObject")
                    paramType = "TObject";

                list.Add(paramType);
            }
            return list;
        }

        /// <summary>
        /// Returns the same names as GetParameterNamesOnly, as a list instead of a joined string.
        /// </summary>
        public List<string> GetParameterNames()
        {
            var list = new List<string>();

            foreach (var item in _list)
            {
                list.Add(CodeUnit.GetParameterName(item));
            }
            return list;
        }

        /// <summary>
        /// Parameters for which GetTypeFullNameConst gives null or empty are left out. This list
        /// can therefore be shorter than the value list from GetParameterNamesOnly.
        /// </summary>
        public string GetFullTypeNames(bool includeSqrBrackets = true)
        {
            var list = new List<string>();

            foreach (var item in _list)
            {
                if (!string.IsNullOrEmpty(CodeUnit.GetTypeFullNameConst(item.ParameterType)))
                    list.Add(string.Format("{0}", CodeUnit.GetTypeFullNameConst(item.ParameterType)));
            }
            return string.Format(includeSqrBrackets ? "[{0}]" : "{0}", string.Join(", ", list));
        }

        public string GetParameterNamesOnly(bool includeSqrBrackets = true)
        {
            var list = new List<string>();

            foreach (var item in _list)
            {
                list.Add(CodeUnit.GetParameterName(item));
            }
            return string.Format(includeSqrBrackets ? "[{0}]" : "{0}", string.Join(", ", list));
        }

        /// <summary>
        /// Emits one assignment per out or by-ref parameter, reading varParams at that parameter's
        /// position. argno advances for every parameter, so for Foo(int a, out int b) the line
        /// reads varParams[1]. The right-hand side depends on the element type. Inbuilt or mapped
        /// types are assigned directly. Enums go through OleEnumAs&lt;Name&gt; when they are flag
        /// enums and through a cast otherwise. Core library types go through Co&lt;Name&gt;.Wrap,
        /// and any other type through &lt;Type&gt;.Create.
        /// </summary>
        public string GenerateVarParamsImpl()
        {
            StringBuilder strBuilder = new StringBuilder();
            int argno = 0;
            foreach (var item in _list)
            {
                if (item.IsOut || item.ParameterType.IsByRef)
                {
                    var optional = CodeUnit.GetMemberName(item.Name);
                    var type = item.ParameterType;
                    string paraName;
                    // A by-ref type without a FullName, as with ref T, falls back to
                    // VallaRel.ClrObject before mapping.
                    if (item.ParameterType.Name.EndsWith("&"))
                    {
                        if (item.ParameterType.FullName != null)
                        {
                            var typeName = item.ParameterType.FullName.Replace("&", "");
                            type = type.Assembly.GetType(typeName);
                        }
                        else
                            type = typeof(VallaRel.ClrObject);
                    }
                    paraName = CodeUnit.GetDataType(type, true);
                    if (General.IsInbuiltType(type) || General.DataTypeMappings.ContainsKey(item.ParameterType.Name))
                        strBuilder.AppendLine("\t" + optional + " := " + string.Format("varParams[{0}]", argno) + ";");
                    else if (type.IsEnum)
                    {
                        strBuilder.Append("\t" + optional + " := ");
                        if (General.EnumTypeAsBitFlags(type))
                        {
                            strBuilder.Append(string.Format("OleEnumAs{0}", CodeUnit.GetEnumName(type)));
                            strBuilder.Append("(" + string.Format("varParams[{0}]", argno) + ")");
                        }
                        else
                            strBuilder.Append(paraName + "(" + string.Format("varParams[{0}]", argno) + ")");
                        strBuilder.AppendLine(";");
                    }
                    else
                    {
                        // A core library counterpart is looked up for every remaining type here,
                        // without the interface test that GetParamsCode applies first.
                        var corLib = General.GetCorLibType(type);
                        if (corLib != null)
                        {
                            string includeCor;
                            if (General.IsGeneric(type))
                                includeCor = CodeUnit.GetFrameworkCorUnit(corLib);
                            else
                                includeCor = CodeUnit.GetFrameworkCorUnit(type);
                            if (!string.IsNullOrEmpty(includeCor))
                                CodeUnit.AddUsesClause(includeCor);
                            strBuilder.AppendLine("\t" + optional + " := " + string.Format("Co{0}.Wrap", corLib.Name) +
                                "(" + string.Format("varParams[{0}]", argno) + ");");
                        }
                        else    
                            strBuilder.AppendLine("\t" + optional + " := " + paraName + ".Create(" + string.Format("varParams[{0}]", argno) + ");");
                    }
                }
                argno++;
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// Returns true as soon as one out or by-ref parameter is found; an empty list gives false.
        /// </summary>
        public bool HasRefOrOutParam()
        {
            foreach (var item in _list)
            {
                if (item.IsOut || item.ParameterType.IsByRef )
                    return true;
            }
            return false;
        }
    }
}
