/*
 * Holds the reflected constructors of a .NET type and turns them into Pascal constructor
 * declarations and implementations for a wrapper class. Add drops any constructor whose parameters
 * match an already stored one position by position, comparing either the exact .NET type or the
 * data type the owning CodeUnit maps it to. GenerateDeclaration and GenerateImplementation walk
 * the stored list in the same order and skip repeated parameter text the same way, so the
 * interface and implementation sections stay in step. Component types get an owner-based Create
 * plus CreateInstance procedures. Other types get Create constructors, with a default one only
 * when the list is empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace TeldaVex.CodeDOM
{
    /// <summary>
    /// Codetype constructors
    /// </summary>
    public class CodeConstructors : CollectionBase, ICodeGenerator, ICodeMember
    {
        /// <summary>
        /// Items are kept here, not in the CollectionBase inner list; the members marked new below
        /// route to this list, but code holding the object as a CollectionBase or IList reaches the
        /// base class's own, separate storage.
        /// </summary>
        private List<ConstructorInfo> _list;

        #region Instance
        /// <summary>
        /// Code member constructors
        /// </summary>
        /// <param name="codeType">code type</param>
        /// <param name="bindingFlags">binding flags</param>
        public CodeConstructors(CodeType codeType, BindingFlags bindingFlags = BindingFlags.Default)
        {
            this._list = new List<ConstructorInfo>();
            CodeType = codeType;
            BindingFlags = bindingFlags;
        }
        #endregion

        #region Properties

        /// <summary>
        /// A type's binding flags
        /// </summary>
        public BindingFlags BindingFlags{ get; set; }

        /// <summary>
        /// Code type
        /// </summary>
        public CodeType CodeType { get; set; }

        /// <summary>
        /// Code unit
        /// </summary>
        public CodeUnit CodeUnit
        {
            // Uses the parent unit's own parent when one exists, otherwise the parent unit, so
            // type lookups in Add go to the outer unit of a nested pair.
            get
            {
                if (this.CodeType.ParentUnit.ParentUnit != null)
                {
                    return this.CodeType.ParentUnit.ParentUnit;
                }
                else return this.CodeType.ParentUnit;
            }
        }

        /// <summary>
        /// Count
        /// </summary>
        public new int Count => _list.Count;

        /// <summary>
        /// List
        /// </summary>
        public new IList List => _list;
        #endregion


        #region Methods
        /// <summary>
        /// Clear
        /// </summary>
        public new void Clear() { _list.Clear(); }

        /// <summary>
        /// Get enumerator
        /// </summary>
        /// <returns>IEnumerator</returns>

        public new IEnumerator GetEnumerator() { return _list.GetEnumerator(); }

        /// <summary>
        /// Remove at index
        /// </summary>
        /// <param name="index"></param>
        public new void RemoveAt(int index) { _list.RemoveAt(index); }

        /// <summary>
        /// Item ConstructorInfo
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>ConstructorInfo</returns>
        public ConstructorInfo this[int index] { get { return _list[index]; } }

        /// <summary>
        /// Add v.ConstructorInfo
        /// </summary>
        /// <param name="value">value</param>
        public void Add(ConstructorInfo value)
        {
            // Only stored constructors with the same parameter count can count as duplicates; with
            // zero parameters the loop below never runs, i stays 0 and equals the length, so a
            // second parameterless constructor is dropped.
            var constr = _list.FindAll(fnd => fnd.GetParameters().Length == value.GetParameters().Length);
            if (constr.Count > 0)
            {
                foreach(var lstConstr in constr)
                {
                    var srcTypes = value.GetParameters();
                    var dstTypes = lstConstr.GetParameters();

                    if (srcTypes.Length == dstTypes.Length)
                    {
                        // i counts positions that match; a position matches if the .NET types are
                        // equal or both map to the same data type. Example: a stored (String,
                        // Int32) and a new (String, Int64) give i = 2, and the new one is dropped,
                        // only when GetDataType returns the same value for Int32 and Int64.
                        int i = 0;
                        for(int j=0; j < dstTypes.Length; j++)
                        {
                            if (dstTypes[j].ParameterType == srcTypes[j].ParameterType)
                            {
                                i++;
                            }
                            else if(this.CodeUnit.GetDataType(dstTypes[j].ParameterType) == this.CodeUnit.GetDataType(srcTypes[j].ParameterType))
                            {
                                i++;
                            }
                        }
                        // A full match returns without adding, so the first constructor added wins
                        // and later equivalents are ignored.
                        if (i == srcTypes.Length)
                            return;
                    }
                }
             
            }
            _list.Add(value);
        }

        /// <summary>
        /// Contains method
        /// </summary>
        /// <param name="value">value</param>
        /// <returns>Boolean</returns>
        public bool Contains(ConstructorInfo value) { return _list.Contains(value); }

        /// <summary>
        /// IndexOf
        /// </summary>
        /// <param name="value">value</param>
        /// <returns>int</returns>
        public int IndexOf(ConstructorInfo value) { return _list.IndexOf(value); }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="value">value</param>
        public void Insert(int index, ConstructorInfo value) { _list.Insert(index, value); }

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="value">value</param>
        public void Remove(ConstructorInfo value) { _list.Remove(value); }
        #endregion


        #region ICodeGenerator implemented members
        /// <summary>
        /// The explicit ICodeGenerator forms are not supported; callers must use the public
        /// parameterless GenerateDeclaration and GenerateImplementation instead.
        /// </summary>
        StringBuilder ICodeGenerator.GenerateForwardDeclaration()
        {
            throw new NotSupportedException();
        }

        StringBuilder ICodeGenerator.GenerateDeclaration(AccessModifier accessModifier)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Generate declaration
        /// </summary>
        /// <returns>StringBuilder v.sb</returns>
        public StringBuilder GenerateDeclaration()
        {
            var sb = new StringBuilder();
            // Based on the stored count before repeated parameter text is skipped below, so
            // whenever two or more constructors are stored, every emitted entry gets " Overload;".
            bool overload = _list.Count > 1;
            if (this.CodeType.IsComponent)
            {
                // Component types always declare the owner-based Create, whatever the list holds;
                // the {0} slot is empty here and gets "ClassName." in the implementation.
                sb.AppendLine(string.Format("\t\tconstructor {0}Create(AOwner: TComponent); Override;",""));
            }
            else
            {
                // A default constructor is declared only when no reflected constructor was kept:
                // static types get a bare Create, others take an AObjVar OleVariant.
                if (_list.Count == 0)
                {
                    if (this.CodeType.IsStatic)
                    {
                        sb.AppendLine(string.Format("\t\tconstructor {0}Create;", ""));
                    }
                    else
                    {
                        sb.AppendLine(string.Format("\t\tconstructor {0}Create(AObjVar: OleVariant);", ""));
                    }
                }
            }
            // Holds the trimmed parameter text already written; two constructors that differ in
            // .NET types but render the same Pascal parameters would clash, so only the first is
            // emitted, in step with the check in GenerateImplementation.
            List<string> lstCreate = new List<string>();
            foreach (var constructor in _list)
            {
                var parameters = new CodeParameters(this);
                parameters.AddRange(constructor.GetParameters());
                var strParams = parameters.GetParamsCode(true);
                if (!lstCreate.Contains(strParams.Trim()))
                {
                    if (this.CodeType.IsComponent)
                    {
                        // On component types the .NET constructors become CreateInstance
                        // procedures, because Create is already the owner-based constructor.
                        sb.Append(string.Format("\t\tprocedure {0}CreateInstance{1};{2}", "", strParams, (overload ? " Overload;" : ""))); ;
                    }
                    else
                    {
                        sb.Append(string.Format("\t\tconstructor {0}Create{1};{2}", "", strParams, (overload ? " Overload;" : ""))); ;
                    }

                    // A component CreateInstance is marked Override when it has no parameters, or
                    // one parameter whose type text is "_ClrObject" (exact case) or "OleVariant"
                    // (any case); otherwise the line just ends.
                    if (this.CodeType.IsComponent)
                    {
                        if (parameters.Count == 0)
                        {
                            sb.AppendLine(" Override;");
                        }
                        else if (parameters.Count == 1)
                        {
                            var p = parameters.GetParamTypes();
                            if (p[0] == "_ClrObject" || p[0].Equals("OleVariant", StringComparison.CurrentCultureIgnoreCase))
                            {
                                sb.AppendLine(" Override;");
                            }
                            else sb.AppendLine();
                        }
                        else
                            sb.AppendLine();
                    }
                    else
                    {
                        sb.AppendLine();
                    }

                    lstCreate.Add(strParams.Trim());
                }
            }

            return sb;
        }

        /// <summary>
        /// Generate implementation
        /// </summary>
        /// <returns>StringBuilder</returns>
        public StringBuilder GenerateImplementation()
        {
            // Output follows the same branches and order as GenerateDeclaration, with each header
            // qualified by "ClassName.".
            var sb = new StringBuilder();
            if (this.CodeType.IsComponent)
            {
                sb.AppendLine(string.Format("constructor {0}Create(AOwner: TComponent); Override;", this.CodeType.ClassName+"."));
                sb.AppendLine("begin");
                sb.AppendLine(string.Format("\tinherited Create({0});", "AOwner"));
                // TypeFullName is inserted as raw text, so it must already be a valid Pascal
                // expression for the TypeName assignment.
                sb.AppendLine(string.Format("\tTypeName := {0};", this.CodeType.TypeFullName));

                sb.AppendLine("end;").AppendLine();
            }
            else
            {
                // Mirrors the default constructor declared when the list is empty; the static form
                // passes TypeFullName to the inherited Create, the other forwards AObjVar.
                if (_list.Count == 0)
                {
                    if (this.CodeType.IsStatic)
                    {
                        sb.AppendLine(string.Format("constructor {0}Create;", this.CodeType.ClassName + "."));
                        sb.AppendLine("begin");
                        sb.AppendLine(string.Format("\tinherited Create({0});", this.CodeType.TypeFullName));
                        sb.AppendLine("end;").AppendLine();
                    }
                    else
                    {
                        sb.AppendLine(string.Format("constructor {0}Create(AObjVar: OleVariant);", this.CodeType.ClassName + "."));
                        sb.AppendLine("begin");
                        sb.AppendLine(string.Format("\tinherited Create({0});", "AObjVar"));
                        sb.AppendLine("end;").AppendLine();
                    }
                }
            }

            // Applies the same duplicate filter as the declaration, so each body matches exactly
            // one declared header.
            List<string> lstCreate = new List<string>();
            foreach (var constructor in _list)
            {
                var parameters = new CodeParameters(this);
                parameters.AddRange(constructor.GetParameters());
                var strParams = parameters.GetParamsCode(true);
                if (!lstCreate.Contains(strParams.Trim()))
                {
                    if (this.CodeType.IsComponent)
                    {
                        // Directives such as Overload are left out of implementation headers; the
                        // third slot is filled with an empty string.
                        sb.AppendLine(string.Format("procedure {0}CreateInstance{1};{2}", this.CodeType.ClassName + ".", strParams, ""));
                    }
                    else
                    {
                        sb.AppendLine(string.Format("constructor {0}Create{1};{2}", this.CodeType.ClassName + ".", strParams, ""));
                    }

                    sb.AppendLine("begin");

                    // Parameterless bodies: components call the inherited CreateInstance, static
                    // types pass only TypeFullName, and other types pass TypeFullName and nil.
                    if (parameters.Count == 0)
                    {
                        if (this.CodeType.IsComponent)
                        {
                            sb.AppendLine("\tinherited CreateInstance;");
                        }
                        else
                        {
                            if (this.CodeType.IsStatic)
                                sb.AppendLine("\tinherited Create(" + this.CodeType.TypeFullName + ");");
                            else
                                sb.AppendLine("\tinherited Create(" + this.CodeType.TypeFullName + ", nil)");
                        }
                    }
                    else
                    {
                        // With parameters, the names from GetParameterNamesOnly(true) are
                        // forwarded; components add a trailing empty [] argument, other types put
                        // TypeFullName first.
                        if (this.CodeType.IsComponent)
                        {
                            sb.AppendLine("\tinherited CreateInstance(" + parameters.GetParameterNamesOnly(true) + ", []);");


                        }
                        else
                        {
                            sb.AppendLine("\tinherited Create(" + this.CodeType.TypeFullName + ", " + parameters.GetParameterNamesOnly(true) + ");");
                        }
                    }
                    sb.AppendLine("end;").AppendLine();
                    // Recorded after the body is written, so a later constructor with the same
                    // parameter text produces nothing.
                    lstCreate.Add(strParams.Trim());
                }
            }

            return sb;
        }
        #endregion
    }
}
