/*
 * Builds the text of a Delphi-style Pascal unit that registers code types on a component palette
 * page. The constructor picks the root unit (the parent when the unit is nested) and then runs
 * Analyse, which derives the unit name and the resourcestring variable name and fills in the
 * palette page if it is empty. Callers fill the collection with CodeType entries and then call
 * GenerateRegisteredComponents. That method traces each entry to its owning unit to build the uses
 * clause, then writes one RegisterComponents call per component type. The ICodeGenerator members
 * throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace TeldaVex.CodeDOM
{
    public class CodeCompRegistrations : CollectionBase, ICodeGenerator
    {
        /// <summary>
        /// Backing store for every collection member below; the hiding Remove and RemoveAt act on
        /// this list rather than on the CollectionBase inner list.
        /// </summary>
        private List<CodeType> _list;
        private string _palettePageVar;

        public CodeCompRegistrations(CodeUnit codeUnit)
        {
            _list = new List<CodeType>();

            Unit = codeUnit;

            // For a nested unit, the registration name and palette page come from the top-level
            // unit.
            if (codeUnit.ParentUnit != null)
            {
                ParentUnit = codeUnit.ParentUnit;
            }
            else
            {
                ParentUnit = codeUnit;
            }
            // Analyse reads ParentUnit, so it must run after ParentUnit is assigned.
            Analyse();
        }

        private void Analyse()
        {
            // For example, a proper name "Foo.Bar.Controls" gives "Foo.Bar.ControlsReg", then
            // "Foo_Bar_ControlsReg", which splits into three parts.
            string unitName = General.GetProperUnitName(ParentUnit.TypeAssembly.UnitName) + "Reg";
            UnitName = unitName;
            string regUnitName = unitName.Replace(".", "_");
            string[] charSplit = regUnitName.Split('_');
            // With no dot or underscore, the name stays whole, for example "ControlsReg".
            if (charSplit.Length > 1)
            {
                string shortName = string.Empty;
                // The last part is excluded here and appended whole after the loop. Earlier parts
                // are cut to three characters and the first is uppercased, so the example becomes
                // "FOOBarControlsReg".
                for (int i = 0; i < charSplit.Length - 1; i++)
                {
                    if (i == 0)
                    {
                        charSplit[i] = charSplit[i].ToUpper();
                    }
                    if (charSplit[i].Length > 3)
                    {
                        shortName += charSplit[i].Substring(0, 3);
                    }
                    else
                    {
                        shortName += charSplit[i];
                    }
                }
                shortName += charSplit[charSplit.Length - 1];
                regUnitName = shortName;
            }

            _palettePageVar = string.Format("dtl{0}Page", regUnitName);
            // A palette page that is already set is kept. Otherwise the shortened name is written
            // into the shared TypeAssembly, which the resourcestring line later reads.
            if (string.IsNullOrEmpty(ParentUnit.TypeAssembly.PalettePage))
            {
                ParentUnit.TypeAssembly.PalettePage = regUnitName;
            }
        }

        public CodeUnit ParentUnit
        {
            get;
            private set;
        }

        public CodeUnit Unit
        {
            get;
            private set;
        }

        public string UnitName
        {
            get;
            private set;
        }

        #region Collection Methods
        public int Count
        {
            get
            {
                return _list.Count;
            }
        }

        public IList List
        {
            get
            {
                return _list;
            }
        }

        public void Clear()
        {
            _list.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        public new void RemoveAt(int index)
        {
            _list.RemoveAt(index);
        }

        public CodeType this[int index]
        {
            get
            {
                return (_list[index]);
            }
        }

        public void Add(CodeType value)
        {
            _list.Add(value);
        }

        public bool Contains(CodeType value)
        {
            return _list.Contains(value);
        }

        public int IndexOf(CodeType value)
        {
            return _list.IndexOf(value);
        }

        public void Insert(int index, CodeType value)
        {
            _list.Insert(index, value);
        }

        public new void Remove(CodeType value)
        {
            _list.Remove(value);
        }
        #endregion

        public StringBuilder GenerateRegisteredComponents()
        {
            StringBuilder sb = new StringBuilder();

            // The output follows the unit layout: header, interface with the Register declaration,
            // resourcestring, implementation, uses, then the Register body.
            sb.AppendLine(string.Format("{0} {1};", "unit", UnitName)).AppendLine();
            sb.AppendLine("interface").AppendLine();
            sb.AppendLine("procedure Register;").AppendLine();
            sb.AppendLine("resourcestring");
            sb.AppendLine(string.Format("\t{0} = '{1}';", _palettePageVar, ParentUnit.TypeAssembly.PalettePage)).AppendLine();
            sb.AppendLine("implementation");
            sb.AppendLine("uses");
            // Classes is always listed first, so each later entry follows a comma.
            sb.AppendLine(string.Format("\t{0}, ", "Classes"));

            List<string> necessaryUses = new List<string>();

            // Each registered type is traced to the unit whose CodeTypes holds it. Unit names are
            // deduplicated and kept in order of first appearance.
            List<CodeUnit> unitCollection = Unit.UnitCollection.List as List<CodeUnit>;
            foreach (CodeType ct in _list)
            {
                CodeUnit cu = unitCollection.Find(fnd => fnd.CodeTypes.Find(tfnd => tfnd == ct) != null);
                if(cu != null && !necessaryUses.Contains(cu.UnitName))
                {
                    necessaryUses.Add(cu.UnitName);
                }
            }

            // The last uses entry ends the clause with a semicolon; every other entry is followed
            // by a comma.
            for(int i = 0;i < necessaryUses.Count;i++)
            {
                sb.Append(string.Format("\t{0}", necessaryUses[i]));
                if (i == necessaryUses.Count - 1)
                {
                    sb.AppendLine(";");
                }
                else
                {
                    sb.AppendLine(", ");
                }
            }

            sb.AppendLine().AppendLine("procedure Register;");
            sb.AppendLine("begin");

            foreach(CodeType item in _list)
            {
                // Only component types are registered, but non-component types still add their
                // units to the uses clause above.
                if(item.IsComponent)
                {
                    sb.AppendLine(string.Format("\t{0}({1}, [{2}]);", "RegisterComponents", _palettePageVar, item.ClassName));
                }
            }
            sb.AppendLine("end;").AppendLine();

            sb.AppendLine("end.");
            sb.AppendLine();
            return sb;
        }

        #region Explicit interface implementation for Interface ICodeGenerator
        /// <summary>
        /// Registration output comes only from GenerateRegisteredComponents; these generator
        /// members throw.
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
    }
}
