/*
 * Collects the reflected methods of one CodeType and turns them into Pascal source: method headers
 * for the class declaration, and full bodies that forward each call to InvokeMethod or
 * InvokeGenericMethod. Add leaves out a method whose name and mapped parameter types repeat an
 * entry already stored. GenerateDeclaration and GenerateImplementation walk the list in the same
 * order with the same skip and renaming steps, so each header they emit lines up with its body;
 * changing those steps in one method but not the other breaks that pairing. Both take type names,
 * member names and uses-clause entries from the CodeUnit reached through CodeType, and use
 * CodeParameters to render parameter lists.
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
    /// The new members hide the CollectionBase ones and act only on _list. Code that reaches this
    /// object through CollectionBase itself or through its IList interface works on the base
    /// class's own inner list, which this class never fills.
    /// </summary>
    public class CodeMethods : CollectionBase, ICodeGenerator, ICodeMember
    {
        /// <summary>
        /// Holds the methods in insertion order. Both generators iterate in this order, so the
        /// position of an overload decides which numeric suffix it receives.
        /// </summary>
        private List<MethodInfo> _list;
        public CodeMethods(CodeType codeType)
        {
            _list = new List<MethodInfo>();
            CodeType = codeType;
        }

        public CodeType CodeType { get; set; }
        /// <summary>
        /// Uses the outer unit when the type's parent unit is itself nested in one, and otherwise
        /// uses the parent unit.
        /// </summary>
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
        public MethodInfo this[int index]
        {
            get { return ((MethodInfo)_list[index]); }
        }
        /// <summary>
        /// Skips value when a stored method has the same name (ignoring case) and the same
        /// parameter count. Every position must also hold either the identical parameter type or
        /// two types that GetDataType maps to the same name. For example, with Foo(Int32) stored,
        /// adding another Foo whose one parameter is Int32 returns without adding it. A method with
        /// no same-named entry is appended.
        /// </summary>
        public void Add(MethodInfo value)
        {
            var methods = _list.FindAll(fnd => fnd.Name.Equals(value.Name, StringComparison.CurrentCultureIgnoreCase));
            if (methods.Count > 0)
            {
                foreach (var m in methods)
                {
                    var paramsV = value.GetParameters();
                    var paramsM = m.GetParameters();
                    // A differing parameter count means a different overload, so only signatures
                    // of the same length are compared.
                    if (paramsV.Length == paramsM.Length)
                    {
                        int count = 0;
                        for (int i = 0; i < paramsM.Length; i++)
                        {
                            if (paramsM[i].ParameterType == paramsV[i].ParameterType || 
                                CodeUnit.GetDataType(paramsM[i].ParameterType, false) == CodeUnit.GetDataType(paramsV[i].ParameterType, false) )
                                count++;
                        }
                        // Only a match on every position counts as a duplicate. A same-named
                        // method with zero parameters matches at once, because count and length
                        // are both 0.
                        if (count == paramsV.Length)
                            return;
                    }
                }
            }
            _list.Add(value);
        }
        public bool Contains(MethodInfo value)
        {
            return _list.Contains(value);
        }
        public int IndexOf(MethodInfo value)
        {
            return _list.IndexOf(value);
        }
        public void Insert(int index, MethodInfo value)
        {
            _list.Insert(index, value);
        }
        public void Remove(MethodInfo value)
        {
            _list.Remove(value);
        }

        /// <summary>
        /// Treats an add_ or remove_ accessor as belonging to an event. It strips the four- or
        /// seven-character prefix and looks for a selected event whose name equals the rest or ends
        /// with it. So add_Click matches a selected event named Click, and also one named
        /// DoubleClick. A name without either prefix gives false.
        /// </summary>
        bool MethodIsEvent(string methodName)
        {
            // The prefix tests ignore case, so ADD_Click is handled like add_Click.
            if (methodName.StartsWith("add_", StringComparison.CurrentCultureIgnoreCase))
                methodName = methodName.Substring(4);
            else if (methodName.StartsWith("remove_", StringComparison.CurrentCultureIgnoreCase))
                methodName = methodName.Substring(7);
            else 
                return false;

            // Only selected events count, so an accessor of an unselected event is emitted as an
            // ordinary method.
            return CodeType.TypeInfo.Events.Find(fnd => fnd.Selected && (fnd.Name == methodName || fnd.Name.EndsWith(methodName))) != null;
        }

        /// <summary>
        /// Appends _1 when a selected property has the same name, compared without case. For
        /// example, a method Count becomes Count_1 next to a selected Count property. The name is
        /// copied into a local first because a lambda cannot capture a ref parameter.
        /// </summary>
        void AnalyseName(ref string methodName)
        {
            var omethodName = methodName;
            if (CodeType.TypeInfo.Properties.Find(fnd => fnd.Selected && fnd.Name.Equals(omethodName, StringComparison.CurrentCultureIgnoreCase)) != null)
                methodName = methodName + "_1";
        }

        /// <summary>
        /// The interface version ignores accessModifier; each header is written the same way
        /// whatever modifier is passed.
        /// </summary>
        StringBuilder ICodeGenerator.GenerateDeclaration(AccessModifier accessModifier)
        {
            return GenerateDeclaration();
        }

        /// <summary>
        /// Emits one tab-indented header per method. It skips methods with an unnamed parameter and
        /// event accessors, then renames to avoid property clashes and repeated signatures. The
        /// steps up to the final name must stay identical to GenerateImplementation so that the
        /// suffixes agree between the two sections.
        /// </summary>
        public StringBuilder GenerateDeclaration()
        {
            StringBuilder strBuilder = new StringBuilder();
            // Records, keyed by method, the name each earlier method received before any numeric
            // suffix. Later overloads use it to count how many predecessors share their base name
            // and parameter count.
            Dictionary<MethodInfo, string> dictList = new Dictionary<MethodInfo, string>();
            foreach (MethodInfo method in _list)
            {
                var mParams = method.GetParameters();
                // A parameter without a name leaves nothing to write before its colon. Such a
                // method is left out of this section and of the implementation alike.
                var hasNoNameParam = mParams.ToList().Find(fnd => fnd.Name == null);
                if (hasNoNameParam != null)
                    continue;
                string methodName = CodeUnit.GetMemberName(method.Name);
                if (MethodIsEvent(methodName))
                    continue;

                AnalyseName(ref methodName);

                // Finds earlier methods that ended up with the same base name (ignoring case) and
                // the same number of parameters.
                var tstNames = dictList.ToList().FindAll(fnd => fnd.Value.Equals(methodName, StringComparison.CurrentCultureIgnoreCase) && fnd.Key.GetParameters().Length == mParams.Length);
                // The entry is stored before the suffix below is added, so dictList keeps the base
                // name and later lookups count every predecessor with it.
                dictList.Add(method, methodName);
                // Compares the mapped type names with those of the first such predecessor,
                // position by position. Only on a full match does the name get an underscore plus
                // the number of predecessors. If three Foo overloads all produce the same
                // type-name list, they become Foo, Foo_1 and Foo_2. A Foo with different mapped
                // types keeps its plain name.
                if (tstNames.Count > 0)
                {
                    CodeParameters parms = new CodeParameters(this);
                    parms.AddRange(mParams);
                    CodeParameters prevParms = new CodeParameters(this);
                    prevParms.AddRange(tstNames[0].Key.GetParameters());
                    var pTypes = parms.GetParamTypes();
                    var pTypes2 = prevParms.GetParamTypes();
                    int mcount = 0;
                    for (int i = 0; i < pTypes.Count; i++)
                    {
                        if (pTypes[i].Equals(pTypes2[i], StringComparison.CurrentCultureIgnoreCase))
                            mcount++;
                    }
                    if (mcount == pTypes.Count)
                        methodName = methodName + "_" + tstNames.Count.ToString();
                }
                // The overload directive is added when two or more entries of the whole list share
                // this name after GetNonKeywordName, compared without case. Entries skipped above,
                // such as event accessors, also count.
                bool hasNonKeywordName = _list.FindAll(fnd => General.GetNonKeywordName(fnd.Name).Equals(General.GetNonKeywordName(method.Name), StringComparison.CurrentCultureIgnoreCase)).Count > 1;
                var returnValue = (method.ReturnType != typeof(void));
                var parameters = new CodeParameters(this);
                parameters.AddRange(mParams);
                // A generic method with no parameters gets a single type parameter named T,
                // written (T: _Type). Every other method takes its list from GetParamsCode, which
                // also lists the method's generic arguments.
                if (method.IsGenericMethod && parameters.Count == 0)
                {
                    strBuilder.Append("\t\t" + (returnValue ? "function " : "procedure ") +
                           methodName + "(T: _Type)" + (returnValue ? ": " + CodeUnit.GetDataType(method.ReturnType, true) : "") + ";");
                }
                else
                {
                    strBuilder.Append("\t\t" + (returnValue ? "function " : "procedure ") +
                            methodName + parameters.GetParamsCode(true, false, method) + (returnValue ? ": " + CodeUnit.GetDataType(method.ReturnType, true) : "") + ";");
                }
                if (hasNonKeywordName)
                    strBuilder.AppendLine(" overload;");
                else 
                    strBuilder.AppendLine();
            }
            return strBuilder;
        }

        /// <summary>
        /// Methods contribute nothing to the forward-declaration section.
        /// </summary>
        StringBuilder ICodeGenerator.GenerateForwardDeclaration()
        {
            return new StringBuilder();
        }

        /// <summary>
        /// Emits a body for each method that GenerateDeclaration declares, using the same skip and
        /// rename steps, with the name qualified by CodeType.ClassName. Each body calls
        /// InvokeMethod or InvokeGenericMethod with the .NET method name, wraps the result
        /// according to its return type, and copies by-reference arguments back. Along the way it
        /// can add units to the CodeUnit's uses clause and set its warning directives.
        /// </summary>
        public StringBuilder GenerateImplementation()
        {
            StringBuilder strBuilder = new StringBuilder();
            Dictionary<MethodInfo, string> dictList = new Dictionary<MethodInfo, string>();
            foreach (MethodInfo item in _list)
            {
                var mParams = item.GetParameters();
                var hasNoNameParam = mParams.ToList().Find(fnd => fnd.Name == null);
                if (hasNoNameParam != null)
                    continue;
                string methodName = CodeUnit.GetMemberName(item.Name);
                if (MethodIsEvent(methodName))
                    continue;

                AnalyseName(ref methodName);

                var tstNames = dictList.ToList().FindAll(fnd => fnd.Value.Equals(methodName, StringComparison.CurrentCultureIgnoreCase) && fnd.Key.GetParameters().Length == mParams.Length);
                dictList.Add(item, methodName);
                if (tstNames.Count > 0)
                {
                    CodeParameters parms = new CodeParameters(this);
                    parms.AddRange(mParams);
                    CodeParameters prevParms = new CodeParameters(this);
                    prevParms.AddRange(tstNames[0].Key.GetParameters());
                    var pTypes = parms.GetParamTypes();
                    var pTypes2 = prevParms.GetParamTypes();
                    int mcount = 0;
                    for (int i = 0; i < pTypes.Count; i++)
                    {
                        if (pTypes[i].Equals(pTypes2[i], StringComparison.CurrentCultureIgnoreCase))
                            mcount++;
                    }
                    if (mcount == pTypes.Count)
                        methodName = methodName + "_" + tstNames.Count.ToString();
                }
                CodeParameters parameters = new CodeParameters(this);
                parameters.AddRange(mParams);
                var returnValue = (item.ReturnType != typeof(void));
                // The mapped target name, used below in casts and in constructor calls.
                var returnDelphiType = CodeUnit.GetDataType(item.ReturnType, true);
                // Decides whether a non-void result takes the nil-checked object body. Arrays
                // always take it. Interfaces and flag enums never do, because they are wrapped by
                // Co<Name>.Wrap, an IDispatch cast or OleEnumAs instead.
                var retCanBeCreatedByUser = CodeUnit.IsTypeCorObjectOrInherit(item.ReturnType);
                bool returnTypeIsArray = item.ReturnType.IsArray;
                if (returnTypeIsArray)
                    retCanBeCreatedByUser = true;
                // The framework setting of the type assembly decides both the interface test and
                // whether a matching core library type is looked up. When one is found, the result
                // is wrapped with Co<Name>.Wrap instead of an IDispatch cast.
                var returnTypeIsInterface = General.IsDispatchInterface(item.ReturnType, CodeUnit.TypeAssembly.UseClrFramework);

                Type returnDotNetCorTypeName = null;
                if (returnTypeIsInterface && CodeUnit.TypeAssembly.UseClrFramework)
                    returnDotNetCorTypeName = General.GetCorLibType(item.ReturnType);
                var returnTypeIsCorLibInterface = returnDotNetCorTypeName != null;
                // Only enums that EnumTypeAsBitFlags accepts count here; other enums get no
                // OleEnumAs wrapper.
                var returnTypeIsEnum = item.ReturnType.IsEnum && General.EnumTypeAsBitFlags(item.ReturnType);
                if (returnTypeIsInterface || returnTypeIsEnum)
                    retCanBeCreatedByUser = false;
                if (item.IsGenericMethod && parameters.Count == 0)
                {
                    // The implementation header repeats the declaration text without indentation
                    // or the overload directive, and prefixes the class name.
                    strBuilder.AppendLine((returnValue ? "function " : "procedure ") + CodeType.ClassName + "." +
                           methodName + "(T: _Type)" + (returnValue ? ": " + CodeUnit.GetDataType(item.ReturnType, true) : "") + ";");
                }
                else
                    strBuilder.AppendLine((returnValue ? "function " : "procedure ") + CodeType.ClassName + "." +
                            methodName + parameters.GetParamsCode(true, false, item) + (returnValue ? ": " + CodeUnit.GetDataType(item.ReturnType, true) : "") + ";" );
                // Any out or by-ref parameter means the call receives a varParams array and its
                // elements are copied back afterwards. In that case the unit's warning directives
                // are also set.
                var hasOutParams = parameters.HasRefOrOutParam();
                if (hasOutParams)
                    CodeUnit.SetWarningDirectives();

                // With no parameters the body needs no local variables, so begin follows the
                // header directly.
                if (parameters.Count == 0)
                {
                    strBuilder.AppendLine("begin");
                    strBuilder.Append("\t");
                    if (item.IsGenericMethod)
                    {
                        if (returnValue)
                        {
                            strBuilder.Append("Result := ");
                            if (returnTypeIsInterface)
                            {
                                if (returnTypeIsCorLibInterface)
                                {
                                    string includeCor = CodeUnit.GetFrameworkCorUnit(item.ReturnType);
                                    if (!string.IsNullOrEmpty(includeCor))
                                        CodeUnit.AddUsesClause(includeCor);
                                    strBuilder.Append(string.Format("Co{0}.Wrap(", returnDotNetCorTypeName.Name));
                                }
                                else
                                    strBuilder.Append(returnDelphiType + "(IDispatch(");
                            }
                            else if (returnTypeIsArray)
                                strBuilder.Append(returnDelphiType + ".Create(");
                            else if (retCanBeCreatedByUser)
                                strBuilder.Append(returnDelphiType + "(TClrBaseObject.CreateInstance(");
                            else if (item.ReturnType.IsGenericParameter)
                                strBuilder.Append("TClrBaseObject.CreateInstance(");
                            else if (returnTypeIsEnum)
                                strBuilder.Append(string.Format("OleEnumAs{0}(", CodeUnit.GetEnumName(item.ReturnType)));
                        }
                        // The type array passes the single type parameter T that the header
                        // declares.
                        strBuilder.Append("InvokeGenericMethod('" + item.Name +
                                   "', TClrArrayHelper.ToTypeArray([T]))");
                        // Closes the wrapper opened above, one parenthesis per bracket opened. An
                        // interface without a core type (X(IDispatch() takes two, and so does a
                        // creatable object (X(TClrBaseObject.CreateInstance(). Co<Name>.Wrap(, an
                        // array's .Create(, a generic parameter and OleEnumAs( take one each.
                        if ((returnTypeIsInterface || retCanBeCreatedByUser) && !returnTypeIsArray)
                        {
                            if (!returnTypeIsCorLibInterface)
                                strBuilder.Append(")");
                            strBuilder.Append(")");
                        }
                        else if (returnTypeIsEnum || returnTypeIsArray ||item.ReturnType.IsGenericParameter)
                            strBuilder.Append(")");
                        strBuilder.AppendLine(";");
                    }
                    else
                    {
                        if (returnValue)
                        {
                            strBuilder.Append("Result := ");
                            if (returnTypeIsInterface)
                            {
                                if (returnTypeIsCorLibInterface)
                                {
                                    string includeCor = CodeUnit.GetFrameworkCorUnit(item.ReturnType);
                                    if (!string.IsNullOrEmpty(includeCor))
                                        CodeUnit.AddUsesClause(includeCor);
                                    strBuilder.Append(string.Format("Co{0}.Wrap(", returnDotNetCorTypeName.Name));
                                }
                                else
                                    strBuilder.Append(returnDelphiType + "(IDispatch(");
                            }
                            else if (returnTypeIsArray)
                                strBuilder.Append(returnDelphiType + ".Create(");
                            else if (retCanBeCreatedByUser)
                                strBuilder.Append(returnDelphiType + "(TClrBaseObject.CreateInstance(");
                            else if (returnTypeIsEnum)
                                strBuilder.Append(string.Format("OleEnumAs{0}(", CodeUnit.GetEnumName(item.ReturnType)));

                        }

                        // With no parameters, the call passes only the .NET method name.
                        strBuilder.Append("InvokeMethod('" + item.Name + "')");
                        if ((returnTypeIsInterface || retCanBeCreatedByUser) && !returnTypeIsArray)
                        {
                            if (!returnTypeIsCorLibInterface)
                                strBuilder.Append(")");
                            strBuilder.Append(")");
                        }
                        else if (returnTypeIsEnum || returnTypeIsArray)
                            strBuilder.Append(")");
                        strBuilder.AppendLine(";");
                    }
                }
                else if (item.IsGenericMethod)
                {
                    if (returnValue)
                    {
                        // Results that are not creatable objects are assigned directly. They are
                        // wrapped only for interfaces, flag enums and generic parameters.
                        if (retCanBeCreatedByUser == false)
                        {
                            if (hasOutParams)
                            {
                                strBuilder.AppendLine("var");
                                strBuilder.AppendLine("\tvarParams: _ObjectArray;");
                            }
                            strBuilder.AppendLine("begin");
                            strBuilder.Append("\tResult := ");
                            if (returnTypeIsInterface)
                            {
                                if (returnTypeIsCorLibInterface)
                                {
                                    string includeCor = CodeUnit.GetFrameworkCorUnit(item.ReturnType);
                                    if (!string.IsNullOrEmpty(includeCor))
                                        CodeUnit.AddUsesClause(includeCor);
                                    strBuilder.Append(string.Format("Co{0}.Wrap(", returnDotNetCorTypeName.Name));
                                }
                                else
                                    strBuilder.Append(returnDelphiType + "(IDispatch(");
                            }
                            else if (returnTypeIsEnum)
                                strBuilder.Append(string.Format("OleEnumAs{0}(", CodeUnit.GetEnumName(item.ReturnType)));
                            else if (item.ReturnType.IsGenericParameter)
                                strBuilder.Append("TClrBaseObject.CreateInstance(");
                            // The arguments are the generic type array, the parameter type-name
                            // constants and the parameter values. When a parameter is out or
                            // by-ref, varParams follows to receive the results.
                            strBuilder.Append("InvokeGenericMethod('" + item.Name + "', " + parameters.GetGenericParamTypeCode(item) + "," + parameters.GetFullTypeNames() + ", " + parameters.GetParameterNamesOnly() + (hasOutParams ? ", varParams" : "") + ")");
                            if (returnTypeIsInterface || retCanBeCreatedByUser)
                            {
                                if (!returnTypeIsCorLibInterface)
                                    strBuilder.Append(")");
                                strBuilder.Append(")");
                            }
                            else if (returnTypeIsEnum || item.ReturnType.IsGenericParameter)
                                strBuilder.Append(")");
                            strBuilder.AppendLine(";");
                        }
                        else
                        {
                            //If the result is a CODABL object, it is possible that it is null. So a temporary object has to be used to check that a null object is not assigned
                            CodeUnit.AddUsesClause("CNClrLib.Host.Utils");
                            strBuilder.AppendLine("var");
                            if (hasOutParams)
                                strBuilder.AppendLine("\tvarParams: _ObjectArray;");
                            strBuilder.AppendLine("\tobjVar: OleVariant;");
                            strBuilder.AppendLine("begin");
                            strBuilder.AppendLine("\tResult := nil;");
                            strBuilder.AppendLine("\tobjVar := InvokeGenericMethod('" + item.Name + "', " + parameters.GetGenericParamTypeCode(item) + "," + parameters.GetFullTypeNames() + ", " + parameters.GetParameterNamesOnly() + (hasOutParams ? ", varParams" : "") + ");");
                            strBuilder.AppendLine("\tif VarIsAssigned(objVar) then");
                            // An array is built from the variant with its own Create. Other
                            // objects go through TClrBaseObject.Create and a cast to the mapped
                            // type.
                            if (returnTypeIsArray)
                                strBuilder.AppendLine("\t\tResult := " + returnDelphiType + ".Create(objVar);");
                            else
                                strBuilder.AppendLine("\t\tResult := " + returnDelphiType + "(TClrBaseObject.Create(objVar));");
                        }
                    }
                    else
                    {
                        // A procedure has no Result, so the call stands alone; varParams is
                        // declared only when copy-back is needed.
                        if (hasOutParams)
                        {
                            strBuilder.AppendLine("var");
                            strBuilder.AppendLine("\tvarParams: _ObjectArray;");
                        }
                        strBuilder.AppendLine("begin");
                        strBuilder.AppendLine("\tInvokeGenericMethod('" + item.Name + "', " + parameters.GetGenericParamTypeCode(item) + "," + parameters.GetFullTypeNames() + ", " + parameters.GetParameterNamesOnly() + (hasOutParams ? ", varParams" : "") + ");");
                    }
                }
                else 
                {
                    if (returnValue)
                    {
                        if (retCanBeCreatedByUser == false)
                        {
                            if (hasOutParams)
                            {
                                strBuilder.AppendLine("var");
                                strBuilder.AppendLine("\tvarParams: _ObjectArray;");
                            }
                            strBuilder.AppendLine("begin");
                            strBuilder.Append("\tResult := ");
                            if (returnTypeIsInterface)
                            {
                                if (returnTypeIsCorLibInterface)
                                {
                                    string includeCor = CodeUnit.GetFrameworkCorUnit(item.ReturnType);
                                    if (!string.IsNullOrEmpty(includeCor))
                                        CodeUnit.AddUsesClause(includeCor);
                                    strBuilder.Append(string.Format("Co{0}.Wrap(", returnDotNetCorTypeName.Name));
                                }
                                else
                                    strBuilder.Append(returnDelphiType + "(IDispatch(");
                            }
                            else if (returnTypeIsEnum)
                                strBuilder.Append(string.Format("OleEnumAs{0}(", CodeUnit.GetEnumName(item.ReturnType)));
                            // Same argument layout as the generic call, minus the type array.
                            strBuilder.Append("InvokeMethod('" + item.Name + "', " + parameters.GetFullTypeNames() + ", " + parameters.GetParameterNamesOnly() + (hasOutParams ? ", varParams" : "") + ")");
                                // Only interface and flag enum wrappers can be open here: two
                                // parentheses for an IDispatch cast, one for Co<Name>.Wrap or
                                // OleEnumAs.
                                if (returnTypeIsInterface)
                                {
                                    if (!returnTypeIsCorLibInterface)
                                        strBuilder.Append(")");
                                    strBuilder.Append(")");
                                }
                                else if (returnTypeIsEnum)
                                    strBuilder.Append(")");
                                strBuilder.AppendLine(";");
                        }
                        else
                        {
                            //If the result is a CODABL object, it is possible that it is null. So a temporary object has to be used to check that a null object is not assigned
                            CodeUnit.AddUsesClause("CNClrLib.Host.Utils");
                            strBuilder.AppendLine("var");
                            if (hasOutParams)
                                strBuilder.AppendLine("\tvarParams: _ObjectArray;");
                            strBuilder.AppendLine("\tobjVar: OleVariant;");
                            strBuilder.AppendLine("begin");
                            strBuilder.AppendLine("\tResult := nil;");
                            strBuilder.AppendLine("\tobjVar := InvokeMethod('" + item.Name + "', " + parameters.GetFullTypeNames() + ", " + parameters.GetParameterNamesOnly() + (hasOutParams ? ", varParams" : "") + ");");
                            strBuilder.AppendLine("\tif VarIsAssigned(objVar) then");
                            if (returnTypeIsArray)
                                strBuilder.AppendLine("\t\tResult := " + returnDelphiType + ".Create(objVar);");
                            else 
                                strBuilder.AppendLine("\t\tResult := " + returnDelphiType + "(TClrBaseObject.Create(objVar));");
                        }
                    }
                    else
                    {
                        if (hasOutParams)
                        {
                            strBuilder.AppendLine("var");
                            strBuilder.AppendLine("\tvarParams: _ObjectArray;");
                        }
                        strBuilder.AppendLine("begin");
                        strBuilder.AppendLine("\tInvokeMethod('" + item.Name + "', " + parameters.GetFullTypeNames() + ", " + parameters.GetParameterNamesOnly() + (hasOutParams ? ", varParams" : "") + ");");
                    }
                }
                // The copy-back lines must come after the invoke line and before end, because they
                // read varParams after the call.
                if (hasOutParams)
                    strBuilder.Append(parameters.GenerateVarParamsImpl());
                // A blank line separates consecutive bodies.
                strBuilder.AppendLine("end;").AppendLine();
            }
            return strBuilder;
        }
    }
}
