/*
 * Static helpers that turn .NET reflection types and names into identifiers and type names for
 * generated Delphi code. The static constructor runs once before first use, in this order: it
 * calls DelphiInfo.IsAppInstalled, fills the reserved-word and base-interface lists, extracts and
 * loads the embedded host library, hooks AssemblyResolve so later requests for that library get
 * the extracted copy, splits the MscorLibIntfDecl resource into lines and fills DataTypeMappings.
 * Type lookups such as GetCorLibType, GetCorType and IsDispatchInterface search the assembly that
 * defines ClrHost for a wrapper type whose name is derived from the .NET type name. String helpers
 * such as GetNonKeywordName, GetClassName and GetProperUnitName rewrite names to avoid reserved
 * words and special characters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClrHost = VallaRel.ClrHost;
using System.Runtime.InteropServices;
using VallaRel.License;
using System.IO;
using System.Xml.Serialization;
using System.Web.Services;
using TeldaVex.Properties;
using System.Security.Permissions;
using System.Security;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Web.Services.Description;
using System.Web.Services.Discovery;
using System.IO.Compression;
using System.Web.Services.Protocols;



namespace TeldaVex
{
    static class General
    {

        /// <summary>
        /// Each of these characters is replaced by '_' in GetNonKeywordName and GetProperUnitName;
        /// '.' is not in the set, so dotted qualifiers survive.
        /// </summary>
        static readonly char[] SpecialChars = "!@#$%^&*(){}<>`\"\\,/?~;:+=-_£¬".ToCharArray();

        /// <summary>
        /// Maps C# keywords, short CLR names and System-qualified names to target type names; keys
        /// use the default case-sensitive comparer and the dictionary is filled once by
        /// LoadDataTypeMappings.
        /// </summary>
        public static Dictionary<string, string> DataTypeMappings;

        /// <summary>
        /// Lines of the MscorLibIntfDecl resource, split on CRLF or LF; StringSplitOptions.None
        /// keeps empty lines, so line positions match the resource text.
        /// </summary>
        public static string[] MscorLibStrLines;

        /// <summary>
        /// Compared case-insensitively in GetNonKeywordName, where a match gets '_' appended; only
        /// Find is used, so repeated entries do no harm.
        /// </summary>
        static List<string> DelphiReserveWords;

        /// <summary>
        /// Searched in this order by GetBaseInterface, and the first interface the type implements
        /// is returned.
        /// </summary>
        static List<string> GenericBaseInterfaces;

        /// <summary>
        /// If any step here throws, such as LoadCNAssembly, the runtime wraps it in a
        /// TypeInitializationException and every later use of General fails the same way.
        /// </summary>
        static General()
        {

            DelphiInfo.IsAppInstalled();

            DelphiReserveWords = new List<string>()
        {"type", "interface", "unit", "uses", "implementation", "end", "dispinterface",
         "readonly", "dispid", "WordBool", "IDispatch", "WideString", "integer", "array",            
         "Inherited","In","Out","Repeat","Set","get","And","Or","Xor","Not","Default",
         "Label","File","Property","String","Constructor","Div","Shl","Shr","mod",
         "asm","object","For","record","destroy","Create","ClassName","MethodName",
         "Free","begin","","function","property","SysUtils","ActiveX","Variants",
"Classes","private","procedure","protected","public","overload","read","write",
"default","initialization","finalization","To","Goto","With","do","if","else",
"then","Result","Case","while","until","downto","Char","threadvar","ShortString",
"AnsiChar","class","raise","except","try","on","finally","as","is","of","mod",
"export","const","asm","file","stdcall","cdecl","pascal","regsiter","deprecated",
"nil","packed","program","inline","absolute","abstract","external","near",
"published","strict","exports","far","nodefault","stored","automated",
"forward","varargs","register","virtual","override","reintroduce","package",
"requires","library","platform","safecall","dynamic","","object",
"resourcestring","ClassType","toString","Threadvar","System", "break", "continue",
"True","False","","","","","","","","","","","","","",
"DisposeOf","InitInstance","CleanupInstance","ClassParent","ClassInfo","InstanceSize",
"InheritsFrom","MethodAddress","QualifiedClassName","FieldAddress","GetInterface",
"GetInterfaceEntry","GetInterfaceTable","UnitName","UnitScope","AfterConstruction",
"BeforeDestruction","Dispatch","DefaultHandler","NewInstance","FreeInstance",
"Disposed","RefCount","SafeCallException","Var","Variant","ToOleEnum",
"TClrBase","Helper","Host","TClrActivator","TClrAppDomain","TClrAssembly",
"TClrObject","TClrArray","TClrAssemblyArguments","TClrEventHandler","EClrException",
"TClrHost","TClrAppDomain","TClrAssembly","TClrBaseObject",
"GetFieldInfo","GetFieldValue","SetFieldValue","GetPropertyInfo","GetEventInfo",
"GetPropertyValue","SetPropertyValue","GetMethodInfo","InvokeMethod",
"RegisterEventCallBack","UnRegisterEventCallBack","RegisterEventCallBackDirect",
"UnRegisterEventCallBackDirect","Fields","FieldsBind","Properties",
"PropertiesByIndexA","PropertiesByIndexS","Methods","MethodsByTypes",
"MethodsByTypesA","DefaultInterface","Unwrap","DefaultInterface","",
"GetUnwrap","","","","","CNClrLib.Host","self","TClrObjectArray","GetDefaultIntf"
,"","","","","","","","","","","","","","","","","","","","","","","","","","","",
"","","","","","","","","","","","","","","","","","","","","","","","","","",
"","","","","","","","","","","","","","","","","","","","","","","","","","","",""};


            GenericBaseInterfaces = new List<string>() { "IDictionary", "IList", "IDictionaryEnumerator",
                                                        "ICollection", "IEnumerable", "IEnumerator" };
            // The library is extracted and loaded before the resolve handler is added; the handler
            // calls LoadCNAssembly again whenever the runtime asks for that library.
            LoadCNAssembly();
            AppDomain.CurrentDomain.AssemblyResolve += CNAssemblyResolve;
            // Splitting on both separators handles the resource text whether it was saved with
            // Windows or Unix line endings.
            MscorLibStrLines = Resources.MscorLibIntfDecl.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            LoadDataTypeMappings();
        }

        /// <summary>
        /// Uses Add, so a repeated key would throw ArgumentException; because keys are
        /// case-sensitive, "char" maps to "Char" while "Char" maps to "_Char", and "Object" maps to
        /// "Olevariant" while "System.Object" maps to "OleVariant".
        /// </summary>
        static void LoadDataTypeMappings()
        {
            DataTypeMappings = new Dictionary<string, string>();
            DataTypeMappings.Add("bool", "Boolean");
            DataTypeMappings.Add("Boolean", "Boolean");
            DataTypeMappings.Add("double", "Double");
            DataTypeMappings.Add("Double", "Double");
            DataTypeMappings.Add("float", "Single");
            DataTypeMappings.Add("Single", "Single");
            DataTypeMappings.Add("int", "Integer");
            DataTypeMappings.Add("Int32", "Integer");
            DataTypeMappings.Add("short", "SmallInt");
            DataTypeMappings.Add("Int16", "SmallInt");
            DataTypeMappings.Add("UInt16", "Word");
            DataTypeMappings.Add("long", "Int64");
            DataTypeMappings.Add("Int64", "Int64");
            DataTypeMappings.Add("string", "String");
            DataTypeMappings.Add("String", "String");
            DataTypeMappings.Add("DateTime", "TDateTime");
            DataTypeMappings.Add("Object", "Olevariant");
            DataTypeMappings.Add("object", "Olevariant");
            DataTypeMappings.Add("Byte", "Byte");
            DataTypeMappings.Add("byte", "Byte");
            DataTypeMappings.Add("uint", "longword");
            DataTypeMappings.Add("UInt32", "longword");
            DataTypeMappings.Add("ulong", "Largeuint");
            DataTypeMappings.Add("UInt64", "Largeuint");
            DataTypeMappings.Add("System.Boolean", "Boolean");
            DataTypeMappings.Add("System.Double", "Double");
            DataTypeMappings.Add("System.Single", "Single");
            DataTypeMappings.Add("System.Int32", "Integer");
            DataTypeMappings.Add("System.Int16", "SmallInt");
            DataTypeMappings.Add("System.Int64", "Int64");
            DataTypeMappings.Add("System.String", "String");
            DataTypeMappings.Add("System.DateTime", "TDateTime");
            DataTypeMappings.Add("System.Object", "OleVariant");
            DataTypeMappings.Add("sbyte", "Shortint");
            DataTypeMappings.Add("SByte", "Shortint");
            DataTypeMappings.Add("char", "Char");
            DataTypeMappings.Add("Char", "_Char");
        }

        /// <summary>
        /// Distinct list of items by Key
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            // Lazy filter that keeps the first element for each key and preserves source order;
            // for keys 1, 2, 1 it yields the first and second elements only.
            HashSet<TKey> seenKeys = new HashSet<TKey>();
            foreach (TSource element in source)
            {
                // HashSet.Add returns false when the key was already seen, so later duplicates are
                // skipped without a second lookup.
                if (seenKeys.Add(keySelector(element)))
                {
                    yield return element;
                }
            }
        }
        
        /// <summary>
        /// Check Item in listview as selected
        /// </summary>
        public static void CheckListViewItems(ListView lv, bool checkedItm)
        {

            // Sets Checked on every item to the same value, checking or unchecking the whole list.
            foreach (var itm in lv.Items)
            {
                (itm as ListViewItem).Checked = checkedItm;
            }
        }

        /// <summary>
        /// Set control as Double buffered
        /// </summary>
        public static void MakeControlDoubleBuffered(Control c)
        {
            // DoubleBuffered is a protected property of Control, so it can only be set from
            // outside through reflection with NonPublic | Instance binding.
            System.Reflection.PropertyInfo aProp = c.GetType().GetProperty("DoubleBuffered",
                                                                         System.Reflection.BindingFlags.NonPublic |
                                                                         System.Reflection.BindingFlags.Instance);
            // If the property is not found, the control is left unchanged and no exception is
            // raised.
            if (aProp != null)
            {
                aProp.SetValue(c, true, null);
            }
        }


        /// <summary>
        /// Type is Delegate
        /// </summary>
        public static bool IsAssignableFromDelegate(this Type type)
        {
            // True for any delegate type: its base type or the type itself derives from
            // MulticastDelegate, or it is assignable to Delegate. Types with no base type, such as
            // interfaces, fall back to the last two tests.
            return typeof(MulticastDelegate).IsAssignableFrom(type.BaseType) ||
                typeof(MulticastDelegate).IsAssignableFrom(type) || typeof(Delegate).IsAssignableFrom(type);
        }

        /// <summary>
        /// Type is Inbuilt? (Integer, char, etc..)
        /// </summary>
        public static bool IsInbuiltType(this Type type)
        {
            // Exact match against a fixed list: the listed primitives plus string, object,
            // DateTime and void. Any other type, including enums and arrays of these, returns
            // false.
            return type == typeof(int) || type == typeof(bool) || type == typeof(DateTime) || type == typeof(byte) || type == typeof(short)
                || type == typeof(long) || type == typeof(object) || type == typeof(sbyte) || type == typeof(float) || type == typeof(string)
                || type == typeof(uint) || type == typeof(UInt16) || type == typeof(ulong) || type == typeof(double) || type == typeof(void);
        }

        /// <summary>
        /// True when the type or its base type is EventArgs or derives from it.
        /// </summary>
        public static bool IsEventArgs(this Type type)
        {
            return typeof(EventArgs).IsAssignableFrom(type.BaseType) ||
            typeof(EventArgs).IsAssignableFrom(type) || typeof(EventArgs) == type;
        }

        /// <summary>
        /// True when GetCorLibType finds a wrapper type in the ClrHost assembly.
        /// </summary>
        public static bool IsCorLibType(this Type type)
        {
            return GetCorLibType(type) != null;
        }


        /// <summary>
        /// Get Corlibrary instead of Clr Assembly
        /// </summary>
        public static Type GetCorLibType(Type type)
        {

            // Built-in types have no wrapper, so they return null before any name lookup.
            if (type.IsInbuiltType())
                return null;

            Type aType;

            string CorType;

            // Generic names drop the arity suffix and a leading 'I' before "Generic" is prefixed,
            // so both IList`1 and List`1 become "GenericList", which GetCorType then resolves.
            if (type.IsGeneric())
            {
                if (type.Name.StartsWith("I"))
                {
                    CorType = string.Format("Generic{0}", type.Name.GetNonGenericName().Substring(1));
                }
                else
                {
                    CorType = string.Format("Generic{0}", type.Name.GetNonGenericName());
                }
                aType = GetCorType(CorType);
                if (aType != null)
                    return aType;
            }
            else
            {

                // FullName can be null, for example for generic type parameters, and no name can
                // be built from it.
                if (string.IsNullOrEmpty(type.FullName))
                {
                    return null;
                }

                // The first attempt is an exact full-name match in the ClrHost assembly.
                aType = typeof(ClrHost).Assembly.GetType(type.FullName);
                if (aType != null)
                    return aType;

                // Otherwise the name is rebuilt as the ClrHost namespace plus the .NET full name
                // without its first segment: System.Collections.ArrayList gives
                // "<ns>.Collections.ArrayList", and System.String[] becomes "String[]", which
                // GetClassName(false) turns into "StringArray".
                CorType = string.Format("{0}.{1}", typeof(ClrHost).Namespace,
                    type.FullName.GetTypeActualFullName().Substring(type.FullName.GetTypeActualFullName().IndexOf(".") + 1).GetClassName(false));

                // Linear, case-sensitive scan over every type in the ClrHost assembly.
                aType = typeof(ClrHost).Assembly.GetTypes().ToList().Find(fnd => fnd.FullName == CorType);

                if (aType != null)
                    return aType;

            }

            return null;


        }

        /// <summary>
        /// Is Generic type exists as inbuilt Clrhost
        /// </summary>
        public static bool IsInbuiltGenericType(this Type type)
        {
            // Derives the wrapper name exactly as GetCorLibType does for generics and reports
            // whether GetCorType finds it.
            if (!type.IsGeneric())
                return false;

            string corType;

            if (type.Name.StartsWith("I"))
            {
                corType = string.Format("Generic{0}", type.Name.GetNonGenericName().Substring(1));
            }
            else
            {
                corType = string.Format("Generic{0}", type.Name.GetNonGenericName());
            }

            return GetCorType(corType) != null;

        }

        /// <summary>
        /// Get Corlibrary type
        /// </summary>
        public static Type GetCorType(string TypeName)
        {

            // Three tries in order: a case-insensitive exact GetType; then a scan that returns the
            // first type whose full name ends in "." plus the name; otherwise the last type ending
            // in the "GenericI" variant. Any exception during the search gives null.
            try
            {
                Assembly CorAssembly = typeof(ClrHost).Assembly;
                Type aType = CorAssembly.GetType(TypeName, false, true);

                if (aType != null)
                    return aType;


                // For "GenericList" this gives "GenericIList", so an interface-style wrapper is
                // the fallback when no class-style wrapper exists.
                string TypeNameWithI = TypeName.Replace("Generic", "GenericI");

                Type aTypeWithInterface = null;

                foreach (Type T in CorAssembly.GetTypes())
                {
                    if (T.FullName.EndsWith("." + TypeName))
                    {
                        return T;
                    }
                    else
                    {
                        if (T.FullName.EndsWith("." + TypeNameWithI))
                        {
                            aTypeWithInterface = T;
                        }
                    }


                }

                return aTypeWithInterface;
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Get the type without &
        /// </summary>
        public static Type GetProperType(this Type type)
        {
            // By-ref types, whose full name ends in '&' as for ref and out parameters, are mapped
            // by name to their element type in the same assembly; "System.Int32&" gives
            // System.Int32, and a failed lookup gives null.
            if (string.IsNullOrEmpty(type.FullName))
                return type;

            if (!type.FullName.EndsWith("&"))
                return type;

            string newName = type.FullName.Replace("&", "");
            return type.Assembly.GetType(newName);
        }

        /// <summary>
        /// Get Corlibrary base Interface
        /// </summary>
        public static Type GetBaseInterface(Type genericType)
        {

            // GetInterface with ignoreCase true matches interfaces by simple name, so these plain
            // names find the non-generic IList, IDictionary and the like; null means none is
            // implemented.
            Type aType = null;

            foreach (string gen in GenericBaseInterfaces)
            {
                aType = genericType.GetInterface(gen, true);
                if (aType != null)
                    break;
            }
            return aType;
        }


        /// <summary>
        /// Get .Net Name from GenericName `
        /// </summary>
        public static string GetNonGenericName(this string GenericName)
        {
            // Cuts at the first backtick: "List`1" becomes "List"; names without one are returned
            // unchanged.
            if (GenericName.Contains("`"))
            {
                return GenericName.Substring(0, GenericName.IndexOf("`"));
            }
            return GenericName;
        }

        /// <summary>
        /// Get .Net Name from GenericName `
        /// </summary>
        public static string GetGenericName(this string GenericName)
        {
            // Replaces the arity suffix with "_Gen" and the name's last character, so
            // "Dictionary`2" becomes "Dictionary_Gen2".
            if (GenericName.Contains("`"))
            {
                return GenericName.Substring(0, GenericName.IndexOf("`")) + "_Gen" + GenericName[GenericName.Length - 1];
            }
            return GenericName;
        }


        /// <summary>
        /// Check for Enum Type has Flags Type
        /// </summary>
        public static bool EnumTypeAsBitFlags(this Type t)
        {
            // inherit is false, so only a FlagsAttribute placed on this type itself counts.
            object[] attributes = t.GetCustomAttributes(typeof(FlagsAttribute), false);
            return attributes.Length > 0;
        }

        /// <summary>
        /// Get Actual Full Type Name for .Net (Used for Nested Types It comes with '+' instead '.') 
        /// </summary>
        public static string GetTypeActualFullName(this string fullTypeName)
        {
            // Only one rewrite applies: the '+' case returns early, so "Outer+Inner&" becomes
            // "Outer.Inner&" and keeps its '&'.
            if (fullTypeName.Contains("+"))
            {
                return fullTypeName.Replace("+", ".");
            }
            if (fullTypeName.Contains("&"))
            {
                return fullTypeName.Replace("&", "");
            }

            return fullTypeName;
        }

        /// <summary>
        /// Get tool version using Assembly This gets fileversion
        /// </summary>
        public static string AssemblyProductVersion()
        {
            // get the attribute containing the app's alpha/beta/release versioning type
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyInformationalVersionAttribute), false);
            // Uses the executing assembly's informational version when present, otherwise the
            // entry assembly's Version; " [Trial Edition]" is then appended and a space prefixed,
            // so "1.2.0" becomes " 1.2.0 [Trial Edition]".
            string _productVersion = attributes.Length == 0 ? Assembly.GetEntryAssembly().GetName().Version.ToString() :
                                        ((System.Reflection.AssemblyInformationalVersionAttribute)attributes[0]).InformationalVersion;
            string IsTrialEdition = " [Trial Edition]";
            _productVersion += IsTrialEdition;


            return " " + _productVersion;

        }

        /// <summary>
        /// Validate Tool License
        /// </summary>
        public static void ValidateApplication()
        {
            // When ValidateLicense returns false, Environment.Exit ends the whole process at once
            // with exit code 0, without returning to the caller.
            ClrHost Host = new ClrHost();
            //not registered
            if (!Host.ValidateLicense(ClrLicenseType.TryVersion, "TeldaVex", ".Net Assembly Importer"))
            {
                Environment.Exit(0);
            }
        }



        /// <summary>
        /// Is Dispatchinterface
        /// </summary>
        public static bool IsDispatchInterface(this Type type, bool useFramework)
        {


            // Enums are never treated as dispatch interfaces.
            if (type.IsEnum)
            {
                return false;
            }

            var aType = GetCorLibType(type);

            // '|' binds tighter than '&&', so this reads as aType != null && (namespace has no dot
            // | useFramework): a wrapper must exist, and then either a top-level wrapper namespace
            // or useFramework makes the type a dispatch interface.
            if (aType != null && aType.Namespace.IndexOf(".") == -1 | useFramework)
            {
                return true;
            }

            // Generic types also qualify when they implement one of the base interfaces listed in
            // GenericBaseInterfaces.
            if (type.IsGeneric())
            {
                var aIntf = GetBaseInterface(type);
                if (aIntf != null)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Checks Type Name with Reserve Words. Adds '_' if duplicate found
        /// </summary>
        public static string GetNonKeywordName(this string pName)
        {

            // Null or empty input gives an empty string, which also keeps the reserved-word test
            // below from running on an empty name.
            if (string.IsNullOrEmpty(pName))
                return string.Empty;
            
            // Only the last segment is checked recursively: "System.Type" becomes "System.Type_",
            // because "Type" matches "type" case-insensitively.
            if (pName.Contains("."))
            {
                string qualifier = pName.Substring(0, pName.LastIndexOf("."));
                string lastSegment = pName.Substring(pName.LastIndexOf(".") + 1);
                pName = qualifier + "." + lastSegment.GetNonKeywordName();

            }

            // After this loop "My-Name" becomes "My_Name"; the qualifier is included in the
            // replacement.
            foreach (var s in SpecialChars)
            {
                if (pName.Contains(s))
                {
                    pName = pName.Replace(s, '_');
                }
            }

            // Find returns null when no reserved word matches; "Set" becomes "Set_" because the
            // comparison ignores case.
            if (DelphiReserveWords.Find(fnd => fnd.Equals(pName, StringComparison.CurrentCultureIgnoreCase)) != null)
            {
                pName = pName.AddUndescore();
            }

            return pName;
        }

        /// <summary>
        /// Replaces every backtick with '_', so "List`1" becomes "List_1".
        /// </summary>
        public static string GetName(this string pName)
        {
            if (string.IsNullOrEmpty(pName))
                return string.Empty;
            if (pName.Contains('`'))
            {
                pName = pName.Replace('`', '_');
            }
            return pName;
        }

        /// <summary>
        /// Returns class name of Type name with suffix 'T'
        /// </summary>
        public static string GetClassName(this string cName, bool checkKeyword = true)
        {
            // Removes '&', optionally cleans keywords, and renames arrays; no prefix is added.
            // "Int32[]" becomes "Int32Array" and "Int32[][]" becomes "Int322DimArray", where the
            // count is the number of '[' characters.
            if (cName.Contains("&"))
            {
                cName = cName.Replace("&", "");
            }


            if (checkKeyword)
                cName = cName.GetNonKeywordName();


            //array of objects need't add 'T'. But can't use begins with because it has Items
            if (cName.Contains("["))
            {
                string TypeName = cName.Substring(0, cName.IndexOf("["));
                int DimCount = cName.ToCharArray().ToList().FindAll(fnd => fnd == '[').Count;

                if (DimCount == 1)
                    cName = TypeName + "Array";
                else
                    cName = TypeName + DimCount.ToString() + "DimArray";
                return cName;
            }

            return cName;
        }

        /// <summary>
        /// Add '_' If type contains in reserved words list
        /// </summary>
        private static string AddUndescore(this string pName)
        {
            // Appends a single '_' and is called only from GetNonKeywordName after a reserved-word
            // match.
            return pName + "_";
        }

        /// <summary>
        /// Check Type is Generic?
        /// </summary>
        public static bool IsGeneric(this Type type)
        {
            // Covers both open definitions such as List`1 and closed constructed types such as
            // List<int>.
            return type.IsGenericTypeDefinition || type.IsGenericType;
        }

        /// <summary>
        /// Get Upper cased chars from string
        /// </summary>
        public static string GetUpperCharsInLower(this string s)
        {
            // Collects the uppercase letters and lowercases them: "ListView" gives "lv". With one
            // or no capitals the whole string is used, so "Items" gives "items" and an empty
            // string stays empty.
            string res = string.Empty;
            foreach (char c in s.ToCharArray())
            {
                if (char.IsUpper(c))
                {
                    res = res + c;
                }
            }
            if (res.Length <= 1)
            {
                res = s;
            }
            return res.ToLower();
        }

        /// <summary>
        /// Bypasses methods which already implemented in TObject
        /// </summary>
        public static bool ExemptMethod(this MethodInfo m)
        {
            // Exempts only the exact System.Object signatures: Equals(object) returning bool, and
            // GetHashCode, GetType and ToString with no parameters. Overloads such as
            // ToString(string) return false and are kept.
            switch (m.Name)
            {
                case "Equals":
                    ParameterInfo[] pis = m.GetParameters();
                    if (m.ReturnType == typeof(bool) && pis.Length == 1 && pis[0].ParameterType == typeof(object))
                    {
                        return true;
                    }
                    break;
                case "GetHashCode":
                    pis = m.GetParameters();
                    if (m.ReturnType == typeof(int) && pis.Length == 0)
                    {
                        return true;
                    }
                    break;
                case "GetType":
                    pis = m.GetParameters();
                    if (m.ReturnType == typeof(Type) && pis.Length == 0)
                    {
                        return true;
                    }
                    break;
                case "ToString":
                    pis = m.GetParameters();
                    if (m.ReturnType == typeof(string) && pis.Length == 0)
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// Proper Name of Unit (Keyword and Duplicate name error prevention)
        /// </summary>
        public static string GetProperUnitName(this string unitName)
        {
            // Keyword and special-character cleaning come first; then spaces become '_' and
            // leading digits are removed, so "2D Lib" becomes "D_Lib".
            unitName = GetNonKeywordName(unitName);
            if (unitName.Contains(" "))
            {
                unitName = unitName.Replace(" ", "_");
            }
            // An all-digit name ends up empty; the split below then yields one empty segment and
            // the method returns an empty string.
            while (unitName.Length > 0)
            {
                if (Char.IsDigit(unitName[0]))
                {
                    unitName = unitName.Substring(1);
                    continue;
                }
                break;
            }

            if (unitName.IndexOfAny(SpecialChars) > -1)
            {
                foreach (var s in SpecialChars)
                {
                    unitName = unitName.Replace(s, '_');
                }

                return unitName;
            }

            // Each segment after the first is joined with '_' when it ends in a digit and with '.'
            // otherwise: "My.Lib2.Core" gives "My_Lib2.Core".
            string[] strs = unitName.Split('.');
            string joinedName = String.Empty;
            foreach (var s in strs)
            {
                if (joinedName != String.Empty)
                {

                    if (Char.IsNumber(s[s.Length - 1]))
                    {
                        joinedName += "_";

                    }
                    else
                    {
                        joinedName += ".";
                    }


                }
                joinedName += s;

            }

            return joinedName;
        }

        /// <summary>
        /// Get definition for event objects
        /// </summary>
        public static string GetObjectDefinitionOnly(string eventDefinition)
        {
            // Returns the trimmed text after the first '=': "TFoo = procedure of object;" gives
            // "procedure of object;"; with no '=' the result is empty.
            string res = eventDefinition.Trim();
            if (res.Length > 0 && res.Contains("="))
            {
                return res.Substring(res.IndexOf("=") + 1).Trim();
            }
            return string.Empty;
        }


        /// <summary>
        /// Contains string ignoring case
        /// </summary>
        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            // IndexOf returns 0 for an empty toCheck, so an empty search string always counts as
            // contained.
            return source.IndexOf(toCheck, comp) >= 0;
        }

        /// <summary>
        /// Contains in list
        /// </summary>
        public static bool Contains(this List<string> list, string value, bool ignoreCase = true)
        {
            // This calls List's own Contains, because instance methods take precedence over this
            // extension; callers reach this overload only by passing ignoreCase explicitly.
            if (!ignoreCase)
                return list.Contains(value);
            else
            {
                // The ignore-case path uses ordinal comparison, so culture rules do not affect the
                // match.
                return list.Any(s => s.Equals(value, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// Load CN Assembly from Resource to temp path
        /// </summary>
        private static Assembly LoadCNAssembly()
        {
            // The embedded library is written to the temp folder unless an identical file already
            // exists there; a differing file is overwritten. Any failure is replaced by one generic
            // exception that does not carry the original as InnerException.
            try
            {

                // Check For Existence Of The File
                string fileName = Path.Combine(Path.GetTempPath(), "CNLibrary.lsm");
                // The resource name is this class's namespace followed by the library's file name,
                // which is the form used for an embedded resource's manifest name.
                string rName = typeof(General).Namespace + ".VallaRel.dll";
                // When the file exists, FileMatchesResource compares it byte by byte, so a stale
                // or partial copy from an earlier run is rewritten.
                if (!File.Exists(fileName) || !FileMatchesResource(fileName, rName))
                {
                    //File does Not exist or differs, So Get A Refrerence To OUr Resource, 
                    //Opern a FileStream And Write The Resource To It, Then Close It
                    if (File.Exists(fileName))
                        File.SetAttributes(fileName, FileAttributes.Normal);


                    //Get A Stream To The Resource In The assembly
                    Stream aStream = typeof(General).Assembly.GetManifestResourceStream(rName);
                    // File.Create truncates an existing file; its attributes were reset to Normal
                    // first because creating over a hidden or read-only file fails with an access
                    // error.
                    using (FileStream fStream = File.Create(fileName))
                    {

                        // The file is marked hidden right after creation, before the bytes are
                        // written.
                        File.SetAttributes(fileName, File.GetAttributes(fileName) | FileAttributes.Hidden);
                        //Reset The  Position On The Stream To 0 And Copy All Data Into The File
                        aStream.Seek(0, System.IO.SeekOrigin.Begin);
                        // The Seek to 0 before this line makes the copy start from the beginning
                        // of the resource.
                        aStream.CopyTo(fStream);

                    }

                }
                //Now, The DLL Exists, So Return The Assmebly That Loads It From The File
                return Assembly.LoadFrom(fileName);
            }
            catch
            {
                throw new Exception("VellaTro Runtime Library cannot be found. This Tool can be used if the .Net Runtime Library for Delphi as well as the Delphi Framework Class Library are installed.");

            }


        }

        /// <summary>
        /// Loads both the resource and the file fully into memory; they match only when their
        /// lengths and every byte are equal. It is called only when the file exists.
        /// </summary>
        private static bool FileMatchesResource(string fileName, string rName)
        {
            using (Stream rStream = typeof(General).Assembly.GetManifestResourceStream(rName))
            using (MemoryStream mStream = new MemoryStream())
            {
                rStream.CopyTo(mStream);
                return File.ReadAllBytes(fileName).SequenceEqual(mStream.ToArray());
            }
        }

        private static Assembly CNAssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Handles only requests whose display name starts with "VallaRel,", whatever the
            // version. Returning null leaves all other requests to fail normally.
            if (args.Name.StartsWith("VallaRel,", StringComparison.CurrentCultureIgnoreCase))
                return LoadCNAssembly();
            return null;
        }

    }

}
