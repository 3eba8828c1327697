/*
 * Wraps a designer's document project item so late-bound callers can read its contents or open it.
 * Open and GetContents forward to the framework item, and the returned stream is cast to the
 * library's Stream type. ClrObject conversions move the item across the wrapper boundary, with
 * null preserved.
 */
using System;
using System.Drawing;         using System.Drawing.Design;
using System.IO;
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
    public class IDocumentProjectItem:
        IClrObject
    {
        /// <summary>
        /// The held item; nothing reassigns it after construction.
        /// </summary>
        private System.Web.UI.Design.IDocumentProjectItem _IDocumentProjectItem;

        public IDocumentProjectItem(System.Web.UI.Design.IDocumentProjectItem iDocumentProjectItem)
        {
            _IDocumentProjectItem = iDocumentProjectItem;
        }

        /// <summary>
        /// Null gives null; otherwise the unwrapped object must implement the framework document
        /// item interface.
        /// </summary>
        public static implicit operator IDocumentProjectItem(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IDocumentProjectItem((System.Web.UI.Design.IDocumentProjectItem)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IDocumentProjectItem iDocumentProjectItem)
        {
            if (iDocumentProjectItem != null)
            {
                return ClrUtils.AsClrObject(iDocumentProjectItem._IDocumentProjectItem);
            }
            return null;
        }

        internal System.Web.UI.Design.IDocumentProjectItem AsObject
        {
            get { return this._IDocumentProjectItem; }
        }

        /// <summary>
        /// The framework stream is cast to VallaRel.IO.Stream, so callers receive the library
        /// stream type rather than the raw one.
        /// </summary>
        [DispId(0)]
        public VallaRel.IO.Stream GetContents() { return (VallaRel.IO.Stream)this._IDocumentProjectItem.GetContents(); }

        /// <summary>
        /// Forwards straight to the item with nothing added.
        /// </summary>
        [DispId(1)]
        public void Open() { this._IDocumentProjectItem.Open(); }

        /// <summary>
        /// Describes the inner item's type; GetWrappedType describes this class instead.
        /// </summary>
        [DispId(2)]
        public new Type GetType() { return (Type)this._IDocumentProjectItem.GetType(); }

        [DispId(3)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Returns the same reference that AsObject gives, typed as object.
        /// </summary>
        [DispId(4)]
        public object Unwrap() { return this._IDocumentProjectItem; }

        [DispId(5)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(this._IDocumentProjectItem); }

        [DispId(6)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._IDocumentProjectItem); }
    }
}
