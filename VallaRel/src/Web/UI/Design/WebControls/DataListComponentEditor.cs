/*
 * Wraps a System.Web DataListComponentEditor so VallaRel callers can open the data list property
 * editor through IClrObject. All work is forwarded to one private inner editor. Each EditComponent
 * overload converts its VallaRel or ClrObject arguments with ClrUtils before the call and returns
 * the inner editor's bool result. Implicit operators convert between the wrapper, the raw editor
 * and ClrObject, with null mapping to null, and DispId attributes fix each member's COM dispatch
 * number.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
	public class DataListComponentEditor:
		IClrObject
	{

		/// <summary>
		/// The wrapped editor, assigned only in the constructors and dereferenced unchecked by
		/// every forwarded member, so it must not be null.
		/// </summary>
		private System.Web.UI.Design.WebControls.DataListComponentEditor _DataListComponentEditor;

		public DataListComponentEditor(System.Web.UI.Design.WebControls.DataListComponentEditor dataListComponentEditor)
		{
			_DataListComponentEditor = dataListComponentEditor;
		}

		public DataListComponentEditor()
		{
			_DataListComponentEditor = new System.Web.UI.Design.WebControls.DataListComponentEditor();
		}

		/// <summary>
		/// initialPage goes straight to the inner editor's constructor as the index of the page its
		/// dialog starts on.
		/// </summary>
		public DataListComponentEditor(int initialPage)
		{
			_DataListComponentEditor = new System.Web.UI.Design.WebControls.DataListComponentEditor(initialPage);
		}

		/// <summary>
		/// Unwraps the base-class view through ClrUtils.UnWrap as a System.Web
		/// DataListComponentEditor and chains to the storing constructor.
		/// </summary>
		public DataListComponentEditor(BaseDataListComponentEditor basedatalistcomponenteditor):
			this(
				ClrUtils.UnWrap<System.Web.UI.Design.WebControls.DataListComponentEditor>(basedatalistcomponenteditor)
			)
		{ }



		public static implicit operator DataListComponentEditor(System.Web.UI.Design.WebControls.DataListComponentEditor dataListComponentEditor)
		{
			if (dataListComponentEditor != null)
			{
				return new DataListComponentEditor(dataListComponentEditor);
			}
			else
			{
				return null;
			}
		}

		public static implicit operator System.Web.UI.Design.WebControls.DataListComponentEditor(DataListComponentEditor dataListComponentEditor)
		{
			if (dataListComponentEditor != null)
			{
				return dataListComponentEditor._DataListComponentEditor;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The unwrapped object is cast to the System.Web editor type, so an object of another type
		/// throws InvalidCastException; a null ClrObject yields a null wrapper.
		/// </summary>
		public static implicit operator DataListComponentEditor(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new DataListComponentEditor((System.Web.UI.Design.WebControls.DataListComponentEditor)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(DataListComponentEditor dataListComponentEditor)
		{
			if (dataListComponentEditor != null)
			{
				return ClrUtils.AsClrObject(dataListComponentEditor._DataListComponentEditor);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// EditComponent comes in four signatures, each with an object and a ClrObject variant.
		/// Both variants send the component through ClrUtils.UnwrapObject, and the context and
		/// window are unwrapped to their System types.
		/// </summary>
		[DispId(0)]
		public bool EditComponent(VallaRel.ComponentModel.ITypeDescriptorContext context, object obj, VallaRel.Windows.Forms.IWin32Window parent)
		{
			return _DataListComponentEditor.EditComponent(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(obj), ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(parent));
		}
		[DispId(1)]
		public bool EditComponent(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject obj, VallaRel.Windows.Forms.IWin32Window parent)
		{
			return _DataListComponentEditor.EditComponent(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(obj), ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(parent));
		}
		[DispId(2)]
		public bool EditComponent(VallaRel.ComponentModel.ITypeDescriptorContext context, object component)
		{
			return _DataListComponentEditor.EditComponent(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(component));
		}
		[DispId(3)]
		public bool EditComponent(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject component)
		{
			return _DataListComponentEditor.EditComponent(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(component));
		}
		[DispId(4)]
		public bool EditComponent(object component, VallaRel.Windows.Forms.IWin32Window owner)
		{
			return _DataListComponentEditor.EditComponent(ClrUtils.UnwrapObject(component), ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
		}
		[DispId(5)]
		public bool EditComponent(ClrObject component, VallaRel.Windows.Forms.IWin32Window owner)
		{
			return _DataListComponentEditor.EditComponent(ClrUtils.UnwrapObject(component), ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
		}
		[DispId(6)]
		public bool EditComponent(object component)
		{
			return _DataListComponentEditor.EditComponent(ClrUtils.UnwrapObject(component));
		}
		[DispId(7)]
		public bool EditComponent(ClrObject component)
		{
			return _DataListComponentEditor.EditComponent(ClrUtils.UnwrapObject(component));
		}
		[DispId(8)]
		public override string ToString()
		{
			return _DataListComponentEditor.ToString();
		}
		/// <summary>
		/// Equality and the hash code both come from the inner editor, with the argument unwrapped
		/// first, so they agree whenever the editor's own pair does.
		/// </summary>
		[DispId(9)]
		public override bool Equals(object obj)
		{
			return _DataListComponentEditor.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _DataListComponentEditor.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(11)]
		public override int GetHashCode()
		{
			return _DataListComponentEditor.GetHashCode();
		}
		/// <summary>
		/// Passes the same inner editor to ClrUtils.Wrap under its base-class view, without
		/// creating a new editor.
		/// </summary>
		[DispId(12)]
		public BaseDataListComponentEditor AsBaseDataListComponentEditor()
		{
			return ClrUtils.Wrap<BaseDataListComponentEditor>(_DataListComponentEditor);
		}
		/// <summary>
		/// Hides object.GetType and reports the inner editor's type, while GetWrappedType returns
		/// this wrapper's own runtime type.
		/// </summary>
		[DispId(13)]
		public Type GetType()
		{
			return _DataListComponentEditor.GetType();
		}
		[DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Returns the stored editor itself, the same object as the implicit conversion to the
		/// System.Web type.
		/// </summary>
		[DispId(15)]
		public object Unwrap()
		{
			return _DataListComponentEditor;
		}
		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataListComponentEditor);
		}
		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataListComponentEditor);
		}
	}

}
