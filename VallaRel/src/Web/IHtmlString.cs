/*
 * Wraps any implementation of System.Web.IHtmlString, an object that renders itself as markup that
 * needs no further encoding, so COM clients can call it. Unlike the HtmlString wrapper, it has no
 * implicit conversions to or from System.Web types and no string constructor. Objects enter
 * through the constructor or the ClrObject conversion. Equals and GetHashCode are not overridden,
 * so two wrappers compare by reference even when they share an inner object.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid(@"a2c67b59-46f7-4844-bcd8-64763f365a9a")]
    [ProgId("CNWeb.IHtmlString")]
    public class IHtmlString : IClrObject
    {
        /// <summary>
        /// Holds the inner implementation, which can be of any class that implements the interface.
        /// </summary>
        private System.Web.IHtmlString _IHtmlString = default;

        public IHtmlString(System.Web.IHtmlString iHtmlString)
        {
            _IHtmlString = iHtmlString;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the unwrapped object does not implement
        /// System.Web.IHtmlString.
        /// </summary>
        public static implicit operator IHtmlString(ClrObject rObject)
        {
                return rObject == null ? null : new IHtmlString((System.Web.IHtmlString)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IHtmlString iHtmlString)
        {
                return iHtmlString == null ? null : ClrUtils.AsClrObject(iHtmlString._IHtmlString);
        }

        /// <summary>
        /// Gives code inside this assembly the inner interface directly. This is the same object
        /// that Unwrap returns, but typed as the interface.
        /// </summary>
        internal System.Web.IHtmlString AsObject
        {
            get
            {
                return _IHtmlString;
            }
        }

        [DisplayName("_IHtmlString.ToHtmlString")]
        [Description("Retrieve the ToHtmlString by Halvard.")]
        [DispId(0)]
        public string ToHtmlString()
        {
                return _IHtmlString.ToHtmlString();
        }

        /// <summary>
        /// The result is the runtime class of the inner implementation, not the interface.
        /// </summary>
        [DisplayName("_IHtmlString.GetType")]
        [Description("Provides way to call virtual method GetType by Halvard.")]
        [DispId(1)]
        public new Type GetType()
        {
                return _IHtmlString.GetType();
        }

        [DisplayName("Type_IHtmlString")]
        [Description("Retrieve the wrapped type information by Halvard.")]
        [DispId(2)]
        public Type GetWrappedType()
        {
                return base.GetType();
        }

        [DisplayName("ObjectPointer_IHtmlString")]
        [Description("Invoke unwrap a managed object by Halvard.")]
        [DispId(3)]
        public object Unwrap()
        {
                return _IHtmlString;
        }

        [DisplayName("AsPointer")]
        [Description("Convert rObject Pointer into IntPtr by Halvard.")]
        [DispId(4)]
        public IntPtr AsPointer()
        {
                return ClrUtils.AsPointer(_IHtmlString);
        }

        [DisplayName("AsClrObect")]
        [Description("Convert managed object into rObject by Halvard.")]
        [DispId(5)]
        public ClrObject AsClrObject()
        {
                return ClrUtils.AsClrObject(_IHtmlString);
        }
    }
}
