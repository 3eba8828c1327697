/*
 * Lets COM clients reach, through fixed dispatch IDs 787 to 797, the WPF DocumentReference held in
 * _DocumentReference. It can be viewed as one of its interfaces through ClrUtils.Wrap, or returned
 * raw, as a pointer or as a ClrObject.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Windows.Documents
{
    public partial class DocumentReference : IClrObject
    {
        //------------------------------------------------------
        //  IClrObject implementation
        //------------------------------------------------------

        #region IClrObject implementation

        [DispId(787)]
        public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(( System.Windows.Documents.DocumentReference)_DocumentReference); }

        /// <summary>
        /// Each As method casts _DocumentReference to the WPF type before wrapping, so the wrapper
        /// is built around the underlying WPF object, not this class.
        /// </summary>
        [DispId(788)]
        public IInputElement AsIInputElement() { return VallaRel.Common.ClrUtils.Wrap<IInputElement>(( System.Windows.Documents.DocumentReference)_DocumentReference); }

        [DispId(789)]
        public IFrameworkInputElement AsIFrameworkInputElement() { return VallaRel.Common.ClrUtils.Wrap<IFrameworkInputElement>(( System.Windows.Documents.DocumentReference)_DocumentReference); }

        [DispId(790)]
        public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(( System.Windows.Documents.DocumentReference)_DocumentReference); }

        [DispId(791)]
        public VallaRel.Windows.Markup.IQueryAmbient AsIQueryAmbient() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Markup.IQueryAmbient>(( System.Windows.Documents.DocumentReference)_DocumentReference); }

        [DispId(792)]
        public VallaRel.Windows.Markup.IUriContext AsIUriContext() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Markup.IUriContext>(( System.Windows.Documents.DocumentReference)_DocumentReference); }

        /// <summary>
        /// Hides object.GetType and reports the wrapped WPF object's type, not this wrapper's.
        /// </summary>
        [DispId(793)]
        new public Type GetType() { return (Type)_DocumentReference.GetType(); }

        /// <summary>
        /// Uses object.GetType through base, so it returns this wrapper class's own runtime type.
        /// </summary>
        [DispId(794)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(795)]
        public object Unwrap() { return _DocumentReference; }

        /// <summary>
        /// Hands the wrapped object, not this wrapper, to ClrUtils, as AsClrObject below also does.
        /// </summary>
        [DispId(796)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_DocumentReference); }

        [DispId(797)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_DocumentReference); }

        #endregion

    }
}
