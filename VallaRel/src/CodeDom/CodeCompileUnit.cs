using System;

namespace VallaRel.CodeDom
{
   using System.Runtime.InteropServices;
   using VallaRel.Common;
   using VallaRel.CodeDom;
    using System.CodeDom;

    public class CodeCompileUnit : IClrObject
    {

        /// <summary>Holds an instance of the .NET object</summary>
        private System.CodeDom.CodeCompileUnit _CodeCompileUnit;

        /// <summary>Creates a Wrapper for an instance of the  .NET object</summary>
        public CodeCompileUnit(System.CodeDom.CodeCompileUnit codeCompileUnit)
        {
            // Stores the reference as given, with no null check. The implicit operators are the
            // route that turns a null .NET object into a null wrapper rather than a wrapper around
            // null.
            _CodeCompileUnit = codeCompileUnit;
        }

        public CodeCompileUnit()
        {
            // Builds a fresh, empty .NET compile unit, for callers that have no existing object to
            // wrap.
            _CodeCompileUnit = new System.CodeDom.CodeCompileUnit();
        }

        /// <summary>Tries to typecast the passed in object to a valid type, and return it.</summary>
        public CodeCompileUnit(CodeObject codeobject) : this(ClrUtils.UnWrap<System.CodeDom.CodeCompileUnit>(codeobject))
        {
        }

        /// <summary>Automatically wraps the .NET object when casting implicitly to the wrapper</summary>
        public static implicit operator CodeCompileUnit(System.CodeDom.CodeCompileUnit codeCompileUnit)
        {
            // Each conversion allocates a new wrapper around the same object, so two conversions
            // give different wrapper references. Compare them through Equals, which defers to the
            // held object.
            return codeCompileUnit == null ? null : new CodeCompileUnit(codeCompileUnit);
        }

        /// <summary>Automatically Unwrap the wrapper when casting implicitly to .NET object</summary>
        public static implicit operator System.CodeDom.CodeCompileUnit(CodeCompileUnit codeCompileUnit)
        {
            return codeCompileUnit == null ? null : codeCompileUnit._CodeCompileUnit;
        }

        public static implicit operator CodeCompileUnit(ClrObject rObject)
        {
            return rObject == null ? null : new CodeCompileUnit((System.CodeDom.CodeCompileUnit)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(CodeCompileUnit codeCompileUnit)
        {
            return codeCompileUnit == null ? null : ClrUtils.AsClrObject(codeCompileUnit._CodeCompileUnit);
        }


        /// <summary>
        /// DispId values are the dispatch identifiers seen by IDispatch callers. Here they run 0 to
        /// 15 in declaration order, so inserting a member in the middle shifts the ids of every
        /// member after it.
        /// </summary>
        [DispId(0)]
        public CodeNamespaceCollection Namespaces
        {
            get
            { 
                return (CodeNamespaceCollection)this._CodeCompileUnit.Namespaces;
            }
        }

        [DispId(1)]
        public VallaRel.Collections.Specialized.StringCollection ReferencedAssemblies
        {
            get
            { 
                return (VallaRel.Collections.Specialized.StringCollection)this._CodeCompileUnit.ReferencedAssemblies;
            }
        }

        [DispId(2)]
        public CodeAttributeDeclarationCollection AssemblyCustomAttributes
        {
            get
            { 
                return (CodeAttributeDeclarationCollection)this._CodeCompileUnit.AssemblyCustomAttributes;
            }
        }

        [DispId(3)]
        public CodeDirectiveCollection StartDirectives
        {
            get
            { 
                return (CodeDirectiveCollection)this._CodeCompileUnit.StartDirectives;
            }
        }

        [DispId(4)]
        public CodeDirectiveCollection EndDirectives
        {
            get
            { 
                return (CodeDirectiveCollection)this._CodeCompileUnit.EndDirectives;
            }
        }

        [DispId(5)]
        public VallaRel.Collections.IDictionary UserData
        {
            get
            { 
                // UserData goes through ClrUtils.Wrap rather than a cast like the collection
                // properties above; a new wrapper is produced on each read.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._CodeCompileUnit.UserData);
            }
        }

        [DispId(6)]
        public override string ToString()
        {
            return this._CodeCompileUnit.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject before the comparison, and
            // GetHashCode below also comes from the held object, so both follow the held object's
            // own equality.
            return this._CodeCompileUnit.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._CodeCompileUnit.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return this._CodeCompileUnit.GetHashCode();
        }

        [DispId(10)]
        public CodeObject AsCodeObject()
        {
            return ClrUtils.Wrap<CodeObject>(this._CodeCompileUnit);
        }

        [DispId(11)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the held .NET compile unit, not
            // of this wrapper.
            return (Type)this._CodeCompileUnit.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the runtime type of this wrapper class itself.
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            // Returns the held reference itself, the same object the implicit conversion to the
            // .NET type yields.
            return this._CodeCompileUnit;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._CodeCompileUnit);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._CodeCompileUnit);
        }
    }
}
