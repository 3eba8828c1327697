/*
 * Wraps a framework symbol document writer so callers that bind by dispatch ID can use it, and
 * forwards each call to the held object. Conversions to and from ClrObject let the wrapper pass
 * through the shared interop layer, with null mapping to null in both directions. Byte and GUID
 * arguments are converted to the framework types before each call is forwarded.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Diagnostics.SymbolStore
{
    public class ISymbolDocumentWriter : IClrObject
    {
        private System.Diagnostics.SymbolStore.ISymbolDocumentWriter _ISymbolDocumentWriter;

        public ISymbolDocumentWriter(System.Diagnostics.SymbolStore.ISymbolDocumentWriter iSymbolDocumentWriter)
        {
            this._ISymbolDocumentWriter = iSymbolDocumentWriter;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result, so a wrapped object of any other type throws
        /// InvalidCastException here rather than at first use.
        /// </summary>
        public static implicit operator ISymbolDocumentWriter(ClrObject rObject)
        {
            return rObject != null ?
                new ISymbolDocumentWriter((System.Diagnostics.SymbolStore.ISymbolDocumentWriter)rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(ISymbolDocumentWriter iSymbolDocumentWriter)
        {
            return iSymbolDocumentWriter?._ISymbolDocumentWriter.AsClrObject();
        }


        internal System.Diagnostics.SymbolStore.ISymbolDocumentWriter AsObject
        {
            get
            {
                return _ISymbolDocumentWriter;
            }
        }


        [DispId(0)]
        public void SetSource(ByteArray source)
        {
            _ISymbolDocumentWriter.SetSource((System.Byte[])source);
        }

        [DispId(1)]
        public void SetCheckSum(Guid algorithmId, ByteArray checkSum)
        {
            _ISymbolDocumentWriter.SetCheckSum((System.Guid)algorithmId, (System.Byte[])checkSum);
        }

        /// <summary>
        /// Returns the runtime type of the held writer, while GetWrappedType below returns this
        /// wrapper's own type through base.GetType.
        /// </summary>
        [DispId(2)]
        public new Type GetType()
        {
            return _ISymbolDocumentWriter.GetType();
        }

        [DispId(3)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            return (object)_ISymbolDocumentWriter;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return _ISymbolDocumentWriter.AsPointer();
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return _ISymbolDocumentWriter.AsClrObject();
        }
    }
}
