namespace TeldaVex.CodeDOM
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Type Name constant container, will generate a external constant unit file which will be included in compiler uses
    /// </summary>
    public class CodeTypeNames : CollectionBase, ICodeGenerator
    {
        #region Private variables

        private List<CodeTypeName> _list;
        private List<string> _typeNames;
        #endregion

        #region Properties
        #region Public
        public CodeTypeNames(CodeUnit codeUnit)
        {
            _list = new List<CodeTypeName>();
            _typeNames = new List<string>();
            Unit = codeUnit;
            // Constants are grouped per top-level unit, so a nested unit uses its parent for the
            // unit name.
            if (codeUnit.ParentUnit != null)
            {
                this.ParentUnit = codeUnit.ParentUnit;
            }
            else
            {
                this.ParentUnit = codeUnit;
            }
            AnalyseTypeConst();
        }

        private string GetCodeTypeName(Type type)
        {
            string m_Name = string.Empty;
            if (string.IsNullOrEmpty(type.Namespace))
            {
                m_Name = General.GetClassName(type.Name, true);
            }
            else
            {
                // Each namespace segment is cut to its first three characters, e.g.
                // "System.Collections.Generic" gives "SysColGen", then "_" and the class name
                // follow.
                foreach (string nmsp in type.Namespace.Split('.'))
                {
                    if (nmsp.Length > 3)
                    {
                        m_Name += nmsp.Substring(0, 3);
                    }
                    else
                    {
                        m_Name += nmsp;
                    }
                }
                m_Name = m_Name + "_" + General.GetClassName(type.Name, true);
            }

            // Characters that cannot appear in a Pascal identifier are replaced; "<" and ">" both
            // become "_C_", so distinct generic names can map to the same text and rely on the
            // duplicate suffix below.
            m_Name = m_Name.Replace("&", "_Amp").Replace("<", "_C_").Replace("*", "Star").Replace(">", "_C_").Replace(".", "_").Replace("`", "");
            // The count is taken before adding, ignoring case as Pascal identifiers do. The first
            // "Sys_Foo" stays as is, the second becomes "Sys_Foo_2", the third "Sys_Foo_3". Every
            // call appends to _typeNames, so calling this twice for one type yields two different
            // names.
            var found = _typeNames.FindAll(fnd => fnd.Equals(m_Name, StringComparison.CurrentCultureIgnoreCase)).Count;
           _typeNames.Add(m_Name);
            if (found > 0)
            {
                m_Name = m_Name + "_" + (found + 1);
            }

            // The "sC_" prefix keeps the constant from clashing with the type identifier itself.
            return "sC_" + m_Name;
        }

        private void AnalyseTypeConst()
        {
            // For example a unit name "Foo" becomes "FooConst" after GetProperUnitName.
            this.UnitName = General.GetProperUnitName(this.ParentUnit.TypeAssembly.UnitName) + "Const";
        }
        #endregion

        #region Readonly
        public bool CorObjectConstUsed { get; private set; }

        public CodeUnit ParentUnit { get; private set; }

        public CodeUnit Unit { get; private set; }

        /// <summary>
        /// Generated unit name
        /// </summary>
        public string UnitName { get; private set; }
        #endregion
        #endregion

        #region Collection List interface implementation

        public int Count
        {
            get
            {
                return this._list.Count;
            }
        }

        /// <summary>
        /// Returns the inner list itself, so changes made through it affect this collection
        /// directly.
        /// </summary>
        public IList List
        {
            get
            {
                return this._list;
            }
        }

        /// <summary>
        /// Clears _list.
        /// </summary>
        public void Clear()
        {
            this._list.Clear();
        }

        /// <summary>
        /// Gets enumerator interface for all items in _list.
        /// </summary>
        /// <returns>IEnumerator instance reference</returns>
        public new IEnumerator GetEnumerator()
        {
            return this._list.GetEnumerator();
        }

        public new void RemoveAt(int index)
        {
            _list.RemoveAt(index); ;
        }

        #endregion

        #region List<> default method wrappers, implementations including indexer accessor

        public CodeTypeName this[int index]
        {
            get { return _list[index]; }
        }

        /// <summary>
        /// Adds an item into _list
        /// </summary>
        /// <param name="value">Items</param>
        public void Add(CodeTypeName value)
        {
            _list.Add(value);
        }

        /// <summary>
        /// Checks if item exists in _list
        /// </summary>
        /// <param name="value">Item</param>
        /// <returns>True if exists</returns>
        public bool Contains(CodeTypeName value)
        {
            return _list.Contains(value);
        }

        public int IndexOf(CodeTypeName value)
        {
            return _list.IndexOf(value);
        }

        /// <summary>
        /// Inserts a item at index
        /// </summary>
        /// <param name="index">Index number</param>
        /// <param name="value">Item value</param>
        public void Insert(int index, CodeTypeName value)
        {
            _list.Insert(index, value);
        }

        /// <summary>
        /// Removes a single item from _list
        /// </summary>
        /// <param name="value">Item to remove</param>
        public void Remove(CodeTypeName value)
        {
            _list.Remove(value);
        }
        #endregion

        #region Methods
        #region Public
        /// <summary>
        /// Get a code safe string name of a specific type, and stores value in list
        /// </summary>
        /// <param name="type">Reflection type object</param>
        /// <returns>Adds type and returns a constant name assigned to type after generation will appear in constants </returns>
        public string GetTypeNameConst(Type type)
        {
            // Lookup is by Type reference, so a type already seen returns its stored name and
            // GetCodeTypeName is not called again.
            CodeTypeName ctName = _list.Find(fnd => (fnd.Type == type));
            if (ctName == null)
            {
                // Prevent object callbacks for inbuilt types  as that one is built in into the VallaRel
                if (General.IsInbuiltType(type) && type != typeof(void))
                {
                    this.CorObjectConstUsed = true;
                    return string.Format("S_CnClr_System_{0}", type.Name);
                }
                if (type.FullName != null)
                {
                    ctName = new CodeTypeName() { Name = GetCodeTypeName(type), FullName = type.FullName, Type = type };
                    _list.Add(ctName);
                }
                else
                {
                    // FullName is null for some reflection types, so namespace and name are joined
                    // instead; with no namespace this gives a leading ".".
                    var fullName = string.Format("{0}.{1}", type.Namespace, type.Name);
                    ctName = new CodeTypeName() { Name = GetCodeTypeName(type), FullName = fullName, Type = type };
                    _list.Add(ctName);
                }
            }

            if (ctName == null)
                return string.Empty;

            return ctName.Name;
        }

        /// <summary>
        /// Writes a complete Pascal unit with an interface const section and an empty
        /// implementation; the order of entries follows the sort below, not insertion order.
        /// </summary>
        public StringBuilder GenerateTypeNameConstants()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("unit " + UnitName + ";").AppendLine();
            sb.AppendLine("interface").AppendLine();
            sb.AppendLine("const").AppendLine();

            int negativeRootCounter = 2;
            // Stable sort: entries with MoveTop set come first, each group ordered by Name.
            // negativeRootCounter reaches 0 after two MoveTop entries, so one blank line is
            // written after the first two of them, and only once, since the counter then goes
            // negative.
            foreach (CodeTypeName ctName in this._list.OrderBy(o => o.Name).OrderByDescending(o => o.MoveTop))
            {
                if (negativeRootCounter == 0)
                {
                    sb.AppendLine();
                    negativeRootCounter--;
                }
                else if (ctName.MoveTop)
                {
                    negativeRootCounter--;
                }

                sb.Append("\t" + ctName.Name + " = ");
                // Full names of 180 characters or more are split into several quoted literals
                // joined with "+".
                if (ctName.FullName != null && ctName.FullName.Length >= 180)
                {
                    List<string> lines = new List<string>();
                    // Words are concatenated with the space re-inserted after each but the last, and
                    // a chunk is closed once it reaches 180 characters. A chunk over 250 is split
                    // once at 250, so the second piece may still exceed 250.
                    string[] words = ctName.FullName.Split(' ');
                    string tempLine = string.Empty;
                    for (int i = 0; i < words.Count(); i++)
                    {
                        tempLine += words[i] + (i < (words.Count() - 1) ? " " : string.Empty);
                        if (tempLine.Length >= 180)
                        {
                            if (tempLine.Length > 250)
                            {
                                lines.Add(tempLine.Substring(0, 250));
                                lines.Add(tempLine.Substring(250));
                                tempLine = string.Empty;
                            }
                            else
                            {
                                lines.Add(tempLine);
                                tempLine = string.Empty;
                            }

                        }
                        else if (i == (words.Count() - 1))
                        {
                            lines.Add(tempLine);
                            tempLine = string.Empty;
                        }
                    }
                    // lines always has at least one entry here, since the name is at least 180
                    // characters and the final word always ends with a flush.
                    sb.Append("'" + lines[0] + "' ");
                    if (lines.Count > 1)
                    {
                        sb.AppendLine("+");
                        string indent = "\t";
                        // Continuation lines are indented by one tab plus one tab per two
                        // characters of the constant name, a space for an odd length, and three
                        // more spaces, e.g. a 13 character name gives seven tabs and four spaces.
                        for (int e = 0; e < ctName.Name.Length / 2; e++)
                        {
                            indent += "\t";
                        }
                        if (ctName.Name.Length % 2 != 0)
                        {
                            indent += " ";
                        }

                        indent += "   ";

                        for (int i = 1; i < lines.Count; i++)
                        {
                            sb.Append(indent).Append("'" + lines[i] + "'");
                            if (i < (lines.Count - 1))
                            {
                                sb.AppendLine("+");
                            }
                            else
                            {
                                sb.AppendLine(";");
                            }
                        }
                    }
                    else
                    {
                        sb.AppendLine(";");
                    }
                }
                else if (ctName.FullName != null)
                {
                    sb.AppendLine("'" + ctName.FullName + "';");
                }
                else
                {
                    sb.AppendLine("'" + ctName.Name + "';");
                }
            }

            sb.AppendLine().AppendFormat("implementation").AppendLine();
            sb.AppendLine("end.");
            return sb;
        }
        #endregion

        #region Explicit Interfaces

        /// <summary>
        /// This container only produces a standalone unit through GenerateTypeNameConstants, so the
        /// ICodeGenerator members throw.
        /// </summary>
        StringBuilder ICodeGenerator.GenerateDeclaration(AccessModifier accessModifier)
        {
            throw new NotSupportedException();
        }

        StringBuilder ICodeGenerator.GenerateForwardDeclaration()
        {
            throw new NotSupportedException();
        }

        StringBuilder ICodeGenerator.GenerateImplementation()
        {
            throw new NotSupportedException();
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Holds the name and value/type of a Pascal type constant
    /// </summary>
    public class CodeTypeName
    {
        /// <summary>
        /// Pascal generated name in code
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Full name of Reflection Type
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Reflection Type
        /// </summary>
        public Type Type { get; set; }

        /// <summary>
        /// Try to move item to top on sorted group, useful for SC_ type names
        /// </summary>
        public bool MoveTop { get; set; }
    }
}
