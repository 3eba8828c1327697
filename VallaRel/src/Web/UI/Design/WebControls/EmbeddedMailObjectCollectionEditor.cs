/*
 * Wraps a System.Web.UI.Design.WebControls.EmbeddedMailObjectCollectionEditor so that it can be
 * reached through COM, and forwards each call to that editor. Arguments arrive as VallaRel types
 * or ClrObject values, pass through ClrUtils unwrap helpers or explicit casts into framework
 * types, and results are handed back raw or rewrapped as ClrObject. The single field is the only
 * state, and every member dereferences it. Implicit operators convert between the wrapper, the
 * framework editor and ClrObject, and they map null to null.
 */
using System.Runtime.InteropServices;
using System.Drawing;using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using VallaRel.Collections;
using VallaRel.ComponentModel.Design;
using VallaRel.Data;
using VallaRel.Text;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
    /// <summary>
    /// The fixed DispId values on the members below are the identifiers that late-bound COM callers
    /// use, so renumbering or reusing one changes which member those callers reach.
    /// </summary>
    [ComVisible(true),ClassInterface(ClassInterfaceType.None),DefaultDispId(0)]
    public class EmbeddedMailObjectCollectionEditor:IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned. Nothing checks it for null, so a wrapper
        /// built around null throws NullReferenceException on its first member call.
        /// </summary>
        System.Web.UI.Design.WebControls.EmbeddedMailObjectCollectionEditor _EmbeddedMailObjectCollectionEditor;
        
        public EmbeddedMailObjectCollectionEditor(global::System.Web.UI.Design.WebControls.EmbeddedMailObjectCollectionEditor embeddedMailObjectCollectionEditor)
        {
            _EmbeddedMailObjectCollectionEditor = embeddedMailObjectCollectionEditor;
        }


		[CNClrComVisible(false)]
        public EmbeddedMailObjectCollectionEditor(global::System.Type type) 
        { 
            _EmbeddedMailObjectCollectionEditor = new System.Web.UI.Design.WebControls.EmbeddedMailObjectCollectionEditor((global::System.Type)type);
        }
        /// <summary>
        /// Gets the framework editor out of a VallaRel CollectionEditor through ClrUtils.UnWrap and
        /// then runs the wrapping constructor above, so both paths store the editor the same way.
        /// </summary>
        public EmbeddedMailObjectCollectionEditor(VallaRel.ComponentModel.Design.CollectionEditor collectioneditor) : this(ClrUtils.UnWrap<global::System.Web.UI.Design.WebControls.EmbeddedMailObjectCollectionEditor>(collectioneditor)) { }
        public static implicit operator EmbeddedMailObjectCollectionEditor(global::System.Web.UI.Design.WebControls.EmbeddedMailObjectCollectionEditor embeddedMailObjectCollectionEditor)
        {
            // A null editor gives a null wrapper rather than a wrapper with an empty field.
            return (embeddedMailObjectCollectionEditor != null) ? new EmbeddedMailObjectCollectionEditor(embeddedMailObjectCollectionEditor) : null;
        }
        
        public static implicit operator global::System.Web.UI.Design.WebControls.EmbeddedMailObjectCollectionEditor(EmbeddedMailObjectCollectionEditor embeddedMailObjectCollectionEditor)
        {
            return embeddedMailObjectCollectionEditor != null ? embeddedMailObjectCollectionEditor._EmbeddedMailObjectCollectionEditor : null;
        }
        
        public static implicit operator EmbeddedMailObjectCollectionEditor(ClrObject rObject)
        {
            // The null test uses the comparison defined for ClrObject. If the unwrapped value is
            // not an EmbeddedMailObjectCollectionEditor, the explicit cast throws
            // InvalidCastException.
            return (rObject != (ClrObject)null) ? new EmbeddedMailObjectCollectionEditor((System.Web.UI.Design.WebControls.EmbeddedMailObjectCollectionEditor)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(EmbeddedMailObjectCollectionEditor embeddedMailObjectCollectionEditor)
        {
            return (embeddedMailObjectCollectionEditor != null) ? ClrUtils.AsClrObject(embeddedMailObjectCollectionEditor._EmbeddedMailObjectCollectionEditor) : null;
        }
    
		[DispId(0)]		
		public bool IsDropDownResizable
		{
			get { return _EmbeddedMailObjectCollectionEditor.IsDropDownResizable; }
		}
		[DispId(1)]		
		public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value) {
			// The object overload returns the editor's result as it is. The ClrObject overload
			// below passes the same result through ClrUtils.AsClrObject.
			return (object)_EmbeddedMailObjectCollectionEditor.EditValue(ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<global::System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
		}
		[DispId(2)]		
		public VallaRel.ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, VallaRel.ClrObject value) {
			return (VallaRel.ClrObject)ClrUtils.AsClrObject(_EmbeddedMailObjectCollectionEditor.EditValue(ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<global::System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
		}
		[DispId(3)]		
		public global::System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context) {
			return _EmbeddedMailObjectCollectionEditor.GetEditStyle(ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(4)]		
		public object EditValue(System.IServiceProvider provider, object value) {
			return (object)_EmbeddedMailObjectCollectionEditor.EditValue(ClrUtils.UnWrap<global::System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
		}
		[DispId(5)]		
		public VallaRel.ClrObject EditValue(System.IServiceProvider provider, VallaRel.ClrObject value) {
			return (VallaRel.ClrObject)ClrUtils.AsClrObject(_EmbeddedMailObjectCollectionEditor.EditValue(ClrUtils.UnWrap<global::System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
		}
		[DispId(6)]		
		public global::System.Drawing.Design.UITypeEditorEditStyle GetEditStyle() {
			return _EmbeddedMailObjectCollectionEditor.GetEditStyle();
		}
		[DispId(7)]		
		public bool GetPaintValueSupported() {
			return (bool)_EmbeddedMailObjectCollectionEditor.GetPaintValueSupported();
		}
		[DispId(8)]		
		public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
			return (bool)_EmbeddedMailObjectCollectionEditor.GetPaintValueSupported(ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(9)]		
		public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle) {
			// The explicit casts depend on conversions that VallaRel.Drawing.Graphics and
			// Rectangle define to the System.Drawing types.
			_EmbeddedMailObjectCollectionEditor.PaintValue(ClrUtils.UnwrapObject(value), (global::System.Drawing.Graphics)canvas, (global::System.Drawing.Rectangle)rectangle);
		}
		[DispId(10)]		
		public void PaintValue(VallaRel.ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle) {
			_EmbeddedMailObjectCollectionEditor.PaintValue(ClrUtils.UnwrapObject(value), (global::System.Drawing.Graphics)canvas, (global::System.Drawing.Rectangle)rectangle);
		}
		[DispId(11)]		
		public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e) {
			_EmbeddedMailObjectCollectionEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
		}
		[DispId(12)]    
		public override string ToString() {
			return _EmbeddedMailObjectCollectionEditor.ToString();
		}
		[DispId(13)]
		public override bool Equals(object obj) {
			// The argument passes through ClrUtils.UnwrapObject before it reaches the wrapped
			// editor's Equals, and GetHashCode also delegates, so equality and hashing both come
			// from the same editor object.
			return _EmbeddedMailObjectCollectionEditor.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(14)]
        public bool Equals(ClrObject obj) {
			return _EmbeddedMailObjectCollectionEditor.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(15)]
        public override int GetHashCode() {
			return _EmbeddedMailObjectCollectionEditor.GetHashCode();
		}
		
		/// <summary>
		/// Gives the same editor as a VallaRel CollectionEditor wrapper, reversing the constructor
		/// that accepts one.
		/// </summary>
		[DispId(16)]
		public VallaRel.ComponentModel.Design.CollectionEditor AsCollectionEditor() { return ClrUtils.Wrap<VallaRel.ComponentModel.Design.CollectionEditor>(_EmbeddedMailObjectCollectionEditor); }
		
	
    	/// <summary>
    	/// This method hides object.GetType and reports the wrapped editor's type, converted to
    	/// VallaRel.Type. GetWrappedType calls base.GetType, so it returns this wrapper class's own
    	/// runtime type.
    	/// </summary>
    	[DispId(17)]
    	public VallaRel.Type GetType() { return _EmbeddedMailObjectCollectionEditor.GetType(); }    	
    	[DispId(18)]
    	public System.Type GetWrappedType() { return base.GetType(); }
    	/// <summary>
    	/// Returns the stored framework editor itself, as the implicit conversion to the framework
    	/// type also does.
    	/// </summary>
    	[DispId(19)]
    	public object Unwrap() { return _EmbeddedMailObjectCollectionEditor; }
    	[DispId(20)]
    	public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_EmbeddedMailObjectCollectionEditor); }
    	[DispId(21)]
    	public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_EmbeddedMailObjectCollectionEditor); }
    	

    }
}
