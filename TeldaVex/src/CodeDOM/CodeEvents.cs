/*
 * Holds the reflected events of one CodeType and emits Delphi source text for them:
 * function-pointer types, backing fields, setter and property declarations, and their
 * implementations. Each generator walks _list in order; the per-class outputs skip any event whose
 * "F"+name already appeared, compared upper-cased. The implementation pairs a global stdcall
 * handler with a setter. The handler unpacks the CLR sender and arguments into locals and forwards
 * them to the stored field. The setter registers or unregisters that handler by event name. State
 * shared between calls lives on the CodeUnit: the _retTypefunctionPtrs registry and the uses
 * clauses added during generation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace TeldaVex.CodeDOM
{
    public class CodeEvents : CollectionBase, ICodeGenerator
    {
        /// <summary>
        /// Backing store for the typed accessors and every generator; the `new` members below hide
        /// the CollectionBase versions, so callers using this type see this list rather than the
        /// inherited storage.
        /// </summary>
        private List<EventInfo> _list;

        public CodeEvents(CodeType codeType)
        {
            _list = new List<EventInfo>();
            CodeType = codeType;
        }

        public CodeType CodeType { get; private set; }

        /// <summary>
        /// Resolves the unit that receives shared output such as uses clauses and the
        /// function-pointer registry. For a split unit that has a parent, the parent unit is used,
        /// so all the split pieces collect into one place; otherwise it is the type's own unit.
        /// </summary>
        public CodeUnit CodeUnit
        {
            get
            {
                if (CodeType.ParentUnit.IsSplitUnit && CodeType.ParentUnit.ParentUnit != null)
                    return CodeType.ParentUnit.ParentUnit;
                return CodeType.ParentUnit;
            }
        }

        /// <summary>
        /// Hides CollectionBase.Count; code that holds this object as a CollectionBase or IList
        /// still reaches the inherited storage, not _list.
        /// </summary>
        public new int Count
        {
            get { return _list.Count; }
        }

        /// <summary>
        /// Returns the live list, so changes made through it alter what the generators emit.
        /// </summary>
        public new IList List
        {
            get { return _list; }
        }

        public new void Clear()
        {
            _list.Clear();
        }

        public new IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        public new void RemoveAt(Int32 index)
        {
            _list.RemoveAt(index);
        }

        public EventInfo this[int index]
        {
            get { return _list[index]; }
        }

        public void Add(EventInfo value)
        {
            _list.Add(value);
        }

        public bool Contains(EventInfo value)
        {
            return _list.Contains(value);
        }

        public int IndexOf(EventInfo value)
        {
            return _list.IndexOf(value);
        }

        public void Insert(int index, EventInfo value)
        {
            _list.Insert(index, value);
        }

        public void Remove(EventInfo value)
        {
            _list.Remove(value);
        }

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through ICodeGenerator;
        /// events have no forward declaration and the call throws.
        /// </summary>
        StringBuilder ICodeGenerator.GenerateForwardDeclaration()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Naming is left to the CodeUnit, so the backing field, the setter parameter and the
        /// property all use the same pointer type name for an event.
        /// </summary>
        private string GetDelphiFunctionPointerName(EventInfo eInfo)
        {
            return CodeUnit.GetDelphiFunctionPointerName(eInfo, CodeType);
        }

        /// <summary>
        /// Builds type-section entries in two passes. The first pass declares a
        /// "T&lt;name&gt;StdCall" function type only for delegates whose Invoke returns a value,
        /// and records each name in the unit-wide registry so later calls or other collections
        /// don't declare it again. The second pass appends whatever definition the CodeUnit returns
        /// for each event. For example, if General.GetName yields X for a bool-returning handler
        /// type, the emitted line is "TXStdCall = function(sender: _ClrObject; e: _ClrEventArgs):
        /// &lt;bool mapping&gt;; stdcall;".
        /// </summary>
        public StringBuilder GetEventMethodPointers(bool headerComment = true)
        {
            StringBuilder sb = new StringBuilder();
            // The header is only added for a non-empty list, and it can still be discarded further
            // down.
            if (headerComment && _list.Count > 0)
                sb.AppendLine("{\tEvent Handlers\t}\n");

            // Created lazily on the unit and kept there, which is what lets the deduplication span
            // calls and collections.
            if (CodeUnit._retTypefunctionPtrs == null)
                CodeUnit._retTypefunctionPtrs = new List<string>();

            bool foundAny = false;
            foreach (EventInfo eInfo in _list)
            {
                MethodInfo info = eInfo.EventHandlerType.GetMethod("Invoke");
                // Void handlers use the generic TClrEventHandler local in the generated setter, so
                // they need no dedicated type here; delegate types without an Invoke method are
                // skipped as well.
                if (info == null || info.ReturnType == typeof (void))
                    continue;

                // Same formula as ptrClassName in GenerateImplementation; the setter's local
                // variable type refers to the name declared here.
                String ptrClassName = String.Format("T{0}StdCall", General.GetName(eInfo.EventHandlerType.Name));
                if (CodeUnit._retTypefunctionPtrs.Contains(ptrClassName))
                    continue;

                sb.AppendLine(String.Format("\t{0} = {1}(sender: {2}; e: {3}): {4}; {5};", ptrClassName, "function",
                                            "_ClrObject", "_ClrEventArgs",
                                            CodeUnit.GetDataType(info.ReturnType, true), "stdcall"));
                CodeUnit._retTypefunctionPtrs.Add(ptrClassName);
                foundAny = true;
            }

            foreach (EventInfo eInfo in _list)
            {
                String tempVar = CodeUnit.GetDelphiFunctionPointerDefinition(eInfo, CodeType);
                if (!string.IsNullOrEmpty(tempVar))
                {
                    sb.Append(tempVar);
                    foundAny = true;
                }
            }

            // If neither pass produced output, the header is dropped as well, so the caller gets
            // an empty builder.
            if (!foundAny)
                sb.Clear();

            return sb;
        }


        /// <summary>
        /// Emits one backing field "F&lt;EventName&gt;: &lt;pointer type&gt;;" per event.
        /// Duplicates are detected on upper-cased names because Delphi identifiers ignore case:
        /// events "Click" and "click" both give the key FCLICK, so only the first one is emitted.
        /// </summary>
        public StringBuilder GenerateEventFields()
        {
            StringBuilder sb = new StringBuilder();
            List<string> processedFields = new List<string>();
            foreach (EventInfo eInfo in _list)
            {
                string fieldName = String.Format("F{0}", eInfo.Name);
                
                if (processedFields.Contains(fieldName.ToUpper()))
                    continue;

                string valueType = GetDelphiFunctionPointerName(eInfo);
                sb.Append("\t\t").Append(fieldName).Append(" ").Append(":").Append(" ").Append(valueType).AppendLine(
                    ";");
                processedFields.Add(fieldName.ToUpper());
            }

            return sb;
        }

        /// <summary>
        /// Private emits "procedure Set_&lt;Name&gt;(Value : &lt;ptr&gt;);". Public emits "property
        /// &lt;member&gt;: &lt;ptr&gt; read F&lt;Name&gt; write Set_&lt;Name&gt;;". Any other
        /// modifier emits nothing. It uses the same upper-case deduplication as
        /// GenerateEventFields, so each field, setter and property correspond one to one.
        /// </summary>
        public StringBuilder GenerateDeclaration(AccessModifier accessModifier)
        {
            StringBuilder sb = new StringBuilder();
            List<string> processedFields = new List<string>();
            foreach (EventInfo eInfo in _list)
            {
                string fieldName = String.Format("F{0}", eInfo.Name);

                if (processedFields.Contains(fieldName.ToUpper()))
                    continue;

                string valueType = GetDelphiFunctionPointerName(eInfo);
                string setMethodName = String.Format("Set_{0}", eInfo.Name);

                processedFields.Add(fieldName.ToUpper());
                switch (accessModifier)
                {
                    case AccessModifier.Private:
                        sb.Append("\t\t").Append("procedure").Append(" ").Append(setMethodName).Append("(")
                          .Append("Value")
                          .Append(" ").Append(":").Append(" ").Append(valueType).Append(")").AppendLine(";");
                        break;
                    case AccessModifier.Public:
                        // Only the property name passes through GetMemberName; the field and the
                        // setter keep the raw event name, which the read and write clauses must
                        // match.
                        sb.Append("\t\t").Append("property").Append(" ").Append(CodeUnit.GetMemberName((eInfo.Name)))
                          .Append(":")
                          .Append(" ").Append(valueType).Append(" ").Append("read").Append(" ").Append(fieldName)
                          .Append(" ")
                          .Append("write").Append(" ").Append(setMethodName).AppendLine(";");
                        break;
                }
            }

            return sb;
        }

        /// <summary>
        /// For each event, emits a global stdcall handler named
        /// "&lt;ClassName&gt;_&lt;Name&gt;Handler" and the class's Set_&lt;Name&gt; method. The
        /// handler's var section comes from GenerateVariableNames and its assignments from
        /// GenerateVariableNamesImpl. It then calls F&lt;Name&gt; through evtObject, passing
        /// GenerateVariableNamesOnly's argument list. The setter stores Value in F&lt;Name&gt;
        /// after registering the handler, or unregistering it when Value is nil.
        /// </summary>
        public StringBuilder GenerateImplementation()
        {
            StringBuilder sb = new StringBuilder();
            List<string> processedFields = new List<string>();
            foreach (EventInfo eInfo in _list)
            {
                string fieldName = String.Format("F{0}", eInfo.Name);
                string valueType = GetDelphiFunctionPointerName(eInfo);
                string setMethodName = String.Format("Set_{0}", eInfo.Name);
                // Avoids a doubled suffix: "DataHandler" stays as it is, while "Click" becomes
                // "ClickHandler", so class TFoo gets "TFoo_ClickHandler".
                String stdEventHandlerName = String.Format("{0}_{1}", CodeType.ClassName,
                                                           eInfo.Name.EndsWith("Handler") ? eInfo.Name : eInfo.Name + "Handler");
                
                String ptrClassName = String.Format("T{0}StdCall", General.GetName(eInfo.EventHandlerType.Name));

                // The duplicate check runs before any output, using the same upper-case key as the
                // declarations, so the implementations match what was declared.
                if (processedFields.Contains(fieldName.ToUpper()))
                    continue;

                processedFields.Add(fieldName.ToUpper());

                MethodInfo info = eInfo.EventHandlerType.GetMethod("Invoke");
                // A non-void Invoke turns the handler into a Delphi function and adds the Result
                // handling below.
                bool errorFunction = info.ReturnType != typeof (void);

                sb.Append(!errorFunction ? "procedure" : "function").Append(" ").Append(stdEventHandlerName).Append("(")
                  .Append("sender")
                  .Append(":")
                  .Append(" ").Append("_ClrObject").Append(";").Append(" ").Append("e").Append(":").Append(" ")
                  .Append("_ClrEventArgs")
                  .Append(")");
                if (errorFunction)
                    sb.Append(":").Append(" ").Append(CodeUnit.GetDataType(info.ReturnType, true));

                bool hasSenderParam = false;
                ParameterInfo[] pInfo = info.GetParameters();

                sb.Append(";").Append(" ").Append("stdcall").AppendLine(";");
                sb.AppendLine("var");
                // The var section always declares evtObject, either for a sender parameter or by
                // insertion, and the guard below depends on it.
                sb.AppendLine(GenerateVariableNames(pInfo, out hasSenderParam));
                sb.AppendLine("begin");
                sb.Append(GenerateVariableNamesImpl(pInfo));

                // Result gets the type's default value first, so it is still defined when the
                // guard skips the call.
                sb.Append(errorFunction ? "\tResult := " + CodeUnit.GetDelphiDataTypeValue((info.ReturnType)) + ";\n" : String.Empty);

                // The call happens only when the registered object was found and a handler has
                // been assigned to its field; otherwise the body does nothing more.
                sb.Append("\t").Append("if").Append(" ").Append("Assigned").Append("(").Append("evtObject").Append(")")
                  .Append(" ")
                  .Append("and").Append(" ").Append("Assigned").Append("(").Append("evtObject").Append(".").Append(
                      fieldName)
                  .Append(")")
                  .Append(" ").AppendLine("then").Append("\t\t");

                if (errorFunction)
                {
                    Type type = null;
                    // The return value is wrapped in Co<Type>.Wrap only when the assembly uses the
                    // CLR framework and the return type maps to a core library type; that type's
                    // unit is then added to the uses clause.
                    if (CodeUnit.TypeAssembly.UseClrFramework)
                        type = General.GetCorLibType(info.ReturnType);
                    
                    if (type != null)
                    {
                        string corUnit = CodeUnit.GetFrameworkCorUnit(info.ReturnType);
                        if (!String.IsNullOrEmpty(corUnit))
                        {
                            CodeUnit.AddUsesClause(corUnit);
                        }
                    }
                    
                    // For example, with a core return type named Foo the line becomes "Result :=
                    // CoFoo.Wrap(evtObject.F<Name>(evtObject, evtArg))"; without one it becomes
                    // "Result := evtObject.F<Name>(...)".
                    sb.Append("Result").Append(" ").Append(":=")
                       .Append(" ").Append(type != null ? String.Format("Co{0}.Wrap", type.Name) + "(" : "").Append("evtObject").Append(".").Append(fieldName)
                                   .Append(GenerateVariableNamesOnly(pInfo))
                                   .Append(type != null ? ")" : "");
                }
                else
                {
                    sb.Append("\t\t").Append("evtObject").Append(".").Append(fieldName)
                       .Append(GenerateVariableNamesOnly(pInfo));
                }

                sb.AppendLine(";").Append("end").AppendLine(";");
                sb.AppendLine();
                sb.Append("procedure").Append(" ").Append(CodeType.ClassName).Append(".").Append(setMethodName)
                  .Append("(")
                  .Append("Value").Append(" ").Append(":").Append(" ").Append(valueType).Append(")").AppendLine(";");
                // The local's type must match the handler's shape: the T...StdCall type declared
                // by GetEventMethodPointers for value-returning delegates, TClrEventHandler
                // otherwise.
                sb.AppendLine("var")
                  .Append("\t").Append("stdEvtHandler").Append(" ").Append(":").Append(" ").Append(
                      errorFunction ? ptrClassName :
                      "TClrEventHandler").
                  AppendLine(";");
                sb.AppendLine("begin")
                  .Append("\t").Append("stdEvtHandler").Append(" ").Append(":=").Append(" ").Append(
                      stdEventHandlerName).
                  AppendLine(";");
                // The callback is keyed by the CLR event name and passed as the address of the
                // local holding the handler; a nil Value takes the unregister branch. The field is
                // assigned in both cases.
                sb.Append("\t").Append("if").Append(" ").Append("@Value").Append(" ").Append("<>").Append(" ")
                  .Append("Nil")
                  .Append(" ")
                  .AppendLine("then")
                  .Append("\t\t").Append("RegisterEventCallBack")
                  .Append("(")
                  .Append("'").Append(eInfo.Name).Append("'")
                  .Append(", ")
                  .Append("@stdEvtHandler")
                  .Append(")")
                  .AppendLine().Append("\t").AppendLine("else")
                  .Append("\t\t")
                  .Append("UnRegisterEventCallBack")
                  .Append("(")
                  .Append("'").Append(eInfo.Name).Append("'")
                  .Append(", ")
                  .Append("@stdEvtHandler")
                  .Append(")")
                  .AppendLine(";");
                sb.Append("\t").Append(fieldName).Append(" ").Append(":=").Append(" ").Append("Value").AppendLine(";");
                sb.Append("end").AppendLine(";");
                sb.AppendLine();
            }
            return sb;
        }

        private string GenerateStdEventArgs(ParameterInfo[] parameterInfo)
        {
            List<string> paramDecls = new List<string>();
            foreach (ParameterInfo info in parameterInfo)
            {
                String dtype;
                if (info.ParameterType == typeof (object))
                    dtype = "OleVariant";
                else if (General.IsInbuiltType(info.ParameterType))
                {
                    dtype = General.DataTypeMappings[info.ParameterType.Name];
                    if (dtype.ToLower() == "largeuint")
                        CodeUnit.AddUsesClause(
                            "{$IF CompilerVersion > 22}\n\tWinapi.ActiveX \n{$ELSE}\n\tActiveX \n{$IFEND}");
                }
                else
                    dtype = "IDispatch";
                paramDecls.Add(String.Format("{0}: {1}", CodeUnit.GetMemberName(info.Name), dtype));
            }

            return String.Format("({0})", String.Join("; ", paramDecls));
        }

        /// <summary>
        /// Builds the handler's var lines. The standard (object, EventArgs-derived) signature
        /// yields exactly two locals: evtObject typed as the generated class, and evtArg typed as
        /// the mapped arguments type. Otherwise each parameter gets a local named
        /// "&lt;param&gt;var_", except that an object "sender" becomes evtObject and EventArgs
        /// parameters become evtArg. Lines are joined with CRLF plus a space.
        /// </summary>
        private string GenerateVariableNames(ParameterInfo[] parameterInfo, out bool hasSenderParam)
        {
            List<string> items = new List<string>();
            hasSenderParam = false;
            String dtype;
            String varName;
            if (parameterInfo.Length == 2 && parameterInfo[0].ParameterType == typeof(object) &&
                General.IsEventArgs(parameterInfo[1].ParameterType))
            {
                dtype = CodeType.ClassName;
                varName = "evtObject";
                items.Add(String.Format("\t{0}: {1};", varName, dtype));

                dtype = CodeUnit.GetDataType(parameterInfo[1].ParameterType, true);
                varName = "evtArg";
                items.Add(String.Format("\t{0}: {1};", varName, dtype));
            }
            else
            {
                foreach (ParameterInfo info in parameterInfo)
                {
                    // The default name; it is overridden below for sender and event-args
                    // parameters, matching the names GenerateVariableNamesOnly passes.
                    varName = String.Format("{0}{1}", info.Name, "var_");
                    if (info.Name.Equals("sender", StringComparison.CurrentCultureIgnoreCase) &&
                        info.ParameterType == typeof (object))
                    {
                        dtype = CodeType.ClassName;
                        varName = "evtObject";
                        hasSenderParam = true;
                    }
                    else if (info.ParameterType == typeof (object))
                        dtype = "TClrBaseObject";
                    else if (General.IsInbuiltType(info.ParameterType))
                    {
                        dtype = General.DataTypeMappings[info.ParameterType.Name];
                        // A largeuint mapping needs the ActiveX unit; the uses entry is a
                        // conditional-compilation block that picks between two unit names.
                        if (dtype.ToLower() == "largeuint")
                            CodeUnit.AddUsesClause(
                                "{$IF CompilerVersion > 22}\n\tWinapi.ActiveX \n{$ELSE}\n\tActiveX \n{$IFEND}");
                    }
                    else if (General.IsEventArgs(info.ParameterType))
                    {
                        dtype = CodeUnit.GetDataType(info.ParameterType, true);
                        varName = "evtArg";
                    }
                    else
                    {
                        // By-ref parameters have a FullName ending in "&". Stripping it and
                        // looking the name up in the same assembly gives the element type, for
                        // example "Ns.Item&" becomes Ns.Item, so the local is declared with the
                        // underlying type.
                        Type parType = info.ParameterType;
                        string className = parType.FullName;
                        if (className.EndsWith("&"))
                        {
                            className = className.Replace("&", "");
                            parType = parType.Assembly.GetType(className);
                        }

                        if (parType == typeof(object))
                            dtype = "TClrBaseObject";
                        else
                            dtype = CodeUnit.GetDataType(parType, true);                        
                    }
                    items.Add(String.Format("\t{0}: {1};", varName, dtype));
                }
                // The handler body always assigns evtObject from sender, so the local is inserted
                // at the front even when no sender parameter exists.
                if (!hasSenderParam)
                    items.Insert(0, String.Format("\t{0}: {1};", "evtObject", CodeType.ClassName));
            }
            return String.Format("{0}", String.Join("\r\n ", items));
        }

        /// <summary>
        /// Emits assignments for the locals that GenerateVariableNames declared, using the same
        /// branch structure so each assigned name exists. Sender is turned into evtObject with
        /// ClrHostManager.GetRegisteredEventObject, cast to the class. In the general branch, i is
        /// the zero-based parameter position, so the n-th parameter reads
        /// e.EventParams.GetValue(n), and sender's own position is counted too.
        /// </summary>
        private string GenerateVariableNamesImpl(ParameterInfo[] parameterInfo)
        {
            StringBuilder items = new StringBuilder();
            int i = 0;
            bool senderAssigned = false;
            if (parameterInfo.Length == 2 && parameterInfo[0].ParameterType == typeof(object) &&
                General.IsEventArgs(parameterInfo[1].ParameterType))
            {
                items.Append("\t").Append("evtObject").Append(" ").Append(":=").Append(" ").Append(
                    CodeType.ClassName).Append("(")
                     .Append("ClrHostManager.GetRegisteredEventObject").Append("(").Append("sender").Append(")").Append(
                         ")")
                     .AppendLine(";");
                // Event args conversion, in order of precedence: a core library type is wrapped by
                // Co<Name>.Wrap(e.EventArgs); a mapped name starting with "_" is unwrapped and
                // cast through IDispatch; anything else is wrapped in a TClrBaseObject and cast.
                String dtype = CodeUnit.GetDataType(parameterInfo[1].ParameterType, true);
                Type corType = General.GetCorLibType(parameterInfo[1].ParameterType);
                if (corType != null)
                {
                    string corUnit = CodeUnit.GetFrameworkCorUnit(parameterInfo[1].ParameterType);
                    if (!string.IsNullOrEmpty(corUnit))
                    {
                        CodeUnit.AddUsesClause(corUnit);
                    }

                    items.Append("\t").Append("evtArg").Append(" ").Append(":=").Append(" ").AppendLine(String.Format("Co{0}.Wrap({1});", corType.Name, "e.EventArgs"));
                }
                else if (dtype.StartsWith("_"))
                {
                    CodeUnit.AddUsesClause("CNClrLib.Host.Helper");
                    // The helper unit is also added to the type's own unit, because CodeUnit may
                    // be the parent of a split unit.
                    if (CodeType.ParentUnit != null)
                        CodeType.ParentUnit.AddUsesClause("CNClrLib.Host.Helper");

                    items.Append("\t").Append("evtArg").Append(" ").Append(":=").Append(" ")
                   .Append(dtype).Append("(")
                   .Append("IDispatch").Append("(").Append(String.Format("TClrConvert.Unwrap({0})", "e.EventArgs")).Append(")").Append(
                       ")")
                   .AppendLine(";");
                }
                else
                {
                    // The event args follow the sender, so the argument is read from EventParams
                    // index 1.
                    items.Append("\t").Append("evtArg").Append(" ").Append(":=").Append(" ")
                   .Append(dtype).Append("(")
                   .Append("TClrBaseObject").Append(".").Append("Create").Append("(").Append(
                       String.Format("e.EventParams.GetValue({0})", i + 1)).Append(")").Append(")")
                   .AppendLine(";");
                }
            }
            else
            {
                foreach (ParameterInfo info in parameterInfo)
                {
                    // Must match the "<param>var_" naming in GenerateVariableNames.
                    String varName = String.Format("{0}{1}", info.Name, "var_");
                    Type parType = info.ParameterType;
                    string className = parType.FullName;
                    // The by-ref marker is stripped before every check here, so the sender and
                    // object tests compare the element type.
                    if (className.EndsWith("&"))
                    {
                        className = className.Replace("&", "");
                        parType = parType.Assembly.GetType(className);
                    }
                    if (info.Name.Equals("sender", StringComparison.CurrentCultureIgnoreCase) &&
                        parType == typeof(object))
                    {
                        items.Append("\t").Append("evtObject").Append(" ").Append(":=").Append(" ").Append(
                            CodeType.ClassName).Append("(")
                             .Append("ClrHostManager.GetRegisteredEventObject").Append("(").Append("sender").Append(")").
                             Append(")");
                        items.AppendLine(";");
                        senderAssigned = true;
                    }
                    else if (parType == typeof (object))
                    {
                        // Object parameters become TClrBaseObject instances over the raw value,
                        // which matches the TClrBaseObject type of their local.
                        items.Append("\t").Append(varName).Append(" ").Append(":=").Append(" ")
                          .Append("TClrBaseObject").Append(".").Append("Create").Append("(")
                          .Append(String.Format("e.EventParams.GetValue({0})", i))
                          .Append(")");
                        items.AppendLine(";");
                    }
                    else if (General.IsInbuiltType(parType))
                    {
                        // Inbuilt types take the raw parameter value directly, with no wrapper or
                        // cast.
                        items.Append("\t").Append(varName).Append(" ").Append(":=").Append(" ")
                          .Append(String.Format("e.EventParams.GetValue({0})", i));
                        items.AppendLine(";");
                    }
                    else if (General.IsEventArgs(parType))
                    {
                        // Same three-way conversion as the two-parameter branch, except that the
                        // value comes from EventParams at position i rather than from e.EventArgs.
                        String dType = CodeUnit.GetDataType(parType, true);
                        Type corType = General.GetCorLibType(parType);
                        if (corType != null)
                        {
                            string corUnit = CodeUnit.GetFrameworkCorUnit(parType);
                            if (!string.IsNullOrEmpty(corUnit))
                            {
                                CodeUnit.AddUsesClause(corUnit);
                            }
                            items.Append("\t").Append("evtArg").Append(" ").Append(":=")
                                 .Append(" ")
                                 .AppendLine(String.Format("Co{0}.Wrap({1});", corType.Name,
                                                           String.Format("e.EventParams.GetValue({0})", i)));
                        }
                        else if (dType.StartsWith("_"))
                        {
                            items.Append("\t").Append("evtArg").Append(" ").Append(":=").Append(" ")
                           .Append(dType).Append("(")
                           .Append("IDispatch").Append("(")
                           .Append(String.Format("e.EventParams.GetValue({0})", i)).Append(")").Append(")")
                           .AppendLine(";");
                        }
                        else
                        {
                            items.Append("\t").Append("evtArg").Append(" ").Append(":=")
                                 .Append(" ");

                            // A TClrBaseObject needs no outer cast; any other mapped type is cast
                            // around the newly created wrapper.
                            if (dType == "TClrBaseObject")
                            {
                                items.Append("TClrBaseObject").Append(".").Append("Create").Append("(")
                                     .Append(String.Format("e.EventParams.GetValue({0})", i)).Append(")");
                                items.AppendLine(";");
                            }
                            else
                            {
                                items.Append(dType).Append("(")
                                     .Append("TClrBaseObject").Append(".").Append("Create").Append("(")
                                     .Append(String.Format("e.EventParams.GetValue({0})", i)).Append(")")
                                     .Append(")")
                                     .AppendLine(";");    
                            }
                        }
                    }
                    else
                    {
                        String dType = CodeUnit.GetDataType(parType, true);
                        if (parType.IsEnum)
                        {
                            items.Append("\t");
                            items.Append(varName);
                            items.Append(" ");
                            items.Append(":=");
                            items.Append(" ");

                            // Flag enums convert through the generated OleEnumAs<EnumName>
                            // function; other enums use a plain typecast to the mapped type.
                            if (General.EnumTypeAsBitFlags(parType))
                            {
                                items.Append(String.Format("OleEnumAs{0}", CodeUnit.GetEnumName(parType)));
                                items.Append("(");
                                items.Append(String.Format("e.EventParams.GetValue({0})", i));
                                items.Append(")");
                            }
                            else
                            {
                                items.Append(dType).Append("(")
                                     .Append(String.Format("e.EventParams.GetValue({0})", i)).Append(")");
                            }

                            items.AppendLine(";");
                        }
                        else if (General.DataTypeMappings.ContainsKey(info.ParameterType.Name))
                        {
                            items.Append("\t").Append(varName).Append(" ").Append(":=").Append(" ")
                                 .Append(String.Format("e.EventParams.GetValue({0})", i)).AppendLine(";");
                        }
                        else if (General.IsCorLibType(parType))
                        {
                            Type corType = General.GetCorLibType(parType);
                            string corUnit = CodeUnit.GetFrameworkCorUnit(parType);
                            if (!string.IsNullOrEmpty(corUnit))
                            {
                                CodeUnit.AddUsesClause(corUnit);
                            }
                            items.Append("\t").Append(varName).Append(" ").Append(":=")
                                 .Append(" ")
                                 .AppendLine(String.Format("Co{0}.Wrap({1});", corType.Name,
                                                           String.Format("e.EventParams.GetValue({0})", i)));
                        }
                        else if (dType.StartsWith("_"))
                        {
                            items.Append("\t").Append(varName).Append(" ").Append(":=").Append(" ")
                           .Append(dType).Append("(")
                           .Append("IDispatch").Append("(")
                           .Append(String.Format("e.EventParams.GetValue({0})", i)).Append(")").Append(")")
                           .AppendLine(";");
                        }
                        else
                        {
                            items.Append("\t").Append(varName).Append(" ").Append(":=").Append(" ");

                            if (dType == "TClrBaseObject")
                            {
                                items.Append("TClrBaseObject").Append(".").Append("Create").Append("(")
                                     .Append(String.Format("e.EventParams.GetValue({0})", i)).Append(")");
                                items.AppendLine(";");
                            }
                            else
                            {
                                items.Append(dType).Append("(")
                                     .Append("TClrBaseObject").Append(".").Append("Create").Append("(")
                                     .Append(String.Format("e.EventParams.GetValue({0})", i)).Append(")")
                                     .Append(")")
                                     .AppendLine(";");
                            }
                        }
                    }
                    // Incremented for every parameter, including sender, so the index always
                    // equals the parameter position.
                    i++;
                }

                // Mirrors the insertion in GenerateVariableNames, so evtObject is assigned even
                // without a sender parameter.
                if (!senderAssigned)
                {
                    items.Append("\t").Append("evtObject").Append(" ").Append(":=").Append(" ").Append(
                        CodeType.ClassName).Append("(")
                         .Append("ClrHostManager.GetRegisteredEventObject").Append("(").Append("sender").Append(")").
                         Append(")");
                    items.AppendLine(";");
                }
            }
            return items.ToString();
        }

        /// <summary>
        /// Builds the parenthesised argument list passed to F&lt;Name&gt;, using
        /// GenerateVariableNames' local names. For (object, EventArgs) it gives "(evtObject,
        /// evtArg)". For (object sender, int count) it gives "(evtObject, countvar_)". No
        /// parameters give "()".
        /// </summary>
        private string GenerateVariableNamesOnly(ParameterInfo[] parameterInfo)
        {
            List<string> items = new List<string>();
            if (parameterInfo.Length == 2 && parameterInfo[0].ParameterType == typeof(object) &&
                General.IsEventArgs(parameterInfo[1].ParameterType))
            {
                items.Add("evtObject");
                items.Add("evtArg");
            }
            else
            {
                foreach (ParameterInfo info in parameterInfo)
                {
                    String varName;
                    if (info.Name.Equals("sender", StringComparison.CurrentCultureIgnoreCase) &&
                        info.ParameterType == typeof (object))
                        varName = "evtObject";
                    else if (General.IsEventArgs(info.ParameterType))
                        varName = "evtArg";
                    else
                        varName = String.Format("{0}{1}", info.Name, "var_");

                    items.Add(varName);
                }
            }
            return String.Format("({0})", String.Join(", ", items));
        }
    }
}
