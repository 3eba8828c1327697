/*
 * Wraps a Windows Forms ComponentDocumentDesigner, the root designer that hosts a component tray,
 * behind VallaRel types and the IClrObject contract. Every property and method forwards to the one
 * designer held in _ComponentDocumentDesigner. Incoming VallaRel collections and components are
 * unwrapped with ClrUtils.UnWrap<T> before the call, and outgoing framework objects are wrapped
 * again or converted by cast. The As* methods expose the same designer through each interface it
 * implements. Implicit operators convert between the wrapper, the framework designer and
 * ClrObject, mapping null to null.
 */
namespace VallaRel.Windows.Forms.Design {
    using System;
    using System.Drawing.Design;
    using System.Collections;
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

public class ComponentDocumentDesigner : IClrObject {
        /// <summary>
        /// The only state of the wrapper; all members forward to this instance and none replaces it
        /// after construction.
        /// </summary>
        private System.Windows.Forms.Design.ComponentDocumentDesigner _ComponentDocumentDesigner;

        public ComponentDocumentDesigner (System.Windows.Forms.Design.ComponentDocumentDesigner componentDocumentDesigner) {
            _ComponentDocumentDesigner = componentDocumentDesigner;
        }
        /// <summary>
        /// Builds a new framework designer; it still needs Initialize with a component before
        /// component-dependent members are meaningful.
        /// </summary>
        public ComponentDocumentDesigner(): this(new System.Windows.Forms.Design.ComponentDocumentDesigner ()) {              
        }

        /// <summary>
        /// Recovers the framework designer from its VallaRel ComponentDesigner view with
        /// UnWrap&lt;T&gt;, then chains to the main constructor.
        /// </summary>
        public ComponentDocumentDesigner (VallaRel.ComponentModel.Design.ComponentDesigner componentdesigner): 
                this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.Design.ComponentDocumentDesigner> (componentdesigner)) {
        }

        public static implicit operator ComponentDocumentDesigner (System.Windows.Forms.Design.ComponentDocumentDesigner componentDocumentDesigner) {
            return (componentDocumentDesigner == null) ? null : new ComponentDocumentDesigner(componentDocumentDesigner);
        }
        public static implicit operator System.Windows.Forms.Design.ComponentDocumentDesigner (ComponentDocumentDesigner componentDocumentDesigner){
            return (componentDocumentDesigner == null) ? null : componentDocumentDesigner._ComponentDocumentDesigner;
        }
        /// <summary>
        /// The unwrapped object is cast to ComponentDocumentDesigner, so a ClrObject holding
        /// another type throws InvalidCastException.
        /// </summary>
        public static implicit operator ComponentDocumentDesigner(ClrObject rObject){
            return (rObject == null) ? null : new ComponentDocumentDesigner((System.Windows.Forms.Design.ComponentDocumentDesigner) VallaRel.Common.ClrUtils.UnwrapObject (rObject));
        }
        /// <summary>
        /// Converts through the wrapped designer, not the wrapper, so the ClrObject refers to the
        /// framework instance.
        /// </summary>
        public static implicit operator ClrObject(ComponentDocumentDesigner componentDocumentDesigner){
            return (componentDocumentDesigner == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(componentDocumentDesigner._ComponentDocumentDesigner);
        }

        /// <summary>
        /// The cast to VallaRel.Windows.Forms.Control relies on a conversion defined by that
        /// wrapper type rather than on inheritance.
        /// </summary>
        [DispId(0)]
        public VallaRel.Windows.Forms.Control Control { 
            get { 
                return (VallaRel.Windows.Forms.Control) _ComponentDocumentDesigner.Control;
            }
        }
            
        /// <summary>
        /// Reads and writes go straight to the designer's tray setting; the wrapper keeps no copy
        /// of it.
        /// </summary>
        [DispId(1)]
        public bool TrayAutoArrange { 
            get {
                return _ComponentDocumentDesigner.TrayAutoArrange;
                }
            set { 
                _ComponentDocumentDesigner.TrayAutoArrange = (bool) value;
            }
        }
            
        [DispId(2)]
        public bool TrayLargeIcon { 
            get { 
                return _ComponentDocumentDesigner.TrayLargeIcon;
            }
            set { 
                _ComponentDocumentDesigner.TrayLargeIcon = (bool) value;
            }
        }
            
        /// <summary>
        /// Like Control and Verbs, this converts the framework collection through a cast defined on
        /// the VallaRel collection type.
        /// </summary>
        [DispId(3)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists { 
            get { 
                return (VallaRel.ComponentModel.Design.DesignerActionListCollection) _ComponentDocumentDesigner.ActionLists;
            }
        }
            
        /// <summary>
        /// Uses Wrap&lt;T&gt; instead of a cast, so the returned collection is exposed through the
        /// VallaRel ICollection interface.
        /// </summary>
        [DispId(4)]
        public VallaRel.Collections.ICollection AssociatedComponents { 
            get { 
                return  VallaRel.Common.ClrUtils.Wrap< VallaRel.Collections.ICollection> (_ComponentDocumentDesigner.AssociatedComponents);
            }
        }
            
        /// <summary>
        /// Exposes the component that the designer was initialized with, as a VallaRel IComponent.
        /// </summary>
        [DispId(5)]
        public VallaRel.ComponentModel.IComponent Component { 
            get { 
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent> (_ComponentDocumentDesigner.Component);
            }
        }
            
        [DispId(6)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs { 
            get { 
                return (VallaRel.ComponentModel.Design.DesignerVerbCollection) _ComponentDocumentDesigner.Verbs;
            }
        }
            

        /// <summary>
        /// The VallaRel component is unwrapped to a framework IComponent before being handed to the
        /// designer.
        /// </summary>
        [DispId(7)]
        public void Initialize(VallaRel.ComponentModel.IComponent component){
            _ComponentDocumentDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        /// <summary>
        /// Disposes the wrapped designer itself; the wrapper still holds the reference afterwards
        /// and keeps forwarding calls to it.
        /// </summary>
        [DispId(8)]
        public void Dispose(){
            _ComponentDocumentDesigner.Dispose();
        }
        
        [DispId(9)]
        public void DoDefaultAction(){
            _ComponentDocumentDesigner.DoDefaultAction();
        }

        /// <summary>
        /// The default-values dictionary is unwrapped to a framework IDictionary before the
        /// designer applies it to an existing component.
        /// </summary>
        [DispId(10)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues){
            _ComponentDocumentDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        
        /// <summary>
        /// Same unwrapping as InitializeExistingComponent, but for a component newly added to the
        /// design surface.
        /// </summary>
        [DispId(11)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues){
            _ComponentDocumentDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }


        [DispId(12)]
        public override string ToString()   
        {
            return _ComponentDocumentDesigner.ToString();
        }
        
        /// <summary>
        /// UnwrapObject is applied to the argument, so comparing against a wrapper compares the
        /// underlying designers.
        /// </summary>
        [DispId(13)]
        public override bool Equals(Object obj)
        { 
            return _ComponentDocumentDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(14)]
        public bool Equals(ClrObject obj)
        { 
            return _ComponentDocumentDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the wrapped designer so hash codes agree with the Equals overloads.
        /// </summary>
        [DispId(15)]
        public override int GetHashCode()
        {
            return _ComponentDocumentDesigner.GetHashCode();
        }

        /// <summary>
        /// Each As* method passes this same designer to Wrap&lt;T&gt; with a different target type,
        /// giving one view per base class or interface.
        /// </summary>
        [DispId(16)]
        public VallaRel.ComponentModel.Design.ComponentDesigner AsComponentDesigner () {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.ComponentModel.Design.ComponentDesigner> (_ComponentDocumentDesigner);
        }
        [DispId(17)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner () {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.ComponentModel.Design.ITreeDesigner> (_ComponentDocumentDesigner);
        }
        [DispId(18)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner () {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.ComponentModel.Design.IDesigner> (_ComponentDocumentDesigner);
        }
        [DispId(19)]
        public VallaRel.IDisposable AsIDisposable () {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.IDisposable> (_ComponentDocumentDesigner);
        }
        [DispId(20)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter () {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.ComponentModel.Design.IDesignerFilter> (_ComponentDocumentDesigner);
        }
        [DispId(21)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer () {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.ComponentModel.Design.IComponentInitializer> (_ComponentDocumentDesigner);
        }
        [DispId(22)]
        public VallaRel.ComponentModel.Design.IRootDesigner AsIRootDesigner () {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.ComponentModel.Design.IRootDesigner> (_ComponentDocumentDesigner);
        }
        [DispId(23)]
        public VallaRel.Drawing.Design.IToolboxUser AsIToolboxUser () {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.Drawing.Design.IToolboxUser> (_ComponentDocumentDesigner);
        }
        [DispId(24)]
        public VallaRel.ComponentModel.Design.ITypeDescriptorFilterService AsITypeDescriptorFilterService () {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.ComponentModel.Design.ITypeDescriptorFilterService> (_ComponentDocumentDesigner);
        }

        /// <summary>
        /// Reports the wrapped designer's runtime type, converted to VallaRel.Type.
        /// </summary>
        [DispId(25)]
        public VallaRel.Type GetType() {
            return _ComponentDocumentDesigner.GetType();
        }

        /// <summary>
        /// base.GetType() returns the runtime type of this wrapper class, while GetType above
        /// returns the designer's type.
        /// </summary>
        [DispId(26)]
        public VallaRel.Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Returns the framework designer itself for callers that need the raw object.
        /// </summary>
        [DispId(27)]
        public object Unwrap() {
            return _ComponentDocumentDesigner;
        }

        /// <summary>
        /// Delegates to ClrUtils.AsPointer with the wrapped designer, not with the wrapper.
        /// </summary>
        [DispId(28)]
        public VallaRel.IntPtr AsPointer () {
            return VallaRel.Common.ClrUtils.AsPointer (_ComponentDocumentDesigner);
        }
        [DispId(29)]
        public ClrObject AsClrObject () {
            return VallaRel.Common.ClrUtils.AsClrObject (_ComponentDocumentDesigner);
        }
    }
}
