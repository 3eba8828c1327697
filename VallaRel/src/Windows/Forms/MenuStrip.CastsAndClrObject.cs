/*
 * Adds the members that re-expose the MenuStrip wrapper's held _MenuStrip under other wrapper or
 * interface types, report types, and hand the raw strip out directly, as a pointer or as a
 * ClrObject.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public partial class MenuStrip : IClrObject
    {
		/// <summary>
		/// Each As method wraps the same _MenuStrip again through ClrUtils.Wrap, so the returned
		/// wrapper and this one front a single control. These DispIds must stay distinct from every
		/// other DispId on MenuStrip.
		/// </summary>
		[DispId(664)]
        public ToolStrip AsToolStrip()
        {
            return VallaRel.Common.ClrUtils.Wrap<ToolStrip>(_MenuStrip);
        }

		[DispId(665)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_MenuStrip);
        }

		[DispId(666)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_MenuStrip);
        }

		[DispId(667)]
        public IDropTarget AsIDropTarget()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDropTarget>(_MenuStrip);
        }

		[DispId(668)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_MenuStrip);
        }

		[DispId(669)]
        public IWin32Window AsIWin32Window()
        {
            return VallaRel.Common.ClrUtils.Wrap<IWin32Window>(_MenuStrip);
        }

		[DispId(670)]
        public IBindableComponent AsIBindableComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<IBindableComponent>(_MenuStrip);
        }

		/// <summary>
		/// GetType describes the wrapped strip, while GetWrappedType uses object.GetType and
		/// describes this wrapper class instead.
		/// </summary>
		[DispId(671)]
        public VallaRel.Type GetType()
        {
            return (System.Type)this._MenuStrip.GetType();
        }

		[DispId(672)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }

		/// <summary>
		/// Returns the held strip itself, so changes made through it show through this wrapper.
		/// </summary>
		[DispId(673)]
        public object Unwrap()
        {
            return (object)this._MenuStrip;
        }

		[DispId(674)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._MenuStrip);
        }

		[DispId(675)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._MenuStrip);
        }
	}
}
