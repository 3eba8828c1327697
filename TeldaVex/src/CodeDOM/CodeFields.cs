/*
 * Holds a type's reflected fields and emits Delphi accessors that read and write each field by
 * name through GetFieldValue and SetFieldValue. Add drops delegate-typed fields and names that
 * differ only in case. Both generators skip a field whose name matches a selected property or
 * method of the type, so the class doesn't get two members with one name. Literal and init-only
 * fields get only a getter and a read-only property. The conversion code depends on the field
 * type: core object wrapper, dispatch interface, enum, or plain value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace TeldaVex.CodeDOM
{
    public class CodeFields : CollectionBase, ICodeGenerator
    {
        #region Privats
		
		private List<FieldInfo> _list;

        #endregion

        #region Constructor

        public CodeFields(CodeType codeType)
        {
            _list = new List<FieldInfo>();
            CodeType = codeType;
        }

        #endregion

        #region Properties

        public CodeType CodeType { get; private set; }
        
        /// <summary>
        /// Unlike CodeEvents, this returns the parent's parent unit whenever one exists, whether or
        /// not the unit is split.
        /// </summary>
        public CodeUnit CodeUnit
        {
            get
            {
                if (CodeType.ParentUnit.ParentUnit != null)
                    return CodeType.ParentUnit.ParentUnit;
                return CodeType.ParentUnit;
            }
        }

		public new int Count
        {
            get { return _list.Count; }
        }

        public new IList List
        {
            get { return _list; }
        }
		#endregion
		
        #region Members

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

        public FieldInfo this[int index]
        {
            get { return _list[index]; }
        }

        /// <summary>
        /// Keeps only the first of names that differ only in case, and silently ignores fields
        /// whose type is assignable from a delegate. Insert bypasses both checks.
        /// </summary>
        public void Add(FieldInfo value)
        {
            if (_list.Find(fnd => fnd.Name.Equals(value.Name, StringComparison.CurrentCultureIgnoreCase)) == null)
            {
                if (!General.IsAssignableFromDelegate(value.FieldType))
                    _list.Add(value);
            }
        }

        public bool Contains(FieldInfo value)
        {
            return _list.Contains(value);
        }

        public int IndexOf(FieldInfo value)
        {
            return _list.IndexOf(value);
        }

        public void Insert(int index, FieldInfo value)
        {
            _list.Insert(index, value);
        }
       
        public void Remove(FieldInfo value)
        {
            _list.Remove(value);
        }

        /// <summary>
        /// Only members marked Selected count, compared case-insensitively; a match suppresses both
        /// the declaration and the implementation of the field.
        /// </summary>
        private bool FieldExistInPropertyOrMethod(string fieldName)
        {
            if (
                this.CodeType.TypeInfo.Properties.Find(
                    fnd => fnd.Selected && fnd.Name.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase)) !=
                null)
                return true;
            if (
                this.CodeType.TypeInfo.Methods.Find(
                    fnd => fnd.Selected && fnd.Name.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase)) !=
                null)
                return true;
            return false;
        }

        /// <summary>
        /// Private emits a Get_ function and, for writable fields, a Set_ procedure. Public emits a
        /// property that reads Get_ and writes Set_ only when writable. For example, a readonly
        /// field Count gives "function Get_Count: &lt;type&gt;;" and "property &lt;member&gt;:
        /// &lt;type&gt; read Get_Count;".
        /// </summary>
        public StringBuilder GenerateDeclaration(AccessModifier accessModifier)
        {
            StringBuilder sb = new StringBuilder();

            foreach (FieldInfo info in _list)
            {
                if (FieldExistInPropertyOrMethod(info.Name))
                    continue;

                string getMethodName = String.Format("Get_{0}", info.Name);
                string setMethodName = String.Format("Set_{0}", info.Name);
                string datatype = CodeUnit.GetDataType(info.FieldType, true);
                switch (accessModifier)
                {
                    case AccessModifier.Private:
                        sb.AppendLine("\t\tfunction " + getMethodName + ": " + datatype + ";");
                        // Here `continue` skips the setter and moves on to the next field.
                        if (info.IsLiteral || info.IsInitOnly)
                            continue;

                        sb.AppendLine("\t\tprocedure " + setMethodName + "(Value: " + datatype + ");");
                        break;
                    case AccessModifier.Public:
                        sb.Append("\t\tproperty " + CodeUnit.GetMemberName(info.Name) + ": " + datatype + " read " +
                                  getMethodName);
                        if (!info.IsLiteral && !info.IsInitOnly)
                            sb.Append(" write " + setMethodName);
                        sb.AppendLine(";");
                        break;
                }
            }
            return sb;
        }

        StringBuilder ICodeGenerator.GenerateForwardDeclaration()
        {
            throw new NotSupportedException();
        }

        public StringBuilder GenerateImplementation()
        {
            StringBuilder sb = new StringBuilder();
            foreach (FieldInfo info in _list)
            {
                if (FieldExistInPropertyOrMethod(info.Name))
                    continue;

                string getMethodName = String.Format("Get_{0}", info.Name);
                string setMethodName = String.Format("Set_{0}", info.Name);
                string datatype = this.CodeUnit.GetDataType(info.FieldType, true);
                bool isCorLib = CodeUnit.IsTypeCorObjectOrInherit(info.FieldType);
                bool isDispatchIntf = General.IsDispatchInterface(info.FieldType, CodeUnit.TypeAssembly.UseClrFramework);
                Type corType = null;
                if (isDispatchIntf && CodeUnit.TypeAssembly.UseClrFramework)
                {
                    corType = General.GetCorLibType(info.FieldType);
                }
                bool isCorObject = corType != null;
                bool isEnum = info.FieldType.IsEnum;
                // Dispatch interfaces and enums take precedence over core object handling, so the
                // getter uses the direct-conversion path and the setter passes Value unchanged or
                // enum-converted.
                if (isDispatchIntf | isEnum)
                    isCorLib = false;
                
                sb.AppendLine("function " + CodeType.ClassName + "." + getMethodName + ": " + datatype + ";");
                // A core object is fetched into an OleVariant and wrapped only when assigned, so
                // an unassigned field yields nil rather than a wrapper around an empty value.
                if (isCorLib)
                {
                    CodeUnit.AddUsesClause("CNClrLib.Host.Utils");
                    sb.AppendLine("var");
                    sb.AppendLine("\tobjVar: OleVariant;");
                    sb.AppendLine("begin");
                    sb.AppendLine("\tResult := nil;");
                    sb.AppendLine("\tobjVar := GetFieldValue('" + info.Name + "');");
                    sb.AppendLine("\tif VarIsAssigned(objVar) then");
                    sb.AppendLine("\t\tResult := " + datatype + "(TClrBaseObject.Create(objVar));");
                    sb.AppendLine("end;").AppendLine();
                }
                else
                {
                    sb.AppendLine("begin");
                    sb.Append("\tResult := ");

                    
                    // Opening parentheses are emitted here and closed after GetFieldValue. For a
                    // non-core dispatch type T: "Result := T(IDispatch(GetFieldValue('x')));". For
                    // a core type Foo: "CoFoo.Wrap(GetFieldValue('x'));". For an enum:
                    // "T(GetFieldValue('x'));".
                    if (isDispatchIntf)
                    {
                        if (isCorObject)
                        {
                            string corUnit = this.CodeUnit.GetFrameworkCorUnit(info.FieldType);
                            if (!string.IsNullOrEmpty(corUnit))
                            {
                                CodeUnit.AddUsesClause(corUnit);
                            }
                            sb.Append(String.Format("Co{0}.Wrap(", corType.Name));
                        }
                        else
                        {
                            sb.Append(datatype + "(IDispatch(");
                        }
                    }
                    else if (isEnum)
                    {
                        this.CodeUnit.CreateToEnum(info.FieldType);
                        if (General.EnumTypeAsBitFlags(info.FieldType))
                        {
                            sb.Append(String.Format("OleEnumAs{0}", CodeUnit.GetEnumName(info.FieldType)));
                        }
                        else
                        {
                            sb.Append(datatype);
                        }

                        sb.Append("(");
                    }

                    sb.Append("GetFieldValue('" + info.Name + "'");
                        
                    // The non-core dispatch path opened two extra parentheses and the core path
                    // opened one; the closing counts here must match them.
                    if (isDispatchIntf)
                    {
                        if (!isCorObject)
                            sb.Append(")");
                        
                        sb.Append(")");
                    }
                    else if (isEnum)
                        sb.Append(")");

                    sb.AppendLine(");");
                    sb.AppendLine("end;").AppendLine();
                }

                if (!info.IsLiteral && !info.IsInitOnly)
                {
                    sb.AppendLine("procedure " + CodeType.ClassName + "." + setMethodName + "(Value: " + datatype + ");");
                    sb.AppendLine("begin");
                    
                    sb.Append("\tSetFieldValue('" + info.Name + "', ");
                    if (isEnum)
                    {
                        this.CodeUnit.CreateToEnum(info.FieldType);
                        // Setter conversion: flag enums go through ToOleEnum(Value); other enums
                        // index the generated "<EnumName>Values" array with Value.
                        if (General.EnumTypeAsBitFlags(info.FieldType))
                        {
                            sb.Append("ToOleEnum(Value)");
                        }
                        else
                        {
                            sb.Append(String.Format("{0}Values[{1}]", CodeUnit.GetEnumName(info.FieldType), "Value"));
                        }    
                    }
                    else
                    {
                        // Core objects are passed as their underlying interface using
                        // GetDefaultIntf; every other non-enum type is passed as Value unchanged.
                        sb.Append(isCorLib ? "GetDefaultIntf(Value)" : "Value");
                    }
                    
                    sb.AppendLine(");");

                    sb.AppendLine("end;").AppendLine();
                }
            }
            return sb;
        }

        #endregion
    }
}
