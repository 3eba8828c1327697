/*
 * Forwards the SecurityElement tree API to the wrapped framework element: tag, text, attributes,
 * children, lookups by tag and structural comparison. Child elements and search results cross the
 * boundary through the implicit conversions. A wrapper added with AddChild is stored as its
 * framework element, and an element found by SearchForChildByTag comes back as a new wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Security;
using System.Security;

namespace VallaRel.Security
{
    public partial class SecurityElement
    {
        #region Security::SecurityElement

        [DispId(0)]
        public string Tag
        {
            // The framework setter validates the tag and throws on a null or malformed value.
            get => _SecurityElement.Tag;
            set => _SecurityElement.Tag = value;
        }

        [DispId(1)]
        public VallaRel.Collections.Hashtable Attributes
        {
            // The framework Hashtable and ArrayList are converted implicitly to and from the
            // VallaRel.Collections types on each get and set.
            get => _SecurityElement.Attributes;
            set => _SecurityElement.Attributes = value;
        }

        [DispId(2)]
        public string Text
        {
            get => _SecurityElement.Text;
            set => _SecurityElement.Text = value;
        }

        [DispId(3)]
        public VallaRel.Collections.ArrayList Children
        {
            get => _SecurityElement.Children;
            set => _SecurityElement.Children = value;
        }

        /// <summary>
        /// The framework AddAttribute throws when the name or value is invalid or when an attribute
        /// with that name already exists.
        /// </summary>
        [DispId(4)]
        public void AddAttribute(string name, string value) => _SecurityElement.AddAttribute(name, value);
        /// <summary>
        /// Returns null when the element has no attribute with that name.
        /// </summary>
        [DispId(5)]
        public string Attribute(string name) => _SecurityElement.Attribute(name);
        [DispId(6)]
        public void AddChild(VallaRel.Security.SecurityElement child) => _SecurityElement.AddChild(child);
        /// <summary>
        /// Equal compares tag, text, attributes and children. Equals below instead passes the
        /// unwrapped argument to the framework Equals.
        /// </summary>
        [DispId(7)]
        public bool Equal(VallaRel.Security.SecurityElement other) => _SecurityElement.Equal(other);
        [DispId(8)]
        public VallaRel.Security.SecurityElement Copy() => _SecurityElement.Copy();
        [DispId(9)]
        public override string ToString() => _SecurityElement.ToString();
        /// <summary>
        /// Searches only direct children; the first match is wrapped, and no match returns null.
        /// </summary>
        [DispId(10)]
        public VallaRel.Security.SecurityElement SearchForChildByTag(string tag) => _SecurityElement.SearchForChildByTag(tag);
        /// <summary>
        /// Searches this element and its descendants and returns the text of the first element with
        /// the tag, or null.
        /// </summary>
        [DispId(11)]
        public string SearchForTextOfTag(string tag) => _SecurityElement.SearchForTextOfTag(tag);
        [DispId(12)]
        public override bool Equals(object obj) => _SecurityElement.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(13)]
        public bool Equals(ClrObject obj) => _SecurityElement.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(14)]
        public override int GetHashCode() => _SecurityElement.GetHashCode();

        #endregion

        #region .Net::Object

        [DispId(15)]
        public new Type GetType() => _SecurityElement.GetType();
        [DispId(16)]
        public Type GetWrappedType() => base.GetType();
        [DispId(17)]
        public object Unwrap() => _SecurityElement;

        #endregion

        #region IClrObject

        [DispId(18)]
        public IntPtr AsPointer() => _SecurityElement.AsPointer();
        [DispId(19)]
        public ClrObject AsClrObject() => _SecurityElement.AsClrObject();

        #endregion

    }
}
