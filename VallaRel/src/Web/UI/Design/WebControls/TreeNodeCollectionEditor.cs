/*
 * Wraps a framework System.Web.UI.Design.WebControls.TreeNodeCollectionEditor behind IClrObject
 * and forwards the UITypeEditor surface to it: edit style, value editing and value painting. Each
 * editor call first casts the held editor to System.Drawing.Design.UITypeEditor. VallaRel
 * arguments go through ClrUtils or are cast to their framework drawing types on the way in.
 * Results typed as ClrObject go back through ClrUtils.AsClrObject, and the constructors and
 * implicit operators map null to null.
 */
using VallaRel.Common;
using System;
using System.Web.UI.Design.WebControls;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;

namespace VallaRel.Web.UI.Design.WebControls
{

    public class TreeNodeCollectionEditor: IClrObject{
        /// <summary>
        /// The held editor. Only the constructors assign it, and every member below reads it.
        /// </summary>
        private System.Web.UI.Design.WebControls.TreeNodeCollectionEditor _TreeNodeCollectionEditor;

        /// <summary>
        /// Stores the argument with no null check. A null here makes the forwarding members throw
        /// NullReferenceException when they call into the field.
        /// </summary>
        public TreeNodeCollectionEditor(System.Web.UI.Design.WebControls.TreeNodeCollectionEditor treeNodeCollectionEditor){
            _TreeNodeCollectionEditor = treeNodeCollectionEditor;
        }

        public TreeNodeCollectionEditor(){
            _TreeNodeCollectionEditor = new System.Web.UI.Design.WebControls.TreeNodeCollectionEditor();
        }

        /// <summary>
        /// Chains through ClrUtils.UnWrap on a UITypeEditor wrapper. AsUITypeEditor below produces
        /// such a wrapper from this instance.
        /// </summary>
        public TreeNodeCollectionEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor):this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.TreeNodeCollectionEditor>(uitypeeditor))
        {
        }

        public static implicit operator TreeNodeCollectionEditor(System.Web.UI.Design.WebControls.TreeNodeCollectionEditor treeNodeCollectionEditor){
            return (treeNodeCollectionEditor != null ? new TreeNodeCollectionEditor(treeNodeCollectionEditor): null);
        }

        public static implicit operator System.Web.UI.Design.WebControls.TreeNodeCollectionEditor(TreeNodeCollectionEditor treeNodeCollectionEditor){
            return (treeNodeCollectionEditor != null ? treeNodeCollectionEditor._TreeNodeCollectionEditor: null);
        }

        /// <summary>
        /// The unwrapped object is cast to the framework editor type. Anything that is not a
        /// TreeNodeCollectionEditor makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator TreeNodeCollectionEditor(ClrObject rObject){
            return (rObject != null ? new TreeNodeCollectionEditor((System.Web.UI.Design.WebControls.TreeNodeCollectionEditor)ClrUtils.UnwrapObject(rObject)): null);
        }

        public static implicit operator ClrObject(TreeNodeCollectionEditor treeNodeCollectionEditor){
            return (treeNodeCollectionEditor != null ? ClrUtils.AsClrObject(treeNodeCollectionEditor._TreeNodeCollectionEditor): null);
        }

        [DispId(0)]
        public bool IsDropDownResizable{
            // The cast to the base UITypeEditor type does not change dispatch for virtual members
            // like this one, so an override in the tree node editor still runs.
            get { return ((System.Drawing.Design.UITypeEditor)_TreeNodeCollectionEditor).IsDropDownResizable; }
        }

        [DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context,IServiceProvider provider,object value){
            return ((System.Drawing.Design.UITypeEditor)_TreeNodeCollectionEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context,IServiceProvider provider,ClrObject value){
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)_TreeNodeCollectionEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context){
            return ((System.Drawing.Design.UITypeEditor)_TreeNodeCollectionEditor).GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(4)]
        public object EditValue(IServiceProvider provider,object value){
            // On the framework base class, this two-argument form calls the three-argument
            // EditValue with a null context, so the editor receives no descriptor context.
            return ((System.Drawing.Design.UITypeEditor)_TreeNodeCollectionEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider,ClrObject value){
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)_TreeNodeCollectionEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(){
            // The framework base forwards this to GetEditStyle with a null context, so the result
            // matches calling the context overload with null.
            return ((System.Drawing.Design.UITypeEditor)_TreeNodeCollectionEditor).GetEditStyle();
        }

        [DispId(7)]
        public bool GetPaintValueSupported(){
            return ((System.Drawing.Design.UITypeEditor)_TreeNodeCollectionEditor).GetPaintValueSupported();
        }

        [DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context){
            return ((System.Drawing.Design.UITypeEditor)_TreeNodeCollectionEditor).GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Graphics and Rectangle are cast to their System.Drawing types. The framework base then
        /// packs them with the value into a PaintValueEventArgs and calls the PaintValue(e)
        /// overload.
        /// </summary>
        [DispId(9)]
        public void PaintValue(object value,VallaRel.Drawing.Graphics canvas,VallaRel.Drawing.Rectangle rectangle){
            ((System.Drawing.Design.UITypeEditor)_TreeNodeCollectionEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [DispId(10)]
        public void PaintValue(ClrObject value,VallaRel.Drawing.Graphics canvas,VallaRel.Drawing.Rectangle rectangle){
            ((System.Drawing.Design.UITypeEditor)_TreeNodeCollectionEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        /// <summary>
        /// The VallaRel event args are cast to the framework PaintValueEventArgs. Any drawing comes
        /// from the editor's own override, since the base method draws nothing.
        /// </summary>
        [DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e){
            ((System.Drawing.Design.UITypeEditor)_TreeNodeCollectionEditor).PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
        }

        [DispId(12)]
        public override string ToString(){
            return _TreeNodeCollectionEditor.ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj){
            // Equality and the hash code below are both decided by the held editor, with the
            // argument first passed through ClrUtils.UnwrapObject.
            return _TreeNodeCollectionEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj){
            return _TreeNodeCollectionEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode(){
            return _TreeNodeCollectionEditor.GetHashCode();
        }

        [DispId(16)]
        public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor(){
            return ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(_TreeNodeCollectionEditor);
        }

        [DispId(17)]
        public Type GetType(){
            // Hides object.GetType and reports the held editor's runtime type.
            return _TreeNodeCollectionEditor.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType(){
            // base.GetType() here gives this wrapper class's own runtime type.
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap(){
            // Returns the stored editor reference itself, the same object every member forwards
            // to.
            return _TreeNodeCollectionEditor;
        }

        [DispId(20)]
        public IntPtr AsPointer(){
            return ClrUtils.AsPointer(_TreeNodeCollectionEditor);
        }

        [DispId(21)]
        public ClrObject AsClrObject(){
            return ClrUtils.AsClrObject(_TreeNodeCollectionEditor);
        }
    }

}
