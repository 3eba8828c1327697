/*
 * Wraps a framework UserControlFileEditor for COM clients, and every member forwards to the single
 * inner editor in a private field. Context and provider arguments go through ClrUtils.UnWrap,
 * plain values go through UnwrapObject, and drawing types are cast before the call. EditValue
 * results come back either raw or through AsClrObject, depending on the overload. Implicit
 * operators convert between the wrapper, the inner editor and ClrObject, keeping null as null.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Design;

namespace VallaRel.Web.UI.Design
{
	// UserControlFileEditor
	/// <summary>
	/// Provides an implementation of a user control file editor.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class UserControlFileEditor : IClrObject
	{
		/// <summary>
		/// Set only by constructors and never null-checked, so a wrapper around null throws from
		/// every member.
		/// </summary>
		private System.Web.UI.Design.UserControlFileEditor _UserControlFileEditor;

		public UserControlFileEditor(System.Web.UI.Design.UserControlFileEditor userControlFileEditor)
		{
			this._UserControlFileEditor = userControlFileEditor;
		}

		public UserControlFileEditor()
		{
			this._UserControlFileEditor = new System.Web.UI.Design.UserControlFileEditor();
		}

		/// <summary>
		/// Expects the editor held by the UrlEditor wrapper to really be a framework
		/// UserControlFileEditor, since UnWrap is asked for that type.
		/// </summary>
		public UserControlFileEditor(UrlEditor urleditor)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.UserControlFileEditor>(urleditor))
		{}

		public static implicit operator  UserControlFileEditor (System.Web.UI.Design.UserControlFileEditor userControlFileEditor)
		{
			if (userControlFileEditor != null) return  new UserControlFileEditor(userControlFileEditor);
			return null;
		}

		public static implicit operator  System.Web.UI.Design.UserControlFileEditor (UserControlFileEditor userControlFileEditor)
		{
			if (userControlFileEditor != null) return  userControlFileEditor._UserControlFileEditor;
			return null;
		}

        public static implicit operator UserControlFileEditor(VallaRel.ClrObject rObject)
        {
			// A ClrObject holding anything other than a UserControlFileEditor makes this cast
			// throw InvalidCastException.
			if (rObject != (ClrObject)null) return  new UserControlFileEditor((System.Web.UI.Design.UserControlFileEditor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
        }

		public static implicit operator ClrObject (UserControlFileEditor userControlFileEditor)
		{
			if (userControlFileEditor != null) return  VallaRel.Common.ClrUtils.AsClrObject(userControlFileEditor._UserControlFileEditor);
			return null;
		}

		#region [ Properties ] 

		/// <summary>
		/// Numbering restarts at 0 in each wrapper class, because DispIds only need to be unique
		/// within one dispatch interface.
		/// </summary>
		[DispId(0)]
		public bool IsDropDownResizable
	    {
			get
			{
				return this._UserControlFileEditor.IsDropDownResizable;
			}
		}
		#endregion

		#region [ Methods ] 

		/// <summary>
		/// Context and provider are unwrapped separately. The edited value is returned exactly as
		/// the framework produced it, so a COM caller may receive a bare framework object.
		/// </summary>
		[DispId(1)]
		public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			return this._UserControlFileEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Makes the same framework call, but passes the result through AsClrObject so the caller
		/// gets a ClrObject handle.
		/// </summary>
		[DispId(2)]
		public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._UserControlFileEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
		}

		/// <summary>
		/// The framework enum is returned unchanged, with no VallaRel conversion.
		/// </summary>
		[DispId(3)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return this._UserControlFileEditor.GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Overloads without a context forward to the framework's context-free versions.
		/// </summary>
		[DispId(4)]
		public object EditValue(IServiceProvider provider, object value)
		{
			return this._UserControlFileEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}

		[DispId(5)]
		public ClrObject EditValue(IServiceProvider provider, ClrObject value)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._UserControlFileEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
		}

		[DispId(6)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
		{
			return this._UserControlFileEditor.GetEditStyle();
		}

		[DispId(7)]
		public bool GetPaintValueSupported()
		{
			return this._UserControlFileEditor.GetPaintValueSupported();
		}

		[DispId(8)]
		public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return this._UserControlFileEditor.GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Graphics and Rectangle are converted by cast. The value goes through UnwrapObject, as in
		/// the ClrObject overload below.
		/// </summary>
		[DispId(9)]
		public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
		{
			this._UserControlFileEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
		}

		[DispId(10)]
		public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
		{
			this._UserControlFileEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
		}

		/// <summary>
		/// The event-args overload casts the VallaRel PaintValueEventArgs back to the framework
		/// type.
		/// </summary>
		[DispId(11)]
		public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
		{
			this._UserControlFileEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
		}

		[DispId(12)]
		public override string ToString()
		{
			return this._UserControlFileEditor.ToString();
		}

		[DispId(13)]
		public override bool Equals(object obj)
		{
			return this._UserControlFileEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return this._UserControlFileEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public override int GetHashCode()
		{
			return this._UserControlFileEditor.GetHashCode();
		}

		/// <summary>
		/// Wraps the same inner editor as a UrlEditor view without creating another editor.
		/// </summary>
		[DispId(16)]
		public UrlEditor AsUrlEditor()
		{
			return VallaRel.Common.ClrUtils.Wrap<UrlEditor>(this._UserControlFileEditor);
		}

		/// <summary>
		/// Hides object.GetType for callers using this class's static type and reports the inner
		/// editor's type.
		/// </summary>
		[DispId(17)]
		public new Type GetType()
		{
			return (Type)this._UserControlFileEditor.GetType();
		}

		/// <summary>
		/// Reports this wrapper class's own runtime type through base.GetType.
		/// </summary>
		[DispId(18)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return this._UserControlFileEditor;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(this._UserControlFileEditor);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._UserControlFileEditor);
		}
		#endregion
	}
}
