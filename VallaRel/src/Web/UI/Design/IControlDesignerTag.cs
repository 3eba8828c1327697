/*
 * Wraps a framework IControlDesignerTag for COM callers, forwarding its attribute, content and
 * dirty-flag members unchanged. Every argument and result is a string or a bool, so no type
 * conversion happens except in the ClrObject operators, which unwrap or re-wrap the held tag.
 * Because the wrapped type is an interface, there is no implicit operator from the framework type,
 * and assembly code reads the tag through the internal AsObject property.
 */
using System;

namespace VallaRel.Web.UI.Design
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("BC3AFEF8-F1B5-478E-9FBE-487C2AEDB6CF")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIControlDesignerTag { }

    /// <summary>
    /// Event source interface with no members; the wrapper raises no COM events of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("0F0D1617-E387-43D2-881D-D717CCC08C8B")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIControlDesignerTagEvents { }

    /// <summary>
    /// Summary for IControlDesignerTag
    /// </summary>
    [System.Runtime.InteropServices.Guid("8488D386-AA1B-489E-B72E-DA5453834FBD")]
    [System.Runtime.InteropServices.ProgId("VallaRel.BeldaTec_Interface_IControlDesignerTag")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterfaceAttribute(typeof(VallaRel.Web.UI.Design.IIControlDesignerTag))]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(VallaRel.Web.UI.Design.IIControlDesignerTagEvents))]
    public class IControlDesignerTag : IClrObject
    {
        /// <summary>
        /// IControlDesignerTag object
        /// </summary>
        private System.Web.UI.Design.IControlDesignerTag _IControlDesignerTag;

        /// <summary>
        /// IControlDesignerTag
        /// </summary>
        /// <param name="iControlDesignerTag">IControlDesignerTag</param>
        public IControlDesignerTag(System.Web.UI.Design.IControlDesignerTag iControlDesignerTag)
        {
            // A null tag is accepted here, and any member that forwards to it then throws
            // NullReferenceException.
            _IControlDesignerTag = iControlDesignerTag;
        }
        #region IIControlDesignerTag implementation
        /// <summary>
        /// Casts the unwrapped ClrObject content to the framework tag interface, and null maps to
        /// null.
        /// </summary>
        public static implicit operator IControlDesignerTag(ClrObject rObject) => (rObject != (ClrObject)null) ? new IControlDesignerTag((System.Web.UI.Design.IControlDesignerTag)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (IControlDesignerTag)null;
        public static implicit operator ClrObject(IControlDesignerTag iControlDesignerTag) => (iControlDesignerTag != null) ? VallaRel.Common.ClrUtils.AsClrObject(iControlDesignerTag._IControlDesignerTag) : (ClrObject)null;
        /// <summary>
        /// Exposes the held tag to code in this assembly in place of an implicit operator, which
        /// the interface type rules out.
        /// </summary>
        internal System.Web.UI.Design.IControlDesignerTag AsObject => _IControlDesignerTag;
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsDirty
        {
            get
            {
                // Reports the tag's dirty flag, which SetDirty below sets or clears.
                return _IControlDesignerTag.IsDirty;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public string GetAttribute(string name)
        {
            // The attribute name is forwarded as given. What a missing attribute returns is up to
            // the wrapped tag.
            return _IControlDesignerTag.GetAttribute(name);
        }
        [System.Runtime.InteropServices.DispId(2)]
        public string GetContent()
        {
            return _IControlDesignerTag.GetContent();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public void RemoveAttribute(string name)
        {
            // Removes the named attribute on the wrapped tag; no check is made here that it
            // exists.
            _IControlDesignerTag.RemoveAttribute(name);
        }
        [System.Runtime.InteropServices.DispId(4)]
        public void SetAttribute(string name, string value)
        {
            // Name and value are forwarded unchanged, and no encoding or validation happens in the
            // wrapper.
            _IControlDesignerTag.SetAttribute(name, value);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void SetContent(string content)
        {
            // Replaces the content held by the wrapped tag with the given string.
            _IControlDesignerTag.SetContent(content);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void SetDirty(bool dirty)
        {
            // Passing true marks the tag dirty and false clears it, as read back through IsDirty.
            _IControlDesignerTag.SetDirty(dirty);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public string GetOuterContent()
        {
            // Counterpart to GetContent that asks the tag for its outer content instead of its
            // inner content.
            return _IControlDesignerTag.GetOuterContent();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType() => (Type)(_IControlDesignerTag.GetType());
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() => (Type)base.GetType();
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() => _IControlDesignerTag;
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_IControlDesignerTag);
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_IControlDesignerTag);
        #endregion IIControlDesignerTag implementation
    }
}
