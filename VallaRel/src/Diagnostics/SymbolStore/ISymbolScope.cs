/*
 * Wraps a System.Diagnostics.SymbolStore lexical scope behind IClrObject, storing the reference in
 * one private field read by every member. ClrObject conversions go through Common.ClrUtils and map
 * null to null in both directions. Method and Parent pass their results through ClrUtils.Wrap,
 * while GetChildren, GetLocals and GetNamespaces use explicit conversions to the VallaRel array
 * types, so walking a scope tree mixes both paths.
 */
using System;
using System.Diagnostics.SymbolStore;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;

/* * * * *
 System.Diagnostics.SymbolStore.ISymbolScope
 Assembly: mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
  C#: public interface ISymbolScope
 VB.NET: Public Interface ISymbolScope
 C++/CLI: public interface class ISymbolScope
  * * * * */

namespace VallaRel.Diagnostics.SymbolStore
{
    public class ISymbolScope : IClrObject
    {
        private System.Diagnostics.SymbolStore.ISymbolScope _ISymbolScope;


        public ISymbolScope(System.Diagnostics.SymbolStore.ISymbolScope iSymbolScope)
        {
            _ISymbolScope = iSymbolScope;
        }

        /// <summary>
        /// A null ClrObject yields a null wrapper; otherwise the cast after unwrapping throws
        /// InvalidCastException if the object does not implement the scope interface.
        /// </summary>
        public static implicit operator ISymbolScope(ClrObject rObject)
        {
            return (rObject == null) ? null : new ISymbolScope((System.Diagnostics.SymbolStore.ISymbolScope)Common.ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(ISymbolScope iSymbolScope)
        {
            return (iSymbolScope == null) ? null : Common.ClrUtils.AsClrObject(iSymbolScope._ISymbolScope);
        }

        internal System.Diagnostics.SymbolStore.ISymbolScope AsObject { get { return _ISymbolScope; } }

        /// <summary>
        /// DispId numbers members 0 to 11 in declaration order for COM late binding; inserting a
        /// member shifts every later id.
        /// </summary>
        [DispId(0)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolMethod Method
        {
            get { return Common.ClrUtils.Wrap<VallaRel.Diagnostics.SymbolStore.ISymbolMethod>(_ISymbolScope.Method); }
        }

        [DispId(1)]
        public ISymbolScope Parent
        {
            get { return Common.ClrUtils.Wrap<ISymbolScope>(_ISymbolScope.Parent); }
        }

        /// <summary>
        /// Offsets are IL byte offsets passed through unchanged; a scope covering IL 0x0 to 0x1A
        /// reports StartOffset 0 and EndOffset 26.
        /// </summary>
        [DispId(2)]
        public int StartOffset
        {
            get { return _ISymbolScope.StartOffset; }
        }

        [DispId(3)]
        public int EndOffset
        {
            get { return _ISymbolScope.EndOffset; }
        }

        /// <summary>
        /// Returns the nested scopes; with Parent this lets a caller walk the scope tree down or
        /// up.
        /// </summary>
        [DispId(4)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolScopeArray GetChildren()
        {
            return (VallaRel.Diagnostics.SymbolStore.ISymbolScopeArray)_ISymbolScope.GetChildren();
        }

        [DispId(5)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolVariableArray GetLocals()
        {
            return (VallaRel.Diagnostics.SymbolStore.ISymbolVariableArray)_ISymbolScope.GetLocals();
        }

        [DispId(6)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolNamespaceArray GetNamespaces()
        {
            return (VallaRel.Diagnostics.SymbolStore.ISymbolNamespaceArray)_ISymbolScope.GetNamespaces();
        }

        /// <summary>
        /// Hides object.GetType to report the runtime type of the wrapped scope; GetWrappedType
        /// gives this wrapper's type instead.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return (Type)_ISymbolScope.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _ISymbolScope;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ISymbolScope);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ISymbolScope);
        }

    }
}
