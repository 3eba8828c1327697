/*
 * Wraps a System.Diagnostics.SymbolStore.ISymbolMethod and forwards each member to it. Wrapper
 * arguments are unwrapped or implicitly converted to platform symbol types before the call, and
 * results come back wrapped by ClrUtils.Wrap or by implicit conversions. The one field is the
 * wrapped method, set by the constructor.
 */
using VallaRel.Common;
using System;
using System.Diagnostics.SymbolStore;
using System.Runtime.InteropServices;
using System.Configuration.Assemblies;
using System.Collections.Concurrent;

namespace VallaRel.Diagnostics.SymbolStore
{
    public class ISymbolMethod : IClrObject
    {
        /// <summary>
        /// Stores the method as given, with no null check.
        /// </summary>
        public ISymbolMethod(System.Diagnostics.SymbolStore.ISymbolMethod iSymbolMethod)
        {
            this._ISymbolMethod = iSymbolMethod;
        }

        private System.Diagnostics.SymbolStore.ISymbolMethod _ISymbolMethod;

        /// <summary>
        /// A null source gives null; a ClrObject whose unwrapped value is not an ISymbolMethod
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator ISymbolMethod(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            else
                return new ISymbolMethod((System.Diagnostics.SymbolStore.ISymbolMethod)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps the inner method, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(ISymbolMethod iSymbolMethod)
        {
            if (iSymbolMethod == null)
                return null;
            return ClrUtils.AsClrObject(iSymbolMethod._ISymbolMethod);
        }

        /// <summary>
        /// Gives other code in the assembly the raw method.
        /// </summary>
        internal System.Diagnostics.SymbolStore.ISymbolMethod AsObject
        {
            get { return this._ISymbolMethod; }
        }

        [DispId(0)]
        public SymbolToken Token
        {
            get
            {
                // Each read builds a new SymbolToken wrapper through that class's implicit
                // conversion.
                return ((VallaRel.Diagnostics.SymbolStore.SymbolToken)_ISymbolMethod.Token);
            }
        }

        [DispId(1)]
        public Int32 SequencePointCount
        {
            get { return _ISymbolMethod.SequencePointCount; }
        }

        [DispId(2)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolScope RootScope
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Diagnostics.SymbolStore.ISymbolScope>(_ISymbolMethod.RootScope);
            }
        }

        [DispId(3)]
        public void GetSequencePoints(Int32Array offsets, VallaRel.Diagnostics.SymbolStore.ISymbolDocumentArray documents, Int32Array lines, Int32Array columns, Int32Array endLines, Int32Array endColumns)
        {
            // The wrapper arrays are converted to the raw arrays that the underlying call writes
            // into. For documents, the conversion returns the wrapper's own array, so the filled
            // entries are visible through documents afterwards, and a null wrapper becomes a null
            // array.
            _ISymbolMethod.GetSequencePoints(offsets, documents, lines, columns, endLines, endColumns);
        }

        [DispId(4)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolScope GetScope(Int32 offset)
        {
            return ClrUtils.Wrap<VallaRel.Diagnostics.SymbolStore.ISymbolScope>(_ISymbolMethod.GetScope(offset));
        }

        [DispId(5)]
        public Int32 GetOffset(VallaRel.Diagnostics.SymbolStore.ISymbolDocument document, Int32 line, Int32 column)
        {
            // Unwraps the document wrapper to the platform document before the lookup.
            return _ISymbolMethod.GetOffset(ClrUtils.UnWrap<System.Diagnostics.SymbolStore.ISymbolDocument>(document),line,column);
        }

        [DispId(6)]
        public Int32Array GetRanges(VallaRel.Diagnostics.SymbolStore.ISymbolDocument document, Int32 line, Int32 column)
        {
            return _ISymbolMethod.GetRanges(ClrUtils.UnWrap<System.Diagnostics.SymbolStore.ISymbolDocument>(document),line,column);
        }

        [DispId(7)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolVariableArray GetParameters()
        {
            // Relies on an implicit conversion from the returned platform array to
            // ISymbolVariableArray.
            return _ISymbolMethod.GetParameters();
        }

        [DispId(8)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolNamespace GetNamespace()
        {
            return ClrUtils.Wrap<VallaRel.Diagnostics.SymbolStore.ISymbolNamespace>(_ISymbolMethod.GetNamespace());
        }

        [DispId(9)]
        public Boolean GetSourceStartEnd(VallaRel.Diagnostics.SymbolStore.ISymbolDocumentArray docs, Int32Array lines, Int32Array columns)
        {
            // docs goes in through the same array conversion as in GetSequencePoints, so the call
            // fills the wrapper's own array.
            return _ISymbolMethod.GetSourceStartEnd(docs, lines, columns);
        }

        [DispId(10)]
        public Type GetType()
        {
            // Reports the wrapped method's runtime type; GetWrappedType reports this wrapper's own
            // class.
            return _ISymbolMethod.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(12)]
        public Object Unwrap()
        {
            return _ISymbolMethod;
        }

        [DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ISymbolMethod);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ISymbolMethod);
        }


    }
}
