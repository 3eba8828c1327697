/*
 * Wraps a Windows Forms BorderSidesEditor so it can be used through VallaRel types and the
 * IClrObject contract. Each member forwards to the single wrapped editor held in
 * _BorderSidesEditor, and the wrapper has no other state. Arguments typed as VallaRel wrappers or
 * ClrObject are turned back into framework objects through ClrUtils before the call. Results are
 * either returned as framework values or re-wrapped with AsClrObject. Implicit operators let
 * callers move between the wrapper, the framework editor and ClrObject without explicit calls.
 */
namespace VallaRel.Windows.Forms.Design {
    using System;
    using System.Drawing.Design;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;

    using VallaRel;
    using VallaRel.Collections;
    using VallaRel.Drawing.Design;
    using VallaRel.CodeDom;
    using VallaRel.CodeDom.Compiler;
    using VallaRel.Drawing;
    using VallaRel.Windows.Forms;
    using VallaRel.ComponentModel.Design;
    using VallaRel.ComponentModel.Design.Serialization;
    using VallaRel.ComponentModel;
    using System.Security.Permissions;

public class BorderSidesEditor : IClrObject {
        /// <summary>
        /// The only state of the wrapper; every member reads it and none reassigns it after
        /// construction.
        /// </summary>
        private System.Windows.Forms.Design.BorderSidesEditor _BorderSidesEditor;

        public BorderSidesEditor (System.Windows.Forms.Design.BorderSidesEditor borderSidesEditor) {
            _BorderSidesEditor = borderSidesEditor;
        }
        /// <summary>
        /// Creates a fresh framework editor, so a wrapper built this way shares nothing with any
        /// other wrapper.
        /// </summary>
        public BorderSidesEditor(): this(new System.Windows.Forms.Design.BorderSidesEditor ()) {              
        }

        /// <summary>
        /// Accepts the editor through its VallaRel.Drawing.Design.UITypeEditor view and recovers
        /// the framework BorderSidesEditor with UnWrap&lt;T&gt; before chaining to the main
        /// constructor.
        /// </summary>
        public BorderSidesEditor (VallaRel.Drawing.Design.UITypeEditor uitypeeditor): 
                this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.Design.BorderSidesEditor> (uitypeeditor)) {
        }

        /// <summary>
        /// Null maps to null in both directions, so a missing editor stays missing instead of
        /// becoming a wrapper around nothing.
        /// </summary>
        public static implicit operator BorderSidesEditor (System.Windows.Forms.Design.BorderSidesEditor borderSidesEditor) {
            return (borderSidesEditor == null) ? null : new BorderSidesEditor(borderSidesEditor);
        }
        /// <summary>
        /// Hands back the same wrapped instance, not a new editor, so changes made through either
        /// side are seen by both.
        /// </summary>
        public static implicit operator System.Windows.Forms.Design.BorderSidesEditor (BorderSidesEditor borderSidesEditor){
            return (borderSidesEditor == null) ? null : borderSidesEditor._BorderSidesEditor;
        }
        /// <summary>
        /// The unwrapped object is cast to BorderSidesEditor, so a ClrObject that holds any other
        /// type throws InvalidCastException here.
        /// </summary>
        public static implicit operator BorderSidesEditor(ClrObject rObject){
            return (rObject == null) ? null : new BorderSidesEditor((System.Windows.Forms.Design.BorderSidesEditor) VallaRel.Common.ClrUtils.UnwrapObject (rObject));
        }
        public static implicit operator ClrObject(BorderSidesEditor borderSidesEditor){
            return (borderSidesEditor == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(borderSidesEditor._BorderSidesEditor);
        }

        /// <summary>
        /// The DispId values give each member, including each overload, its own dispatch
        /// identifier.
        /// </summary>
        [DispId(0)]
        public bool IsDropDownResizable { 
            get { 
                // The upcast to UITypeEditor does not change dispatch; virtual members still run
                // the editor's own overrides.
                return ((System.Drawing.Design.UITypeEditor) _BorderSidesEditor)
                        .IsDropDownResizable;
            }
        }
            
        /// <summary>
        /// The context, the provider and the value are each unwrapped before EditValue runs, and
        /// the edited value is returned as a plain object.
        /// </summary>
        [DispId(1)]
        public Object EditValue (VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.IServiceProvider provider, Object value) {
            return ((System.Drawing.Design.UITypeEditor) _BorderSidesEditor)
                    .EditValue (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                                VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), 
                                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Same edit as the object overload, but the result is re-wrapped with AsClrObject so
        /// callers that work in ClrObject get one back.
        /// </summary>
        [DispId(2)]
        public ClrObject EditValue (VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.IServiceProvider provider, ClrObject value) {
            return VallaRel.Common.ClrUtils.AsClrObject (((System.Drawing.Design.UITypeEditor) _BorderSidesEditor)
                                                            .EditValue (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                                                                        VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), 
                                                                        VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }
        
        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle (VallaRel.ComponentModel.ITypeDescriptorContext context){
            return ((System.Drawing.Design.UITypeEditor) _BorderSidesEditor)
                    .GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Overload without a type-descriptor context; it forwards to the framework's two-argument
        /// EditValue.
        /// </summary>
        [DispId(4)]
        public Object EditValue (VallaRel.IServiceProvider provider, Object value) {
            return ((System.Drawing.Design.UITypeEditor) _BorderSidesEditor)
                    .EditValue (VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), 
                                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId(5)]
        public ClrObject EditValue (VallaRel.IServiceProvider provider, ClrObject value) {
            return   VallaRel.Common.ClrUtils.AsClrObject (((System.Drawing.Design.UITypeEditor) _BorderSidesEditor)
                                                                    .EditValue (VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), 
                                                                                VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }
        
        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(){
            return ((System.Drawing.Design.UITypeEditor) _BorderSidesEditor)
                    .GetEditStyle();
        }
        
        [DispId(7)]
        public bool GetPaintValueSupported(){
            return ((System.Drawing.Design.UITypeEditor) _BorderSidesEditor)
                    .GetPaintValueSupported();
        }
        [DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context){
            return ((System.Drawing.Design.UITypeEditor) _BorderSidesEditor)
                    .GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        /// <summary>
        /// The graphics and rectangle wrappers are cast to their System.Drawing types through
        /// conversions those wrapper types define.
        /// </summary>
        [DispId(9)]
        public void PaintValue(Object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle ){
            ((System.Drawing.Design.UITypeEditor) _BorderSidesEditor) 
                    .PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics) canvas, (System.Drawing.Rectangle) rectangle);
        }
        [DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle ){
            ((System.Drawing.Design.UITypeEditor) _BorderSidesEditor) 
                    .PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics) canvas, (System.Drawing.Rectangle) rectangle);
        }
        /// <summary>
        /// Passes the whole event-args wrapper through a cast to the framework PaintValueEventArgs.
        /// </summary>
        [DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e){
            ((System.Drawing.Design.UITypeEditor) _BorderSidesEditor) 
                    .PaintValue((System.Drawing.Design.PaintValueEventArgs) e);
        }


        [DispId(12)]
        public override string ToString()   
        {
            return _BorderSidesEditor.ToString();
        }
        
        /// <summary>
        /// The argument goes through UnwrapObject first, so equality is decided by the wrapped
        /// editor's Equals against the unwrapped value.
        /// </summary>
        [DispId(13)]
        public override bool Equals(Object obj)
        { 
            return _BorderSidesEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(14)]
        public bool Equals(ClrObject obj)
        { 
            return _BorderSidesEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the wrapped editor so hash codes stay consistent with the Equals overloads
        /// above.
        /// </summary>
        [DispId(15)]
        public override int GetHashCode()
        {
            return _BorderSidesEditor.GetHashCode();
        }

        /// <summary>
        /// Exposes the same editor through the VallaRel UITypeEditor view by passing it to
        /// Wrap&lt;T&gt;.
        /// </summary>
        [DispId(16)]
        public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor () {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.Drawing.Design.UITypeEditor> (_BorderSidesEditor);
        }
        /// <summary>
        /// Returns the wrapped editor's runtime type as a VallaRel.Type, not the wrapper's own
        /// type.
        /// </summary>
        [DispId(17)]
        public VallaRel.Type GetType() {
            return _BorderSidesEditor.GetType();
        }

        /// <summary>
        /// base.GetType() here reports the runtime type of this wrapper class, the counterpart to
        /// GetType above.
        /// </summary>
        [DispId(18)]
        public VallaRel.Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Gives direct access to the framework editor held by this wrapper.
        /// </summary>
        [DispId(19)]
        public object Unwrap() {
            return _BorderSidesEditor;
        }

        [DispId(20)]
        public VallaRel.IntPtr AsPointer () {
            return VallaRel.Common.ClrUtils.AsPointer (_BorderSidesEditor);
        }
        [DispId(21)]
        public ClrObject AsClrObject () {
            return VallaRel.Common.ClrUtils.AsClrObject (_BorderSidesEditor);
        }
    }
}
