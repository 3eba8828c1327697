/*
 * Holds the reflected properties chosen for one CodeType and turns them into Pascal-style source
 * text for a wrapper class. Add drops a property whose name matches an existing one, ignoring
 * case; the other list members act directly on the private list. GenerateDeclaration writes
 * private getter and setter signatures or public property lines. GenerateImplementation writes the
 * getter and setter bodies, which forward to GetPropertyValue and SetPropertyValue by the
 * reflected property name. Both build accessor names as Get_ or Set_ plus the property name,
 * adding a _1 suffix or an indexer number to keep the names apart.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace TeldaVex.CodeDOM
{
    /// <summary>
    /// Derives from CollectionBase but keeps its items in its own typed list; Count, List, the
    /// indexer and GetEnumerator all read _list rather than the base class storage.
    /// </summary>
    public class CodeProperties : CollectionBase, ICodeGenerator, ICodeMember
    {
        /// <summary>
        /// Properties in the order they were added or inserted; both generators emit text in this
        /// order.
        /// </summary>
        private List<PropertyInfo> _list;

        public CodeProperties(CodeType codeType)
        {
            _list = new List<PropertyInfo>();
            CodeType = codeType;
        }

        #region Properties

        public CodeType CodeType { get; set; }

        /// <summary>
        /// Climbs one level above the type's ParentUnit when that unit has a parent of its own,
        /// otherwise uses ParentUnit; naming, type mapping and uses clauses all go through the unit
        /// returned here.
        /// </summary>
        public CodeUnit CodeUnit
        {
            get
            {
                if (CodeType.ParentUnit.ParentUnit != null)
                    return CodeType.ParentUnit.ParentUnit;
                else
                    return CodeType.ParentUnit;
            }
        }
        #endregion

        #region Indexers
        public PropertyInfo this[int index]
        {
            get { return (_list[index]); }
        }
        #endregion

        #region Methods
        public void Clear()
        {
            _list.Clear();
        }

        public new IEnumerator GetEnumerator()
        {
            return (_list.GetEnumerator());
        }

        public void RemoveAt(int index)
        {
            _list.RemoveAt(index);
        }
        #endregion

        #region Members
        /// <summary>
        /// Names are compared with the current culture ignoring case, so adding Item after ITEM
        /// keeps only the first, even when the two property types differ. Insert skips this check.
        /// </summary>
        public void Add(PropertyInfo value)
        {
            var find = _list.Find(fnd => (fnd.Name.Equals(value.Name, StringComparison.CurrentCultureIgnoreCase)));
            if(find == null) _list.Add(value);
        }

        public bool Contains(PropertyInfo value)
        {
            return (_list.Contains(value));
        }

        public int IndexOf(PropertyInfo value)
        {
            return (_list.IndexOf(value));
        }

        public void Insert(int index, PropertyInfo value)
        {
            _list.Insert(index, value);
        }

        public void Remove(PropertyInfo value)
        {
            _list.Remove(value);
        }
        #endregion

        #region ICodeMember Implementation
        /// <summary>
        /// Hides CollectionBase.Count with the count of _list, so callers see the properties held
        /// here.
        /// </summary>
        public int Count { get { return _list.Count; } }

        /// <summary>
        /// Returns the live list itself, so changes made through it bypass the duplicate check in
        /// Add.
        /// </summary>
        public IList List { get { return _list; } }

        /// <summary>
        /// Builds one section of the class declaration. Private yields a function Get_X signature
        /// for each readable property and a procedure Set_X signature for each writable one; Public
        /// yields property lines that name those accessors. Any other modifier still runs the loop
        /// but appends nothing.
        /// </summary>
        public StringBuilder GenerateDeclaration(AccessModifier accessModifier)
        {
            StringBuilder sb = new StringBuilder();
            // Counts indexed properties seen so far; the first keeps plain accessor names and
            // later ones get a numeric suffix.
            int indexCnt = 0;
            // Properties already given plain accessor names in this pass, used to spot repeated
            // non-indexed names.
            List<PropertyInfo> lstGlobalProperties = new List<PropertyInfo>();
            // Total number of indexed properties in the list; the default directive is written
            // only when it is exactly one.
            var count = _list.FindAll(fnd => (fnd.GetIndexParameters().Length > 0)).Count;
            foreach(PropertyInfo propertyInfo in _list)
            {
                var bIndexed = propertyInfo.GetIndexParameters().Length > 0;
                if(bIndexed)
                    indexCnt++;

                string propGetName, propSetName;
                string propName = CodeUnit.GetMemberName(propertyInfo.Name);
                // indexCnt never falls, so once a second indexer has been seen, every later
                // property, indexed or not, takes the suffixed branch below.
                if(indexCnt <= 1)
                {
                    var oPropName = propertyInfo.Name;
                    if(!bIndexed)
                    {
                        // The same name with the same type counts as a repeat and is skipped
                        // entirely; the same name with another type goes on with accessor names
                        // ending in _1, e.g. Get_Size_1.
                        var fndProp = lstGlobalProperties.Find(fnd => (fnd.Name == oPropName));
                        if(fndProp != null) {
                            if(fndProp.PropertyType == propertyInfo.PropertyType) {
                                continue;
                            }
                            oPropName = oPropName + "_1";
                        }
                    }
                    propGetName = String.Format("Get_{0}", oPropName);
                    propSetName = String.Format("Set_{0}", oPropName);
                    lstGlobalProperties.Add(propertyInfo);
                }
                else
                {
                    // The suffix is indexCnt - 1, so the second indexed Item gives Get_Item_1 and
                    // Set_Item_1, and the third gives Get_Item_2.
                    propGetName = String.Format("Get_{0}_{1}", propertyInfo.Name, indexCnt - 1);
                    propSetName = String.Format("Set_{0}_{1}", propertyInfo.Name, indexCnt - 1);
                }
                // Pascal type name used both as the getter result and as the setter's Value type.
                string dataType = CodeUnit.GetDataType(propertyInfo.PropertyType, true);
                CodeParameters codeParameters = null;

                if(bIndexed)
                {
                    // Index parameters become the accessor parameter list, so an indexer's getter
                    // takes its index arguments and its setter takes them before Value.
                    codeParameters = new CodeParameters(this);
                    codeParameters.AddRange(propertyInfo.GetIndexParameters());
                }

                switch(accessModifier)
                {
                    case AccessModifier.Private:
                        if(propertyInfo.CanRead)
                        {
                            sb.Append("\t\tfunction " + propGetName);
                            if(bIndexed)
                                sb.Append(codeParameters.GetParamsCode(true));
                            sb.AppendLine(": " + dataType + ";");
                        }
                        if(propertyInfo.CanWrite)
                        {
                            sb.Append("\t\tprocedure " + propSetName + "(");
                            if(bIndexed)
                                sb.Append(codeParameters.GetParamsCode(false) + "; ");
                            sb.AppendLine("Value: " + dataType + ");");
                        }
                        break;
                    case AccessModifier.Public:
                        sb.Append("\t\tproperty ");
                        // Non-indexed properties are named from the original property name, so a
                        // _1 suffix shows up only in their accessor names.
                        if(bIndexed)
                        {
                            // The first indexer uses its mapped member name; later ones use
                            // Name_N, matching their accessor suffix.
                            if(indexCnt <= 1)
                                sb.Append(propName);
                            else
                                sb.Append(String.Format("{0}_{1}", propertyInfo.Name, indexCnt - 1));
                            sb.Append("[" + codeParameters.GetParamsCode(false) + "]");
                        }
                        else
                            sb.Append(CodeUnit.GetMemberName(propertyInfo.Name));
                        sb.Append(": " + dataType + " ");
                        // Read-write properties name both accessors and read-only or write-only
                        // ones name one.
                        if(propertyInfo.CanRead && propertyInfo.CanWrite)
                            sb.Append("read " + propGetName + " write " + propSetName + ";");
                        else if(propertyInfo.CanRead)
                            sb.Append("read " + propGetName + ";");
                        else if(propertyInfo.CanWrite)
                            sb.Append("write " + propSetName + ";");
                        // When count is 1, the only indexer is marked default; with two or more
                        // indexers none is, and non-indexed lines simply end.
                        sb.AppendLine(bIndexed && count == 1 ? " default;" : "");
                        break;
                }
            }
            return (sb);
        }

        /// <summary>
        /// Properties need no forward declarations, so this returns an empty builder.
        /// </summary>
        StringBuilder ICodeGenerator.GenerateForwardDeclaration()
        {
            return new StringBuilder();
        }

        /// <summary>
        /// Writes the bodies of the accessors that GenerateDeclaration names. Getters call
        /// GetPropertyValue with the reflected name and convert the result according to its kind;
        /// setters call SetPropertyValue with the index arguments, if any, followed by Value
        /// converted the same way.
        /// </summary>
        public StringBuilder GenerateImplementation()
        {
            StringBuilder sb = new StringBuilder();
            int indexCnt = 0;
            // Unlike the declaration pass, only non-indexed properties are recorded here for the
            // repeat check.
            List<PropertyInfo> lstGlobalProperties = new List<PropertyInfo>();
            foreach(PropertyInfo propertyInfo in _list)
            {
                ParameterInfo[] codeIndexParams = propertyInfo.GetIndexParameters();
                bool bIndexed = codeIndexParams.Length > 0;
                if(bIndexed)
                    indexCnt++;

                // Index arguments are packed into TClrArrayHelper.ToObjectArray([...]) unless
                // there is exactly one int index: this[int i] passes i as it is, while this[string
                // key] or this[int r, int c] is wrapped.
                bool bMultArray = codeIndexParams.Length > 1 || (codeIndexParams.Length == 1 && codeIndexParams[0].ParameterType != typeof(int));
                string propGetName, propSetName;
                string propName = CodeUnit.GetMemberName(propertyInfo.Name);
                if(indexCnt <= 1)
                {
                    var oPropName = propertyInfo.Name;
                    if(!bIndexed)
                    {
                        var fndName = lstGlobalProperties.Find(fnd => fnd.Name == oPropName);
                        if(fndName != null) {
                            if(fndName.PropertyType == propertyInfo.PropertyType) {
                                continue;
                            }
                            oPropName = oPropName + "_1";
                        }
                        lstGlobalProperties.Add(propertyInfo);
                    }

                    propGetName = String.Format("Get_{0}", oPropName);
                    propSetName = String.Format("Set_{0}", oPropName);
                }
                else
                {
                    propGetName = String.Format("Get_{0}_{1}", propertyInfo.Name, indexCnt - 1);
                    propSetName = String.Format("Set_{0}_{1}", propertyInfo.Name, indexCnt - 1);
                }
                string dataType = CodeUnit.GetDataType(propertyInfo.PropertyType, true);
                // Kinds are resolved by priority: enum cancels dispatch, and enum or dispatch
                // cancels object, so each property follows a single conversion path. A Co wrapper
                // type is looked up only for dispatch types when the assembly uses the CLR
                // framework.
                bool bTypeIsObject = CodeUnit.IsTypeCorObjectOrInherit(propertyInfo.PropertyType);
                bool bTypeIsDispatch = General.IsDispatchInterface(propertyInfo.PropertyType, CodeUnit.TypeAssembly.UseClrFramework);
                bool bTypeIsEnum = propertyInfo.PropertyType.IsEnum;
                Type corType = null;
                if(bTypeIsEnum)
                    bTypeIsDispatch = false;
                if(bTypeIsDispatch && CodeUnit.TypeAssembly.UseClrFramework)
                    corType = General.GetCorLibType(propertyInfo.PropertyType);
                bool bHasCorType = corType != null;
                CodeParameters codeParameters = null;

                if(bTypeIsDispatch || bTypeIsEnum)
                    bTypeIsObject = false;
                if(bIndexed)
                {
                    codeParameters = new CodeParameters(this);
                    codeParameters.AddRange(codeIndexParams);
                }

                if(propertyInfo.CanRead)
                {
                    sb.Append("function " + CodeType.ClassName + "." + propGetName);
                    if(bIndexed)
                        sb.Append(codeParameters.GetParamsCode(true));
                    sb.AppendLine(": " + dataType + ";");
                    // Object-typed getters read into an OleVariant and return nil unless
                    // VarIsAssigned succeeds; otherwise they wrap the value in a TClrBaseObject
                    // cast to the result type. This path adds CNClrLib.Host.Utils to the unit's
                    // uses clause.
                    if(bTypeIsObject)
                    {
                        sb.AppendLine("var");
                        sb.AppendLine("\tobjVar: OleVariant;");
                        sb.AppendLine("begin");
                        sb.AppendLine("\tResult := nil;");
                        sb.Append("\tobjVar := GetPropertyValue('" + propertyInfo.Name + "'");
                        if(bIndexed)
                        {
                            sb.Append(", ");

                            if(bMultArray)
                                sb.Append("TClrArrayHelper.ToObjectArray([");

                            // Argument layout: iCurPos starts at 19 and rises by one per name, and
                            // a comma is written only once it is past 19. A name whose length plus
                            // iCurPos exceeds 80 starts a new line indented by nine tabs and
                            // resets iCurPos. With that step size a break needs a very long name,
                            // e.g. a 62-character first name gives 62 + 19 = 81.
                            int iCurPos = 19, iMaxLen = 80;
                            foreach(string param in codeParameters.GetParameterNames())
                            {
                                if(param.Length + iCurPos > iMaxLen)
                                {
                                    sb.AppendLine().Append("\t\t\t\t").Append("\t\t\t\t\t");
                                    iCurPos = 19;
                                }
                                else
                                {
                                    if(iCurPos > 19)
                                        sb.Append(", ");
                                    sb.Append(param);
                                }
                                iCurPos++;
                            }

                            if(bMultArray)
                                sb.Append("])");
                        }

                        sb.AppendLine(");");
                        sb.AppendLine("\tif VarIsAssigned(objVar) then");
                        sb.AppendLine("\t\tResult := " + dataType + "(TClrBaseObject.Create(objVar));");
                        sb.AppendLine("end;");
                        sb.AppendLine();
                        CodeUnit.AddUsesClause("CNClrLib.Host.Utils");
                    }
                    else
                    {
                        sb.AppendLine("begin");
                        sb.Append("\tResult := ");
                        // Dispatch results go through Co<CorType>.Wrap( when a core library type
                        // was found, adding its unit to uses if one is named. Otherwise they go
                        // through <DataType>(IDispatch(, and the closing parentheses below follow
                        // the same choice.
                        if(bTypeIsDispatch)
                        {
                            if(bHasCorType)
                            {
                                var usesUnit = CodeUnit.GetFrameworkCorUnit(propertyInfo.PropertyType);
                                if(!String.IsNullOrEmpty(usesUnit)) {
                                    CodeUnit.AddUsesClause(usesUnit);
                                }
                                sb.Append(String.Format("Co{0}.Wrap(", corType.Name));
                            }
                            else
                                sb.Append(dataType + "(IDispatch(");
                        }
                        else if(bTypeIsEnum)
                        {
                            // CreateToEnum is called on the type first. Enums that General treats
                            // as bit flags are converted with OleEnumAs<EnumName>, and the rest by
                            // casting to the data type.
                            CodeUnit.CreateToEnum(propertyInfo.PropertyType);
                            if(General.EnumTypeAsBitFlags(propertyInfo.PropertyType))
                                sb.Append(String.Format("OleEnumAs{0}", CodeUnit.GetEnumName(propertyInfo.PropertyType)));
                            else
                                sb.Append(dataType);
                            sb.Append("(");
                        }
                        sb.Append("GetPropertyValue('" + propertyInfo.Name + "'");
                        if(bIndexed)
                        {
                            sb.Append(", ");

                            if(bMultArray)
                                sb.Append("TClrArrayHelper.ToObjectArray([");

                            int iCurPos = 19, iMaxLen = 80;
                            foreach(string param in codeParameters.GetParameterNames())
                            {
                                if(param.Length + iCurPos > iMaxLen)
                                {
                                    sb.AppendLine().Append("\t\t\t\t").Append("\t\t\t\t\t");
                                    iCurPos = 19;
                                }
                                else
                                {
                                    if(iCurPos > 19)
                                        sb.Append(", ");
                                    sb.Append(param);
                                }
                                iCurPos++;
                            }

                            if(bMultArray)
                                sb.Append("])");
                        }

                        // Closes the wrappers opened above: two for the IDispatch cast, one for a
                        // Co wrapper or an enum conversion. The final ); closes GetPropertyValue
                        // itself, e.g. Result := T(IDispatch(GetPropertyValue('Name')));
                        if(bTypeIsDispatch)
                        {
                            if(!bHasCorType)
                                sb.Append(")");
                            sb.Append(")");
                        }
                        else if(bTypeIsEnum)
                            sb.Append(")");
                        sb.AppendLine(");");
                        sb.AppendLine("end;");
                        sb.AppendLine();
                    }
                }
                // The setter signature puts the index parameters before Value, matching the
                // private declaration.
                if(propertyInfo.CanWrite)
                {
                    sb.Append("procedure " + CodeType.ClassName + "." + propSetName + "(");
                    if(bIndexed)
                    {
                        sb.Append(codeParameters.GetParamsCode(false));
                        sb.Append("; ");
                    }
                    sb.AppendLine("Value: " + dataType + ");");
                    sb.AppendLine("begin");
                    sb.Append("\tSetPropertyValue('" + propertyInfo.Name + "'");
                    if(bIndexed)
                    {
                        sb.Append(", ");

                        if(bMultArray)
                            sb.Append("TClrArrayHelper.ToObjectArray([");

                        int iCurPos = 19, iMaxLen = 80;
                        foreach(string param in codeParameters.GetParameterNames())
                        {
                            if(param.Length + iCurPos > iMaxLen)
                            {
                                sb.AppendLine().Append("\t\t\t\t").Append("\t\t\t\t\t");
                                iCurPos = 19;
                            }
                            else
                            {
                                if(iCurPos > 19)
                                    sb.Append(", ");
                                sb.Append(param);
                            }
                            iCurPos++;
                        }

                        if(bMultArray)
                            sb.Append("])");
                    }
                    // The value always comes last, after the property name and any index
                    // arguments.
                    sb.Append(", ");

                    // Bit-flag enums are passed as ToOleEnum(Value) and other enums as
                    // <EnumName>Values[Value]; object values are passed as GetDefaultIntf(Value),
                    // and dispatch and all other values as plain Value.
                    if(bTypeIsEnum)
                    {
                        CodeUnit.CreateToEnum(propertyInfo.PropertyType);
                        if(General.EnumTypeAsBitFlags(propertyInfo.PropertyType))
                            sb.Append("ToOleEnum(Value)");
                        else
                            sb.Append(String.Format("{0}Values[Value]", CodeUnit.GetEnumName(propertyInfo.PropertyType)));
                    }
                    else
                        sb.Append(bTypeIsObject ? "GetDefaultIntf(Value)" : "Value");
                    sb.AppendLine(");");
                    sb.AppendLine("end;");
                    sb.AppendLine();
                }
            }
            return (sb);
        }
        #endregion
    }
}
