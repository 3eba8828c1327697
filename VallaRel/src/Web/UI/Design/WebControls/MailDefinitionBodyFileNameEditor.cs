using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
	/// <summary>
	/// Wraps a System.Web.UI.Design.WebControls.MailDefinitionBodyFileNameEditor for COM clients.
	/// Every member forwards to the single wrapped editor.
	/// </summary>
	public class MailDefinitionBodyFileNameEditor : IClrObject
	{
		/// <summary>
		/// The wrapped editor. It is set only by the constructors and is never checked for null.
		/// </summary>
		private  System.Web.UI.Design.WebControls.MailDefinitionBodyFileNameEditor _MailDefinitionBodyFileNameEditor;

		public MailDefinitionBodyFileNameEditor(System.Web.UI.Design.WebControls.MailDefinitionBodyFileNameEditor mailDefinitionBodyFileNameEditor)
		{
			_MailDefinitionBodyFileNameEditor = mailDefinitionBodyFileNameEditor;
		}

		///<summary>Creates new instance of wrapped object with default constructor.</summary>
		public MailDefinitionBodyFileNameEditor()
		{
			this._MailDefinitionBodyFileNameEditor = new System.Web.UI.Design.WebControls.MailDefinitionBodyFileNameEditor();
		}

		/// <summary>
		/// Narrows a UrlEditor wrapper to this type. The unwrapped object must be a
		/// MailDefinitionBodyFileNameEditor, or construction fails.
		/// </summary>
		public MailDefinitionBodyFileNameEditor(UrlEditor urleditor) :
			this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.MailDefinitionBodyFileNameEditor>(urleditor))
		{
		}

		///<summary>Converts a given native object <see cref="System.Web.UI.Design.WebControls.MailDefinitionBodyFileNameEditor"/> to a managed object <see cref="MailDefinitionBodyFileNameEditor"/>.</summary>
		public static implicit operator MailDefinitionBodyFileNameEditor(System.Web.UI.Design.WebControls.MailDefinitionBodyFileNameEditor mailDefinitionBodyFileNameEditor)
		{
			// A null native editor maps to a null wrapper. Each conversion creates a new wrapper
			// around the same editor.
			return mailDefinitionBodyFileNameEditor == null ? null : new MailDefinitionBodyFileNameEditor(mailDefinitionBodyFileNameEditor);
		}

		///<summary>Converts a given managed object <see cref="MailDefinitionBodyFileNameEditor"/> to a native object <see cref="System.Web.UI.Design.WebControls.MailDefinitionBodyFileNameEditor"/>.</summary>
		public static implicit operator System.Web.UI.Design.WebControls.MailDefinitionBodyFileNameEditor(MailDefinitionBodyFileNameEditor mailDefinitionBodyFileNameEditor)
		{
			return mailDefinitionBodyFileNameEditor == null ? null : mailDefinitionBodyFileNameEditor._MailDefinitionBodyFileNameEditor;
		}

		///<summary>Converts a given unmanaged instance of <see cref="Runtime.ClrObject"/> to a managed wrapper <see cref="MailDefinitionBodyFileNameEditor"/> represented by new RCW.</summary>
		public static implicit operator MailDefinitionBodyFileNameEditor(ClrObject rObject)
		{
			// The ClrObject cast forces ClrObject equality for the null check. A wrong underlying
			// type throws InvalidCastException at the cast.
			return rObject == (ClrObject)null ? null : new MailDefinitionBodyFileNameEditor((System.Web.UI.Design.WebControls.MailDefinitionBodyFileNameEditor)ClrUtils.UnwrapObject(rObject));
		}

		///<summary>Converts a given managed wrapper <see cref="MailDefinitionBodyFileNameEditor"/> to an unmanaged instance of <see cref="Runtime.ClrObject"/> representing the underlying wrapper object this reference points to.</summary>
		public static implicit operator ClrObject(MailDefinitionBodyFileNameEditor mailDefinitionBodyFileNameEditor)
		{
			// Exposes the inner editor, not this wrapper, to unmanaged code.
			return mailDefinitionBodyFileNameEditor == null ? null : ClrUtils.AsClrObject(mailDefinitionBodyFileNameEditor._MailDefinitionBodyFileNameEditor);
		}

        //=================== Properties ===================

        /// <summary>Gets a value indicating whether the editor drop-down is resizable by the user.</summary>
        /// <value type="System.Boolean"/>
        [DispId(0)]
        public bool IsDropDownResizable
        {
            get { return _MailDefinitionBodyFileNameEditor.IsDropDownResizable; }
        }
        //=================== Methods ===================

        /// <summary>Edits the value using the editor style indicated by the <see cref="UITypeEditor.GetEditStyle"/> method.</summary>
        /// <returns type="object"></returns>
        [DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Context, provider and value are all unwrapped before the call. The result is
            // returned unchanged as an object.
            return _MailDefinitionBodyFileNameEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        /// <summary>Edits value using the editor style indicated by the <see cref="UITypeEditor.GetEditStyle"/> method.</summary>
        /// <returns type="ClrObject"></returns>
        [DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            // Same edit as the object overload, but the result is wrapped back into a ClrObject so
            // COM clients get a handle they can pass back in. A null result is passed to
            // AsClrObject as is.
            return ClrUtils.AsClrObject(_MailDefinitionBodyFileNameEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        /// <summary>Gets the editor style used by the <see cref="UITypeEditor.EditValue(IServiceProvider,object)"/> method.</summary>
        /// <returns type="UITypeEditorEditStyle">A <see cref="UITypeEditorEditStyle"/> value that indicates the style of editor used by the <see cref="UITypeEditor.EditValue(IServiceProvider,object)"/> method. If the <see cref="UITypeEditor"/> does not support this method, then <see cref="UITypeEditor.GetEditStyle()"/> will return <see cref="UITypeEditorEditStyle.None"/>.</returns>
        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _MailDefinitionBodyFileNameEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>Edits a value using the specified service provider and a <see cref="UITypeEditor.GetEditStyle"/> of <see cref="UITypeEditorEditStyle.None"/>.</summary>
        /// <returns type="object"></returns>
        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            // This two-argument form carries no context, so the editor decides without one.
            return _MailDefinitionBodyFileNameEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        /// <summary>Edits a value using the specified service provider and a <see cref="UITypeEditor.GetEditStyle"/> of <see cref="UITypeEditorEditStyle.None"/>.</summary>
        /// <returns type="ClrObject"></returns>
        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(_MailDefinitionBodyFileNameEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        /// <summary>Gets the editor style used by the <see cref="UITypeEditor.EditValue(IServiceProvider,object)"/> method.</summary>
        /// <returns type="UITypeEditorEditStyle">A <see cref="UITypeEditorEditStyle"/> value that indicates the style of editor used by the <see cref="UITypeEditor.EditValue(IServiceProvider,object)"/> method. If the <see cref="UITypeEditor"/> does not support this method, then <see cref="UITypeEditor.GetEditStyle()"/> will return <see cref="UITypeEditorEditStyle.None"/>.</returns>
        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return _MailDefinitionBodyFileNameEditor.GetEditStyle();
        }

        /// <summary>Gets a value indicating whether this editor can draw a representation of the object's value.</summary>
        /// <returns type="System.Boolean">A return value of <see langword="true"/> if the <see cref="UITypeEditor.PaintValue(object,Graphics,Rectangle)"/> method is implemented; otherwise, <see langword="false"/>.</returns>
        [DispId(7)]
        public bool GetPaintValueSupported()
        {
            return _MailDefinitionBodyFileNameEditor.GetPaintValueSupported();
        }

        /// <summary>Gets a value indicating whether this editor can draw a representation of the object's value.</summary>
        /// <returns type="System.Boolean">A return value of <see langword="true"/> if the <see cref="UITypeEditor.PaintValue(object,Graphics,Rectangle)"/> method is implemented; otherwise, <see langword="false"/>.</returns>
        [DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _MailDefinitionBodyFileNameEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>Draws a representation of the object's value, using the specified picture and value painter information.</summary>
        /// <returns type="void"></returns>
        [DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            // Only the value is unwrapped. The canvas and rectangle rely on implicit conversions
            // of the VallaRel drawing types.
            _MailDefinitionBodyFileNameEditor.PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        /// <summary>Draws a representation of the object's value, using the specified picture and value painter information.</summary>
        /// <returns type="void"></returns>
        [DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            _MailDefinitionBodyFileNameEditor.PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        /// <summary>Draws a representation of the object's value, using the information in the specified <see cref="PaintValueEventArgs"/>.</summary>
        /// <returns type="void"></returns>
        [DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            _MailDefinitionBodyFileNameEditor.PaintValue(e);
        }

		///<summary>Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</summary>
		[DispId(12)]
		public override string ToString()
		{
			return _MailDefinitionBodyFileNameEditor.ToString();
		}

		///<summary>Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.</summary>
		///<param name="obj">The <see cref="System.Object" />, <see cref="Runtime.ClrObject"/>, or IUnknown object to compare with the current object.</param>
		[DispId(13)]
		public override bool Equals(object obj)
		{
			// Unwrapping the argument makes a wrapper of the same editor compare equal. The hash
			// comes from the same inner object, so equal wrappers hash alike.
			return _MailDefinitionBodyFileNameEditor.Equals(ClrUtils.UnwrapObject(obj));
		}

		///<summary>Determines whether the specified <see cref="Runtime.ClrObject"/> is equal to the current <see cref="System.Object"/>.</summary>
		///<param name="obj">The <see cref="System.Object" />, <see cref="Runtime.ClrObject"/>, or IUnknown object to compare with the current object.</param>
		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _MailDefinitionBodyFileNameEditor.Equals(ClrUtils.UnwrapObject(obj));
		}

		///<summary>Serves as a hash function for a particular type.</summary>
		///<remarks>Use this method in a hashing algorithm and data structures like a <see cref="System.Collections.Generic.Dictionary{TKey,TValue}"/>, for example.</remarks>
		[DispId(15)]
		public override int GetHashCode()
		{
			return _MailDefinitionBodyFileNameEditor.GetHashCode();
		}

		///<summary>Converts the current instance to an instance of type <see cref="Web.UI.Design.WebControls.UrlEditor"/> representing a RCW of type <see cref="System.Web.UI.Design.WebControls.MailDefinitionBodyFileNameEditor"/></summary>
		[DispId(16)]
		public UrlEditor AsUrlEditor()
		{
			// Returns the same editor viewed as a UrlEditor wrapper. It is not a copy.
			return ClrUtils.Wrap<UrlEditor>(_MailDefinitionBodyFileNameEditor);
		}

		///<summary>Gets the <see cref="System.Type"/> of the current instance.</summary>
		[DispId(17)]
		public new Type GetType()
		{
			// Reports the wrapped editor's type. GetWrappedType returns this wrapper's type
			// instead.
			return _MailDefinitionBodyFileNameEditor.GetType();
		}

		///<summary>Gets the type of the wrapper object this reference represents.</summary>
		[DispId(18)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		///<summary>Returns the <see cref="System.Object"/> of the enclosed component.</summary>
		[DispId(19)]
		public new object Unwrap()
		{
			return _MailDefinitionBodyFileNameEditor;
		}

		///<summary>Returns underlying IUnknown or IDispatch object as an IntPtr instance.</summary>
		///<returns>IUnknown or IDispatch pointer to a COM callable wrapper (CCW). The unmanaged code can use this pointer to call the managed object represented by this CCW.</returns>
		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_MailDefinitionBodyFileNameEditor);
		}

		///<summary>Returns unmanaged ClrObject container pointing to the same address as the inner pointer does.</summary>
		///<returns type="Runtime.ClrObject"/>
		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_MailDefinitionBodyFileNameEditor);
		}
    }
}
