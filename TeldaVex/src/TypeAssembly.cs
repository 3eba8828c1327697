/*
 * Holds one assembly and the list of its public types to import, each stored as a TypeInfo with a
 * generated class name. LoadTypeInfo walks the assembly's types sorted by name, and AddTypes
 * filters and names each one, then recurses into nested types. GetTypeInfo looks entries up by
 * Type after stripping any by-ref marker. The read-only properties forward to Assembly and return
 * empty or false defaults while it is unset; the Browsable and ReadOnly attributes control how a
 * property grid shows each property. TypeDetail is a plain holder for a member with its name,
 * details and a selection flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace TeldaVex
{
    /// <summary>
    /// Assembly Type Details
    /// </summary>
    public class TypeAssembly
    {
        public TypeAssembly()
        {
               // The list starts empty and its setter is private, so only this class can replace
               // it.
               TypeInfo = new List<TeldaVex.TypeInfo>();

        }

        /// <summary>
        /// Assembly
        /// </summary>
        [Browsable(false)]
        public Assembly Assembly { get; set; }

        /// <summary>
        /// Assembly Filename
        /// </summary>
        [ReadOnly(true)]
        public string Name { get; set; }

        /// <summary>
        /// Unit Name in component
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// Gets Version
        /// </summary>
        public string Version
        {
            // Reads the version from the assembly's AssemblyName; with no assembly set the result
            // is an empty string rather than an exception.
            get
            {
                if (Assembly == null)
                    return string.Empty;

                return Assembly.GetName().Version.ToString();
            }

        }

        /// <summary>
        /// Gets form IL is executable?
        /// </summary>
        public AssemblyContentType ContentType
        {
            // Returns AssemblyContentType.Default when no assembly is set.
            get
            {
                if (Assembly == null)
                    return AssemblyContentType.Default; 

                return Assembly.GetName().ContentType;
            }
        }

        /// <summary>
        /// Is Assembly in GAC?
        /// </summary>
        public bool GlobalAssemblyCache
        {
            get
            {
                if (Assembly == null)
                    return false;
                return Assembly.GlobalAssemblyCache;
            }
        }

        /// <summary>
        /// Version of CLR
        /// </summary>
        public string ImageRuntimeVersion
        {
            get
            {
                if (Assembly == null)
                    return string.Empty;

                return Assembly.ImageRuntimeVersion;
            }
        }

        /// <summary>
        /// Returns false while no assembly is set.
        /// </summary>
        public bool IsFullyTrusted 
        {
            get
            {
                if (Assembly == null)
                    return false;
                return Assembly.IsFullyTrusted; 
            }
        }

        /// <summary>
        /// Is Dynamically loaded?
        /// </summary>
        public bool IsDynamic
        {
            get 
            {
                if (Assembly == null)
                    return false;
                return Assembly.IsDynamic; 
            }
        }

        /// <summary>
        /// FullName if loaded from GAC, otherwise Path.
        /// </summary>
        [ReadOnly(true)]
        public string FullNameOrPath { get; set; }

        /// <summary>
        /// Assembly load Option
        /// </summary>
        [Browsable(false)]
        public eLoadOption LoadOption { get; set; }

        /// <summary>
        /// Modified Path from lookup
        /// </summary>
        [Browsable(false)]
        public string ModifyPath { get; set; }

        /// <summary>
        /// Load option from the Path from Lookup
        /// </summary>
        [Browsable(false)]
        public eLoadOption ModifyLoadOption { get; set; }

        [Browsable(false)]
        public bool UseClrFramework { get; set; }

        [Browsable(false)]
        public bool GenerateComponent { get; set; }


        /// <summary>
        /// Types Declared in the assembly
        /// </summary>
        [Browsable(false)]
        public List<TypeInfo> TypeInfo { get; private set; }

        /// <summary>
        /// Import Source
        /// </summary>
        [ReadOnly(true)]
        public eImportType ImportType { get; set; }

        /// <summary>
        /// Soap Type
        /// </summary>
        [Browsable(false)]
        public ClrWsdlProtocolName SoapVersion { get; set; }

        /// <summary>
        /// Palette Page
        /// </summary>
        [Browsable(false)]
        public string PalettePage { get; set; }

        /// <summary>
        /// Load Type info
        /// </summary>
        public void LoadTypeInfo()
        {

            // Requires Assembly to be set, and GetTypes can throw ReflectionTypeLoadException when
            // some types fail to load. The name ordering decides which of several same-named types
            // keeps the plain class name. A second call adds nothing new, because AddTypes skips
            // types already listed.
            foreach (var t in Assembly.GetTypes().ToList().OrderBy(o => o.Name))
            {
                this.AddTypes(t);
            }
        }

        public TypeInfo GetTypeInfo(Type type)
        {
            if (TypeInfo != null)
            {
                // Compares Type objects directly, so a by-ref Foo& finds Foo's entry once
                // GetProperType strips the '&'.
                return TypeInfo.Find(fnd => fnd.Type == type.GetProperType());
            }
            return null;
        }

        void AddTypes(Type t, string details = "")
        {

            // Built-in types, generic types, enums and delegates are skipped, as are types already
            // in the list.
            if (t.IsInbuiltType())
                return;
            if (t.IsGenericType || t.IsEnum || t.IsAssignableFromDelegate())
                return;
            else
            {
                if (this.TypeInfo.Find(fnd => fnd.Type == t) != null)
                    return;
            }

            // Nested types need public nesting and top-level types must be public; a non-public
            // outer type returns here, so its nested types are never visited.
            if (t.IsNested)
            {
                if (!t.IsNestedPublic)
                    return;
            }
            else
            {
                if (!t.IsPublic)
                    return;
            }



            // Type names containing '<' are skipped.
            if (t.Name.Contains("<"))
                return;
            string newDet;

            if (t.IsEnum)
                newDet = "IsEnum";
            else
            {
                if (t.IsArray)
                    newDet = "IsArray";
                else
                {
                    if (t.IsInterface)
                        newDet = "IsInterface";
                    else
                    {
                        // Nested types arrive with "IsNestedClass"; an array or interface label
                        // takes precedence over it.
                        if (details == "")
                            newDet = "IsClass";
                        else
                            newDet = details;

                    }
                }

            }

            // The suffix counts existing entries named className or starting with className plus
            // "_", compared case-insensitively: the first TItem stays TItem, the second becomes
            // TItem_1 and the third TItem_2.
            string className = string.Format("T{0}", t.Name);
            var sameNamed = TypeInfo.FindAll(fnd => fnd.ClassName.Equals(className, StringComparison.CurrentCultureIgnoreCase)
                 || fnd.ClassName.StartsWith(className + "_", StringComparison.CurrentCultureIgnoreCase));
            if (sameNamed.Count > 0)
            {
                className = className + "_" + sameNamed.Count.ToString();
            }

            this.TypeInfo.Add(new TeldaVex.TypeInfo()
            {
                ClassName = className,
                Type = t,
                Details = newDet
            });


            //Include Nested Types
            foreach (var n in t.GetNestedTypes().ToList().OrderBy(o => o.Name))
            {
                // Nested types are named from t.Name alone, without the outer type's name, so a
                // nested type sharing a name with a top-level type gets a numeric suffix.
                AddTypes(n, "IsNestedClass");
            }
        }
    }


    /// <summary>
    /// Class to Hold Events/Params/Constructors/Properties
    /// </summary>
    public class TypeDetail
    {
        /// <summary>
        /// Member Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Member Details (Params/Class)
        /// </summary>
        public string Details { get; set; }
        /// <summary>
        /// Corrsponding Member
        /// </summary>
        public MemberInfo Member { get; set; }
        /// <summary>
        /// Is Selected to reflect
        /// </summary>
        public bool Selected { get; set; }
    }
}
