/*
 * Wraps a framework symbol writer, which records debugging information for emitted code, and
 * forwards each call to it after converting wrapper arguments to framework types. Documents come
 * back from DefineDocument wrapped as ISymbolDocumentWriter and are unwrapped again when passed
 * in, so the same wrapper objects flow from definition to use. The wrapper keeps no state of its
 * own and checks no call order. The expected sequence is Initialize, then document definitions,
 * then paired open and close calls for methods, scopes and namespaces, then a final Close, and
 * only the underlying writer enforces it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Diagnostics.SymbolStore
{
    public class ISymbolWriter : IClrObject
    {
        private System.Diagnostics.SymbolStore.ISymbolWriter _ISymbolWriter;

        public ISymbolWriter(System.Diagnostics.SymbolStore.ISymbolWriter iSymbolWriter)
        {
            this._ISymbolWriter = iSymbolWriter;
        }

        public static implicit operator ISymbolWriter(ClrObject rObject)
        {
            return rObject != null ?
                new ISymbolWriter((System.Diagnostics.SymbolStore.ISymbolWriter)rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(ISymbolWriter iSymbolWriter)
        {
            return iSymbolWriter?._ISymbolWriter.AsClrObject();
        }


        internal System.Diagnostics.SymbolStore.ISymbolWriter AsObject
        {
            get
            {
                return _ISymbolWriter;
            }
        }


        /// <summary>
        /// Dispatch IDs run from 0 to 24 in declaration order, and late-bound callers reach members
        /// by these numbers, so changing one changes which member such a caller invokes. Initialize
        /// binds the writer to the metadata emitter behind the pointer and to the output file name,
        /// and the underlying writer expects it before the other calls.
        /// </summary>
        [DispId(0)]
        public void Initialize(IntPtr emitter,System.String filename,System.Boolean fFullBuild)
        {
            _ISymbolWriter.Initialize(emitter, filename, fFullBuild);
        }

        /// <summary>
        /// The returned document wrapper is the handle that DefineSequencePoints and
        /// SetMethodSourceRange take later.
        /// </summary>
        [DispId(1)]
        public ISymbolDocumentWriter DefineDocument(System.String url, Guid language, Guid languageVendor, Guid documentType)
        {
            return _ISymbolWriter.DefineDocument(url, (System.Guid)language, (System.Guid)languageVendor, (System.Guid)documentType).Wrap<ISymbolDocumentWriter>();
        }

        [DispId(2)]
        public void SetUserEntryPoint(SymbolToken entryMethod)
        {
            _ISymbolWriter.SetUserEntryPoint((System.Diagnostics.SymbolStore.SymbolToken)entryMethod);
        }

        /// <summary>
        /// Opens the method with the given token; sequence points, scopes, locals and parameters
        /// defined afterwards belong to it until CloseMethod.
        /// </summary>
        [DispId(3)]
        public void OpenMethod(SymbolToken method)
        {
            _ISymbolWriter.OpenMethod((System.Diagnostics.SymbolStore.SymbolToken)method);
        }

        [DispId(4)]
        public void CloseMethod()
        {
            _ISymbolWriter.CloseMethod();
        }

        [DispId(5)]
        public void DefineSequencePoints(ISymbolDocumentWriter document,
            Int32Array offsets, Int32Array lines,
            Int32Array columns, Int32Array endLines, Int32Array endColumns)
        {
            _ISymbolWriter.DefineSequencePoints(document.UnWrap<System.Diagnostics.SymbolStore.ISymbolDocumentWriter>(), (System.Int32[])offsets, (System.Int32[])lines, (System.Int32[])columns, (System.Int32[])endLines, (System.Int32[])endColumns);
        }

        /// <summary>
        /// Returns the ID of the new scope, which SetScopeRange needs; each OpenScope is matched by
        /// a CloseScope.
        /// </summary>
        [DispId(6)]
        public System.Int32 OpenScope(System.Int32 startOffset)
        {
            return _ISymbolWriter.OpenScope(startOffset);
        }

        [DispId(7)]
        public void CloseScope(System.Int32 endOffset)
        {
            _ISymbolWriter.CloseScope(endOffset);
        }

        /// <summary>
        /// Changes the IL range of an existing scope after it was opened, identified by an ID from
        /// OpenScope.
        /// </summary>
        [DispId(8)]
        public void SetScopeRange(System.Int32 scopeID, System.Int32 startOffset, System.Int32 endOffset)
        {
            _ISymbolWriter.SetScopeRange(scopeID, startOffset, endOffset);
        }

        /// <summary>
        /// addrKind tells the writer how to read addr1, addr2 and addr3, and startOffset and
        /// endOffset bound the IL range in which the local is in scope.
        /// </summary>
        [DispId(9)]
        public void DefineLocalVariable(System.String name, System.Reflection.FieldAttributes attributes,
            ByteArray signature,
            System.Diagnostics.SymbolStore.SymAddressKind addrKind, System.Int32 addr1, System.Int32 addr2, System.Int32 addr3,
            System.Int32 startOffset, System.Int32 endOffset)
        {
            _ISymbolWriter.DefineLocalVariable(name, attributes, (System.Byte[])signature, addrKind, addr1, addr2, addr3,
                startOffset, endOffset);
        }

        /// <summary>
        /// Takes no parent token, so the parameter is attached to the method currently open.
        /// </summary>
        [DispId(10)]
        public void DefineParameter(System.String name, System.Reflection.ParameterAttributes attributes,
            System.Int32 sequence, System.Diagnostics.SymbolStore.SymAddressKind addrKind, System.Int32 addr1, System.Int32 addr2, System.Int32 addr3)
        {
            _ISymbolWriter.DefineParameter(name, attributes, sequence, addrKind, addr1, addr2, addr3);
        }

        /// <summary>
        /// Unlike locals and parameters, the field is attached through the parent token to its
        /// type, not to the open method.
        /// </summary>
        [DispId(11)]
        public void DefineField(SymbolToken parent,System.String name, System.Reflection.FieldAttributes attributes,
            ByteArray signature,
            System.Diagnostics.SymbolStore.SymAddressKind addrKind, System.Int32 addr1, System.Int32 addr2, System.Int32 addr3)
        {
            _ISymbolWriter.DefineField((System.Diagnostics.SymbolStore.SymbolToken)parent, name, attributes, (System.Byte[])signature,
                addrKind, addr1,
                addr2, addr3);
        }

        [DispId(12)]
        public void DefineGlobalVariable(System.String name, System.Reflection.FieldAttributes attributes,
            ByteArray signature,
            System.Diagnostics.SymbolStore.SymAddressKind addrKind, System.Int32 addr1, System.Int32 addr2, System.Int32 addr3)
        {
            _ISymbolWriter.DefineGlobalVariable(name, attributes, (System.Byte[])signature, addrKind, addr1, addr2, addr3);
        }

        [DispId(13)]
        public void Close()
        {
            _ISymbolWriter.Close();
        }

        /// <summary>
        /// Attaches a named block of bytes to the item that the parent token identifies.
        /// </summary>
        [DispId(14)]
        public void SetSymAttribute(SymbolToken parent,System.String name, ByteArray data)
        {
            _ISymbolWriter.SetSymAttribute((System.Diagnostics.SymbolStore.SymbolToken)parent, name, (System.Byte[])data);
        }

        /// <summary>
        /// Namespace calls are paired like methods and scopes; UsingNamespace records a namespace
        /// as imported within the currently open lexical scope.
        /// </summary>
        [DispId(15)]
        public void OpenNamespace(System.String name)
        {
            _ISymbolWriter.OpenNamespace(name);
        }

        [DispId(16)]
        public void CloseNamespace()
        {
            _ISymbolWriter.CloseNamespace();
        }

        [DispId(17)]
        public void UsingNamespace(System.String fullName)
        {
            _ISymbolWriter.UsingNamespace(fullName);
        }

        /// <summary>
        /// Each document is unwrapped separately, so a method's source range may start in one
        /// document and end in another.
        /// </summary>
        [DispId(18)]
        public void SetMethodSourceRange(ISymbolDocumentWriter startDoc, System.Int32 startLine, System.Int32 startColumn,
            ISymbolDocumentWriter endDoc, System.Int32 endLine, System.Int32 endColumn)
        {
            _ISymbolWriter.SetMethodSourceRange(startDoc.UnWrap<System.Diagnostics.SymbolStore.ISymbolDocumentWriter>(),
                startLine, startColumn,
                endDoc.UnWrap<System.Diagnostics.SymbolStore.ISymbolDocumentWriter>(), endLine, endColumn);
        }

        /// <summary>
        /// Gives the managed writer a pointer to the native writer it should emit symbols through.
        /// </summary>
        [DispId(19)]
        public void SetUnderlyingWriter(IntPtr underlyingWriter)
        {
            _ISymbolWriter.SetUnderlyingWriter(underlyingWriter);
        }

        /// <summary>
        /// Returns the held writer's runtime type; GetWrappedType returns this wrapper's type
        /// instead.
        /// </summary>
        [DispId(20)]
        public new Type GetType()
        {
            return _ISymbolWriter.GetType();
        }

        [DispId(21)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(22)]
        public object Unwrap()
        {
            return (object)_ISymbolWriter;
        }

        [DispId(23)]
        public IntPtr AsPointer()
        {
            return _ISymbolWriter.AsPointer();
        }

        /// <summary>
        /// AsPointer and AsClrObject are extension helpers applied to the held writer, because the
        /// framework interface declares neither.
        /// </summary>
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return _ISymbolWriter.AsClrObject();
        }
    }
}
