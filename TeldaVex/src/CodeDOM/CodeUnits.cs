/*
 * Holds the CodeUnit objects of an import and drives their analysis and code generation.
 * GenerateCodeAndSave first runs AnalyseUnits, which, with OptimizeProcess, drops fields and turns
 * empty types into unknown classes, and, with SeparateFiles, replaces each unit whose selected
 * types report a combined TypeInfo.GetCount() above 10000 with a main unit plus numbered child
 * units built by the nested UnitClass. During that split LinkCodeTypes walks each selected type's
 * member signatures, records which types reference which, and creates placeholder types in the new
 * main unit. Progress goes out through ImportProcess and DetailImportProcess, and a
 * DetailImportProcess handler can set Cancelled on its argument to stop the per-unit loops at
 * their next check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TeldaVex.CodeDOM
{
    public class CodeUnits : CollectionBase
    {
        public CodeUnits()
        {
            _list = new List<CodeUnit>();
        }

        /// <summary>
        /// The real store; a split pass in AnalyseUnits replaces its whole contents at the end, so
        /// indexes taken before AnalyseUnits or GenerateCodeAndSave may no longer point at the same
        /// units afterwards.
        /// </summary>
        List<CodeUnit> _list;

        public event EventHandler<ImportProcessEventArg> ImportProcess;
        /// <summary>
        /// Also the cancellation channel: OnDetailImportProcess copies the Cancelled value a
        /// handler leaves on its argument back into the calling loop.
        /// </summary>
        public event EventHandler<DetailsImportProcessEventArg> DetailImportProcess;

        /// <summary>
        /// Count, List, Clear, GetEnumerator and RemoveAt reuse CollectionBase member names but
        /// read _list, so a caller holding a CodeUnits reference works on _list.
        /// </summary>
        public int Count
        {
            get
            {
                return _list.Count;
            }
        }

        /// <summary>
        /// Returns _list itself as IList, so items added or removed through it change this
        /// collection directly.
        /// </summary>
        public IList List
        {
            get
            {
            return _list;
            }
        }

        /// <summary>
        /// Splits one oversized unit into a main unit and numbered child units. The constructor
        /// seeds OtherCodeUnits with a single empty unit, _otherUnit, which collects every type not
        /// placed in the main unit until AnalyseGeneratedUnits redistributes them; typeDetailCount
        /// is the per-unit budget of selected members used for that split.
        /// </summary>
        public class UnitClass
        {
            private int _typeDetailCnt;

            public UnitClass(CodeUnits uCollection, TypeAssembly tAssembly,int typeDetailCount)
            {
                MainCodeUnit = new CodeUnit(uCollection, tAssembly);
                _typeDetailCnt = typeDetailCount;
                _otherUnit = new CodeUnit(uCollection, tAssembly);
                OtherCodeUnits = new List<CodeUnit>();
                OtherCodeUnits.Add(_otherUnit);
            }

            public CodeUnit MainCodeUnit { get; private set; }
            public List<CodeUnit> OtherCodeUnits { get; private set; }
            public string SaveDirectory { get; set; }

            /// <summary>
            /// Remains the source list the split drains, even after AnalyseGeneratedUnits clears it
            /// out of OtherCodeUnits.
            /// </summary>
            CodeUnit _otherUnit;
            public CodeUnit GetOtherUnit()
            {
                return _otherUnit;
            }

            /// <summary>
            /// Moving a type into the main unit also takes it out of _otherUnit, so through these
            /// two methods a type does not end up in both.
            /// </summary>
            public void AddToMainUnit(CodeType codeType)
            {
                if (!(MainCodeUnit.CodeTypes.Contains(codeType)))
                   MainCodeUnit.CodeTypes.Add(codeType);
                _otherUnit.CodeTypes.Remove(codeType);
            }

            /// <summary>
            /// A type already in the main unit is refused; nothing checks _otherUnit itself, so
            /// repeated calls can add the same type twice.
            /// </summary>
            public void AddToOtherUnit(CodeType codeType)
            {
                if (! (MainCodeUnit.CodeTypes.Contains(codeType)))
                   _otherUnit.CodeTypes.Add(codeType);
            }

            /// <summary>
            /// Call once the main and other units are filled: it splits _otherUnit when its
            /// selected member count passes the budget, then sets names, parents, save directories,
            /// uses clauses and unknown-class flags on every resulting unit.
            /// </summary>
            internal void AnalyseGeneratedUnits()
            {               
                MainCodeUnit.SaveDirectory = SaveDirectory;

                int mainUnitTypeCount = 0, mainUnitDetailCount = 0;
                GetTotalObjectCount(MainCodeUnit, out mainUnitTypeCount,out mainUnitDetailCount);
                
                int otherUnitTypeCount = 0, otherUnitDetailCount = 0;
                GetTotalObjectCount(_otherUnit, out otherUnitTypeCount, out otherUnitDetailCount);

                // Split only when the other unit's detail count exceeds the budget; e.g. with a
                // budget of 5000, 12000 details give noOfUnits 2, and 300 types then give quotient
                // 150 and remQua 0.
                if (otherUnitDetailCount > _typeDetailCnt)
                {
                    int noOfUnits = otherUnitDetailCount / _typeDetailCnt;
                    int totalCount = _otherUnit.CodeTypes.Count;
                    int quotient = totalCount / noOfUnits;
                    int remQua = totalCount % noOfUnits;
                    // Clearing removes _otherUnit from the list, but the loops below still drain
                    // it by always taking its first type.
                    OtherCodeUnits.Clear();
                    CodeUnit codeUnit = null;
                    while (noOfUnits > 0)
                    {
                        // cnt starts at 1 and the inner loop breaks once it equals quotient, so
                        // each new unit takes at most quotient - 1 types (149 when quotient is
                        // 150); with quotient 0, when there are more units than types, cnt never
                        // matches, the first unit takes every type and later units stay empty.
                        int cnt = 1;
                        codeUnit = new CodeUnit(_otherUnit.UnitCollection, _otherUnit.TypeAssembly);
                        OtherCodeUnits.Add(codeUnit);
                        while (_otherUnit.CodeTypes.Count > 0)
                        {
                            if (cnt == quotient)
                                break;
                            codeUnit.CodeTypes.Add(_otherUnit.CodeTypes[0]);
                            _otherUnit.CodeTypes.RemoveAt(0);
                            cnt += 1;
                        }
                        noOfUnits--;
                    }

                    // Whatever is still in _otherUnit joins the last unit created when the
                    // division remainder remQua is 20 or less, otherwise it forms one extra unit;
                    // in the 300-type example remQua is 0, so the 2 leftover types (300 - 2 × 149)
                    // go into the second unit.
                    if (remQua <= 20)
                    {
                        if (codeUnit == null)
                        {
                            codeUnit = new CodeUnit(_otherUnit.UnitCollection, _otherUnit.TypeAssembly);
                            OtherCodeUnits.Add(codeUnit);
                        }

                        while (_otherUnit.CodeTypes.Count > 0)
                        {
                            codeUnit.CodeTypes.Add(_otherUnit.CodeTypes[0]);
                            _otherUnit.CodeTypes.RemoveAt(0);
                        }
                    }
                    else
                    {
                        if (_otherUnit.CodeTypes.Count > 0)
                        {
                            codeUnit = new CodeUnit(_otherUnit.UnitCollection, _otherUnit.TypeAssembly);
                            OtherCodeUnits.Add(codeUnit);
                            while (_otherUnit.CodeTypes.Count > 0)
                            {
                                codeUnit.CodeTypes.Add(_otherUnit.CodeTypes[0]);
                                _otherUnit.CodeTypes.RemoveAt(0);
                            }
                        }
                    }
                }
                else
                {
                    // Unsplit case: _otherUnit stays the only entry in OtherCodeUnits and is still
                    // named and linked below, even when it holds no types.
                    _otherUnit.SaveDirectory = SaveDirectory;
                }

                // The main unit is the root: flagged as split with no parent, and each of its
                // types whose TypeInfo.GetCount() is 0 becomes an unknown class, with its forward
                // declaration removed first when it has one.
                MainCodeUnit.IsSplitUnit = true;
                MainCodeUnit.ParentUnit = null;
                foreach (CodeType c in MainCodeUnit.CodeTypes)
                {                    
                    if (!c.IsUnknownClass && c.TypeInfo.GetCount() == 0)
                    {
                        if (c.ForwardDeclaration)
                            c.RemoveToForwardDeclaration();
                        c.IsUnknownClass = true;
                    }
                    c.ParentUnit = MainCodeUnit;                    
                }

                string MainUnitName = MainCodeUnit.UnitName;
                int unitNo = 1;
                   
                foreach (CodeUnit c in OtherCodeUnits)
                {
                    // Child units take the main unit's name plus a running suffix, e.g. main unit
                    // 'Foo' gives 'Foo_C1', 'Foo_C2', and each gets a uses clause naming the main
                    // unit.
                    c.UnitName = string.Format("{0}_C{1}", MainUnitName, unitNo);
                    c.AddUsesClause(MainUnitName);
                    c.ParentUnit = MainCodeUnit;
                    c.SaveDirectory = SaveDirectory;
                    c.IsSplitUnit = true;
                    foreach (CodeType cType in c.CodeTypes)
                    {
                        cType.ParentUnit = c;
                        // Same empty-type rule as for the main unit, applied after the type's
                        // parent has been set to this child unit.
                        if (!cType.IsUnknownClass && cType.TypeInfo.GetCount() == 0)
                        {
                            if (cType.ForwardDeclaration)
                                cType.RemoveToForwardDeclaration();
                            cType.IsUnknownClass = true;
                        }
                    }
                    unitNo++;
                }
            }

            /// <summary>
            /// typeCount is the number of selected types; typeDetailsCount sums, over selected
            /// types only, their selected constructors, fields, properties, methods and events.
            /// E.g. one selected type with 2 selected methods and 1 selected property gives 1 and
            /// 3.
            /// </summary>
            private void GetTotalObjectCount(CodeUnit u,out int typeCount, out int typeDetailsCount)
            {
                typeDetailsCount = 0;
                typeCount = u.CodeTypes.FindAll(fnd => fnd.TypeInfo.Selected).Count;
                foreach (CodeType cType in u.CodeTypes)
                {
                    if (cType.TypeInfo.Selected)
                    {
                        typeDetailsCount += cType.TypeInfo.Constructors.FindAll(fnd => fnd.Selected).Count +
                                        cType.TypeInfo.Fields.FindAll(fnd => fnd.Selected).Count +
                                        cType.TypeInfo.Properties.FindAll(fnd => fnd.Selected).Count +
                                        cType.TypeInfo.Methods.FindAll(fnd => fnd.Selected).Count +
                                        cType.TypeInfo.Events.FindAll(fnd => fnd.Selected).Count;
                    }
                }
            }
        }


        /// <summary>
        /// Settable only from inside the assembly; OptimizeProcess enables the field-removal pass
        /// and SeparateFiles enables the split pass in AnalyseUnits.
        /// </summary>
        public bool SeparateFiles { get; internal set; }
        public bool OptimizeProcess { get; internal set; }
        public bool IncludeTypeReference { get; internal set; }

        public void Clear()
        {
            // Clear the list
            _list.Clear();
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Get the enumerator to use foreach statement
            return _list.GetEnumerator();
        }

        public void RemoveAt(int index)
        {
            _list.RemoveAt(index);
        }

        public CodeUnit this[int index]
        {
            // Indexer Property in C#
            get
            {
                return (CodeUnit)_list[index];
            }
        }

        public void Add(CodeUnit value)
        {
            _list.Add(value);
        }

        public bool Contains(CodeUnit value)
        {
            // Check if the item exists
            return _list.Contains(value);
        }

        public int IndexOf(CodeUnit value)
        {
            // Get the index of an item
            return _list.IndexOf(value);
        }

        public void Insert(int index, CodeUnit value)
        {
            // Insert an item
            _list.Insert(index, value);
        }

        public void Remove(CodeUnit value)
        {
            // Remove the item
            _list.Remove(value);
        }

        /// <summary>
        /// Analysis runs first and may replace the units in _list, so generation works on the
        /// post-split set. Each unit reports progress before and after generation with the counter
        /// advanced in between; a unit that throws is reported with its exception and the loop
        /// moves on to the next one.
        /// </summary>
        public void GenerateCodeAndSave()
        {
            AnalyseUnits();

            int i = 0;
            bool Cancelled = false;
            foreach (CodeUnit u in _list)
            {
                try
                {
                    // Cancellation is checked only at the start of each unit, so a unit already
                    // being generated finishes first.
                    if (Cancelled)
                        return;
                    OnImportProcess(_list.Count, i, ImportType.Import, u.UnitName, ref Cancelled);
                    // Copies this collection's current DetailImportProcess handlers onto the unit
                    // so its detail progress reaches the same listeners; handlers added to this
                    // collection afterwards are not forwarded.
                    u.DetailImportProcess += DetailImportProcess;
                    u.GenerateCodeAndSave();
                    i++;
                    OnImportProcess(_list.Count, i, ImportType.Import, u.UnitName, ref Cancelled);
                }
                catch (Exception ex)
                {
                    i++;
                    OnImportProcess(_list.Count, i, ImportType.Import, u.UnitName, ref Cancelled, ex);
                }
            }
        }
    
#region Analyse 
        /// <summary>
        /// Runs up to three passes: an optional optimization pass, then, only with SeparateFiles,
        /// clearing of TypeInfo.Fields on every type, then the split pass that rebuilds _list.
        /// </summary>
        public void AnalyseUnits()
        {
            bool Cancelled = false;
            if (OptimizeProcess)
            {
                int i=0;
                // Removes every field of every type, then marks types whose TypeInfo.GetCount()
                // drops to 0 as unknown classes without a forward declaration; this pass reports
                // progress but does not stop on Cancelled.
                foreach (CodeUnit u in _list)
                {
                    i++;
                    OnImportProcess(_list.Count, i, ImportType.Analyse, "Optimizing Code Units...", ref Cancelled);
                    int j = 0;
                    foreach (CodeType c in u.CodeTypes)
                    {
                        j++;
                        OnDetailImportProcess(u.CodeTypes.Count, j, "Optimizing Code Types...", ref Cancelled);
                        c.Fields.Clear();
                        c.TypeInfo.Fields.Clear();
                        
                        if (c.TypeInfo.GetCount() == 0)
                        {
                            c.IsUnknownClass = true;
                            c.RemoveToForwardDeclaration();
                        }
                    }
                }
            }
            // Without SeparateFiles nothing is split: one finished-progress report (current equal
            // to total) is sent and _list is left as it is.
            if (!SeparateFiles)
            {
                OnImportProcess(_list.Count, _list.Count, ImportType.Analyse, string.Empty, ref Cancelled);
                return;
            }

            foreach (CodeUnit u in _list)
            {
                foreach (CodeType c in u.CodeTypes)
                {
                    c.TypeInfo.Fields.Clear();
                }
            }

            int index = 0;
            List<CodeUnit> modifiedCodeUnits = new List<CodeUnit>();
            foreach (CodeUnit u in _list)
            {
                foreach (CodeType c in u.CodeTypes)
                {
                    c.TypeInfo.Fields.Clear();
                }
            }

            foreach (CodeUnit u in _list)
            {               
                if (Cancelled)
                {
                    return;
                }
                OnImportProcess(_list.Count, index, ImportType.Analyse, u.UnitName, ref Cancelled);
               
                // Totals TypeInfo.GetCount() over selected types only; a unit is split only above
                // 10000, so one at exactly 10000 stays whole.
                int detailCount = 0;
                int typeCount = u.CodeTypes.FindAll(fnd => fnd.TypeInfo.Selected).Count;
                foreach (CodeType c in u.CodeTypes)
                {
                    if (c.TypeInfo.Selected)
                    {
                       
                        detailCount += c.TypeInfo.GetCount();
                    }
                }

                if (detailCount > 10000)
                {
                    // The new main unit starts empty, with a budget of 5000 details for each child
                    // unit that AnalyseGeneratedUnits creates.
                    UnitClass oc = new UnitClass(this, u.TypeAssembly, 5000);
                    oc.SaveDirectory = u.SaveDirectory;
                    detailCount = 0;
                    int cnt = u.CodeTypes.Count;
                    int i = 0;
                    foreach (CodeType codeType in u.CodeTypes)
                    {
                        i++;
                        OnDetailImportProcess(u.CodeTypes.Count, i, "Analyzing Code Types...", ref Cancelled);
                        string name = codeType.ClassName;
                        oc.MainCodeUnit.GetTypeFullNameConst(codeType.Type);
                        // For a selected type, each type in its signatures goes through
                        // LinkCodeTypes: event delegate Invoke return and parameters, field types,
                        // property types and index parameters, method returns and parameters
                        // except add_/remove_ accessors of selected events, and constructor
                        // parameters.
                        if (codeType.TypeInfo.Selected)
                        {
                            if (codeType.Events.Count > 0)
                            {
                                foreach (System.Reflection.EventInfo eventInfo in codeType.Events.List)
                                {
                                    MethodInfo methodInfo = eventInfo.EventHandlerType.GetMethod("Invoke");
                                    if (methodInfo == null)
                                        continue;

                                    LinkCodeTypes(methodInfo.ReturnType, u, codeType, oc.MainCodeUnit);

                                    foreach (ParameterInfo p in methodInfo.GetParameters())
                                    {
                                        oc.MainCodeUnit.GetTypeFullNameConst(p.ParameterType);
                                        LinkCodeTypes(p.ParameterType, u, codeType, oc.MainCodeUnit);
                                    }
                                }
                            }


                            foreach (FieldInfo f in codeType.Fields.List)
                            {
                                LinkCodeTypes(f.FieldType, u, codeType, oc.MainCodeUnit);
                            }

                            foreach (PropertyInfo p in codeType.Properties.List)
                            {
                                LinkCodeTypes(p.PropertyType, u, codeType, oc.MainCodeUnit);

                                foreach (ParameterInfo pr in p.GetIndexParameters())
                                {
                                    oc.MainCodeUnit.GetTypeFullNameConst(pr.ParameterType);
                                    LinkCodeTypes(pr.ParameterType, u, codeType, oc.MainCodeUnit);
                                }
                            }

                            if (codeType.Methods.Count > 0)
                            {
                                foreach (MethodInfo m in codeType.Methods.List)
                                {
                                    if (!MethodIsEvent(m.Name, codeType))
                                    {
                                        LinkCodeTypes(m.ReturnType, u, codeType, oc.MainCodeUnit);

                                        foreach (ParameterInfo p in m.GetParameters())
                                        {
                                            oc.MainCodeUnit.GetTypeFullNameConst(p.ParameterType);
                                            LinkCodeTypes(p.ParameterType, u, codeType, oc.MainCodeUnit);
                                        }
                                    }
                                }
                            }

                            if (codeType.Constructors.Count > 0)
                            {
                                foreach (ConstructorInfo ctorInfo in codeType.Constructors.List)
                                {
                                    foreach (ParameterInfo p in ctorInfo.GetParameters())
                                    {
                                        oc.MainCodeUnit.GetTypeFullNameConst(p.ParameterType);
                                        LinkCodeTypes(p.ParameterType, u, codeType, oc.MainCodeUnit);
                                    }
                                }
                            }
                        }

                        while (cnt != u.CodeTypes.Count)
                            u.CodeTypes.RemoveAt(u.CodeTypes.Count - 1);
                    }

                    // Enums gathered in u.EnumTypes, including any LinkCodeTypes added just above,
                    // move to the new main unit.
                    oc.MainCodeUnit.EnumTypes.AddRange(u.EnumTypes);

                    // Unknown classes, and every type a known class references, go into the main
                    // unit so types shared between classes sit in the one unit all child units
                    // name in their uses clause; the remaining types become child-unit candidates.
                    foreach (CodeType c in u.CodeTypes)
                    {
                        if (c.IsUnknownClass)
                        {
                            if (!oc.MainCodeUnit.CodeTypes.Contains(c))
                                oc.MainCodeUnit.CodeTypes.Add(c);
                        }
                        else
                        {
                            foreach (CodeType cr in c.ReferenceTypes)
                            {
                                if (!oc.MainCodeUnit.CodeTypes.Contains(cr))
                                    oc.MainCodeUnit.CodeTypes.Add(cr);
                            }
                        }
                    }

                    foreach (CodeType c in u.CodeTypes)
                    {
                        if (!oc.MainCodeUnit.CodeTypes.Contains(c))
                            oc.GetOtherUnit().CodeTypes.Add(c);
                    }     
                    // The main unit is listed before its child units, and the replacement list
                    // keeps the original unit order.
                    oc.AnalyseGeneratedUnits();
                    oc.MainCodeUnit.ChildUnits.AddRange(oc.OtherCodeUnits);
                    modifiedCodeUnits.Add(oc.MainCodeUnit);
                    modifiedCodeUnits.AddRange(oc.OtherCodeUnits);
                }
                else
                    modifiedCodeUnits.Add(u);

                index++;
                OnImportProcess(_list.Count, index, ImportType.Analyse, u.UnitName, ref Cancelled);
            }
            // _list receives the new set only after every unit is processed; a cancel returns
            // earlier and leaves _list as it was, though fields and references changed by earlier
            // steps stay changed.
            _list.Clear();
            _list.AddRange(modifiedCodeUnits);
        }

        /// <summary>
        /// Treats a method as an event accessor when its name starts with add_ or remove_
        /// (case-insensitive) and the rest matches a selected event by full name or name suffix;
        /// e.g. remove_Changed strips to Changed and matches a selected event named TextChanged as
        /// well as one named Changed.
        /// </summary>
        private bool MethodIsEvent(string methodName,CodeType codeType)
        {
            if (methodName.StartsWith("add_",StringComparison.CurrentCultureIgnoreCase))
            {
                methodName = methodName.Substring(4);
            }
            else if(methodName.StartsWith("remove_",StringComparison.CurrentCultureIgnoreCase))
            {
                methodName = methodName.Substring(7);
            }
            else
            {
                return false;
            }
            return codeType.TypeInfo.Events.Find(fnd => fnd.Selected && (fnd.Name == methodName || fnd.Name.EndsWith(methodName))) != null;
            
        }
        #endregion

        #region Events
        /// <summary>
        /// After raising ImportProcess with the counts, name and optional exception, it raises a
        /// blank detail report (0 of 0) to reset detail progress; that call is also how Cancelled
        /// gets refreshed, because nothing an ImportProcess handler leaves on its argument is read
        /// back.
        /// </summary>
        private void OnImportProcess(int totalAssemblies, int CurrenctAssembly, ImportType importType, string assemblyName, ref bool Cancelled,Exception error=null)
        {
            if (ImportProcess != null)
            {
                ImportProcessEventArg arg = new ImportProcessEventArg(totalAssemblies, CurrenctAssembly,
                    importType, assemblyName);
                arg.Error = error;
                ImportProcess(this, arg);
            }

            OnDetailImportProcess(0, 0, "", ref Cancelled);
        }

        /// <summary>
        /// Cancelled is overwritten only when a DetailImportProcess handler exists; with no handler
        /// it keeps the caller's value.
        /// </summary>
        private void OnDetailImportProcess(int totalTypes, int currenctType, string processDescrption, ref bool Cancelled)
        {
            if (DetailImportProcess != null)
            {
                DetailsImportProcessEventArg arg = new DetailsImportProcessEventArg(totalTypes, currenctType,
                    processDescrption);
                DetailImportProcess(this, arg);
                Cancelled = arg.Cancelled;
            }
        }
        #endregion

        #region ConstLoading
        /// <summary>
        /// Resolves one type from a member signature against the unit being split: enums go into
        /// codeUnit.EnumTypes, mapped or core-library types are ignored, a type already in codeUnit
        /// is recorded as a reference of codeType, and other delegate, generic or class types get a
        /// placeholder unknown CodeType in newMainUnit unless one of that name exists.
        /// </summary>
        private void LinkCodeTypes(Type type, CodeUnit codeUnit, CodeType codeType,CodeUnit newMainUnit)
        {
            string className = type.Name;

            // By-ref types end their Name with '&'; the marker is stripped from the name and the
            // element type is looked up by full name in the same assembly so the later checks see
            // the real type.
            if (className.EndsWith("&"))
            {
                className = className.Replace("&", "");
                if (!string.IsNullOrEmpty(type.FullName))
                {
                    type = type.Assembly.GetType(type.FullName.Replace("&", ""));
                }
            }

            if (type == typeof(void))
                return;

            // Pointer types and names containing '<' are not linked at all.
            if (className.EndsWith("*".ToString()) || className.Contains("<"))
            {
                return;
            }

            if (type.IsEnum)
            {
                if (!codeUnit.EnumTypes.Contains(type))
                    codeUnit.EnumTypes.Add(type);
                return;
            }

            // Types whose name is a key of General.DataTypeMappings, or for which
            // General.GetCorLibType returns a type, need no unit entry of their own.
            if (General.DataTypeMappings.ContainsKey(className))
            {
                return;
            }

            if (General.GetCorLibType(type) != null)
            {
                return;
            }

            // Matched by Type, after General.GetProperType, against codeUnit only; a match adds a
            // reference once and ends the call.
            CodeType cType = codeUnit.CodeTypes.Find(fnd => fnd.Type == General.GetProperType(type));

            if (cType != null)
            {
                if (!codeType.ReferenceTypes.Contains(cType))
                    codeType.ReferenceTypes.Add(cType);
                return;
            }

            if (General.IsAssignableFromDelegate(type))
            {
                // Named 'T' plus General.GetName of the type name, with 'EventHandler' shortened
                // to 'EvtHandler'; if GetName returns 'MouseEventHandler' the name is
                // 'TMouseEvtHandler'. A clash with a function pointer in newMainUnit appends '_1',
                // and since the check runs twice, two clashes give '_1_1'.
                string dfName = string.Format("T{0}", General.GetName(type.Name)).Replace("EventHandler","EvtHandler");
                if (newMainUnit.FunctionPointers.Find(fnd => fnd.Name.Equals(dfName, StringComparison.CurrentCultureIgnoreCase)) != null)
                {
                    dfName = dfName + "_1";
                }
                // Delegate placeholders are never added to codeType.ReferenceTypes; an existing
                // class of the same name in either unit just ends the call.
                if (codeUnit.CodeTypes.Find(fnd => fnd.ClassName == dfName) != null)
                    return;
                if (newMainUnit.CodeTypes.Find(fnd => fnd.ClassName == dfName) != null)
                    return;
                if (newMainUnit.FunctionPointers.Find(fnd => fnd.Name.Equals(dfName, StringComparison.CurrentCultureIgnoreCase)) != null)
                {
                    dfName = dfName + "_1";
                }
                CodeType ctype = new CodeType(newMainUnit, new TypeInfo
                {
                    ClassName = dfName,
                    Selected = true,
                    Type = type
                });

                ctype.IsUnknownClass = true;
                newMainUnit.CodeTypes.Add(ctype);
                return;
            }

            // Generics for which General.GetBaseInterface returns a value are skipped; otherwise
            // the name is 'T' plus General.GetGenericName. A match in codeUnit becomes a
            // reference, a match already in newMainUnit ends the call, and otherwise a placeholder
            // is added.
            if (General.IsGeneric(type))
            {
                if (General.GetBaseInterface(type) != null)
                    return;
                string genericName = string.Format("T{0}", General.GetGenericName(type.Name));
                cType = codeUnit.CodeTypes.Find(fnd => fnd.ClassName == genericName);
                if (cType != null)
                {
                    if (!codeType.ReferenceTypes.Contains(cType))
                        codeType.ReferenceTypes.Add(cType);
                    return;
                }

                cType = newMainUnit.CodeTypes.Find(fnd => fnd.ClassName == genericName);
                if (cType != null)
                    return;
               
                cType = new CodeType(newMainUnit, new TypeInfo
                    {
                        ClassName = genericName,
                        Selected = true,
                        Type = type
                    });
                
                cType.IsUnknownClass = true;
                
                newMainUnit.CodeTypes.Add(cType);
            }
            else if (type != typeof(object) && type != typeof(void) && !type.IsGenericType)
            {
                // Here the CodeTypes lookups compare names case-insensitively, unlike the
                // ClassName checks in the delegate and generic branches; System.Object and types
                // with IsGenericType set fall through with nothing added.
                string cName = string.Format("T{0}", General.GetClassName(type.Name, true));
                cType = codeUnit.CodeTypes.Find(fnd => fnd.ClassName.Equals(cName, StringComparison.CurrentCultureIgnoreCase));
                if (cType != null)
                {
                    if (!codeType.ReferenceTypes.Contains(cType))
                        codeType.ReferenceTypes.Add(cType);
                    return;
                }

                if (newMainUnit.FunctionPointers.Find(fnd => fnd.Name.Equals(cName, StringComparison.CurrentCultureIgnoreCase)) != null)
                {
                    cName = cName + "_1";
                }
                cType = newMainUnit.CodeTypes.Find(fnd =>fnd.ClassName.Equals(cName,StringComparison.CurrentCultureIgnoreCase));
                if (cType == null)
                {
                    cType = new CodeType(newMainUnit, new TypeInfo
                    {
                        ClassName = cName,
                        Selected = true,
                        Type = type
                    });
                    cType.IsUnknownClass = true;
                    newMainUnit.CodeTypes.Add(cType);
                }
            }
        }
        #endregion
    }
}
