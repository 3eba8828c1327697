using System;
using System.Web.UI;
using VallaRel.Common;
using System.Web;

namespace VallaRel.Web.UI
{
    /// <summary>
    /// Wraps System.Web.UI.CssStyleCollection. It has no parameterless constructor, so an instance
    /// comes from an existing collection, as returned by AttributeCollection_Web.CssStyle.
    /// </summary>
    public class CssStyleCollection : IClrObject
    {
        #region Constructors
        private System.Web.UI.CssStyleCollection _CssStyleCollection;

        public CssStyleCollection(System.Web.UI.CssStyleCollection cssStyleCollection)
        {
            // Shares the given collection, so edits reach the style attribute of the control that
            // owns it.
            _CssStyleCollection = cssStyleCollection;
        }
        #endregion
        #region Operators

        public static implicit operator VallaRel.Web.UI.CssStyleCollection(System.Web.UI.CssStyleCollection cssStyleCollection)
        {
            if (cssStyleCollection != null)
                return new VallaRel.Web.UI.CssStyleCollection((System.Web.UI.CssStyleCollection)cssStyleCollection);
            else
                return null;
        }

        public static implicit operator System.Web.UI.CssStyleCollection(VallaRel.Web.UI.CssStyleCollection cssStyleCollection)
        {
            if (cssStyleCollection != null)
                return cssStyleCollection._CssStyleCollection;
            else
                return null;
        }

        public static implicit operator VallaRel.Web.UI.CssStyleCollection(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped object is not a
            // System.Web.UI.CssStyleCollection.
            if (rObject != null)
                return new VallaRel.Web.UI.CssStyleCollection((System.Web.UI.CssStyleCollection)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(VallaRel.Web.UI.CssStyleCollection cssStyleCollection)
        {
            if (cssStyleCollection != null)
                return ClrUtils.AsClrObject(cssStyleCollection._CssStyleCollection);
            else
                return null;
        }
        #endregion


        #region --Members--
        /// <summary>
        /// Gets or sets a style by its CSS property name and returns null when the name is not
        /// present.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string this[string key]
        {
            get
            {
                return _CssStyleCollection[key];
            }
            set
            {
                _CssStyleCollection[key] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the specified CSS attribute name and value from the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string this[System.Web.UI.HtmlTextWriterStyle key]
        {
            // Indexes by the HtmlTextWriterStyle enum rather than by a CSS name string.
            get
            {
                return _CssStyleCollection[key];
            }
            set
            {
                _CssStyleCollection[key] = value;
            }
        }

        /// <summary>
        /// Gets an System.Collections.ICollection object that contains the keys to all CSS names and values in the System.Web.UI.CssStyleCollection object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.ICollection Keys
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CssStyleCollection.Keys);
            }
        }

        /// <summary>
        /// Gets the number of CSS items in the System.Web.UI.CssStyleCollection object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Count
        {
            get
            {
                return _CssStyleCollection.Count;
            }
        }

        /// <summary>
        /// Gets or sets the value of the current System.Web.UI.CssStyleCollection class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string Value
        {
            get
            {
                // The whole style as one attribute string. Setting it replaces all current entries
                // with the parsed contents of the new string.
                return _CssStyleCollection.Value;
            }
            set
            {
                _CssStyleCollection.Value = value;
            }
        }

        /// <summary>
        /// Adds the specified CSS attribute name and key to the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void Add(
        string key,
        string value)
        {
            // Adds the entry, or replaces it when the name is already present.
            _CssStyleCollection.Add(key, value);
        }
        /// <summary>
        /// Same as Add(string, string), but the key is given as an HtmlTextWriterStyle value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Add(
        System.Web.UI.HtmlTextWriterStyle key,
        string value)
        {
            _CssStyleCollection.Add(key, value);
        }
        /// <summary>
        /// Removes the specified attribute from the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Remove(
        string key)
        {
            _CssStyleCollection.Remove(key);
        }
        /// <summary>
        /// Removes by HtmlTextWriterStyle value instead of by CSS name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Remove(
        System.Web.UI.HtmlTextWriterStyle key)
        {
            _CssStyleCollection.Remove(key);
        }
        /// <summary>
        /// Removes all the attributes in the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Clear()
        {
            _CssStyleCollection.Clear();
        }
        /// <summary>
        /// Returns a String that represents the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _CssStyleCollection.ToString();
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(
        object obj)
        {
            // The argument is unwrapped first so that equality follows the wrapped collection.
            return _CssStyleCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(
        ClrObject obj)
        {
            return _CssStyleCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _CssStyleCollection.GetHashCode();
        }
        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetType()
        {
            // Reports the wrapped collection's type. GetWrappedType gives the wrapper's type.
            return _CssStyleCollection.GetType();
        }

        /// <summary>
        /// Gets the wrapped Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Gets the unwrapped object from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return _CssStyleCollection;
        }

        /// <summary>
        /// Gets an IntPtr that points to the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CssStyleCollection);
        }
        /// <summary>
        /// Gets an IClrObject that represents the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CssStyleCollection);
        }

        #endregion

    }
}
