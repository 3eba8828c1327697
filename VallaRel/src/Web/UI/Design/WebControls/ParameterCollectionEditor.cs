using System;
using System.Runtime.InteropServices;
namespace VallaRel.Web.UI.Design.WebControls
{
	/// <summary>
	/// Exposes one parameter collection editor to COM clients. Every member forwards to the wrapped
	/// editor, and the DispIds fix each member's dispatch slot.
	/// </summary>
	public class ParameterCollectionEditor : IClrObject
	{
		/// <summary>
		/// The only state in this class. It is set in a constructor and never reassigned.
		/// </summary>
		private System.Web.UI.Design.WebControls.ParameterCollectionEditor _ParameterCollectionEditor;
		/// <summary>
		/// No null check here. With a null argument, later member calls throw
		/// NullReferenceException.
		/// </summary>
		public ParameterCollectionEditor(System.Web.UI.Design.WebControls.ParameterCollectionEditor parameterCollectionEditor)
		{
			_ParameterCollectionEditor  = parameterCollectionEditor;
		}
		/// <summary>
		/// Lets a COM client create an editor without first holding a CLR one.
		/// </summary>
		public ParameterCollectionEditor()
		{
			_ParameterCollectionEditor  = new System.Web.UI.Design.WebControls.ParameterCollectionEditor();
		}
		/// <summary>
		/// Narrows a wrapper typed as the base type editor back to this concrete editor.
		/// </summary>
		public ParameterCollectionEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.ParameterCollectionEditor>(uitypeeditor)) {}
		/// <summary>
		/// PerformImplicitConversion: ParameterCollectionEditor from System.Web.UI.Design.WebControls.ParameterCollectionEditor
		/// AutoGen Operator
		/// </summary>
		public static implicit operator ParameterCollectionEditor(System.Web.UI.Design.WebControls.ParameterCollectionEditor parameterCollectionEditor)
		{
			// Null stays null, so callers can test the result directly.
			if(parameterCollectionEditor != null)
			{
				return new ParameterCollectionEditor(parameterCollectionEditor);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// PerformImplicitConversion: ParameterCollectionEditor to System.Web.UI.Design.WebControls.ParameterCollectionEditor
		/// AutoGen Operator
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.ParameterCollectionEditor(ParameterCollectionEditor parameterCollectionEditor)
		{
			// Returns the same inner editor, not a copy.
			if(parameterCollectionEditor != null)
			{
				return parameterCollectionEditor._ParameterCollectionEditor;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// PerformImplicitConversion: ParameterCollectionEditor from ClrObject
		/// AutoGen Operator
		/// </summary>
		public static implicit operator ParameterCollectionEditor(ClrObject rObject)
		{
			// A direct cast: if the ClrObject wraps another type, the cast throws
			// InvalidCastException.
			if (!(rObject == null))
				return new ParameterCollectionEditor((System.Web.UI.Design.WebControls.ParameterCollectionEditor) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// PerformImplicitConversion: ClrObject from ParameterCollectionEditor
		/// AutoGen Operator
		/// </summary>
		public static implicit operator ClrObject(ParameterCollectionEditor parameterCollectionEditor)
		{
			// Wraps the inner editor rather than this wrapper.
			if (parameterCollectionEditor != null)
				return VallaRel.Common.ClrUtils.AsClrObject(parameterCollectionEditor._ParameterCollectionEditor);
			return null;
		}
		/// <summary>
		/// IsDropDownResizable
		/// AutoGen Generted
		/// </summary>
		[DispId(0)]
		public bool IsDropDownResizable
		{
			get
			{
				return _ParameterCollectionEditor.IsDropDownResizable;
			}
		}
		/// <summary>
		/// Edit Value
		/// AutoGen Generted
		/// </summary>
		[DispId(1)]
		public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context,IServiceProvider provider,object value)
		{
			// The context, provider and value are all unwrapped before the call. The edited value
			// comes back unwrapped as a plain object.
			return _ParameterCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// Overload for ClrObject callers. The result is wrapped again so they get a ClrObject
		/// back, and a null result is passed to AsClrObject unchanged.
		/// </summary>
		[DispId(2)]
		public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context,IServiceProvider provider,ClrObject value)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ParameterCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
		}
		/// <summary>
		/// Get Edit Style
		/// AutoGen Generted
		/// </summary>
		[DispId(3)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _ParameterCollectionEditor.GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		/// <summary>
		/// Edit Value
		/// AutoGen Generted
		/// </summary>
		[DispId(4)]
		public object EditValue(IServiceProvider provider,object value)
		{
			return _ParameterCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// Same pairing as above, without a context argument.
		/// </summary>
		[DispId(5)]
		public ClrObject EditValue(IServiceProvider provider,ClrObject value)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ParameterCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
		}
		/// <summary>
		/// Get Edit Style
		/// AutoGen Generted
		/// </summary>
		[DispId(6)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
		{
			return _ParameterCollectionEditor.GetEditStyle();
		}
		/// <summary>
		/// Get Paint Value Supported
		/// AutoGen Generted
		/// </summary>
		[DispId(7)]
		public bool GetPaintValueSupported()
		{
			return _ParameterCollectionEditor.GetPaintValueSupported();
		}
		/// <summary>
		/// Get Paint Value Supported
		/// AutoGen Generted
		/// </summary>
		[DispId(8)]
		public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _ParameterCollectionEditor.GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		/// <summary>
		/// Paint Value
		/// AutoGen Generted
		/// </summary>
		[DispId(9)]
		public void PaintValue(object value,VallaRel.Drawing.Graphics canvas,VallaRel.Drawing.Rectangle rectangle)
		{
			// Only the value is unwrapped. The canvas and rectangle are passed through unchanged.
			_ParameterCollectionEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), canvas, rectangle);
		}
		/// <summary>
		/// ClrObject form of the same paint call.
		/// </summary>
		[DispId(10)]
		public void PaintValue(ClrObject value,VallaRel.Drawing.Graphics canvas,VallaRel.Drawing.Rectangle rectangle)
		{
			_ParameterCollectionEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), canvas, rectangle);
		}
		/// <summary>
		/// Paint Value
		/// AutoGen Generted
		/// </summary>
		[DispId(11)]
		public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
		{
			_ParameterCollectionEditor.PaintValue(e);
		}
		/// <summary>
		/// ToString
		/// AutoGen Generted
		/// </summary>
		[DispId(12)]
		public override string ToString()
		{
			return _ParameterCollectionEditor.ToString();
		}
		/// <summary>
		/// Equals
		/// AutoGen Generted
		/// </summary>
		[DispId(13)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so two wrappers of one editor are compared through
			// the editor's own Equals.
			return _ParameterCollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Equals
		/// AutoGen Generted
		/// </summary>
		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _ParameterCollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// GetHashCode
		/// AutoGen Generted
		/// </summary>
		[DispId(15)]
		public override int GetHashCode()
		{
			// Delegated to the inner editor so it stays consistent with Equals.
			return _ParameterCollectionEditor.GetHashCode();
		}
		/// <summary>
		/// As UITypeEditor
		/// AutoGen Generted
		/// </summary>
		[DispId(16)]
		public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor()
		{
			// Re-wraps the same inner editor under the base type, so both handles share one
			// object.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(_ParameterCollectionEditor);
		}
		/// <summary>
		/// GetType
		/// AutoGen Generted
		/// </summary>
		[DispId(17)]
		public new Type GetType()
		{
			return _ParameterCollectionEditor.GetType();
		}
		/// <summary>
		/// GetWrappedType
		/// AutoGen Generted
		/// </summary>
		[DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Unwrap: Returns Unwrapped Object if Present or RWrapper
		/// AutoGen Generated
		/// </summary>
		[DispId(19)]
		public object Unwrap()
		{
			// Returns the inner editor itself.
			return _ParameterCollectionEditor; 
		}
		/// <summary>
		/// ToPointer::Returns Memory Address for Type Mapping in Memory
		/// AutoGen Generated
		/// </summary>
		[DispId(20)]
		public IntPtr AsPointer()
		{
			// The pointer is for the inner editor, not for this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_ParameterCollectionEditor); 
		}
		/// <summary>
		/// As Clr Object: Returns ClrObject wrapping Type
		/// AutoGen Generated
		/// </summary>
		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ParameterCollectionEditor); 
		}
	}
}
