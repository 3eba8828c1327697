/*
 * Wraps a framework SubstitutionDesigner so the library's own types can drive it. Most members
 * forward to the one held designer. Arguments given in library types, such as IComponent,
 * IDictionary, event args and ClrObject, are unwrapped through ClrUtils before the call. Results
 * come back in one of three ways: through Wrap, through ClrUtils.AsClrObject, or through an
 * implicit conversion to the matching library type. Conversion operators let the wrapper, the
 * framework designer and a ClrObject replace one another, with null mapping to null. The As...
 * methods view the same designer through wrappers for its base class and its interfaces.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using VallaRel.Web.UI.Design.WebControls;
using System;
using System.Runtime.InteropServices;
using CCIComponentModelDesign = VallaRel.ComponentModel.Design;
using SWUIDWebControls = System.Web.UI.Design.WebControls;
using SCComponentModelDesign = System.ComponentModel.Design;
using SDDesigner = System.Drawing.Design;
using SWUIDesign = System.Web.UI.Design;
using TComponentModel = System.ComponentModel;
namespace VallaRel
{
    namespace Web.UI.Design.WebControls
    {
        public class SubstitutionDesigner : IClrObject
        {
            /// <summary>
            /// This field is assigned only by the constructors, so every forwarded call, property
            /// write and As... view acts on this single designer.
            /// </summary>
            private SWUIDWebControls.SubstitutionDesigner _SubstitutionDesigner;
            /// <summary>
            /// Adopts an existing framework designer by reference rather than building a new one.
            /// </summary>
            public SubstitutionDesigner(SWUIDWebControls.SubstitutionDesigner substitutionDesigner)
            {
                _SubstitutionDesigner = substitutionDesigner;
            }
            /// <summary>
            /// Builds a new framework designer with its parameterless constructor; the designer's
            /// component is supplied later through Initialize.
            /// </summary>
            public SubstitutionDesigner()
            {
                _SubstitutionDesigner = new SWUIDWebControls.SubstitutionDesigner();
            }
            /// <summary>
            /// Accepts a ControlDesigner wrapper and unwraps it as a SubstitutionDesigner; the cast
            /// inside UnWrap decides what happens when the wrapper holds some other designer.
            /// </summary>
            public SubstitutionDesigner(Web.UI.Design.ControlDesigner controldesigner) : this(controldesigner.UnWrap<SWUIDWebControls.SubstitutionDesigner>()) { }
            /// <summary>
            /// Both directions check for null first, so converting a null reference yields null and
            /// never a wrapper.
            /// </summary>
            public static implicit operator SubstitutionDesigner(SWUIDWebControls.SubstitutionDesigner substitutionDesigner)
            {
                if (substitutionDesigner != null)
                    return new SubstitutionDesigner(substitutionDesigner);
                return null;
            }
            public static implicit operator SWUIDWebControls.SubstitutionDesigner(SubstitutionDesigner substitutionDesigner)
            {
                if (substitutionDesigner != null)
                    return substitutionDesigner._SubstitutionDesigner;
                return null;
            }
            /// <summary>
            /// The explicit cast after UnwrapObject throws InvalidCastException when the ClrObject
            /// holds a non-null object that is not a SubstitutionDesigner.
            /// </summary>
            public static implicit operator SubstitutionDesigner(ClrObject rObject)
            {
                if (rObject != null)
                    return new SubstitutionDesigner((SWUIDWebControls.SubstitutionDesigner)ClrUtils.UnwrapObject(rObject));
                return null;
            }
            public static implicit operator ClrObject(SubstitutionDesigner substitutionDesigner)
            {
                if (substitutionDesigner != null)
                    return ClrUtils.AsClrObject(substitutionDesigner._SubstitutionDesigner);
                return null;
            }
            /// <summary>
            /// These property types are library types, while the framework returns its own types,
            /// so each getter compiles only through an implicit conversion from the framework
            /// value.
            /// </summary>
            [DispId(0)]
            public DesignerActionListCollection ActionLists => _SubstitutionDesigner.ActionLists;
            [DispId(1)]
            public bool AllowResize => _SubstitutionDesigner.AllowResize;
            [DispId(2)]
            public DesignerAutoFormatCollection AutoFormats => _SubstitutionDesigner.AutoFormats;
            /// <summary>
            /// The setter writes straight through to the framework designer, so the new ID is
            /// visible at once through the framework object or any other wrapper of it.
            /// </summary>
            [DispId(3)]
            public string ID
            {
                get => _SubstitutionDesigner.ID;
                set => _SubstitutionDesigner.ID = value;
            }
            [DispId(4)]
            public bool ViewControlCreated
            {
                get => _SubstitutionDesigner.ViewControlCreated;
                set => _SubstitutionDesigner.ViewControlCreated = value;
            }
            [DispId(5)]
            public TemplateGroupCollection TemplateGroups => _SubstitutionDesigner.TemplateGroups;
            /// <summary>
            /// Both accessors convert between the library Control and the framework control
            /// implicitly, so assigning null passes null through to the framework designer.
            /// </summary>
            [DispId(6)]
            public Control ViewControl
            {
                get
                {
                    return _SubstitutionDesigner.ViewControl;
                }
                set
                {
                    _SubstitutionDesigner.ViewControl = value;
                }
            }
            [DispId(7)]
            public DataBindingCollection DataBindings => _SubstitutionDesigner.DataBindings;
            [DispId(8)]
            public ExpressionBindingCollection Expressions => _SubstitutionDesigner.Expressions;
            /// <summary>
            /// These two values are wrapped explicitly with Wrap, which turns the framework
            /// collection and component into the library's interface types.
            /// </summary>
            [DispId(9)]
            public ICollection AssociatedComponents => _SubstitutionDesigner.AssociatedComponents.Wrap<ICollection>();
            [DispId(10)]
            public IComponent Component => _SubstitutionDesigner.Component.Wrap<IComponent>();
            [DispId(11)]
            public DesignerVerbCollection Verbs => _SubstitutionDesigner.Verbs;
            [DispId(12)]
            public string GetDesignTimeHtml() => _SubstitutionDesigner.GetDesignTimeHtml();
            /// <summary>
            /// The framework returns a System.Drawing.Rectangle, and it is converted implicitly to
            /// the library Rectangle on the way out.
            /// </summary>
            [DispId(13)]
            public Rectangle GetBounds() => _SubstitutionDesigner.GetBounds();
            [DispId(14)]
            public string GetDesignTimeHtml(DesignerRegionCollection regions) => _SubstitutionDesigner.GetDesignTimeHtml(regions);
            [DispId(15)]
            public string GetEditableDesignerRegionContent(EditableDesignerRegion region) => _SubstitutionDesigner.GetEditableDesignerRegionContent(region);
            [DispId(16)]
            public string GetPersistenceContent() => _SubstitutionDesigner.GetPersistenceContent();
            /// <summary>
            /// The resource writer is unwrapped to the framework IDesignTimeResourceWriter before
            /// the call.
            /// </summary>
            [DispId(17)]
            public void Localize(IDesignTimeResourceWriter resourceWriter) => _SubstitutionDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
            [DispId(18)]
            public ViewRendering GetViewRendering() => _SubstitutionDesigner.GetViewRendering();
            /// <summary>
            /// The component is unwrapped to System.ComponentModel.IComponent, so the framework
            /// designer binds to the underlying component rather than to its wrapper.
            /// </summary>
            [DispId(19)]
            public void Initialize(IComponent component) => _SubstitutionDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
            [DispId(20)]
            public void Invalidate() => _SubstitutionDesigner.Invalidate();
            [DispId(21)]
            public void Invalidate(Rectangle rectangle) => _SubstitutionDesigner.Invalidate(rectangle);
            [DispId(22)]
            public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat) => _SubstitutionDesigner.OnAutoFormatApplied(appliedAutoFormat);
            /// <summary>
            /// Each event handler has two overloads, one taking an object sender and one taking a
            /// ClrObject sender. Both unwrap the sender and convert the library event args to the
            /// framework event args, so they reach the same framework method.
            /// </summary>
            [DispId(23)]
            public void OnComponentChanged(object sender, CCIComponentModelDesign.ComponentChangedEventArgs ce) => _SubstitutionDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ClrUtils.UnWrap<System.ComponentModel.Design.ComponentChangedEventArgs>(ce));
            [DispId(24)]
            public void OnComponentChanged(ClrObject sender, CCIComponentModelDesign.ComponentChangedEventArgs ce) => _SubstitutionDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ClrUtils.UnWrap<System.ComponentModel.Design.ComponentChangedEventArgs>(ce));
            [DispId(25)]
            public void OnComponentChanging(object sender, CCIComponentModelDesign.ComponentChangingEventArgs ce) => _SubstitutionDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ClrUtils.UnWrap<System.ComponentModel.Design.ComponentChangingEventArgs>(ce));
            [DispId(26)]
            public void OnComponentChanging(ClrObject sender, CCIComponentModelDesign.ComponentChangingEventArgs ce) => _SubstitutionDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ClrUtils.UnWrap<System.ComponentModel.Design.ComponentChangingEventArgs>(ce));
            /// <summary>
            /// Both the original and the clone go through UnwrapObject, so the framework registers
            /// the underlying objects.
            /// </summary>
            [DispId(27)]
            public void RegisterClone(object original, object clone) => _SubstitutionDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
            [DispId(28)]
            public void RegisterClone(ClrObject original, ClrObject clone) => _SubstitutionDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
            [DispId(29)]
            public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content) => _SubstitutionDesigner.SetEditableDesignerRegionContent(region, content);
            [DispId(30)]
            public void UpdateDesignTimeHtml() => _SubstitutionDesigner.UpdateDesignTimeHtml();
            [DispId(31)]
            public void OnSetParent() => _SubstitutionDesigner.OnSetParent();
            [DispId(32)]
            public void Dispose() => _SubstitutionDesigner.Dispose();
            [DispId(33)]
            public void DoDefaultAction() => _SubstitutionDesigner.DoDefaultAction();
            /// <summary>
            /// The library dictionary is unwrapped to System.Collections.IDictionary before it
            /// reaches the framework initializer, and the same holds for InitializeNewComponent
            /// below.
            /// </summary>
            [DispId(34)]
            public void InitializeExistingComponent(IDictionary defaultValues) => _SubstitutionDesigner.InitializeExistingComponent(defaultValues.UnWrap<System.Collections.IDictionary>());
            [DispId(35)]
            public void InitializeNewComponent(IDictionary defaultValues) => _SubstitutionDesigner.InitializeNewComponent(defaultValues.UnWrap<System.Collections.IDictionary>());
            [DispId(36)]
            public override string ToString() => _SubstitutionDesigner.ToString();
            /// <summary>
            /// Equality and the hash code both delegate to the framework designer, with the
            /// argument unwrapped first, so the two stay consistent.
            /// </summary>
            [DispId(37)]
            public override bool Equals(object obj) => _SubstitutionDesigner.Equals(ClrUtils.UnwrapObject(obj));
            [DispId(38)]
            public bool Equals(ClrObject obj) => _SubstitutionDesigner.Equals(ClrUtils.UnwrapObject(obj));
            [DispId(39)]
            public override int GetHashCode() => _SubstitutionDesigner.GetHashCode();
            /// <summary>
            /// Each As... method wraps this same designer in a different library wrapper type. A
            /// call made through any of those wrappers therefore reaches the designer held here.
            /// </summary>
            [DispId(40)]
            public ControlDesigner AsControlDesigner() => _SubstitutionDesigner.Wrap<ControlDesigner>();
            [DispId(41)]
            public CCIComponentModelDesign.ITreeDesigner AsITreeDesigner() => _SubstitutionDesigner.Wrap<CCIComponentModelDesign.ITreeDesigner>();
            [DispId(42)]
            public CCIComponentModelDesign.IDesigner AsIDesigner() => _SubstitutionDesigner.Wrap<CCIComponentModelDesign.IDesigner>();
            [DispId(43)]
            public IDisposable AsIDisposable() => _SubstitutionDesigner.Wrap<IDisposable>();
            [DispId(44)]
            public CCIComponentModelDesign.IDesignerFilter AsIDesignerFilter() => _SubstitutionDesigner.Wrap<CCIComponentModelDesign.IDesignerFilter>();
            [DispId(45)]
            public CCIComponentModelDesign.IComponentInitializer AsIComponentInitializer() => _SubstitutionDesigner.Wrap<CCIComponentModelDesign.IComponentInitializer>();
            /// <summary>
            /// The new modifier hides object.GetType so it reports the framework designer's type.
            /// GetWrappedType uses base.GetType() and so reports this wrapper's own class.
            /// </summary>
            [DispId(46)]
            public new Type GetType() => _SubstitutionDesigner.GetType();
            [DispId(47)]
            public Type GetWrappedType() => base.GetType();
            /// <summary>
            /// Returns the held designer itself; AsPointer and AsClrObject hand that same instance
            /// to ClrUtils.
            /// </summary>
            [DispId(48)]
            public object Unwrap() => _SubstitutionDesigner;
            [DispId(49)]
            public IntPtr AsPointer() => ClrUtils.AsPointer(_SubstitutionDesigner);
            [DispId(50)]
            public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SubstitutionDesigner);
        }
    }
}
