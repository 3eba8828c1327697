/*
 * Wraps a System.Web.UI.Design.ContentDefinition for COM callers and holds the framework object in
 * a private field that the getters and object overrides read. A wrapper can adopt an existing
 * instance or build a new one from an ID, content and design-time HTML string. Implicit operators
 * convert between this class, the framework type and ClrObject, mapping null to null. The empty
 * dual interface declared first serves as the class's default COM interface.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Web.UI;

namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// This interface has no members, so COM clients that bind to the default interface get an
    /// identity through it but no properties or methods. The fixed Guid attribute sets that
    /// interface identity explicitly.
    /// </summary>
    [ComVisible(true)]
    [Guid("4242EACE-E451-4D0F-81D0-7037CB08A81D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface _ContentDefinition
    {
    }

    /// <summary>
    /// Defines the content of a single ContentPlaceHolder control.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(_ContentDefinition))]
    public class ContentDefinition : IClrObject, _ContentDefinition
    {
        /// <summary>
        /// Only the constructors set this field. A wrapper built around null throws
        /// NullReferenceException from its getters and object overrides.
        /// </summary>
        private System.Web.UI.Design.ContentDefinition _ContentDefinition;



        #region Constructor(s)

        /// <summary>
        /// Creates, configures and returns a new <see cref="VallaRel.Web.UI.Design.ContentDefinition" />.
        /// </summary>
        public ContentDefinition(System.Web.UI.Design.ContentDefinition contentDefinition)
        {
            _ContentDefinition = contentDefinition;
        }

        /// <summary>
        /// Creates, configures and returns a new <see cref="VallaRel.Web.UI.Design.ContentDefinition" />.
        /// </summary>
        public ContentDefinition(string id, string content, string designTimeHtml)
        {
            // The three strings go to the framework constructor in the order received: placeholder
            // ID, default content, then design-time HTML, matching the three getters below.
            _ContentDefinition = new System.Web.UI.Design.ContentDefinition(id, content, designTimeHtml);
        }

        /// <summary>
        /// Unlike the ClrObject operators, this one has no MarshalAs attribute. Null maps to null,
        /// and any other instance gets a new wrapper.
        /// </summary>
        public static implicit operator ContentDefinition(System.Web.UI.Design.ContentDefinition contentDefinition)
        {
            return contentDefinition != null ? new ContentDefinition(contentDefinition) : null;
        }

        public static implicit operator System.Web.UI.Design.ContentDefinition(ContentDefinition contentDefinition)
        {
            return contentDefinition != null ? contentDefinition._ContentDefinition : null;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework type, so a ClrObject holding anything else
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator ContentDefinition([MarshalAs(UnmanagedType.Interface)] ClrObject rObject)
        {
            return rObject != null ? new ContentDefinition((System.Web.UI.Design.ContentDefinition) ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject([MarshalAs(UnmanagedType.Interface)] ContentDefinition contentDefinition)
        {
            return contentDefinition != null ? ClrUtils.AsClrObject(contentDefinition._ContentDefinition) : null;
        }

        #endregion
        #region .NET Properties

        /// <summary>
        /// Gets the ID of the ContentPlaceHolder control to which the ContentDefinition object applies.
        /// </summary>
        [DispId(0)]
        public string ContentPlaceHolderID
        {
            get
            {
                return _ContentDefinition.ContentPlaceHolderID;
            }
        }

        [DispId(1)]
        public string DefaultContent
        {
            // Returns the framework string as it is, including null, because strings need no
            // conversion.
            get
            {
                return _ContentDefinition.DefaultContent;
            }
        }

        [DispId(2)]
        public string DefaultDesignTimeHtml
        {
            get
            {
                return _ContentDefinition.DefaultDesignTimeHtml;
            }
        }

        #endregion
        #region .NET Methods

        [DispId(3)]
        public override string ToString()
        {
            return _ContentDefinition.ToString();
        }
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _ContentDefinition.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The compiler picks this overload for ClrObject arguments. Both Equals overloads compare
        /// the framework instance with the value ClrUtils.UnwrapObject returns for the argument.
        /// </summary>
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ContentDefinition.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public override int GetHashCode()
        {
            return _ContentDefinition.GetHashCode();
        }

        #endregion
        #region IClrObject members

        /// <summary>
        /// Hides the non-virtual object.GetType. Calls through this class or IClrObject report the
        /// framework type, while an object reference still reports the wrapper's type.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _ContentDefinition.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _ContentDefinition;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ContentDefinition);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ContentDefinition);
        }

        #endregion
    }
}
