namespace VallaRel.Windows.Forms.Design
{
	using System;
	
	/// <summary>
	/// This is a UI editor for control anchoring. It pops up a visual box that
	/// illustrates which sides of a control are anchored. The user manipulates this
	/// box by clicking within it to toggle anchor settings.
	/// </summary>
	public class AnchorEditor : IClrObject
	{
		/// <summary>
		/// Every member forwards to this wrapped editor. Only the no-argument constructor is sure
		/// to set it; the others store whatever they are given, so a null passed in surfaces later
		/// as a NullReferenceException on the first forwarded call.
		/// </summary>
		private System.Windows.Forms.Design.AnchorEditor _AnchorEditor;
		
		/// <summary>
		/// Wraps an existing editor without copying it, so state changes made through either
		/// reference are seen by both.
		/// </summary>
		public AnchorEditor(System.Windows.Forms.Design.AnchorEditor anchorEditor)
		{
			_AnchorEditor = anchorEditor;
		}
		
		public AnchorEditor()
		{
			_AnchorEditor = new System.Windows.Forms.Design.AnchorEditor();
		}
		
		/// <summary>
		/// Accepts the base UITypeEditor wrapper and unwraps it as an AnchorEditor, so it only fits
		/// a wrapper that actually holds an AnchorEditor.
		/// </summary>
		public AnchorEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.Design.AnchorEditor>(uitypeeditor))
		{
		}
		
		/// <summary>
		/// Null maps to null in both directions, so a missing editor crosses the boundary as null
		/// rather than as a wrapper around null.
		/// </summary>
		public static implicit operator AnchorEditor(System.Windows.Forms.Design.AnchorEditor anchorEditor)
		{
			if(anchorEditor != null)
			{
				return new AnchorEditor(anchorEditor);
			}
			return null;
		}
		
		public static implicit operator System.Windows.Forms.Design.AnchorEditor(AnchorEditor anchorEditor)
		{
			if(anchorEditor != null)
				return anchorEditor._AnchorEditor;
			return null;
		}
		
		/// <summary>
		/// The direct cast throws InvalidCastException when the ClrObject holds something other
		/// than an AnchorEditor; null stays null.
		/// </summary>
		public static implicit operator AnchorEditor(ClrObject rObject)
		{
			if(rObject != null)
			{
				return new AnchorEditor((System.Windows.Forms.Design.AnchorEditor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		/// <summary>
		/// Converts the wrapped editor itself, not this wrapper, so the receiver gets the .NET
		/// object.
		/// </summary>
		public static implicit operator ClrObject(AnchorEditor anchorEditor)
		{
			if(anchorEditor != null)
				return VallaRel.Common.ClrUtils.AsClrObject(anchorEditor._AnchorEditor);
			return null;
		}
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsDropDownResizable
		{
			get
			{
				return _AnchorEditor.IsDropDownResizable;
			}
		}
		/// <summary>
		/// The object-typed overload returns the raw .NET result, while the ClrObject overload of
		/// the same call wraps it; both unwrap the incoming value first, so either wrapped or plain
		/// values may be passed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Context and provider are unwrapped to their .NET interfaces before the call, so the
			// editor sees plain .NET objects rather than wrappers.
			return _AnchorEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// Edits the given object value using the editor style provided by GetEditStyle.
		/// A service provider is provided so that any number of external services can be
		/// acquired. This can return the same value or a new value, if the value was
		/// modified. This version is accessable from COM.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_AnchorEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
		}
		/// <summary>
		/// Gets the style of editing that this editor uses.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _AnchorEditor.GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		/// <summary>
		/// Edits the given object value using the editor style provided by
		/// GetEditStyle. A service provider is provided so that any number of external
		/// services can be acquired. This can return the same value or a new value, if
		/// the value was modified. This method could throw any number of exceptions as
		/// the EditValue implementation has no special exception handling requirements.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public object EditValue(IServiceProvider provider, object value)
		{
			return _AnchorEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// Edits the given object value using the editor style provided by GetEditStyle.
		/// A service provider is provided so that any number of external services can be
		/// acquired. This can return the same value or a new value, if the value was
		/// modified. This version is accessable from COM.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject EditValue(IServiceProvider provider, ClrObject value)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_AnchorEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
		}
		/// <summary>
		/// Gets the style of editing that this editor uses.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
		{
			return _AnchorEditor.GetEditStyle();
		}
		/// <summary>
		/// Determines if this object supports the IPaintValueService interface to draw
		/// a preview of the value. Returns true if PaintValue is implemented, false
		/// otherwise.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public bool GetPaintValueSupported()
		{
			return _AnchorEditor.GetPaintValueSupported();
		}
		/// <summary>
		/// Determines if this object supports the IPaintValueService interface to draw
		/// a preview of the value. Returns true if PaintValue is implemented, false
		/// otherwise.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _AnchorEditor.GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		/// <summary>
		/// Paints a representative value to the given Graphics object. The implementation
		/// must not alter the Graphics Clip or any transforms within the Graphics object,
		/// and must not paint any pixels outside of the provided Rectangle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
		{
			// Graphics and Rectangle go through the wrapper types' explicit conversions to their
			// System.Drawing counterparts before painting.
			_AnchorEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
		}
		/// <summary>
		/// Paints a representative value to the given Graphics object. The implementation
		/// must not alter the Graphics Clip or any transforms within the Graphics object,
		/// and must not paint any pixels outside of the provided Rectangle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
		{
			_AnchorEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
		}
		/// <summary>
		/// Paints a representative value as described by the given event arguments.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
		{
			_AnchorEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
		}
		/// <summary>
		/// Returns a string that represents the current Object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString()
		{
			return _AnchorEditor.ToString();
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparing, so a wrapper and the bare .NET object it
			// holds compare the same way against this editor.
			return _AnchorEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _AnchorEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing
		/// algorithms and data structures like a hash table.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode()
		{
			// Hashes the wrapped object, matching Equals, so two wrappers around one editor hash
			// alike.
			return _AnchorEditor.GetHashCode();
		}
		/// <summary>
		/// This property-accessor is only provided for convenience - do not use it to access the underlying object.<para/>
		/// Use Wrap instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor()
		{
			// Gives a UITypeEditor view of the same underlying editor, not a copy.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(_AnchorEditor);
		}
		/// <summary>
		/// Gets the Type of the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType so .NET callers see the wrapped editor's type; GetWrappedType
			// returns this wrapper's own type instead.
			return _AnchorEditor.GetType();
		}
		/// <summary>
		/// Gets the Type of the current instance.<para/>
		/// <b>Only available from COM.</b>
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Extracts the wrapped object from this object - Use with caution!
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _AnchorEditor;
		}
		/// <summary>
		/// Returns an IUnknown - pointer to this object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.IntPtr AsPointer()
		{
			// The pointer is obtained for the wrapped editor, not for this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_AnchorEditor);
		}
		/// <summary>
		/// Returns this instance of this object as a RObject, enabling interoperability between COM and .NET.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_AnchorEditor);
		}
	}
}
