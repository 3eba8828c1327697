/*
 * Lets late-bound callers query a designer's data source provider by wrapping one
 * System.Web.UI.Design.IDataSourceProvider and forwarding calls to it. The selected data source is
 * offered in two forms: raw, and wrapped as a ClrObject. The resolved source comes back as the
 * library's IEnumerable wrapper. Conversions to and from ClrObject carry the provider across the
 * wrapper boundary, with null preserved.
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
    public class IDataSourceProvider:
        IClrObject
    {
        /// <summary>
        /// The provider set once by the constructor and read by every member.
        /// </summary>
        private System.Web.UI.Design.IDataSourceProvider _IDataSourceProvider;

        public IDataSourceProvider(System.Web.UI.Design.IDataSourceProvider iDataSourceProvider)
        {
            _IDataSourceProvider = iDataSourceProvider;
        }

        /// <summary>
        /// Null stays null; any other value must unwrap to an object that implements the framework
        /// provider interface.
        /// </summary>
        public static implicit operator IDataSourceProvider(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IDataSourceProvider((System.Web.UI.Design.IDataSourceProvider)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Yields the inner provider rather than this wrapper; a null wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(IDataSourceProvider iDataSourceProvider)
        {
            if (iDataSourceProvider != null)
            {
                return ClrUtils.AsClrObject(iDataSourceProvider._IDataSourceProvider);
            }
            return null;
        }

        internal System.Web.UI.Design.IDataSourceProvider AsObject
        {
            get { return this._IDataSourceProvider; }
        }

        /// <summary>
        /// Returns the provider's result untouched, with no wrapping.
        /// </summary>
        [DispId(0)]
        public object GetSelectedDataSource() { return this._IDataSourceProvider.GetSelectedDataSource(); }

        /// <summary>
        /// Makes the same call as GetSelectedDataSource but wraps the result as ClrObject. The
        /// trailing underscore is needed because C# cannot overload methods that differ only in
        /// return type.
        /// </summary>
        [DispId(1)]
        public ClrObject GetSelectedDataSource_() { return ClrUtils.AsClrObject(this._IDataSourceProvider.GetSelectedDataSource()); }

        /// <summary>
        /// The enumerable from the provider is wrapped so that callers receive the library's
        /// collection type.
        /// </summary>
        [DispId(2)]
        public VallaRel.Collections.IEnumerable GetResolvedSelectedDataSource() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._IDataSourceProvider.GetResolvedSelectedDataSource()); }

        [DispId(3)]
        public new Type GetType() { return (Type)this._IDataSourceProvider.GetType(); }

        /// <summary>
        /// Gives this wrapper's own type, in contrast to GetType, which describes the inner
        /// provider.
        /// </summary>
        [DispId(4)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(5)]
        public object Unwrap() { return this._IDataSourceProvider; }

        [DispId(6)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(this._IDataSourceProvider); }

        [DispId(7)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._IDataSourceProvider); }
    }
}
