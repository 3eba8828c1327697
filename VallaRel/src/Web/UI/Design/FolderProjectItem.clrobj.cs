/*
 * Wraps a designer's folder project item so late-bound callers can list its children and add
 * documents and subfolders. Each result that leaves the framework is wrapped again: children as a
 * library collection, new documents as IDocumentProjectItem, and new folders as
 * IFolderProjectItem. A caller can therefore build a nested tree by calling AddFolder on the
 * folder it just received.
 */
using System;
using System.Collections.Generic;
using System.Drawing;         using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.UI;          using System.Web.UI.Design;
using System.Web.UI.WebControls;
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

namespace VallaRel.Web.UI.Design
{
    public class IFolderProjectItem:
        IClrObject
    {
        /// <summary>
        /// The folder that every member forwards to; only the constructor assigns it.
        /// </summary>
        private System.Web.UI.Design.IFolderProjectItem _IFolderProjectItem;

        public IFolderProjectItem(System.Web.UI.Design.IFolderProjectItem iFolderProjectItem)
        {
            _IFolderProjectItem = iFolderProjectItem;
        }

        /// <summary>
        /// Null maps to null; other values must unwrap to an object that implements the framework
        /// folder interface.
        /// </summary>
        public static implicit operator IFolderProjectItem(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IFolderProjectItem((System.Web.UI.Design.IFolderProjectItem)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IFolderProjectItem iFolderProjectItem)
        {
            if (iFolderProjectItem != null)
            {
                return ClrUtils.AsClrObject(iFolderProjectItem._IFolderProjectItem);
            }
            return null;
        }

        internal System.Web.UI.Design.IFolderProjectItem AsObject
        {
            get { return this._IFolderProjectItem; }
        }

        /// <summary>
        /// ClrUtils.Wrap runs on every read of this property rather than once at construction.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.ICollection Children { get { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._IFolderProjectItem.Children); } }

        /// <summary>
        /// The ByteArray is converted to byte[] for the framework call, and the created document is
        /// returned already wrapped.
        /// </summary>
        [DispId(1)]
        public IDocumentProjectItem AddDocument(string name, ByteArray content) { return ClrUtils.Wrap<IDocumentProjectItem>(this._IFolderProjectItem.AddDocument(name, (byte[])content)); }

        /// <summary>
        /// Returns the new folder wrapped in this same class, so further documents and folders can
        /// be added to it in turn.
        /// </summary>
        [DispId(2)]
        public IFolderProjectItem AddFolder(string name) { return ClrUtils.Wrap<IFolderProjectItem>(this._IFolderProjectItem.AddFolder(name)); }

        [DispId(3)]
        public new Type GetType() { return (Type)this._IFolderProjectItem.GetType(); }

        /// <summary>
        /// Returns this wrapper's type; GetType returns the inner folder's type.
        /// </summary>
        [DispId(4)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(5)]
        public object Unwrap() { return this._IFolderProjectItem; }

        [DispId(6)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(this._IFolderProjectItem); }

        [DispId(7)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._IFolderProjectItem); }
    }
}
