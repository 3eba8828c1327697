/*
 * Exposes one framework resource writer to late-bound callers by holding a
 * System.Resources.IResourceWriter and forwarding each call to it. Conversions to and from
 * ClrObject let the writer cross the wrapper boundary. Arguments that may be wrappers are
 * unwrapped before they reach the writer. A typical sequence adds resources, then calls Generate,
 * then Close.
 */
using System;
using System.Resources;
using System.Runtime.InteropServices;
using System.Web;
using System.Xml;
using System.Xml.Serialization;

using VallaRel.Collections;       using VallaRel.ComponentModel;  using VallaRel.Drawing;   using VallaRel.Drawing.Design;
using VallaRel.Resources;         using VallaRel.Web;             using VallaRel.Web.UI;     using VallaRel.Web.UI.Design;
using VallaRel.Diagnostics;       using VallaRel.IO;              using VallaRel.Properties; using VallaRel.Security.AccessControl;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;                      using VallaRel.Data;
using VallaRel.Data.SqlTypes;                             using VallaRel.Globalization;               using VallaRel.Net;
using VallaRel.Runtime.Serialization.Formatters.Binary;   using VallaRel.Runtime.Serialization.Formatters.Soap;
using VallaRel.Xml;                                       using VallaRel.Xml.XPath;

namespace VallaRel.Resources
{
    public class IResourceWriter:
        IClrObject
    {
        /// <summary>
        /// The single wrapped writer; every member reads it and nothing replaces it after
        /// construction.
        /// </summary>
        private System.Resources.IResourceWriter _IResourceWriter;

        /// <summary>
        /// Stores the given writer as is, with no null check, so a null argument only fails when a
        /// forwarding member first uses it.
        /// </summary>
        public IResourceWriter(System.Resources.IResourceWriter iResourceWriter)
        {
            _IResourceWriter = iResourceWriter;
        }

        /// <summary>
        /// Null maps to null; otherwise the unwrapped object is cast to the framework interface, so
        /// it must implement System.Resources.IResourceWriter.
        /// </summary>
        public static implicit operator IResourceWriter(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IResourceWriter((System.Resources.IResourceWriter)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Returns the wrapped writer rather than this wrapper, so a round trip keeps the same
        /// writer and a null wrapper yields null.
        /// </summary>
        public static implicit operator ClrObject(IResourceWriter iResourceWriter)
        {
            if (iResourceWriter != null)
            {
                return ClrUtils.AsClrObject(iResourceWriter._IResourceWriter);
            }
            return null;
        }

        internal System.Resources.IResourceWriter AsObject
        {
            get { return this._IResourceWriter; }
        }

        /// <summary>
        /// DispId values number the members from zero in declaration order, and late-bound COM
        /// clients dispatch by these ids, so renumbering changes what those clients call.
        /// </summary>
        [DispId(0)]
        public void AddResource(string name, string value) { this._IResourceWriter.AddResource(name, value); }

        /// <summary>
        /// The value is unwrapped first so the writer stores the underlying object rather than a
        /// wrapper around it.
        /// </summary>
        [DispId(1)]
        public void AddResource(string name, object value) { this._IResourceWriter.AddResource(name, ClrUtils.UnwrapObject(value)); }

        [DispId(2)]
        public void AddResource(string name, ClrObject value) { this._IResourceWriter.AddResource(name, ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// ByteArray is converted to a plain byte[] before it reaches the writer.
        /// </summary>
        [DispId(3)]
        public void AddResource(string name, ByteArray value) { this._IResourceWriter.AddResource(name, (byte[])value); }

        [DispId(4)]
        public void Close() { this._IResourceWriter.Close(); }

        [DispId(5)]
        public void Generate() { this._IResourceWriter.Generate(); }

        [DispId(6)]
        public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(this._IResourceWriter); }

        /// <summary>
        /// Reports the runtime type of the wrapped writer, while GetWrappedType reports this
        /// wrapper's own type.
        /// </summary>
        [DispId(7)]
        public new Type GetType() { return (Type)this._IResourceWriter.GetType(); }

        [DispId(8)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(9)]
        public object Unwrap() { return this._IResourceWriter; }

        [DispId(10)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(this._IResourceWriter); }

        [DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._IResourceWriter); }
    }
}
