/*
 * Wraps a designer project item so late-bound callers can read its name, paths and parent. Each
 * property reads through to the framework item on every access. Parent is wrapped in this same
 * class, so callers can walk up the tree one item at a time. ClrObject conversions carry the item
 * in and out, with null preserved.
 */
using System;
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
    public class IProjectItem:
        IClrObject
    {
        /// <summary>
        /// The item that every property reads from; only the constructor sets it.
        /// </summary>
        private System.Web.UI.Design.IProjectItem _IProjectItem;

        public IProjectItem(System.Web.UI.Design.IProjectItem iProjectItem)
        {
            _IProjectItem = iProjectItem;
        }

        /// <summary>
        /// Null stays null; otherwise the unwrapped object must implement the framework project
        /// item interface.
        /// </summary>
        public static implicit operator IProjectItem(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IProjectItem((System.Web.UI.Design.IProjectItem)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IProjectItem iProjectItem)
        {
            if (iProjectItem != null)
            {
                return ClrUtils.AsClrObject(iProjectItem._IProjectItem);
            }
            return null;
        }

        internal System.Web.UI.Design.IProjectItem AsObject
        {
            get { return this._IProjectItem; }
        }

        /// <summary>
        /// The URL, name and path strings are passed through unchanged.
        /// </summary>
        [DispId(0)]
        public string AppRelativeUrl { get { return this._IProjectItem.AppRelativeUrl; } }

        [DispId(1)]
        public string Name { get { return this._IProjectItem.Name; } }

        /// <summary>
        /// Wrapped in IProjectItem so the parent can be queried the same way as this item.
        /// </summary>
        [DispId(2)]
        public IProjectItem Parent { get { return ClrUtils.Wrap<IProjectItem>(this._IProjectItem.Parent); } }

        [DispId(3)]
        public string PhysicalPath { get { return this._IProjectItem.PhysicalPath; } }

        [DispId(4)]
        public new Type GetType() { return (Type)this._IProjectItem.GetType(); }

        /// <summary>
        /// Returns this wrapper's type, whereas GetType returns the inner item's type.
        /// </summary>
        [DispId(5)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(6)]
        public object Unwrap() { return this._IProjectItem; }

        [DispId(7)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(this._IProjectItem); }

        [DispId(8)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._IProjectItem); }
    }
}
