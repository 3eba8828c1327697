using System;
using System.Web.UI;
using VallaRel.Common;
using System.Web;

namespace VallaRel.Web.UI
{
    /// <summary>
    /// Wraps System.Web.UI.AttributeCollection. The _Web suffix keeps it apart from other
    /// AttributeCollection types in the library.
    /// </summary>
    public class AttributeCollection_Web : IClrObject
    {
        #region Constructors
        private AttributeCollection _AttributeCollection;

        public AttributeCollection_Web(AttributeCollection attributeCollection)
        {
            // Shares the given collection, so any control owning it sees the changes made here.
            _AttributeCollection = attributeCollection;
        }

        /// <summary>
        /// Creates a new instance of the AttributeCollection class using the specified StateBag object.
        /// </summary>
        public AttributeCollection_Web(StateBag bag)
        {
            // The attributes are stored in the given StateBag, so they share its contents and its
            // dirty tracking.
            _AttributeCollection = new AttributeCollection(bag);
        }
        #endregion
        #region Operators

        public static implicit operator VallaRel.Web.UI.AttributeCollection_Web(AttributeCollection attributeCollection)
        {
            if (attributeCollection != null)
                return new VallaRel.Web.UI.AttributeCollection_Web(attributeCollection);
            else
                return null;
        }

        public static implicit operator AttributeCollection(VallaRel.Web.UI.AttributeCollection_Web attributeCollection)
        {
            if (attributeCollection != null)
                return attributeCollection._AttributeCollection;
            else
                return null;
        }

        public static implicit operator VallaRel.Web.UI.AttributeCollection_Web(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped object is not a
            // System.Web.UI.AttributeCollection.
            if (rObject != null)
                return new VallaRel.Web.UI.AttributeCollection_Web((AttributeCollection)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(VallaRel.Web.UI.AttributeCollection_Web attributeCollection)
        {
            if (attributeCollection != null)
                return ClrUtils.AsClrObject(attributeCollection._AttributeCollection);
            else
                return null;
        }
        #endregion


        #region --Members--
        /// <summary>
        /// Gets or sets an attribute value by name. Setting through here writes into the underlying
        /// StateBag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string this[string key]
        {
            get
            {
                return _AttributeCollection[key];
            }
            set
            {
                _AttributeCollection[key] = value;
            }
        }

        /// <summary>
        /// Gets a collection of all of the keys in the attribute collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.ICollection Keys
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_AttributeCollection.Keys);
            }
        }

        /// <summary>
        /// Gets the number of attributes in the attribute collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                return _AttributeCollection.Count;
            }
        }

        /// <summary>
        /// Returns the style collection for the "style" attribute, converted to the library's
        /// CssStyleCollection wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public CssStyleCollection CssStyle
        {
            get
            {
                return _AttributeCollection.CssStyle;
            }
        }

        /// <summary>
        /// Adds the given attribute name and value to the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void Add(
        string key,
        string value)
        {
            // Adds or replaces the named attribute and passes strings straight to the framework,
            // without unwrapping them.
            _AttributeCollection.Add(key, value);
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(
        object o)
        {
            // Unwrapped first so that equality follows the wrapped collection, not the wrapper.
            return _AttributeCollection.Equals(ClrUtils.UnwrapObject(o));
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(
        ClrObject o)
        {
            return _AttributeCollection.Equals(ClrUtils.UnwrapObject(o));
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _AttributeCollection.GetHashCode();
        }
        /// <summary>
        /// Removes the specified attribute from the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Remove(
        string key)
        {
            _AttributeCollection.Remove(key);
        }
        /// <summary>
        /// Removes all the attributes in the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Clear()
        {
            _AttributeCollection.Clear();
        }
        /// <summary>
        /// Writes the attributes straight into the writer's output, whereas AddAttributes queues
        /// them for the next tag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Render(
        HtmlTextWriter writer)
        {
            _AttributeCollection.Render(writer);
        }
        /// <summary>
        /// Appends markup-formatted attributes to the specified System.Web.UI.HtmlTextWriter object for rendering.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void AddAttributes(
        HtmlTextWriter writer)
        {
            _AttributeCollection.AddAttributes(writer);
        }
        /// <summary>
        /// Returns a String that represents the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _AttributeCollection.ToString();
        }
        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            // Reports the wrapped collection's type. GetWrappedType returns the wrapper's type.
            return _AttributeCollection.GetType();
        }

        /// <summary>
        /// Gets the wrapped Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Gets the unwrapped object from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _AttributeCollection;
        }

        /// <summary>
        /// Gets an IntPtr that points to the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AttributeCollection);
        }
        /// <summary>
        /// Gets an IClrObject that represents the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AttributeCollection);
        }

        #endregion

    }
}
