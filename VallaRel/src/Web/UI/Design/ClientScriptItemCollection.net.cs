/*
 * Wraps a System.Web.UI.Design.ClientScriptItemCollection, which the code treats as a
 * ReadOnlyCollectionBase, behind the same IClrObject surface that ClientScriptItemArray uses. A
 * wrapper can be built from an existing collection, from a ClientScriptItemArray, or from a
 * wrapped ReadOnlyCollectionBase. Implicit conversions move between the wrapper, the inner
 * collection and ClrObject. Count, enumeration, equality, hashing and ToString all forward to the
 * inner collection, which is fixed once a constructor has run.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using System.Collections;
using System.ComponentModel.Design;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.IO.Ports;
using System.Configuration.Install;
using System.Diagnostics.Eventing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Diagnostics.Eventing.Reader;


using System.Web.UI.Design;

namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// Provides a wrapper class for <see cref="System.Web.UI.Design.ClientScriptItemCollection"/>.
    /// </summary>
    public class ClientScriptItemCollection : IClrObject
    {
        #region Constructors

        public ClientScriptItemCollection(System.Web.UI.Design.ClientScriptItemCollection clientScriptItemCollection)
        {
            _ClientScriptItemCollection = clientScriptItemCollection;
        }

        /// <summary>
        /// The array wrapper becomes a plain ClientScriptItem[] through its implicit conversion,
        /// which gives null for a null wrapper, before the collection is built from it.
        /// </summary>
        public ClientScriptItemCollection(ClientScriptItemArray clientScriptItems) { _ClientScriptItemCollection = new System.Web.UI.Design.ClientScriptItemCollection((System.Web.UI.Design.ClientScriptItem[])clientScriptItems); }

        /// <summary>
        /// Unwraps the ReadOnlyCollectionBase wrapper to the concrete collection type through
        /// ClrUtils, then chains to the first constructor.
        /// </summary>
        public ClientScriptItemCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.ClientScriptItemCollection>(readonlycollectionbase))
        {
        }



        #endregion //Constructors

        #region Operator Overloads

        public static implicit operator ClientScriptItemCollection(System.Web.UI.Design.ClientScriptItemCollection clientScriptItemCollection)
        {
            // Null maps to null rather than to a wrapper around null.
            return clientScriptItemCollection == null ? null : new ClientScriptItemCollection(clientScriptItemCollection);
        }

        public static implicit operator System.Web.UI.Design.ClientScriptItemCollection(ClientScriptItemCollection clientScriptItemCollection)
        {
            return clientScriptItemCollection == null ? null : clientScriptItemCollection._ClientScriptItemCollection;
        }

        public static implicit operator ClientScriptItemCollection(ClrObject rObject)
        {
            // Unwraps the ClrObject and casts it to the concrete collection type, so a ClrObject
            // holding anything else fails with InvalidCastException.
            return rObject == null ? null : new ClientScriptItemCollection((System.Web.UI.Design.ClientScriptItemCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ClientScriptItemCollection clientScriptItemCollection)
        {
            // Wraps the inner collection rather than this wrapper, unlike the array wrapper's
            // ClrObject conversion.
            return clientScriptItemCollection == null ? null : VallaRel.Common.ClrUtils.AsClrObject(clientScriptItemCollection._ClientScriptItemCollection);
        }

        #endregion //Operator Overloads

        #region Properties

        [DispId(0)]
        public int Count { get{return ((System.Collections.ReadOnlyCollectionBase)_ClientScriptItemCollection).Count;} }

        #endregion //Properties

        #region Methods

        [DispId(1)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // Enumerates the inner collection through the same cast, and the enumerator is handed
            // out wrapped by ClrUtils.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(((System.Collections.ReadOnlyCollectionBase)_ClientScriptItemCollection).GetEnumerator());
        }

        [DispId(2)]
        public override string ToString()
        {
            return _ClientScriptItemCollection.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the inner collection's Equals compares itself
            // against the unwrapped object rather than against a wrapper.
            return _ClientScriptItemCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ClientScriptItemCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Stays in step with Equals because both consult the same inner collection.
            return _ClientScriptItemCollection.GetHashCode();
        }

        [DispId(6)]
        public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ReadOnlyCollectionBase>(_ClientScriptItemCollection);
        }

        [DispId(7)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ClientScriptItemCollection);
        }

        [DispId(8)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ClientScriptItemCollection);
        }

        [DispId(9)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the inner collection's type; GetWrappedType gives
            // the wrapper's own type.
            return _ClientScriptItemCollection.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _ClientScriptItemCollection;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ClientScriptItemCollection);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ClientScriptItemCollection);
        }

        #endregion //Methods

        #region Fields

        /// <summary>
        /// The wrapper's only state, set in a constructor and never reassigned.
        /// </summary>
        System.Web.UI.Design.ClientScriptItemCollection _ClientScriptItemCollection;

        #endregion //Fields
    }
}
