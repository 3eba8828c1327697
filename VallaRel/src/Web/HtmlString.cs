/*
 * Exposes an ASP.NET System.Web.HtmlString, a string meant to be emitted as markup without further
 * encoding, to COM clients. It holds one instance and forwards each call to it. Instances come
 * from an existing System.Web.HtmlString or from a plain string. Implicit operators convert
 * between this wrapper, the System.Web type and ClrObject, and they map null to null. Equality and
 * hashing are delegated to the inner object, so two wrappers compare equal exactly when their
 * inner objects do.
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
    [Guid(@"5eb82f26-c5bc-4431-8159-5c4d20dfaae9")]
    [ProgId("CNWeb.HtmlString")]
    public class HtmlString : IClrObject
    {
        /// <summary>
        /// The inner value that every member reads. A wrapper around null fails on any member that
        /// dereferences it.
        /// </summary>
        private System.Web.HtmlString _HtmlString = default;

        public HtmlString(System.Web.HtmlString htmlString)
        {
            _HtmlString = htmlString;
        }

        /// <summary>
        /// The string is stored as given. ToHtmlString later returns it unchanged, with no HTML
        /// encoding applied, so the caller is responsible for its content being valid markup.
        /// </summary>
        public HtmlString(string value)
        {
            _HtmlString = new System.Web.HtmlString(value);
        }

        public static implicit operator HtmlString(System.Web.HtmlString htmlString)
        {
            return htmlString == null ? null : new HtmlString(htmlString);
        }

        public static implicit operator  System.Web.HtmlString(HtmlString htmlString)
        {
            return htmlString == null ? null : htmlString._HtmlString;
        }

        /// <summary>
        /// A ClrObject that unwraps to anything other than System.Web.HtmlString makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public static implicit operator HtmlString(ClrObject rObject)
        {
                return rObject == null ? null : new HtmlString((System.Web.HtmlString)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(HtmlString htmlString)
        {
                return htmlString == null ? null : ClrUtils.AsClrObject(htmlString._HtmlString);
        }

        [DisplayName("_HtmlString.ToHtmlString")]
        [Description("Retrieve the ToHtmlString by Halvard.")]
        [DispId(0)]
        public string ToHtmlString()
        {
                return _HtmlString.ToHtmlString();
        }

        [DisplayName("_HtmlString.ToString")]
        [Description("Provides way to call virtual method ToString by Halvard.")]
        [DispId(1)]
        public override string ToString()
        {
                return _HtmlString.ToString();
        }

        /// <summary>
        /// The argument is unwrapped with ClrUtils first, so comparing against a ClrObject or a
        /// wrapper reaches the inner System.Web object's own Equals. GetHashCode also delegates to
        /// that object, which keeps the two consistent.
        /// </summary>
        [DisplayName("_HtmlString.Equals")]
        [Description("Provides way to call virtual method Equals by Halvard.")]
        [DispId(2)]
        public override bool Equals(object obj)
        {
                return _HtmlString.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DisplayName("_HtmlString.Equals")]
        [Description("Provides way to call virtual method Equals by Halvard.")]
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
                return _HtmlString.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DisplayName("_HtmlString.GetHashCode")]
        [Description("Provides way to call virtual method GetHashCode by Halvard.")]
        [DispId(4)]
        public override int GetHashCode()
        {
                return _HtmlString.GetHashCode();
        }

        /// <summary>
        /// Returns the same inner object viewed through the IHtmlString wrapper type, by way of
        /// ClrUtils.Wrap.
        /// </summary>
        [DisplayName("_HtmlString.AsIHtmlString")]
        [Description("Retrieve the AsIHtmlString by Halvard.")]
        [DispId(5)]
        public IHtmlString AsIHtmlString()
        {
                return ClrUtils.Wrap<IHtmlString>(_HtmlString);
        }

        [DisplayName("_HtmlString.GetType")]
        [Description("Provides way to call virtual method GetType by Halvard.")]
        [DispId(6)]
        public new Type GetType()
        {
                return _HtmlString.GetType();
        }

        /// <summary>
        /// Unlike GetType, this always reports the wrapper class itself.
        /// </summary>
        [DisplayName("Type_HtmlString")]
        [Description("Retrieve the wrapped type information by Halvard.")]
        [DispId(7)]
        public Type GetWrappedType()
        {
                return base.GetType();
        }

        [DisplayName("ObjectPointer_HtmlString")]
        [Description("Invoke unwrap a managed object by Halvard.")]
        [DispId(8)]
        public object Unwrap()
        {
                return _HtmlString;
        }

        [DisplayName("AsPointer")]
        [Description("Convert rObject Pointer into IntPtr by Halvard.")]
        [DispId(9)]
        public IntPtr AsPointer()
        {
                return ClrUtils.AsPointer(_HtmlString);
        }

        [DisplayName("AsClrObect")]
        [Description("Convert managed object into rObject by Halvard.")]
        [DispId(10)]
        public ClrObject AsClrObject()
        {
                return ClrUtils.AsClrObject(_HtmlString);
        }
    }
}
