/*
 * Wraps a System.Diagnostics.SymbolStore namespace symbol behind IClrObject, keeping the reference
 * in one private field. Implicit conversions move values between ClrObject and this wrapper
 * through Common.ClrUtils, mapping null to null both ways, and the other members forward straight
 * to the wrapped namespace.
 */
using System;
using System.Diagnostics.SymbolStore;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;

/* * * * *
 System.Diagnostics.SymbolStore.ISymbolNamespace
 Assembly: mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
  C#: public interface ISymbolNamespace
 VB.NET: Public Interface ISymbolNamespace
 C++/CLI: public interface class ISymbolNamespace
  * * * * */

namespace VallaRel.Diagnostics.SymbolStore
{
    public class ISymbolNamespace : IClrObject
    {
        /// <summary>
        /// Set only by the constructor, which accepts null; Name, GetNamespaces, GetVariables and
        /// GetType dereference it, so a null here surfaces as NullReferenceException on first use.
        /// </summary>
        private System.Diagnostics.SymbolStore.ISymbolNamespace _ISymbolNamespace;


        public ISymbolNamespace(System.Diagnostics.SymbolStore.ISymbolNamespace iSymbolNamespace)
        {
            _ISymbolNamespace = iSymbolNamespace;
        }

        public static implicit operator ISymbolNamespace(ClrObject rObject)
        {
            // The unwrapped object is cast to the interface, so one that does not implement it
            // throws InvalidCastException here.
            return (rObject == null) ? null : new ISymbolNamespace((System.Diagnostics.SymbolStore.ISymbolNamespace)Common.ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(ISymbolNamespace iSymbolNamespace)
        {
            return (iSymbolNamespace == null) ? null : Common.ClrUtils.AsClrObject(iSymbolNamespace._ISymbolNamespace);
        }

        internal System.Diagnostics.SymbolStore.ISymbolNamespace AsObject { get { return _ISymbolNamespace; } }

        /// <summary>
        /// DispId numbers the members 0 to 7 in declaration order for COM late binding; renumbering
        /// changes which member a dispatch call by id reaches.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get { return _ISymbolNamespace.Name; }
        }

        [DispId(1)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolNamespaceArray GetNamespaces()
        {
            return (VallaRel.Diagnostics.SymbolStore.ISymbolNamespaceArray)_ISymbolNamespace.GetNamespaces();
        }

        [DispId(2)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolVariableArray GetVariables()
        {
            return (VallaRel.Diagnostics.SymbolStore.ISymbolVariableArray)_ISymbolNamespace.GetVariables();
        }

        /// <summary>
        /// Hides object.GetType to report the runtime type of the wrapped namespace, while
        /// GetWrappedType returns this wrapper's own type.
        /// </summary>
        [DispId(3)]
        public Type GetType()
        {
            return (Type)_ISymbolNamespace.GetType();
        }

        [DispId(4)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(5)]
        public object Unwrap()
        {
            return _ISymbolNamespace;
        }

        [DispId(6)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ISymbolNamespace);
        }

        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ISymbolNamespace);
        }

    }
}
