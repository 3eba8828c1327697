using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Web.Services.Description;

using System.Reflection;
using System.Data;

namespace TeldaVex.CodeDOM
{
    /// <summary>
    /// One generated Delphi unit. Most of its lists are filled lazily while code is generated, so
    /// what they hold depends on which mapping calls have already run.
    /// </summary>
    public class CodeUnit
    {
        internal List<string> _retTypefunctionPtrs;
        /// <summary>
        /// Types to be written as "Name = Class;" ahead of the full declarations.
        /// AddToForwardDeclaration keeps them unique both by reference and by class name.
        /// </summary>
        private List<CodeType> _forwardDecTypes;
        /// <summary>
        /// Every type this unit emits: the selected types from the assembly plus types added on
        /// demand by the mapping methods. Lookups search it by Type or by ClassName.
        /// </summary>
        private List<CodeType> _codeTypes;
        /// <summary>
        /// Enum types met while mapping. It decides whether an enum unit is generated and what that
        /// unit declares.
        /// </summary>
        private List<Type> _enumTypes;
        private string _saveDirectory;
        /// <summary>
        /// Set by AnalyseEnumerations when any recorded enum lies outside the System namespace.
        /// GenerateCodeAndSave and child units read it.
        /// </summary>
        private bool _generateEnumUnit;
        /// <summary>
        /// Name of the separate enum unit. It is only meaningful after AnalyseEnumerations has set
        /// _generateEnumUnit.
        /// </summary>
        private string _enumUnitName;
        /// <summary>
        /// Cache for GetAssemblyFunctionName, filled on its first call.
        /// </summary>
        private string _assemblyName;
        /// <summary>
        /// Delphi enumeration identifiers already issued across all enums of this unit.
        /// GetDelphiEnumValues checks it to keep them unique.
        /// </summary>
        private List<string> _enumNamesList;
        /// <summary>
        /// Method pointer types declared for events. Their names also block class names: a class
        /// whose name is taken by a pointer is looked up or created with "_1" added.
        /// </summary>
        private List<FunctionPointer> _functionPointers;
        /// <summary>
        /// Turns on the warning directives in the unit header. It is set whenever a core library
        /// type is mapped.
        /// </summary>
        private bool _addWarningDirective;
        /// <summary>
        /// Types of the assembly that holds VallaRel.ClrHost. GetMemberName checks member names
        /// against them, and the list is empty unless the CLR framework option is on.
        /// </summary>
        private List<Type> _cnCorTypes;
        private List<CodeUnit> _childUnits;
        /// <summary>
        /// Named string constants for type full names. A child unit uses its parent's table through
        /// GetTypeFullNameConst.
        /// </summary>
        private CodeTypeNames _codeTypeNames;
        private string _unitName;
        /// <summary>
        /// Qualified member names of the form "Enum_Member" issued so far. GetDelphiEnumValues
        /// counts them to number repeated member names.
        /// </summary>
        private List<string> _enumNames;
        /// <summary>
        /// Entries of the uses clause, in insertion order. It starts with the defaults and then
        /// grows through AddUsesClause.
        /// </summary>
        private List<string> _uses;

        /// <summary>
        /// Name of the assembly ID constant. It stays null until
        /// GenerateUnitInitializationAndFinalization runs.
        /// </summary>
        private string _assemblyID;
        /// <summary>
        /// Types to register as components. It is written out only by a top-level unit when the
        /// assembly asks for components.
        /// </summary>
        private CodeCompRegistrations _compRegistrations;

        /// <summary>
        /// Raised for progress. Handlers cancel the run through the event argument.
        /// </summary>
        public event EventHandler<DetailsImportProcessEventArg> DetailImportProcess;

        /// <summary>
        /// Builds the unit and analyzes its types at once, so CodeTypes holds every selected type
        /// when construction ends. AddDefaultUses runs before AnalyzeUnit, so the uses list already
        /// exists for anything that adds entries.
        /// </summary>
        public CodeUnit(CodeUnits unitCollection, TypeAssembly typeAssembly, string saveDirectory)
        {
            this.TypeAssembly = typeAssembly;
            this.References = new List<CodeUnit>();
            this.UnitCollection = unitCollection;

            this._forwardDecTypes = new List<CodeType>();
            this._codeTypes = new List<CodeType>();
            this._enumTypes = new List<Type>();
            this._saveDirectory = saveDirectory;
            this._enumNamesList = new List<string>();
            this._functionPointers = new List<FunctionPointer>();
            this._childUnits = new List<CodeUnit>();
            this._codeTypeNames = new CodeTypeNames(this);
            this.UnknownClasses = new List<string>();
            this._enumNames = new List<string>();
            this._compRegistrations = new CodeCompRegistrations(this);
            this.IsSplitUnit = false;
            AddDefaultUses();
            AnalyzeUnit();
        }

        /// <summary>
        /// Builds an empty unit without a save directory and without running AnalyzeUnit. The type
        /// list therefore starts empty, and _cnCorTypes, which AnalyzeUnit would otherwise set, is
        /// filled here instead.
        /// </summary>
        internal CodeUnit(CodeUnits unitCollection, TypeAssembly typeAssembly)
        {
            this.TypeAssembly = typeAssembly;
            this.References = new List<CodeUnit>();
            this.UnitCollection = unitCollection;

            this._forwardDecTypes = new List<CodeType>();
            this._codeTypes = new List<CodeType>();
            this._enumTypes = new List<Type>();
            this._enumNamesList = new List<string>();
            this._functionPointers = new List<FunctionPointer>();
            this._childUnits = new List<CodeUnit>();
            this._codeTypeNames = new CodeTypeNames(this);
            this.UnknownClasses = new List<string>();
            this._enumNames = new List<string>();
            this._compRegistrations = new CodeCompRegistrations(this);
            this.IsSplitUnit = false;
            AddDefaultUses();

            if (this.TypeAssembly.UseClrFramework)
                this._cnCorTypes = typeof(VallaRel.ClrHost).Assembly.GetTypes().ToList();
            else
                this._cnCorTypes = new List<Type>();
        }

        #region Private Methods
        /// <summary>
        /// Analyze the types so that we are know our content
        /// </summary>
        private void AnalyzeUnit()
        {
            // Clearing first makes a repeated analysis rebuild the list instead of adding
            // duplicates.
            this._codeTypes.Clear();
            foreach (TypeInfo tifo in this.TypeAssembly.TypeInfo)
            {
                // A cancel stops the scan partway and keeps the types added so far.
                if (this.Cancelled)
                    return;

                // Types that are not selected are left out entirely. They may still come back
                // later as stubs if a mapping call needs them.
                if (tifo.Selected)
                {
                    // Array types get the array wrapper class, and every other type gets the plain
                    // wrapper.
                    if (tifo.Type.IsArray)
                    {
                        this._codeTypes.Add(new CodeTypeArray(this, tifo));
                    }
                    else
                    {
                        this._codeTypes.Add(new CodeType(this, tifo));
                    }
                }
            }

            // With the option on, every type of the assembly holding VallaRel.ClrHost is loaded,
            // so GetMemberName can detect member names that clash with those interface names.
            if (this.TypeAssembly.UseClrFramework)
                this._cnCorTypes = typeof(VallaRel.ClrHost).Assembly.GetTypes().ToList();
            else
                this._cnCorTypes = new List<Type>();
        }
        #endregion

        /// <summary>
        /// Source assembly together with its selection, load option and output settings.
        /// GenerateUnitInitializationAndFinalization may rewrite its FullNameOrPath.
        /// </summary>
        public TypeAssembly TypeAssembly { get; private set; }

        /// <summary>
        /// Refers to other Units which may be reference to in the Unit
        /// </summary>
        public List<CodeUnit> References { get; private set; }

        /// <summary>
        /// Gets the Delphi Unit name for this Unit
        /// </summary>
        public string UnitName
        {
            get
            {
                // A null or empty cache is recomputed from the assembly's unit name on every read,
                // so a value set through the internal setter stays in effect only while it is
                // non-empty.
                if (string.IsNullOrEmpty(this._unitName))
                {
                    this._unitName = General.GetProperUnitName(this.TypeAssembly.UnitName);
                }

                return this._unitName;
            }
            internal set
            {
                this._unitName = value;
            }
        }

        /// <summary>
        /// Gets the Directory in which this Unit is to be saved in 
        /// </summary>
        public string SaveDirectory
        {
            get
            {
                // The internal constructor leaves this null, so such a unit needs a directory set
                // here before any save call combines paths with it.
                return _saveDirectory;
            }
            set
            {
                this._saveDirectory = value;
            }
        }

        /// <summary>
        /// All units of the run. It is searched for types emitted elsewhere when
        /// IncludeTypeReference is on.
        /// </summary>
        public CodeUnits UnitCollection { get; private set; }

        /// <summary>
        /// Returns the live list, not a copy, so adding to it changes what the enum unit will
        /// contain.
        /// </summary>
        public List<Type> EnumTypes
        {
            get
            {
                return this._enumTypes;
            }
        }

        /// <summary>
        /// Returns the live list. The generation loops read Count on each pass, so types that
        /// mapping calls append during generation are processed too.
        /// </summary>
        public List<CodeType> CodeTypes
        {
            get
            {
                return this._codeTypes;
            }
        }
        public List<string> UnknownClasses
        {
            get;
            private set;
        }        
        public List<FunctionPointer> FunctionPointers
        {
            get
            {
                return this._functionPointers;
            }
        }        
        /// <summary>
        /// A non-null value marks a child of a split unit. Many choices about uses entries,
        /// constants and initialization code depend on it.
        /// </summary>
        public CodeUnit ParentUnit { get; set; }        
        /// <summary>
        /// Child Units contains Units that are children of this Unit
        /// </summary>
        public List<CodeUnit> ChildUnits
        {
            get
            {
                return this._childUnits;
            }
        }        
        /// <summary>
        /// Starts false in both constructors. Together with a null ParentUnit it makes
        /// GenerateCodes also emit the child units' event pointers.
        /// </summary>
        public bool IsSplitUnit { get; set; }

        /// <summary>
        /// Set from progress handlers and checked by the generation loops and by SaveFileContents.
        /// </summary>
        public bool Cancelled { get; set; }
        #region Code Generation Functions
        #region Get DataType Functions
        /// <summary>
        /// Gets the delphi data type given the .Net type. Returns the matching delphi type if it is a reserved keyword
        /// </summary>
        /// <param name="type">The type for which to return the delphi data type</param>
        /// <returns>The type name in delphi</returns>
        public string GetDataType(Type type, bool createTypeIfNotExist = true)
        {
            string typeName = type.Name;
            // By-ref parameter types end in "&". The element type is resolved instead; with no
            // FullName it falls back to "_ClrObject".
            if (typeName.EndsWith("&"))
            {
                typeName = typeName.Replace("&", "");
                // The element type is looked up in the same assembly by its full name without the
                // "&"; for example "System.Int32&" gives System.Int32.
                if (type.FullName != null)
                    type = type.Assembly.GetType(type.FullName.Replace("&", ""));
                else return "_ClrObject";
            }

            // Convert void type to empty string
            if (type == typeof(void))
                return "";

            // Pointers, constructed generic names and generic parameters have no wrapper, so they
            // map to the base object.
            if (typeName.EndsWith("*") || typeName.Contains("<")
                || type.IsGenericParameter) return "TClrBaseObject";

            // Return the proper delphi type if the type is one.
            if (type.IsEnum)
            {
                // Each enum met here is recorded once, so the enum unit will declare it later.
                Type enumType = this._enumTypes.Find(fnd => fnd == type);
                if (enumType == null)
                {
                    this._enumTypes.Add(type);
                    enumType = type;
                }

                // Enums with bit flags map to a Delphi set type "T<Name>_Set"; other enums map to
                // "T<Name>".
                if (General.EnumTypeAsBitFlags(enumType))
                    return string.Format("T{0}_Set", GetEnumName(enumType));
                else
                    return string.Format("T{0}", GetEnumName(enumType));
            }

            // Simple mappings are matched by the short type name only, so the namespace plays no
            // part in this lookup.
            if (General.DataTypeMappings.ContainsKey(typeName))
            {
                string gdType = General.DataTypeMappings[typeName];
                // The largeuint mapping needs the ActiveX unit. The uses entry chooses between the
                // namespaced and the plain unit name by compiler version.
                if (gdType.ToLower() == "largeuint")
                {
                    AddUsesClause("{$IF CompilerVersion > 22}\n\tWinapi.ActiveX \n{$ELSE}\n\tActiveX \n{$IFEND}");
                }

                return gdType;
            }

            // A non-null result means the type belongs to the core library set that General knows
            // about.
            Type cType = General.GetCorLibType(type);
            if (cType != null)
            {
                // Any use of a core library type switches on the warning directives in this unit's
                // header.
                this._addWarningDirective = true;
                // Core library types that are in a root namespace, or that are used when the CLR
                // framework is enabled, map to the "_" + name interface. Other core types map only
                // to a wrapper that is already generated.
                if (this.TypeAssembly.UseClrFramework || cType.Namespace.IndexOf(".") == -1)
                    return "_" + cType.Name;
                else
                {
                    // For a core type in a nested namespace, the class name is only accepted if
                    // this unit already emits a wrapper with that name; otherwise the lookup falls
                    // through to the general branches below.
                    string className = string.Format("T{0}", General.GetClassName(type.Name, true));
                    CodeType _fCodeType = this._codeTypes.Find(fnd => fnd.ClassName == className);
                    if (_fCodeType != null)
                        return _fCodeType.ClassName;
                }
            }

            // A type already emitted here is used as it is. With createTypeIfNotExist it is also
            // forward-declared, so the class can be named before its full declaration.
            CodeType codeType = this._codeTypes.Find(fnd => fnd.Type == type);
            if (codeType != null)
            {
                if (createTypeIfNotExist)
                    codeType.AddToForwardDeclaration();

                return codeType.ClassName;
            }

            if (this.UnitCollection.IncludeTypeReference)
            {
                // Finds the first unit in the collection that emits the type, and that unit may be
                // this one.
                CodeUnit unit = this.UnitCollection.List.Cast<CodeUnit>().FirstOrDefault(fnd => fnd._codeTypes.Find(tfnd => tfnd.Type == type) != null);
                if (createTypeIfNotExist)
                {
                    // Uses the other unit unless that unit already uses this one. This avoids
                    // circular unit references, and the type then falls through to the later
                    // branches.
                    if (unit != null && unit.UnitName != this.UnitName
                        && !unit._uses.Contains(this.UnitName))
                    {
                        AddUsesClause(unit.UnitName);
                        codeType = unit._codeTypes.Find(fnd => fnd.Type == type);
                        if (codeType != null)
                            return codeType.ClassName;
                    }
                }
                else
                {
                    // Lookup only: no uses entry is added here, so the returned name can belong to
                    // a unit that this unit does not yet use.
                    if (unit != null)
                    {
                        codeType = unit._codeTypes.Find(fnd => fnd.Type == type);
                        if (codeType != null)
                            return codeType.ClassName;
                    }
                }
            }

            // Delegate types become classes named "T" plus the name, with "EventHandler" shortened
            // to "EvtHandler".
            if (General.IsAssignableFromDelegate(type))
            {
                string name = string.Format("T{0}", General.GetName(type.Name)).Replace("EventHandler", "EvtHandler");
                CodeType fCt = this._codeTypes.FirstOrDefault(fnd => fnd.ClassName == name);
                if (fCt != null)
                    return fCt.ClassName;
                else if (this._functionPointers.Find(fnd => fnd.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase)) != null)
                {
                    name += "_1";
                    fCt = this._codeTypes.FirstOrDefault(fnd => fnd.ClassName == name);
                    if (fCt != null)
                        return fCt.ClassName;
                }

                // A new delegate class is registered as an unknown class, so it is emitted only as
                // a stub derived from TClrBaseObject.
                if (createTypeIfNotExist)
                {
                    CodeType ct = new CodeType(this, new TypeInfo() { ClassName = name, Selected = true, Type = type });
                    ct.IsUnknownClass = true;
                    this._codeTypes.Add(ct);
                }
                
                // The name is returned even when nothing was registered, because
                // createTypeIfNotExist was false.
                return name;
            }

            // A generic type with a known base interface maps to that interface's name; any other
            // generic type gets a stub class named from its generic name.
            if (General.IsGeneric(type))
            {
                Type baseType = General.GetBaseInterface(type);
                if (baseType != null)
                {
                    return baseType.Name;
                }
                else
                {
                    string name = string.Format("T{0}", General.GetGenericName(type.Name));
                    CodeType fCt = this._codeTypes.FirstOrDefault(fnd => fnd.ClassName == name);
                    if (fCt != null)
                        return fCt.ClassName;
                    else if (this._functionPointers.Find(fnd => fnd.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase)) != null)
                    {
                        name += "_1";
                        fCt = this._codeTypes.FirstOrDefault(fnd => fnd.ClassName == name);
                        if (fCt != null)
                            return fCt.ClassName;
                    }
                    if (createTypeIfNotExist)
                    {
                        CodeType ct = new CodeType(this, new TypeInfo() { ClassName = name, Selected = true, Type = type });
                        ct.IsUnknownClass = true;
                        this._codeTypes.Add(ct);
                    }
                    return name;
                }
            }

            if (type.IsGenericParameter)
                return type.Name;

            // The type is looked up again in the source assembly by its full name. Public types
            // found there become real wrappers instead of stubs when they have members.
            Type _type = null;
            if (type.FullName != null)
                _type = this.TypeAssembly.Assembly.GetType(type.FullName);
            if (_type != null)
            {
                if (_type.IsPublic || _type.IsNestedPublic)
                {
                    string name = string.Format("T{0}", General.GetClassName(_type.Name, true));
                    CodeType fCt = this._codeTypes.FirstOrDefault(fnd => fnd.ClassName == name);
                    if (fCt != null)
                    {
                        if (createTypeIfNotExist)
                            fCt.AddToForwardDeclaration();

                        return name;
                    }
                    else if (this._functionPointers.Find(fnd => fnd.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase)) != null)
                    {
                        name += "_1";
                        fCt = this._codeTypes.FirstOrDefault(fnd => fnd.ClassName == name);
                        if (fCt != null)
                        {
                            if (createTypeIfNotExist)
                                fCt.AddToForwardDeclaration();

                            return name;
                        }
                    }

                    if(createTypeIfNotExist)
                    {
                        // Arrays again get the array wrapper here, so GenerateUnknownClasses can
                        // give them the TClrArray base if they end up as stubs.
                        if (_type.IsArray)
                            fCt = new CodeTypeArray(this, new TypeInfo() { ClassName = name, Selected = true, Type = _type });
                        else
                            fCt = new CodeType(this, new TypeInfo() { ClassName = name, Selected = true, Type = _type });

                        // Member details must be loaded before the count check, or GetCount would
                        // not include the type's members.
                        fCt.TypeInfo.LoadTypeDetails();
                        // A type with no loaded members is emitted as an unknown class stub and
                        // not as a full wrapper.
                        if (fCt.TypeInfo.GetCount() > 0)
                            fCt.AddToForwardDeclaration();
                        else
                            fCt.IsUnknownClass = true;

                        // The type is added only after its forward declaration state is decided,
                        // so later lookups find it in its final form.
                        this._codeTypes.Add(fCt);
                    }

                    return name;
                }
            }

            // Any other concrete, non-generic type, for example one from an assembly that is not
            // selected, becomes an unknown class stub. Here the name match ignores case, unlike
            // most branches above.
            if (type != typeof(object) && type != typeof(void) && !type.IsGenericType)
            {
                string name = String.Format("T{0}", General.GetClassName(type.Name, true));
                CodeType fCt = this._codeTypes.FirstOrDefault(fnd => fnd.ClassName.Equals(name, StringComparison.CurrentCultureIgnoreCase));
                if (fCt != null)
                {
                    if (createTypeIfNotExist)
                        fCt.AddToForwardDeclaration();
                    return fCt.ClassName;
                }
                else if (this._functionPointers.Find(fnd => fnd.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase)) != null)
                {
                    name += "_1";
                    fCt = this._codeTypes.FirstOrDefault(fnd => fnd.ClassName.Equals(name, StringComparison.CurrentCultureIgnoreCase));
                    if (fCt != null)
                    {
                        if (createTypeIfNotExist)
                            fCt.AddToForwardDeclaration();
                        return fCt.ClassName;
                    }
                }

                if (createTypeIfNotExist)
                {
                    fCt = new CodeType(this, new TypeInfo() { ClassName = name, Selected = true, Type = type });
                    fCt.IsUnknownClass = true;
                    this._codeTypes.Add(fCt);
                }
                return name;
            }

            // Object, void and generic types that reach this point map to the base object.
            return "TClrBaseObject";
        }

        /// <summary>
        /// Maps a framework type to the CNClrLib unit that holds its wrapper. The checks use
        /// substring matching and run in order, so "System." is only the last fallback. An empty
        /// string means there is no matching unit.
        /// </summary>
        public string GetFrameworkCorUnit(Type type)
        {
            // Types without a full name, such as generic parameters, have no unit.
            if (type.FullName == null)
                return "";

            // For example, "System.Collections.Generic.List`1" reaches the Collections check
            // before the final "System." check and gives CNClrLib.Collections, while
            // "System.String" matches only the last check and gives CNClrLib.System.
            string fullName = type.FullName;
            if (fullName.Contains("Microsoft.CSharp.") || fullName.Contains("VallaRel.CSharp."))
                return "CNClrLib.CSharp";
            else if (fullName.Contains("Microsoft.SqlServer.") || fullName.Contains("VallaRel.SqlServer."))
                return "CNClrLib.SqlServer";
            else if (fullName.Contains("Microsoft.VisualBasic.") || fullName.Contains("VallaRel.VisualBasic."))
                return "CNClrLib.VisualBasic";
            else if (fullName.Contains("Microsoft.Win32.") || fullName.Contains("VallaRel.Win32."))
                return "CNClrLib.Win32";
            else if (fullName.Contains("System.CodeDom.") || fullName.Contains("VallaRel.CodeDom."))
                return "CNClrLib.CodeDom";
            else if (fullName.Contains("System.Collections.") || fullName.Contains("VallaRel.Collections."))
                return "CNClrLib.Collections";
            else if (fullName.Contains("System.ComponentModel.") || fullName.Contains("VallaRel.ComponentModel."))
                return "CNClrLib.ComponentModel";
            else if (fullName.Contains("System.Configuration.") || fullName.Contains("VallaRel.Configuration."))
                return "CNClrLib.Configuration";
            else if (fullName.Contains("System.Data.") || fullName.Contains("VallaRel.Data."))
                return "CNClrLib.Data";
            else if (fullName.Contains("System.Deployment.") || fullName.Contains("VallaRel.Deployment."))
                return "CNClrLib.Deployment";
            else if (fullName.Contains("System.Device.") || fullName.Contains("VallaRel.Device."))
                return "CNClrLib.Device";
            else if (fullName.Contains("System.Diagnostics.") || fullName.Contains("VallaRel.Diagnostics."))
                return "CNClrLib.Diagnostics";
            else if (fullName.Contains("System.DirectoryServices.") || fullName.Contains("VallaRel.DirectoryServices."))
                return "CNClrLib.DirectoryServices";
            else if (fullName.Contains("System.Drawing.") || fullName.Contains("VallaRel.Drawing."))
                return "CNClrLib.Drawing";
            else if (fullName.Contains("System.Dynamic.") || fullName.Contains("VallaRel.Dynamic."))
                return "CNClrLib.Dynamic";
            else if (fullName.Contains("System.EnterpriseServices.") || fullName.Contains("VallaRel.EnterpriseServices."))
                return "CNClrLib.EnterpriseServices";
            else if (fullName.Contains("System.IdentityModel.") || fullName.Contains("VallaRel.IdentityModel."))
                return "CNClrLib.IdentityModel";
            else if (fullName.Contains("System.IO.") || fullName.Contains("VallaRel.IO."))
                return "CNClrLib.IO";
            else if (fullName.Contains("System.Linq.") || fullName.Contains("VallaRel.Linq."))
                return "CNClrLib.Linq";
            else if (fullName.Contains("System.Management.") || fullName.Contains("VallaRel.Management."))
                return "CNClrLib.Management";
            else if (fullName.Contains("System.Media.") || fullName.Contains("VallaRel.Media."))
                return "CNClrLib.Media";
            else if (fullName.Contains("System.Messaging.") || fullName.Contains("VallaRel.Messaging."))
                return "CNClrLib.Messaging";
            else if (fullName.Contains("System.Net.") || fullName.Contains("VallaRel.Net."))
                return "CNClrLib.Net";
            else if (fullName.Contains("System.Numerics.") || fullName.Contains("VallaRel.Numerics."))
                return "CNClrLib.Numerics";
            else if (fullName.Contains("System.Printing.") || fullName.Contains("VallaRel.Printing."))
                return "CNClrLib.Printing";
            else if (fullName.Contains("System.Resources.") || fullName.Contains("VallaRel.Resources."))
                return "CNClrLib.Resources";
            else if (fullName.Contains("System.Runtime.") || fullName.Contains("VallaRel.Runtime."))
                return "CNClrLib.Runtime";
            else if (fullName.Contains("System.Security.") || fullName.Contains("VallaRel.Security."))
                return "CNClrLib.Security";
            else if (fullName.Contains("System.ServiceModel.") || fullName.Contains("VallaRel.ServiceModel."))
                return "CNClrLib.ServiceModel";
            else if (fullName.Contains("System.ServiceProcess.") || fullName.Contains("VallaRel.ServiceProcess."))
                return "CNClrLib.ServiceProcess";
            else if (fullName.Contains("System.Speech.") || fullName.Contains("VallaRel.Speech."))
                return "CNClrLib.Speech";
            else if (fullName.Contains("System.Text.") || fullName.Contains("VallaRel.Text."))
                return "CNClrLib.Text";
            else if (fullName.Contains("System.Threading.") || fullName.Contains("VallaRel.Threading."))
                return "CNClrLib.Threading";
            else if (fullName.Contains("System.Timers.") || fullName.Contains("VallaRel.Timers."))
                return "CNClrLib.Timers";
            else if (fullName.Contains("System.Transactions.") || fullName.Contains("VallaRel.Transactions."))
                return "CNClrLib.Transactions";
            else if (fullName.Contains("System.Web.") || fullName.Contains("VallaRel.Web."))
                return "CNClrLib.Web";
            else if (fullName.Contains("System.Windows.") || fullName.Contains("VallaRel.Windows."))
                return "CNClrLib.Windows";
            else if (fullName.Contains("System.Xaml.") || fullName.Contains("VallaRel.Xaml."))
                return "CNClrLib.Xaml";
            else if (fullName.Contains("System.Xml.") || fullName.Contains("VallaRel.Xml."))
                return "CNClrLib.Xml";
            else if (fullName.Contains("System."))
                return "CNClrLib.System";

            // Only names that contain none of the fragments checked above get here.
            return "";
        }
        #endregion

        /// <summary>
        /// Set to true to indicate that the unit should contain warning directives
        /// </summary>
        internal void SetWarningDirectives()
        { this._addWarningDirective = true; }
        /// <summary>
        /// Queues a type for the component registration unit. GenerateCodes calls it on the
        /// top-level unit for every type of each child unit.
        /// </summary>
        internal void RegisterComponent(CodeType codeType)
        {
            // Non-static types are always added. Static types are added only if they are not there
            // yet.
            if (!codeType.IsStatic || !this._compRegistrations.Contains(codeType))
            {
                this._compRegistrations.Add(codeType);
            }
        }

        /// <summary>
        /// Gets the delphi Enum name specified for a given type.
        /// </summary>
        /// <param name="type">The type fom which to obtain the given name</param>
        /// <returns>The enum name</returns>
        public string GetEnumName(Type etype)
        {
            // This also records the enum in _enumTypes, so naming an enum anywhere is enough to
            // have it declared in the enum unit.
            this.CreateToEnum(etype);
            string enumName = General.GetNonKeywordName(General.GetName(etype.Name));
            bool typeExists;
            // Appends "_" until "T" plus the name no longer matches a class: a child unit checks
            // its parent's classes and a top-level unit checks all its child units' classes. For
            // example, with a class TColor in a child unit, the enum Color becomes Color_ and its
            // type TColor_. The result depends on the class lists at the time of the call.
            while (true)
            {
                if (this.ParentUnit != null)
                {
                    if (this.ParentUnit._codeTypes.Find(fnd => fnd.ClassName == "T" + enumName) == null)
                    {
                        break;
                    }
                }
                else
                {
                    typeExists = false;
                    foreach (CodeUnit u in this.ChildUnits)
                    {
                        if (u._codeTypes.Find(fnd => fnd.ClassName == "T" + enumName) != null)
                        {
                            typeExists = true;
                            break;
                        }
                    }
                    if(!typeExists)
                    {
                        break;
                    }
                }

                enumName += "_";
            }
            return enumName;
        }

        /// <summary>
        /// Gives the Delphi default literal for a type: "[]" for a set, an enum cast of 0,
        /// 0/false/'' for mapped simple types, and nil for objects.
        /// </summary>
        public string GetDelphiDataTypeValue(Type type)
        {
            // A type that this unit already emits decides first: enums by their flag style, and
            // any other emitted type gives nil.
            CodeType cType = this._codeTypes.Find(fnd => fnd.Type == type);
            if (cType != null)
            {
                if (cType.Type.IsEnum)
                {
                    if (General.EnumTypeAsBitFlags(cType.Type))
                        return "[]";
                    else
                        return string.Format("{0}(0)", cType.ClassName);
                }
                else
                    return "nil";
            }

            // By-ref types are replaced by their underlying type through GetProperType before the
            // enum and mapping checks.
            string typeName = type.Name;
            if (typeName.EndsWith("&"))
            {
                typeName = typeName.Replace("&", "");
                type = General.GetProperType(type);
            }
            
            // The enum literal uses the same names as GetDataType: "[]" for an empty flag set, or
            // a cast of 0 to the T-prefixed enumeration.
            if (type.IsEnum)
            {
                if (General.EnumTypeAsBitFlags(type))
                    return string.Format("[]");
                else
                    return string.Format("T{0}(0)", GetEnumName(type));
            }

            if (General.DataTypeMappings.ContainsKey(typeName))
            {
                if (type == typeof(int) || type == typeof(DateTime) || type == typeof(short) || type == typeof(long)
                    || type == typeof(float) || type == typeof(uint) || type == typeof(ushort) || type == typeof(ulong)
                    || type == typeof(double) || type == typeof(byte) || type == typeof(sbyte))
                    return "0";
                else if (type == typeof(bool))
                    return "false";
                else if (type == typeof(string))
                    return "''";
                else if (type == typeof(bool))
                    return "false";
                else
                    return "null";
            }

            // Anything without a simple mapping, including wrapper types from other units, gets
            // nil.
            return "nil";
        }
       
        /// <summary>
        /// All units of a split set share the parent's constant table, so each constant is defined
        /// once, in the parent's type names unit.
        /// </summary>
        public string GetTypeFullNameConst(Type type)
        {
            if (this.ParentUnit != null)
                return this.ParentUnit._codeTypeNames.GetTypeNameConst(type);
            else
                return this._codeTypeNames.GetTypeNameConst(type);
        }

        /// <summary>
        /// Gives the Delphi expression that passes a parameter on: wrapper objects are passed
        /// through GetDefaultIntf, enums through their Values array or ToOleEnum, and simple types
        /// as they are.
        /// </summary>
        public string GetParameterName(System.Reflection.ParameterInfo p)
        {
            // objName is the default: object parameters are passed through their default
            // interface.
            string objName = string.Format("{0}({1})", "GetDefaultIntf", GetMemberName(p.Name));
            // pName, the renamed bare name, is used for values that can be passed directly.
            string pName = GetMemberName(p.Name);

            Type type = p.ParameterType;
            string typeName = type.Name;
            // A by-ref type without a full name is passed by its bare name.
            if (typeName.EndsWith("&"))
            {
                typeName = typeName.Replace("&", "");
                if (type.FullName != null)
                    type = type.Assembly.GetType(type.FullName.Replace("&", ""));
                else return pName;
            }

            // Pointers, constructed generic names and generic parameters go through
            // GetDefaultIntf, which matches GetDataType mapping them to TClrBaseObject.
            if (typeName.EndsWith("*") || typeName.Contains("<")) return objName;
            if (p.ParameterType.IsGenericParameter) return objName;
            if (type.IsEnum)
            {
                // Flag enums are turned from a set into a value with ToOleEnum; other enums index
                // the Values array. For example, when GetEnumName gives Color and the parameter is
                // Value, the result is "ColorValues[Value]".
                if (General.EnumTypeAsBitFlags(type))
                    return string.Format("ToOleEnum({0})", GetMemberName(p.Name));
                else
                    return string.Format("{0}Values[{1}]", GetEnumName(type), GetMemberName(p.Name));
            }
            if (General.IsInbuiltType(type))
                return pName;

            if (General.DataTypeMappings.ContainsKey(typeName))
                return pName;

            // Core types used as framework interfaces pass the bare name; core types that have
            // generated wrappers pass the default interface.
            Type cType = General.GetCorLibType(type);
            if (cType != null)
            {
                this._addWarningDirective = true;
                if (this.TypeAssembly.UseClrFramework || cType.Namespace.IndexOf(".") == -1)
                    return GetMemberName(p.Name);
                else
                    return objName;
            }

            // Types emitted by this unit, or by another unit when references are included, are
            // wrapper objects.
            if (this._codeTypes.Find(fnd => fnd.Type == General.GetProperType(type)) != null)
                return objName;
            if (this.UnitCollection.IncludeTypeReference && this.UnitCollection.List.Cast<CodeUnit>().FirstOrDefault(fnd => fnd._codeTypes.Find(tfnd => tfnd.Type == General.GetProperType(type)) != null) != null)
                return objName;
            // A generic type with a known base interface is already an interface value and is
            // passed as it is.
            if (General.IsGeneric(type))
            {
                Type baseType = General.GetBaseInterface(type);
                if (baseType != null)
                {
                    return pName;
                }
            }
            else if (type.IsGenericParameter)
            {
                return pName;
            }
            
            // Every path from here returns objName, so any remaining type is passed as an object.
            if (type.FullName != null)
            {
                Type _type = this.TypeAssembly.Assembly.GetType(type.FullName);
                if (_type != null)
                {
                    if (_type.IsPublic || _type.IsNestedPublic)
                    {
                        return objName;
                    }
                }
            }

            return objName;
        }

        /// <summary>
        /// Gives the Delphi expression that wraps a returned value. An empty string means no
        /// wrapping is needed. Like GetDataType, it can register types that are not yet known.
        /// </summary>
        public string GetBoxingName(Type type)
        {
            string typeName = type.Name;
            if (typeName.EndsWith("&"))
            {
                typeName = typeName.Replace("&", "");
                // With no FullName it falls back to "_ClrObject", as in GetDataType.
                if (type.FullName != null)
                    type = type.Assembly.GetType(type.FullName.Replace("&", ""));
                else return "_ClrObject";
            }

            // Convert void type to empty string
            if (type == typeof(void))
                return string.Empty;

            // Pointer types are wrapped in the base object class.
            if (typeName.EndsWith("*")) return "TClrBaseObject.Create";

            // Return the proper delphi type if the type is one.
            if (type.IsEnum)
            {
                // As in GetDataType, each enum met is recorded so that the enum unit declares it.
                Type enumType = this._enumTypes.Find(fnd => fnd == type);
                if (enumType == null)
                {
                    this._enumTypes.Add(type);
                    enumType = type;
                }

                // Flag enums are converted with the OleEnumAs function that the enum unit
                // generates; other enums are cast to their T-prefixed enumeration.
                if (General.EnumTypeAsBitFlags(enumType))
                    return string.Format("OleEnumAs{0}", GetEnumName(enumType));
                else
                    return string.Format("T{0}", GetEnumName(enumType));
            }

            // Mapped simple types and inbuilt types need no wrapping, so the value is used as it
            // is.
            if (General.DataTypeMappings.ContainsKey(typeName))
            {
                return string.Empty;
            }

            if (General.IsInbuiltType(type))
                return string.Empty;

            Type cType = General.GetCorLibType(type);
            if (cType != null)
            {
                this._addWarningDirective = true;
                // Framework interfaces are cast by name; core types with generated wrappers are
                // wrapped only if this unit already has that wrapper, otherwise the lookup falls
                // through.
                if (this.TypeAssembly.UseClrFramework || cType.Namespace.IndexOf(".") == -1)
                    return "_" + cType.Name;
                else
                {
                    string className = string.Format("T{0}", General.GetClassName(type.Name, true));
                    CodeType _fCodeType = this._codeTypes.Find(fnd => fnd.ClassName == className);
                    if (_fCodeType != null)
                        return string.Format("{0}.Create", _fCodeType.ClassName); 
                }
            }

            // Known types are wrapped by calling the class constructor, for example "TFoo.Create".
            CodeType codeType = this._codeTypes.Find(fnd => fnd.Type == General.GetProperType(type));
            if (codeType != null)
                return string.Format("{0}.Create", codeType.ClassName);
            if (this.UnitCollection.IncludeTypeReference)
            {
                CodeUnit unit = this.UnitCollection.List.Cast<CodeUnit>().FirstOrDefault(fnd => fnd._codeTypes.Find(tfnd => tfnd.Type == General.GetProperType(type)) != null);
                // Same rule against circular uses as in GetDataType.
                if (unit != null && unit.UnitName != this.UnitName && !unit._uses.Contains(this.UnitName))
                {
                    // Another unit's type is wrapped through its class after that unit is added to
                    // the uses list, under the same check against circular uses as GetDataType.
                    AddUsesClause(unit.UnitName);
                    codeType = unit._codeTypes.Find(fnd => fnd.Type == General.GetProperType(type));
                    return string.Format("{0}.Create", codeType.ClassName);
                }
            }
            // A generic type with a base interface returns the bare interface name without
            // ".Create". Otherwise a class is created here and is not marked as unknown, unlike
            // the matching branch of GetDataType.
            if (General.IsGeneric(type))
            {
                Type baseType = General.GetBaseInterface(type);
                if (baseType != null)
                {
                    return baseType.Name;
                }
                else
                {
                    string name = string.Format("T{0}", General.GetGenericName(type.Name));
                    CodeType fCt = this._codeTypes.FirstOrDefault(fnd => fnd.ClassName == name);
                    if (fCt != null)
                        return string.Format("{0}.Create", fCt.ClassName);
                    else
                    {
                        CodeType ct = new CodeType(this, new TypeInfo() { ClassName = name, Selected = true, Type = type });
                        this._codeTypes.Add(ct);
                        return string.Format("{0}.Create", ct.ClassName);
                    }
                }
            }
            // Public types of the source assembly get a real wrapper. Unlike GetDataType, this
            // forward-declares before loading details and does not check the member count.
            Type _type = null;
            if (type.FullName != null)
                _type = this.TypeAssembly.Assembly.GetType(type.FullName);
            if (_type != null)
            {
                if (_type.IsPublic || _type.IsNestedPublic)
                {
                    string name = string.Format("T{0}", General.GetClassName(_type.Name, true));
                    CodeType fCt = this._codeTypes.FirstOrDefault(fnd => fnd.ClassName == name);
                    if (fCt != null)
                        return string.Format("{0}.Create", fCt.ClassName);
                    else
                    {
                        if (_type.IsArray)
                            fCt = new CodeTypeArray(this, new TypeInfo() { ClassName = name, Selected = true, Type = _type });
                        else
                            fCt = new CodeType(this, new TypeInfo() { ClassName = name, Selected = true, Type = _type });
                        fCt.AddToForwardDeclaration();
                        fCt.TypeInfo.LoadTypeDetails();
                        this._codeTypes.Add(fCt);

                        return string.Format("{0}.Create", fCt.ClassName);
                    }
                }
            }
            // Other concrete, non-generic types become unknown stubs. The returned class name
            // keeps the casing of a match that was found while ignoring case.
            if (type != typeof(object) && type != typeof(void) && !type.IsGenericType)
            {
                string name = string.Format("T{0}", General.GetClassName(type.Name, true));
                CodeType fCt = this._codeTypes.FirstOrDefault(fnd => fnd.ClassName.Equals(name, StringComparison.CurrentCultureIgnoreCase));
                if (fCt != null)
                    return string.Format("{0}.Create", fCt.ClassName);
                else
                {
                    fCt = new CodeType(this, new TypeInfo() { ClassName = name, Selected = true, Type = type });
                    fCt.IsUnknownClass = true;
                    this._codeTypes.Add(fCt);
                    
                    return string.Format("{0}.Create", fCt.ClassName);
                }
            }
            // Object, generic and any remaining types are wrapped in the base object class.
            return "TClrBaseObject.Create";
        }

        /// <summary>
        /// Looks up the type in this assembly, then among the generated types, then in the other
        /// units when type references are included. The loop stops at the first assembly match and
        /// returns it.
        /// </summary>
        public TypeInfo GetTypeInfo(Type _elementType)
        {
            // The unit's own assembly is asked first.
            TypeInfo info = TypeAssembly.GetTypeInfo(_elementType);
            if (info != null)
            {
                return info;
            }

            // Next come the types this unit emits, including ones added on demand that the
            // assembly knows nothing about.
            CodeType codeType = this._codeTypes.Find(fnd => fnd.Type == General.GetProperType(_elementType));
            if (codeType != null)
                return codeType.TypeInfo;
            if (this.UnitCollection.IncludeTypeReference)
            {
                // Each unit is asked first through its assembly and then through its emitted
                // types.
                foreach (CodeUnit unit in this.UnitCollection.List)
                {
                    info = unit.TypeAssembly.GetTypeInfo(_elementType);
                    if (info != null)
                    {
                        break;
                    }

                    codeType = unit._codeTypes.Find(fnd => fnd.Type == General.GetProperType(_elementType));
                    if (codeType != null)
                        return codeType.TypeInfo;
                }
                // info holds the assembly match, or null if no unit had one.
                return info;
            }
            else
                return null;
        }

        /// <summary>
        /// True when values of the type are handled as wrapper objects and not as simple values or
        /// enums.
        /// </summary>
        public bool IsTypeCorObjectOrInherit(Type type)
        {
            if (type == typeof(void))
                return false;

            // Only the name loses the "&"; the type itself stays the by-ref type for the checks
            // below.
            string typeName = type.Name;
            if (typeName.EndsWith("&"))
            {
                typeName = typeName.Replace("&", "");
            }


            // Enums are handled as values, not as wrapper objects.
            if (type.IsEnum)
                return false;

            if (General.DataTypeMappings.ContainsKey(typeName))
            {
                return false;
            }

            // Core types that map to framework interfaces are not wrapper objects, while those
            // with generated wrappers are.
            Type cType = General.GetCorLibType(type);
            if (cType != null)
            {
                this._addWarningDirective = true;
                if (this.TypeAssembly.UseClrFramework || cType.Namespace.IndexOf(".") == -1)
                    return false;
                else
                    return true;
            }

            // Types emitted by this or another referenced unit are wrapper objects.
            if (this._codeTypes.Find(fnd => fnd.Type == General.GetProperType(type)) != null)
                return true;
            if (this.UnitCollection.IncludeTypeReference && this.UnitCollection.List.Cast<CodeUnit>().FirstOrDefault(fnd => fnd._codeTypes.Find(tfnd => tfnd.Type == General.GetProperType(type)) != null) != null)
                return true;

            // Pointers count as objects, in line with their TClrBaseObject mapping.
            if (typeName.EndsWith("*")) return true;

            // A generic type with a base interface is an interface value; any other generic type
            // gets a wrapper class.
            if (General.IsGeneric(type))
            {
                Type baseType = General.GetBaseInterface(type);
                if (baseType != null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            
            // Without a full name, for example for generic parameters, the type is not treated as
            // an object.
            if (type.FullName == null)
                return false;

            // Every path from here returns true.
            Type _type = this.TypeAssembly.Assembly.GetType(type.FullName);
            if (_type != null)
            {
                if (_type.IsPublic || _type.IsNestedPublic)
                    return true;
            }
            return true;
        }
        
        /// <summary>
        /// Creates the definition syntax for a delegate
        /// </summary>
        /// <param name="eInfo">The eventinfo object for the event</param>
        /// <param name="codeType">The code type</param>
        /// <param name="functionPtrName">The name of the function pointer.</param>
        /// <returns></returns>
        public string GenerateDelphiFunctionPointer(EventInfo eInfo, CodeType codeType, string functionPtrName)
        {
            StringBuilder sb = new StringBuilder();
            // The delegate's Invoke method carries the signature that the pointer type has to
            // match.
            MethodInfo mInfo = eInfo.EventHandlerType.GetMethod("Invoke");
            // A separate parameter list bound to the given type renders the Delphi parameters.
            CodeParameters cParams = new CodeParameters(new CodeMethods(codeType));
            cParams.AddRange(mInfo.GetParameters());
            // A void Invoke becomes a procedure and any other return type a function followed by
            // ": " and the mapped return type. " of Object;" makes it a method pointer. The
            // GetDataType call may register the return type as well.
            sb.Append("\t" + functionPtrName + " = " + (mInfo.ReturnType == typeof(void) ? "procedure" : "function") + cParams.GetParamsCode(true, true, null));
            if (mInfo.ReturnType != typeof(void))
            {
                sb.Append(": " + this.GetDataType(mInfo.ReturnType));
            }
            sb.AppendLine(" of Object;");
            return sb.ToString();
        }

        /// <summary>
        /// Gets the definition of the function pointer type that is compatible with the delegate associated with this method.
        /// </summary>
        /// <param name="eInfo">The EventInfo object</param>
        /// <param name="codeType">The codeType obejct</param>
        /// <returns></returns>
        public string GetDelphiFunctionPointerDefinition(EventInfo eInfo, CodeType codeType)
        {
            // One function pointer type per delegate type. An empty result means the definition
            // was already emitted.
            FunctionPointer _fnptr = _functionPointers.Find(fnd => fnd.EventType == eInfo.EventHandlerType);
            if (_fnptr != null)
            {
                return string.Empty;
            }

            // One counter serves both loops, so suffixes keep rising from where the class name
            // loop stopped.
            int evtNameRepeatCount = 0;
            string evtDefFormat = String.Format("T{0}", General.GetNonGenericName(eInfo.EventHandlerType.Name));
            string tmpName = evtDefFormat;
            // Finds a base name that does not clash with a class name by appending "_<n>".
            while (_codeTypes.Find(fnd => fnd.ClassName.Equals(tmpName, StringComparison.CurrentCultureIgnoreCase)) != null)
            {
                // The suffixes pile up: with classes TFoo and TFoo_1 both present, TFoo becomes
                // TFoo_1 and then TFoo_1_2.
                evtNameRepeatCount++;
                tmpName = tmpName + "_" + evtNameRepeatCount.ToString();
            }
            evtDefFormat = tmpName;
            string evtName = evtDefFormat;

            // If the base name is already taken by a pointer with another signature, the next try
            // is the base plus "_" and the next counter value, for example TFoo_1 when no class
            // clash happened.
            while (true)
            {
                // The definition is rebuilt for each candidate because the name is part of its
                // text.
                string strdef = GenerateDelphiFunctionPointer(eInfo, codeType, evtName);
                string definitionOnly = General.GetObjectDefinitionOnly(strdef);
                // A pointer with the same signature under another name is reused, so no duplicate
                // type is declared.
                _fnptr = this._functionPointers.Find(fnd => fnd.GetObjectDefinitionOnly().Equals(definitionOnly.Trim(), StringComparison.CurrentCultureIgnoreCase));
                if (_fnptr != null)
                {
                    return string.Empty;
                }
                _fnptr = this._functionPointers.Find(fnd => fnd.Name.Equals(evtName, StringComparison.CurrentCultureIgnoreCase));
                if (_fnptr == null)
                {
                    // Registers the new pointer, so later calls for the same delegate type return
                    // empty and the text is emitted only once.
                    _fnptr = new FunctionPointer() { Name = evtName, EventType = eInfo.EventHandlerType, Definition = strdef };
                    _functionPointers.Add(_fnptr);
                    break;
                }
                else
                {
                    evtNameRepeatCount++;
                    evtName = String.Format("{0}_{1}", evtDefFormat, evtNameRepeatCount);
                }
            }
            // The loop ends only through the break, with the new pointer set.
            if (_fnptr != null)
                return _fnptr.Definition;
            return string.Empty;
        }

        /// <summary>
        /// Works out the name that GetDelphiFunctionPointerDefinition would assign, without
        /// registering it.
        /// </summary>
        private string GetDelphiFunctionPointerNameInternal(EventInfo eInfo, CodeType codeType)
        {
            // Follows the same steps as GetDelphiFunctionPointerDefinition but adds nothing, so
            // repeated calls before registration give the same name.
            FunctionPointer _fnptr = _functionPointers.FirstOrDefault(fnd => fnd.EventType == eInfo.EventHandlerType);
            if (_fnptr != null)
            {
                return _fnptr.Name;
            }

            int evtNameRepeatCount = 0;
            string evtDefFormat = String.Format("T{0}", General.GetNonGenericName(eInfo.EventHandlerType.Name));
            string tmpName = evtDefFormat;
            while (_codeTypes.Find(fnd => fnd.ClassName.Equals(tmpName, StringComparison.CurrentCultureIgnoreCase)) != null)
            {
                evtNameRepeatCount++;
                tmpName = tmpName + "_" + evtNameRepeatCount.ToString();
            }
            evtDefFormat = tmpName;
            string evtName = evtDefFormat;


            while (true)
            {
                string strdef = GenerateDelphiFunctionPointer(eInfo, codeType, evtName);
                string definitionOnly = General.GetObjectDefinitionOnly(strdef);
                // A pointer with the same signature is reported by its existing name, matching the
                // reuse rule of the definition method.
                _fnptr = this._functionPointers.FirstOrDefault(fnd => fnd.GetObjectDefinitionOnly().Equals(definitionOnly.Trim(), StringComparison.CurrentCultureIgnoreCase));
                if (_fnptr != null)
                {
                    return _fnptr.Name;
                }
                _fnptr = this._functionPointers.FirstOrDefault(fnd => fnd.Name.Equals(evtName, StringComparison.CurrentCultureIgnoreCase));
                if (_fnptr == null)
                {
                    return evtName;
                }
                else
                {
                    evtNameRepeatCount++;
                    evtName = String.Format("{0}_{1}", evtDefFormat, evtNameRepeatCount);
                }
            }
        }

        /// <summary>
        /// Finds the pointer name for an event's delegate: first by delegate type, then by
        /// signature, and finally by predicting a new name. It does not register anything.
        /// </summary>
        public string GetDelphiFunctionPointerName(EventInfo eInfo, CodeType codeType)
        {
            FunctionPointer _fnptr = _functionPointers.FirstOrDefault(fnd => fnd.EventType == eInfo.EventHandlerType);
            if (_fnptr == null)
            {
                // The name is left empty so that only the signature part is compared, and the
                // match is made by suffix.
                string definitionOnly = General.GetObjectDefinitionOnly(this.GenerateDelphiFunctionPointer(eInfo, codeType, string.Empty));
                _fnptr = _functionPointers.FirstOrDefault(fnd => fnd.GetObjectDefinitionOnly().EndsWith(definitionOnly.Trim(), StringComparison.CurrentCultureIgnoreCase));
                if (_fnptr != null)
                {
                    return _fnptr.Name;
                }

                // With no match, the name that GetDelphiFunctionPointerDefinition would assign is
                // predicted.
                return this.GetDelphiFunctionPointerNameInternal(eInfo, codeType);
            }
            return _fnptr.Name;
        }

        /// <summary>
        /// Skips types already listed, types whose class name is already declared, and unknown
        /// classes, since those get stub declarations.
        /// </summary>
        public void AddToForwardDeclaration(CodeType codeType)
        {
            if (!this._forwardDecTypes.Contains(codeType))
            {
                if (this._forwardDecTypes.Find(fnd => fnd.ClassName == codeType.ClassName) == null)
                {
                    if (!codeType.IsUnknownClass)
                    {
                        // The flag on the type mirrors its presence in the list;
                        // RemoveToForwardDeclaration clears both.
                        codeType.ForwardDeclaration = true;
                        this._forwardDecTypes.Add(codeType);
                    }
                }
            }
        }
        /// <summary>
        /// Undoes AddToForwardDeclaration. Unknown classes are skipped, as they are when adding.
        /// </summary>
        public void RemoveToForwardDeclaration(CodeType codeType)
        {
            if (this._forwardDecTypes.Contains(codeType))
            {
                if (!codeType.IsUnknownClass)
                {
                    codeType.ForwardDeclaration = false;
                    this._forwardDecTypes.Remove(codeType);
                }
            }
        }
        /// <summary>
        /// Replaces the uses list with the three base units. Each constructor calls it before
        /// anything can add entries.
        /// </summary>
        private void AddDefaultUses()
        {
            this._uses = new List<string>() { "CNClrLib.Host", "CNClrLib.Core", "CNClrLib.Host.Utils"};
        }
        public string GetMemberName(string memberName)
        {
            memberName = General.GetNonKeywordName(memberName);
            // Member names that collide with a CLR core type interface such as "_Foo" are renamed
            // to "_oFoo".
            if (this.TypeAssembly.UseClrFramework && this._cnCorTypes.Find(fnd => ("_" + fnd.Name).Equals(memberName, StringComparison.CurrentCultureIgnoreCase)) != null)
            {
                // For example, "_Type" becomes "_oType" when that list holds a type named Type.
                // The comparison ignores case, and Substring(1) drops the leading underscore.
                memberName = "_o" + memberName.Substring(1);
            }

            return memberName;
        }
        #region Private Members
        /// <summary>
        /// Enums from the System namespace come from CNClrLib.Enums. Any other enum makes a
        /// separate "&lt;Unit&gt;Enums" unit be generated.
        /// </summary>
        private void AnalyseEnumerations()
        {
            // The flag is reset first, so it reflects only the enums known at this call.
            this._generateEnumUnit = false;
            if (this._enumTypes.Count > 0)
            {
                // The namespace must equal "System" exactly, so enums in System.IO and similar
                // namespaces count as outside System.
                List<Type> enumTypes = this._enumTypes.FindAll(fnd => fnd.Namespace == "System");
                if (enumTypes.Count > 0)
                {
                    AddUsesClause("CNClrLib.Enums");
                }

                // For example, with 3 recorded enums of which 1 is in System, 3 > 1 holds and the
                // separate enum unit is generated.
                if (this._enumTypes.Count > enumTypes.Count)
                {
                    this._generateEnumUnit = true;
                    this._enumUnitName = string.Format("{0}Enums", General.GetProperUnitName(this.TypeAssembly.UnitName));
                    AddUsesClause(this._enumUnitName);
                }
            }
        }

        /// <summary>
        /// Adds the uses entries that the type name constants need: the shared TypeNames unit when
        /// core object constants were used, and this unit's own constants unit.
        /// </summary>
        private void AnalyseTypeFullNames()
        {
            if (this._codeTypeNames.Count > 0)
            {
                if (this._codeTypeNames.CorObjectConstUsed)
                {
                    AddUsesClause("CNClrLib.TypeNames");
                }
                AddUsesClause(this._codeTypeNames.UnitName);
            }
        }
        #endregion
        /// <summary>
        /// Builds the full Delphi unit text. Class declarations and implementations are generated
        /// before the header because generating them can add uses entries, forward declarations,
        /// enum types and type name constants that the header then has to contain.
        /// </summary>
        public StringBuilder GenerateCodes()
        {
            // _afterDeclaration collects the class declarations, afterImplementation the event
            // handler section and _UnitImplCode the implementation section; all are joined into
            // _UnitCode at the end.
            StringBuilder _UnitCode = new StringBuilder();
            StringBuilder _afterDeclaration = new StringBuilder();
            StringBuilder afterImplementation = new StringBuilder();
            StringBuilder _UnitImplCode = new StringBuilder();

            // A child unit gets the enum unit and type name constants from its parent, so it has
            // to use the parent's units.
            if (this.ParentUnit != null)
            {
                if (this.ParentUnit._generateEnumUnit)
                {
                    AddUsesClause(this.ParentUnit._enumUnitName);
                }
                if (this.ParentUnit._codeTypeNames.CorObjectConstUsed)
                {
                    AddUsesClause("CNClrLib.TypeNames");
                }
                AddUsesClause(this.ParentUnit._codeTypeNames.UnitName);
            }
            else
            {
                // The top-level unit registers the types of its child units, so one registration
                // unit covers the whole split set.
                foreach (CodeUnit cu in this.ChildUnits)
                {
                    foreach (CodeType ct in cu.CodeTypes)
                    {
                        this.RegisterComponent(ct);
                    }
                }
            }

            // Count is read on every pass, so types that mapping calls append while declarations
            // are built get declared too.
            for (int i = 0; i < this._codeTypes.Count; i++)
            {
                // A cancel returns incomplete text, and SaveFileContents then writes nothing
                // because Cancelled stays set.
                this.OnDetailImportProcess(this._codeTypes.Count, i + 1, "Generating Class Definitions...");
                if (this.Cancelled)
                    return _UnitCode;
                if (!this._codeTypes[i].IsUnknownClass)
                {
                    // Types with events are forward-declared so that the event handler section,
                    // which comes before the class declarations, can refer to them.
                    if (this._codeTypes[i].TypeInfo.Events.Count > 0)
                    {
                        this._codeTypes[i].AddToForwardDeclaration();
                    }

                    // In a split set, the top-level unit emits the event method pointers for
                    // itself and for every child unit. It does this once for each of its own known
                    // types, so the child pointers are appended again on every pass.
                    if (this.IsSplitUnit && this.ParentUnit == null)
                    {
                        afterImplementation.Append(this._codeTypes[i].Events.GetEventMethodPointers(false));
                        foreach (CodeUnit cu in this.ChildUnits)
                        {
                            for (int c = 0; c < cu._codeTypes.Count; c++)
                            {
                                afterImplementation.Append(cu._codeTypes[c].Events.GetEventMethodPointers(false));
                            }
                        }
                    }
                    // Unknown classes get no declaration here; GenerateUnknownClasses writes their
                    // stubs.
                    _afterDeclaration.Append(this._codeTypes[i].GenerateDeclaration().ToString());
                }
            }

            // The event handler section goes in front of the class declarations, so the handler
            // types are declared before the classes that use them.
            if (afterImplementation.Length > 0)
            {
                afterImplementation.Insert(0, "\n\n{\tEvent Handlers\t}\n\n");
                _afterDeclaration.Insert(0, afterImplementation.ToString());
            }

            _afterDeclaration.AppendLine();
            // The implementation pass runs after all declarations, so any types that the
            // declarations added are implemented as well.
            for (int i = 0; i < this._codeTypes.Count; i++)
            {
                this.OnDetailImportProcess(this._codeTypes.Count, i + 1, "Generating Class Implementations...");
                if (this.Cancelled)
                    return _UnitCode;

                if (!this._codeTypes[i].IsUnknownClass)
                    _UnitImplCode.Append(this._codeTypes[i].GenerateImplementation().ToString());
            }

            // Only the top-level unit writes the initialization section, which also sets
            // _assemblyID and adds the assembly constants.
            if (this.ParentUnit == null)
            {
                _UnitImplCode.AppendLine(this.GenerateUnitInitializationAndFinalization().ToString());
            }

            // Enum and type name analysis must run after all declarations and implementations,
            // since those add to the enum list and the type name constants; running it earlier
            // would leave uses entries out.
            this.AnalyseEnumerations();
            if (this._codeTypeNames.Count > 0)
            {
                this.AnalyseTypeFullNames();
            }

            // The header is written only now, after all the analysis, so it holds every uses entry
            // and directive that generation required.
            _UnitCode.AppendLine("unit " + this.UnitName + ";").AppendLine();
            // A child unit also gets the warning directives when its parent needs them.
            if (this._addWarningDirective || (this.ParentUnit != null && ParentUnit._addWarningDirective))
            {
                _UnitCode.AppendLine("{$WARN SYMBOL_PLATFORM OFF}");
                _UnitCode.AppendLine("{$WARN HIDING_MEMBER OFF}");
            }
            _UnitCode.AppendLine().AppendLine("interface");
            _UnitCode.AppendLine("uses");
             
            // usesTmp holds the current line of the uses clause while entries are added.
            string usesTmp = "";

            for (int i = 0; i < this._uses.Count; i++)
            {
                this.OnDetailImportProcess(this._uses.Count, i + 1, "Generating Unit uses clause...");
                if (this.Cancelled)
                    return _UnitCode;

                // Wraps the uses list once a line would pass 90 characters. The 2 counts the ", "
                // separator.
                if (usesTmp.Length + this._uses[i].Length + 2 > CodeConst.MaxLine)
                {
                    // The finished line ends with ", " so that the list continues on the next
                    // line.
                    _UnitCode.Append("\t").Append(usesTmp).AppendLine(", ");
                    usesTmp = "";
                }

                if (usesTmp != "")
                {
                    usesTmp += ", ";
                }

                usesTmp += this._uses[i];
            }

            // The last line ends with ";", which closes the uses clause.
            if(usesTmp != "")
                _UnitCode.Append("\t").Append(usesTmp).AppendLine(";");

            _UnitCode.AppendLine().AppendLine("type");
            // Forward declarations come before the unknown class stubs and the full declarations,
            // so classes can refer to each other in any order.
            if (this._forwardDecTypes.Count > 0)
            {
                _UnitCode.AppendLine("{ Forward Declarations }").AppendLine();
                foreach (CodeType ct in this._forwardDecTypes)
                {
                    // The call passes zero counts and no text, so it mainly gives handlers a
                    // chance to cancel.
                    this.OnDetailImportProcess(0, 0, "");
                    if (this.Cancelled)
                        return _UnitCode;
                    if (!ct.IsUnknownClass)
                        _UnitCode.AppendLine("\t" + ct.ClassName + " = Class;");
                }
            }
            // Forward declarations come first, then the unknown class stubs, then the event
            // handler section and the full class declarations.
            _UnitCode.Append(GenerateUnknownClasses());
            _UnitCode.Append(_afterDeclaration.ToString());


            // Only the top-level unit declares the assembly getter in the interface; child units
            // do not have one.
            if (this.ParentUnit == null)
                _UnitCode.AppendLine(string.Format("function {0}: {1};", this.GetAssemblyFunctionName(), "TClrAssembly")).AppendLine();


            _UnitCode.AppendLine("implementation").AppendLine();

            if (this.ParentUnit == null)
            {
                // The getter returns the assembly registered under the ID constant in the
                // initialization section.
                _UnitCode.AppendLine(string.Format("function {0}: {1};", this.GetAssemblyFunctionName(), "TClrAssembly"));
                _UnitCode.AppendLine("begin");
                // Relies on _assemblyID set by GenerateUnitInitializationAndFinalization, which
                // runs earlier only for units without a parent.
                _UnitCode.AppendLine("\tResult := TClrAssembly.GetRegisterAssembly(" + this._assemblyID + ");");
                _UnitCode.AppendLine("end;").AppendLine().AppendLine();
            }

            // The implementation text, including the top-level unit's initialization section, goes
            // after the getter.
            _UnitCode.Append(_UnitImplCode.ToString());
            _UnitCode.AppendLine("end.");
            return _UnitCode;
        }

        /// <summary>
        /// Must run before the unit header is written. It sets the assembly ID read by the assembly
        /// getter function and may add uses entries and type name constants.
        /// </summary>
        private StringBuilder GenerateUnitInitializationAndFinalization()
        {
            StringBuilder _UnitCodeInit = new StringBuilder();
            _UnitCodeInit.AppendLine();
            _UnitCodeInit.AppendLine("initialization");
            

            eLoadOption _loadOption = this.TypeAssembly.LoadOption;
            // Only file-based options rewrite the stored path; other options keep FullNameOrPath
            // as it was given.
            switch (_loadOption)
            {
                case eLoadOption.fileLocation:
                case eLoadOption.EXELocation:
                    {
                        // CodeBase is a URI, so the path is unescaped to turn sequences such as
                        // %20 back into plain characters.
                        UriBuilder uri = new UriBuilder(this.TypeAssembly.Assembly.CodeBase);
                        string path = Uri.UnescapeDataString(uri.Path);
                        string file = Path.GetFileName(path);
                        // With EXELocation only the file name is kept, so the assembly is found
                        // next to the executable. This also overwrites FullNameOrPath on the
                        // shared TypeAssembly.
                        if (this.TypeAssembly.LoadOption == eLoadOption.EXELocation)
                            this.TypeAssembly.FullNameOrPath = file;
                        else
                            this.TypeAssembly.FullNameOrPath = path;
                    }
                    break;
            }
            
           
            // For example, a unit named "My.Lib" gives "sC_MyLib_Asm_ID". Dots are removed so the
            // result is a valid Delphi identifier.
            this._assemblyID = string.Format("sC_{0}_Asm_ID", this.UnitName.Replace(".", ""));
            // A new GUID is created on each call, so every generation run gives the assembly a
            // fresh registration ID.
            CodeTypeName _codeTypeID = new CodeTypeName() { FullName = Guid.NewGuid().ToString(), Name = this._assemblyID, Type = null, MoveTop = true };
            // The second constant holds the path, full name or WSDL location, and its name differs
            // for WSDL; for unit "My.Lib" it is "sC_MyLib_sC_WSDLLocation" or
            // "sC_MyLib_sC_AssemblyPath".
            CodeTypeName _codeAssemblyPath = new CodeTypeName() { FullName = this.TypeAssembly.FullNameOrPath, Name = string.Format(this.TypeAssembly.LoadOption == eLoadOption.WSDL ? "sC_{0}_sC_WSDLLocation" : "sC_{0}_sC_AssemblyPath", this.UnitName.Replace(".", "")), Type = null, MoveTop = true };
            
            // Both constants go into this unit's type name table, which makes the table non-empty,
            // so GenerateCodeAndSave writes the type names unit.
            this._codeTypeNames.Add(_codeTypeID);
            this._codeTypeNames.Add(_codeAssemblyPath);
            // For unit My.Lib loaded from a file, the finished line is
            // "TClrAssembly.RegisterAssembly(sC_MyLib_Asm_ID, sC_MyLib_sC_AssemblyPath,
            // ltfileLocation);".
            _UnitCodeInit.Append("\tTClrAssembly.RegisterAssembly(" + _codeTypeID.Name + ", " + _codeAssemblyPath.Name + ", ");
            
            switch (_loadOption)
            {
                case eLoadOption.GACByFullName:
                case eLoadOption.GACByPartialName:
                case eLoadOption.fileLocation:
                    _UnitCodeInit.Append(string.Format("lt{0}", this.TypeAssembly.LoadOption));
                    break;
                // EXELocation is registered with the fileLocation load type, because only the
                // stored path differs.
                case eLoadOption.EXELocation:
                    _UnitCodeInit.Append(string.Format("lt{0}", eLoadOption.fileLocation));
                    break;
                case eLoadOption.WSDL:
                    _UnitCodeInit.Append(string.Format("lt{0}", this.TypeAssembly.LoadOption));
                    break;
            }

            // Only WSDL registration passes a SOAP version as an extra argument.
            if (this.TypeAssembly.LoadOption == eLoadOption.WSDL)
            {
                // WSDL registration also needs these two units, added here before the header is
                // written.
                AddUsesClause("CNClrLib.EnumTypes");
                AddUsesClause("CNClrLib.EnumArrays");
                _UnitCodeInit.AppendLine(", " + string.Format("pn{0}", this.TypeAssembly.SoapVersion) + ");");
            }
            else
            {
                _UnitCodeInit.AppendLine(");");
            }
            
            return _UnitCodeInit;
        }

        /// <summary>
        /// Records an enum type once; duplicates are detected by Type equality.
        /// </summary>
        public void CreateToEnum(Type propertyType)
        {
            if (!this._enumTypes.Contains(propertyType))
            {
                this._enumTypes.Add(propertyType);
            }
        }

        /// <summary>
        /// GenerateCodes has to run before the enum check and the constant count below, because it
        /// sets those values.
        /// </summary>
        public void GenerateCodeAndSave()
        {
            // The main unit is saved as UnitName plus ".pas" in the save directory.
            this.SaveFileContents(Path.Combine(this._saveDirectory, this.UnitName + ".pas"), this.GenerateCodes());
            if (this._generateEnumUnit)
            {
                this.GenerateEnumCodesAndSave();
            }

            // Constants and registrations are written only by the top-level unit, since child
            // units use the parent's.
            if (this.ParentUnit == null)
            {
                if (this._codeTypeNames.Count > 0)
                {
                    this.GenerateTypeNameConstantsAndSave();
                }

                if (this.TypeAssembly.GenerateComponent && this._compRegistrations.Count > 0)
                {
                    this.GenerateCompRegistrationsAndSave();
                }
            }
        }

        /// <summary>
        /// Writes the enum unit. For each recorded enum it declares a TOleEnum alias with hex
        /// constants, a Delphi enumeration, and a Values array that maps each member to its
        /// constant; flag enums also get a set type and conversion functions.
        /// </summary>
        public void GenerateEnumCodesAndSave()
        {
            try
            {
                StringBuilder _UnitCode = new StringBuilder();
                _UnitCode.AppendLine("unit " + this._enumUnitName + ";").AppendLine();
                _UnitCode.AppendLine("{$WARN BOUNDS_ERROR OFF}").AppendLine();
                _UnitCode.AppendLine("interface").AppendLine();
                _UnitCode.AppendLine("uses");
                // Only ActiveX is used, which supplies TOleEnum. The directive picks the
                // namespaced unit name on newer compilers.
                _UnitCode.AppendLine("\t{$IF CompilerVersion > 22}\n\tWinapi.ActiveX \n{$ELSE}\n\tActiveX \n{$IFEND};").AppendLine();

                // declarations, constValues and constFlsValues collect the three sections in enum
                // order; funcSignature and funcImpl hold the OleEnumAs functions, and the lists
                // ending in 1 hold the ToOleEnum overloads.
                List<string> declarations = new List<string>();
                List<string> enumTypes = new List<string>();
                List<string> constValues = new List<string>();
                List<string> constFlsValues = new List<string>();
                List<string> enumNames = new List<string>();

                List<string> funcSignature = new List<string>();
                List<string> funcImpl = new List<string>();
                List<string> funcSignature1 = new List<string>();
                List<string> funcImpl1 = new List<string>();

                int iCount = 0;
                // The GetEnumName calls in this loop add nothing to the list, since every enum
                // passed to them is already in it.
                foreach (Type tenum in this._enumTypes)
                {
                        
                    try
                    {
                        iCount++;
                        this.OnDetailImportProcess(this._enumTypes.Count, iCount, "Generating Enumeration Types...");
                        if (this.Cancelled)
                            return;

                        Type tmpType = tenum;
                        // Enums with the same name, compared without case, are declared once. The
                        // bit-flags variant is preferred so the set helpers get generated.
                        var sameNamedEnums = this._enumTypes.FindAll(fnd => fnd.Name.Equals(tenum.Name, StringComparison.CurrentCultureIgnoreCase));
                        if (sameNamedEnums.Count > 1)
                        {
                            Type t = sameNamedEnums.Find(fnd => General.EnumTypeAsBitFlags(fnd));
                            if (t != null)
                                tmpType = t;
                        }
                        // The alias line also serves as the duplicate key, so an enum whose name
                        // was already declared, ignoring case, is skipped. Generic enums are
                        // skipped as well.
                        string decEnum = string.Format("{0}{1}{2}{3}", "\t", this.GetEnumName(tmpType), " = ", "TOleEnum" + ";");
                        if (!declarations.Contains(decEnum, StringComparer.CurrentCultureIgnoreCase) && !tmpType.IsGenericType)
                        {
                            // Replaces enumTypes with this enum's member identifiers and enumNames
                            // with its qualified constant names, so each enum's lists stand alone.
                            string constValue = this.GetDelphiEnumValues(tmpType, out enumTypes, out enumNames);
                            if (constValue.Trim() != string.Empty)
                            {
                                declarations.Add("type");
                                declarations.Add(decEnum);
                                declarations.Add("const");
                                declarations.Add(constValue);

                                string enumType = string.Format("\tT{0} = ", this.GetEnumName(tmpType));
                                enumType += "\n\t(\n";
                                enumType += string.Join(", \r\n", enumTypes).TrimEnd();
                                enumType += "\n\t);\n";
                                // Flag enums also get a set type and two functions that convert
                                // between a TOleEnum value and that set.
                                if (General.EnumTypeAsBitFlags(tmpType))
                                {
                                    enumType += string.Format("\tT{0}_Set = Set of T{0};\n", this.GetEnumName(tmpType));
                                    funcSignature.Add(string.Format("function OleEnumAs{0}({0}: TOleEnum) : T{0}_Set;", this.GetEnumName(tmpType)));

                                    string enumImpl = string.Format("function OleEnumAs{0}({0}: TOleEnum) : T{0}_Set;", this.GetEnumName(tmpType));
                                    enumImpl += "\nvar";
                                    enumImpl += "\n\toFlag: T{0};".Replace("{0}", this.GetEnumName(tmpType));
                                    enumImpl += "\n\toOrd : Integer;";
                                    enumImpl += "\nbegin";
                                    enumImpl += "\n\tResult:= [];";
                                    // Bit i of the ordinal maps to the i-th enum member. For
                                    // example, 5 gives members 0 and 2.
                                    enumImpl += "\n\toOrd := Ord({0});\n\tfor oFlag:= Low(T{0}) to High(T{0}) do\n\t\tif oOrd and(1 shl ord(oFlag)) > 0 then Include(Result, oFlag);".Replace("{0}", this.GetEnumName(tmpType));
                                    enumImpl += "\nend;";
                                    funcImpl.Add(enumImpl);

                                    // ToOleEnum is declared Overload because each flag enum gets
                                    // its own version with a different set type.
                                    funcSignature1.Add(string.Format("function ToOleEnum(Flags: T{0}_Set) : TOleEnum; Overload;", this.GetEnumName(tmpType)));

                                    string enumImpl1 = string.Format("function ToOleEnum(Flags: T{0}_Set) : TOleEnum;", this.GetEnumName(tmpType));
                                    enumImpl1 += "\nvar";
                                    enumImpl1 += "\n\toFlag: T{0};".Replace("{0}", this.GetEnumName(tmpType));
                                    enumImpl1 += "\nbegin";
                                    // ToOleEnum starts from zero and ORs in the Values entry of
                                    // every member that is in the set.
                                    enumImpl1 += "\n\tResult := $0000000;\n\tfor oFlag:= Low(T{0}) to High(T{0}) do\n\t\tif oFlag in Flags then\n\t\t\tResult := Result or {0}Values[oFlag];".Replace("{0}", this.GetEnumName(tmpType));
                                    enumImpl1 += "\nend;\n";
                                    funcImpl1.Add(enumImpl1);
                                }

                                constValues.Add(enumType);

                                // The Values array is indexed by the enumeration and maps each
                                // member back to its hex constant; GetParameterName uses it for
                                // enums that are not flags.
                                enumType = string.Format("\t{0}Values: array[T{0}] of TOleEnum =", this.GetEnumName(tmpType));
                                enumType += "\n\t(\n";
                                enumType += string.Join(", \r\n", enumNames).TrimEnd();
                                enumType += "\n\t);\n";

                                constFlsValues.Add(enumType);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }

                // Items in each section are joined with "\n\r", and the sections are written in
                // the order type aliases and constants, enumerations, then Values arrays.
                _UnitCode.AppendLine(string.Join("\n\r", declarations.ToArray())).AppendLine("type").AppendLine(string.Join("\n\r", constValues.ToArray())).AppendLine("const").AppendLine().AppendLine(string.Join("\n\r", constFlsValues.ToArray())).AppendLine();
                // Only flag enums produce functions; without any, the implementation section stays
                // empty.
                if (funcSignature.Count > 0)
                {
                    // The signatures go in the interface section, before "implementation", so
                    // other units can call them.
                    _UnitCode.AppendLine().AppendLine(string.Join("\n\r", funcSignature1.ToArray())).AppendLine(string.Join("\n\r", funcSignature.ToArray()));
                    _UnitCode.AppendLine().AppendLine("implementation").AppendLine().AppendLine(string.Join("\n\r", funcImpl1.ToArray())).AppendLine(string.Join("\n\r", funcImpl.ToArray()));
                }
                else
                {
                    _UnitCode.AppendLine().AppendLine("implementation");
                }
                _UnitCode.AppendLine().AppendLine("end.");

                this.SaveFileContents(Path.Combine(this._saveDirectory, this._enumUnitName + ".pas"), _UnitCode);

            }
            catch (Exception Exc)
            {
                throw Exc;
            }
        }

        /// <summary>
        /// Writes the type name constants unit under the name given by the constants object.
        /// </summary>
        public void GenerateTypeNameConstantsAndSave()
        {
            this.SaveFileContents(Path.Combine(this._saveDirectory, this._codeTypeNames.UnitName + ".pas"), _codeTypeNames.GenerateTypeNameConstants());
        }

        /// <summary>
        /// Writes the component registration unit under the name given by the registrations object.
        /// </summary>
        public void GenerateCompRegistrationsAndSave()
        {
            this.SaveFileContents(Path.Combine(this._saveDirectory, this._compRegistrations.UnitName + ".pas"), _compRegistrations.GenerateRegisteredComponents());
        }
        #endregion

        /// <summary>
        /// Writes a one-line stub class for each unknown type: TClrArray is the base for arrays and
        /// TClrBaseObject for everything else. It returns empty on cancel.
        /// </summary>
        private string GenerateUnknownClasses()
        {
            StringBuilder _ut = new StringBuilder();
            // The heading is written only when at least one unknown class exists.
            if (this._codeTypes.FindAll(cfnd => cfnd.IsUnknownClass).Count > 0)
                _ut.AppendLine().AppendLine("{\tUnknown Classes\t}").AppendLine();
            for (int i = 0; i < this._codeTypes.Count; i++)
            {
                this.OnDetailImportProcess(this._codeTypes.Count, i + 1, "Generating Unknown Classes...");
                if (this.Cancelled)
                    return string.Empty;

                if (this._codeTypes[i].IsUnknownClass)
                {
                    _ut.Append("\t" + this._codeTypes[i].ClassName + " = class(");
                    if (this._codeTypes[i].Type.IsArray)
                        _ut.Append("TClrArray");
                    else if (General.IsEventArgs(this._codeTypes[i].Type))
                        _ut.Append("TClrBaseObject");
                    else
                        _ut.Append("TClrBaseObject");
                    _ut.AppendLine(");");
                }
            }
            return _ut.ToString();
        }

        /// <summary>
        /// Gets the Delphi enumeration values from the enum time
        /// </summary>
        /// <param name="enumType">The enum type</param>
        /// <param name="enumTypeNames">Outputs the delphi enumeration constances</param>
        /// <param name="enumTypeArray">Outputs enumeration names in array format</param>
        /// <returns>Returns delphi enumeration array</returns>
        private string GetDelphiEnumValues(Type enumType, out List<string> enumTypeNames, out List<string> enumTypeArray)
        {
            StringBuilder enumTypeDef = new StringBuilder();
            enumTypeNames = new List<string>();
            enumTypeArray = new List<string>();
            
            string EnumName = GetEnumName(enumType);
            
            // Enum.GetValues returns the values sorted by unsigned magnitude, so the Delphi
            // enumeration follows value order rather than declaration order.
            foreach (Enum enumMember in Enum.GetValues(enumType))
            {
                string IndEnumName = enumMember.ToString();
                
                // Enum.ToString gives a comma list when several names share a value; the last name
                // is used.
                if (IndEnumName.Contains(","))
                {
                    var tmpEnumParts = IndEnumName.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    IndEnumName = tmpEnumParts[tmpEnumParts.Length - 1].Trim();
                }

                // Counts earlier qualified names that contain this one, ignoring case. For
                // example, a second member Red in enum Color finds Color_Red once and becomes
                // Red_0, and a third finds two names and becomes Red_1.
                int repeatCount = this._enumNames.FindAll(fd => General.Contains(fd, EnumName + "_" + IndEnumName, StringComparison.CurrentCultureIgnoreCase)).Count;
                // A repeated member name gets a counter suffix. The first repeat gets "_0".
                if (repeatCount > 0)
                    IndEnumName = IndEnumName + "_" + (repeatCount - 1);
                this._enumNames.Add(EnumName + "_" + IndEnumName);

                // Produces a line like "\tColor_Red = $00000001;". Enum.Format with "x" gives hex
                // digits padded to the width of the enum's underlying type.
                string enumVal = string.Format("\t{0}_{1} = ${2};", EnumName, IndEnumName, 
                    Enum.Format(enumMember.GetType(), enumMember, "x"));
                if (!General.Contains(enumTypeDef.ToString(), enumVal, StringComparison.CurrentCultureIgnoreCase))
                {
                    string EnumPrfx = General.GetUpperCharsInLower(EnumName);
                    // The Delphi identifiers are built from the lowercase initials of the enum
                    // name. Identifiers that are already used get the enum name and a count added.
                    if (this._enumNamesList.Contains(EnumPrfx+IndEnumName, StringComparer.CurrentCultureIgnoreCase))
                    {
                        // With prefix p and member Red, a clash when one earlier identifier
                        // contains pRed turns the prefix into p + "Color_1", which gives the
                        // identifier "pColor_1Red".
                        EnumPrfx = string.Format("{0}{1}_{2}",EnumPrfx, EnumName, this._enumNamesList.FindAll(fd => General.Contains(fd, EnumPrfx + IndEnumName, StringComparison.CurrentCultureIgnoreCase)).Count);
                    }
                    this._enumNamesList.Add(EnumPrfx + IndEnumName);
                    enumTypeDef.AppendLine(enumVal);
                    enumTypeNames.Add(string.Format("\t\t{0}{1}", EnumPrfx, IndEnumName));
                    enumTypeArray.Add(string.Format("\t\t{0}_{1}", EnumName, IndEnumName));
                }
            }

            // An enum with no members still gets a single None value, so the Delphi enum type and
            // the array are not empty.
            if(enumTypeDef.Length == 0)
            {
                enumTypeNames.Add(string.Format("\t\t{0}{1}", General.GetUpperCharsInLower(EnumName), "None"));
                enumTypeArray.Add(string.Format("\t\t{0}_{1}", EnumName, "None"));
                enumTypeDef.AppendLine(string.Format("\t{0}_{1} = ${2};", EnumName, "None", "00000000"));
            }

            return enumTypeDef.ToString();
        }

        /// <summary>
        /// Does nothing after cancellation, so no partial unit gets written.
        /// </summary>
        private void SaveFileContents(string FileName, StringBuilder UnitContents)
        {
            if (this.Cancelled)
                return;
            // StreamWriter replaces any existing file of that name and writes with its default
            // UTF-8 encoding.
            using (StreamWriter sw = new StreamWriter(FileName))
            {
                sw.Flush();
                // WriteLine adds a line break after the unit text.
                sw.WriteLine(UnitContents);
                sw.Close();
            }
        }

        /// <summary>
        /// Notify Progress Bar for the total types and the index of the action
        /// </summary>
        /// <param name="totalTypes">Total types that will be parsed</param>
        /// <param name="currenctType">The type being parsed</param>
        private void OnDetailImportProcess(int totalTypes, int currenctType, string processDescrption)
        {
            // Without a handler, Cancelled keeps its current value.
            if (DetailImportProcess != null)
            {
                DetailsImportProcessEventArg arg = new DetailsImportProcessEventArg(totalTypes, currenctType, processDescrption);
                this.DetailImportProcess(this, arg);
                // Handlers cancel generation by setting Cancelled on the argument. The value is
                // copied into this unit.
                this.Cancelled = arg.Cancelled;
            }
        }

        /// <summary>
        /// Adds "_1" when a function pointer already has the name, ignoring case; GetDataType
        /// follows the same rule when it looks classes up.
        /// </summary>
        internal string GetClassName(string className)
        {
            if (this._functionPointers.Find(fnd => fnd.Name.Equals(className, StringComparison.CurrentCultureIgnoreCase)) != null)
                className += "_1";

            return className;
        }

        /// <summary>
        /// For example, "Abc.Defgh.Item" becomes "GetABCDefItemAssembly": the leading parts are cut
        /// to 3 characters, the first is upper-cased, and the last part is kept whole. The name is
        /// cached after the first call.
        /// </summary>
        private string GetAssemblyFunctionName()
        {
            if (string.IsNullOrEmpty(this._assemblyName))
            {
                string name = this.UnitName.Replace(".", "_");
                string[] parts = name.Split(new char[] { '_' });
                // A name with no dots or underscores is kept whole, so "MyLib" gives
                // GetMyLibAssembly. Underscores that are already in the unit name split parts too.
                if (parts.Length > 1)
                {
                    string shortName = string.Empty;
                    for (int i = 0; i < parts.Length - 1; i++)
                    {
                        if (i == 0)
                            parts[i] = parts[i].ToUpper();

                        if (parts[i].Length > 3)
                            shortName += parts[i].Substring(0, 3);
                        else
                            shortName += parts[i];
                    }
                    shortName += parts[parts.Length - 1];
                    name = shortName;
                }
                this._assemblyName = string.Format("Get{0}Assembly", name);
            }

            return this._assemblyName;
        }

        /// <summary>
        /// Adds one entry to the uses clause. An entry can be a whole text block, such as the
        /// compiler version switch for ActiveX.
        /// </summary>
        public void AddUsesClause(string useName)
        {
            // The last argument presumably makes the match ignore case; entries already present
            // are not added again.
            if (!General.Contains(this._uses, useName, true))
            {
                this._uses.Add(useName);
            }
        }
    }
}
