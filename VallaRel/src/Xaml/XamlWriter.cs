/*
 * Wraps an existing System.Xaml.XamlWriter so that node-writing calls can be made through an
 * IClrObject. The only constructor wraps a writer; none creates one. Callers build a node stream
 * with the Write methods in the order the library requires: each WriteStartObject or
 * WriteGetObject is closed by WriteEndObject, and each WriteStartMember is closed by
 * WriteEndMember. Values and nested objects go between a member's start and end, and Close comes
 * last.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Xaml;
namespace VallaRel.Xaml {
    public class XamlWriter : IClrObject {
        #region Constants and Fields
        /// <summary>
        /// Every Write call and Close go to this one library writer.
        /// </summary>
        private System.Xaml.XamlWriter _XamlWriter;
        #endregion

        #region Constructors and Destructors
        public XamlWriter(System.Xaml.XamlWriter xamlWriter) {
            _XamlWriter = xamlWriter;
        }
        #endregion

        #region Operators
        public static implicit operator XamlWriter(System.Xaml.XamlWriter xamlWriter) {
            return xamlWriter != null ? new XamlWriter(xamlWriter) : null;
        }

        public static implicit operator System.Xaml.XamlWriter(XamlWriter xamlWriter) {
            return xamlWriter != null ? xamlWriter._XamlWriter : null;
        }

        public static implicit operator XamlWriter(ClrObject rObject) {
            return rObject != (ClrObject)null ? new XamlWriter((System.Xaml.XamlWriter)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(XamlWriter xamlWriter) {
            return xamlWriter != null ? ClrUtils.AsClrObject(xamlWriter._XamlWriter) : null;
        }
        #endregion

        #region Properties
        [System.Runtime.InteropServices.DispId(0)]
        public XamlSchemaContext SchemaContext {
            get { return _XamlWriter.SchemaContext; }
        }
        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(1)]
        public void WriteNode(XamlReader reader) {
            // Writes the node the reader is currently positioned on into the wrapped writer.
            _XamlWriter.WriteNode(reader);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void WriteGetObject() {
            // Opens an object node, to be closed by WriteEndObject like WriteStartObject.
            _XamlWriter.WriteGetObject();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void WriteStartObject(XamlType type) {
            _XamlWriter.WriteStartObject(type);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void WriteEndObject() {
            _XamlWriter.WriteEndObject();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void WriteStartMember(XamlMember xamlMember) {
            _XamlWriter.WriteStartMember(xamlMember);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void WriteEndMember() {
            _XamlWriter.WriteEndMember();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void WriteValue(object value) {
            // Both WriteValue overloads unwrap the argument with ClrUtils.UnwrapObject, so the
            // library receives the underlying object. A ClrObject argument binds to the overload
            // below.
            _XamlWriter.WriteValue(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void WriteValue(ClrObject value) {
            _XamlWriter.WriteValue(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void WriteNamespace(NamespaceDeclaration namespaceDeclaration) {
            // A namespace declaration is written before the WriteStartObject whose prefixes it
            // defines.
            _XamlWriter.WriteNamespace(namespaceDeclaration);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Close() {
            // Close disposes the library writer, the same as disposing it through AsIDisposable;
            // write calls are not meant to follow it.
            _XamlWriter.Close();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString() {
            return _XamlWriter.ToString();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj) {
            return _XamlWriter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj) {
            return _XamlWriter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode() {
            return _XamlWriter.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IDisposable AsIDisposable() {
            // The library writer implements IDisposable, and this hands it to ClrUtils.Wrap typed
            // as IDisposable.
            return ClrUtils.Wrap<IDisposable>(_XamlWriter);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetType() {
            return _XamlWriter.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType() {
            // Returns this wrapper's own class; GetType above returns the library writer's runtime
            // type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap() {
            return _XamlWriter;
        }

        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_XamlWriter);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XamlWriter);
        }
        #endregion
    }
}
