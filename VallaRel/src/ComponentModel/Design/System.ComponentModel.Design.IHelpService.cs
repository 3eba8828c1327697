/*
 * Adapts a framework help service for VallaRel callers. Through it, context attributes are added,
 * removed and cleared, help is shown by keyword or URL, and local contexts are created and
 * removed. Strings and the framework keyword and context enums pass straight through. Only the
 * local context crosses in wrapped form: ClrUtils.Wrap wraps it on creation, and ClrUtils.UnWrap
 * unwraps it on removal. Because a context returned by CreateLocalContext is itself this wrapper
 * type, its methods forward the same way as the parent's.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design
{
    public class IHelpService : IClrObject
    {
        private System.ComponentModel.Design.IHelpService _IHelpService;
        public IHelpService(System.ComponentModel.Design.IHelpService iHelpService)
        {
            _IHelpService = iHelpService;
        }
        public static implicit operator IHelpService(ClrObject rObject)
        {
            // A null ClrObject gives null; otherwise the unwrapped object is cast to the framework
            // help service interface.
            if (rObject != null) return new IHelpService((System.ComponentModel.Design.IHelpService)ClrUtils.UnwrapObject(rObject)); return default(IHelpService);
        }
        public static implicit operator ClrObject(IHelpService iHelpService)
        {
            if (iHelpService != null) return ClrUtils.AsClrObject(iHelpService._IHelpService); return default(ClrObject);
        }

        internal System.ComponentModel.Design.IHelpService AsObject
        {
            get => _IHelpService;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public void AddContextAttribute(string name, string value, System.ComponentModel.Design.HelpKeywordType keywordType)
        {
            // keywordType is the framework HelpKeywordType enum, passed through without
            // conversion.
            _IHelpService.AddContextAttribute(name, value, keywordType);
        }
        [System.Runtime.InteropServices.DispId(1)]
        public void ClearContextAttributes()
        {
            _IHelpService.ClearContextAttributes();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.ComponentModel.Design.IHelpService CreateLocalContext(System.ComponentModel.Design.HelpContextType contextType)
        {
            // The child context from the service is wrapped in a VallaRel IHelpService. That
            // wrapper is what RemoveLocalContext expects to be given back.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IHelpService>(_IHelpService.CreateLocalContext(contextType));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public void RemoveContextAttribute(string name, string value)
        {
            // Removal takes both the name and the value, matching the pair given to
            // AddContextAttribute.
            _IHelpService.RemoveContextAttribute(name, value);
        }
        [System.Runtime.InteropServices.DispId(4)]
        public void RemoveLocalContext(VallaRel.ComponentModel.Design.IHelpService localContext)
        {
            // The wrapper is unwrapped to the framework IHelpService, so the service receives the
            // framework context and not the VallaRel wrapper.
            _IHelpService.RemoveLocalContext(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.IHelpService>(localContext));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void ShowHelpFromKeyword(string helpKeyword)
        {
            _IHelpService.ShowHelpFromKeyword(helpKeyword);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void ShowHelpFromUrl(string helpUrl)
        {
            _IHelpService.ShowHelpFromUrl(helpUrl);
        }
        #region IObject
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        {
            // Type of the wrapped service. GetWrappedType gives this wrapper's type from
            // base.GetType().
            return (Type)_IHelpService.GetType();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return _IHelpService;
        }
        #endregion
        #region IClrObject
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            // The pointer and the ClrObject are built from the underlying help service.
            return ClrUtils.AsPointer(_IHelpService);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IHelpService);
        }
        #endregion

    }
}
