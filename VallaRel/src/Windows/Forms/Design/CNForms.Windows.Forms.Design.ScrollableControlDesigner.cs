/*
 * Wraps a framework ScrollableControlDesigner for callers outside the CLR, exposing
 * DispId-numbered members that forward to the single designer held in _ScrollableControlDesigner.
 * Component-model arguments such as the component, dictionaries and parent designers are unwrapped
 * with ClrUtils before each call. Collection and component results are wrapped with Wrap<T>, while
 * action lists, verbs, glyphs and controls go through explicit casts to this library's types.
 * Initialize must run before members that read the component, because the framework designer
 * learns its component there. The As... methods return wrappers for the base class and interfaces
 * the designer implements.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Windows.Forms.Design.Behavior;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace VallaRel.Windows.Forms.Design
{
    public class ScrollableControlDesigner: IClrObject
    {
        /// <summary>
        /// This is the one framework designer that every member forwards to. It is set only by the
        /// constructors.
        /// </summary>
        private System.Windows.Forms.Design.ScrollableControlDesigner _ScrollableControlDesigner;
        public ScrollableControlDesigner (System.Windows.Forms.Design.ScrollableControlDesigner scrollableControlDesigner)
        {
            _ScrollableControlDesigner = scrollableControlDesigner;
        }
        public ScrollableControlDesigner ()
        {
            _ScrollableControlDesigner = new System.Windows.Forms.Design.ScrollableControlDesigner();
        }
        /// <summary>
        /// Extracts the framework designer from a ParentControlDesigner wrapper and then defers to
        /// the first constructor. This fits only when that wrapper holds a
        /// ScrollableControlDesigner underneath.
        /// </summary>
        public ScrollableControlDesigner (ParentControlDesigner parentcontroldesigner): this (ClrUtils.UnWrap<System.Windows.Forms.Design.ScrollableControlDesigner>(parentcontroldesigner))
        {
        }
        public static implicit operator ScrollableControlDesigner(System.Windows.Forms.Design.ScrollableControlDesigner scrollableControlDesigner)
        {
            if (scrollableControlDesigner != null)
                return new ScrollableControlDesigner(scrollableControlDesigner);
            return null;
        }
        public static implicit operator System.Windows.Forms.Design.ScrollableControlDesigner(ScrollableControlDesigner scrollableControlDesigner)
        {
            if (scrollableControlDesigner != null)
                return scrollableControlDesigner._ScrollableControlDesigner;
            return null;
        }
        public static implicit operator ScrollableControlDesigner(ClrObject rObject)
        {
            if (!(rObject == null))
                return new ScrollableControlDesigner((System.Windows.Forms.Design.ScrollableControlDesigner) ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ScrollableControlDesigner scrollableControlDesigner)
        {
            if (scrollableControlDesigner != null)
                return scrollableControlDesigner._ScrollableControlDesigner.AsClrObject();
            return null;
        }

        [DispId(0)]
        public VallaRel.Collections.IList SnapLines
        {
            get
            {
                // Each read asks the framework designer for its snap lines again and wraps the
                // list it returns as this library's IList.
                return (VallaRel.Collections.IList) _ScrollableControlDesigner.SnapLines.Wrap<VallaRel.Collections.IList>();
            }
        }

        [DispId(1)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            get
            {
                // The framework collection is wrapped as this library's ICollection, the same way
                // SnapLines is wrapped.
                return (VallaRel.Collections.ICollection) _ScrollableControlDesigner.AssociatedComponents.Wrap<VallaRel.Collections.ICollection>();
            }
        }

        [DispId(2)]
        public AccessibleObject AccessibilityObject
        {
            get
            {
                return (AccessibleObject) _ScrollableControlDesigner.AccessibilityObject;
            }
        }

        [DispId(3)]
        public Control Control
        {
            get
            {
                // The framework designer derives this from the component passed to Initialize, so
                // reading it before Initialize gives nothing useful.
                return (Control) _ScrollableControlDesigner.Control;
            }
        }

        [DispId(4)]
        public bool ParticipatesWithSnapLines
        {
            get
            {
                return _ScrollableControlDesigner.ParticipatesWithSnapLines;
            }
        }

        [DispId(5)]
        public bool AutoResizeHandles
        {
            get
            {
                // Unlike its read-only neighbours, this property also has a setter that writes
                // straight to the framework designer.
                return _ScrollableControlDesigner.AutoResizeHandles;
            }
            set
            {
                _ScrollableControlDesigner.AutoResizeHandles = value;
            }
        }

        [DispId(6)]
        public System.Windows.Forms.Design.SelectionRules SelectionRules
        {
            get
            {
                // The framework enum is returned as it is, with no wrapping.
                return _ScrollableControlDesigner.SelectionRules;
            }
        }

        [DispId(7)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                return (VallaRel.ComponentModel.Design.DesignerActionListCollection) _ScrollableControlDesigner.ActionLists;
            }
        }

        [DispId(8)]
        public VallaRel.ComponentModel.IComponent Component
        {
            get
            {
                // The component given to Initialize comes back wrapped as this library's
                // IComponent interface.
                return (VallaRel.ComponentModel.IComponent) _ScrollableControlDesigner.Component.Wrap<VallaRel.ComponentModel.IComponent>();
            }
        }

        [DispId(9)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                return (VallaRel.ComponentModel.Design.DesignerVerbCollection) _ScrollableControlDesigner.Verbs;
            }
        }

        [DispId(10)]
        public bool CanParent(ControlDesigner controlDesigner)
        {
            // This overload takes a designer and casts it to the framework ControlDesigner, while
            // the overload below takes the control itself.
            return _ScrollableControlDesigner.CanParent((System.Windows.Forms.Design.ControlDesigner)controlDesigner);
        }

        [DispId(11)]
        public bool CanParent(Control control)
        {
            return _ScrollableControlDesigner.CanParent((System.Windows.Forms.Control)control);
        }

        [DispId(12)]
        public VallaRel.Windows.Forms.Design.Behavior.GlyphCollection GetGlyphs(System.Windows.Forms.Design.Behavior.GlyphSelectionType selectionType)
        {
            // selectionType is already the framework enum and passes straight through, and only
            // the resulting glyph collection is converted.
            return (VallaRel.Windows.Forms.Design.Behavior.GlyphCollection) _ScrollableControlDesigner.GetGlyphs(selectionType);
        }

        [DispId(13)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            // Unwraps the component to the framework IComponent and binds the designer to it. This
            // is the call that the Control and Component properties depend on.
            _ScrollableControlDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        [DispId(14)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            // Both InitializeNewComponent and InitializeExistingComponent unwrap defaultValues to
            // a framework IDictionary. They expect Initialize to have run first.
            _ScrollableControlDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(15)]
        public int NumberOfInternalControlDesigners()
        {
            return _ScrollableControlDesigner.NumberOfInternalControlDesigners();
        }

        [DispId(16)]
        public ControlDesigner InternalControlDesigner(int internalControlIndex)
        {
            // Valid indexes run from zero to one less than NumberOfInternalControlDesigners().
            return (ControlDesigner) _ScrollableControlDesigner.InternalControlDesigner(internalControlIndex);
        }

        [DispId(17)]
        public bool CanBeParentedTo(VallaRel.ComponentModel.Design.IDesigner parentDesigner)
        {
            // parentDesigner is unwrapped to the framework IDesigner interface before the check.
            return _ScrollableControlDesigner.CanBeParentedTo(ClrUtils.UnWrap<System.ComponentModel.Design.IDesigner>(parentDesigner));
        }

        [DispId(18)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _ScrollableControlDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(19)]
        public void Dispose()
        {
            // Disposes the framework designer itself, not just this wrapper, so any other wrapper
            // around the same designer is affected too.
            _ScrollableControlDesigner.Dispose();
        }

        [DispId(20)]
        public void DoDefaultAction()
        {
            _ScrollableControlDesigner.DoDefaultAction();
        }

        [DispId(21)]
        public override string ToString()
        {
            return _ScrollableControlDesigner.ToString();
        }

        [DispId(22)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, and the designer's own Equals decides the result.
            // GetHashCode forwards alike, so equal wrappers hash alike.
            return _ScrollableControlDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(23)]
        public bool Equals(ClrObject obj)
        {
            return _ScrollableControlDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(24)]
        public override int GetHashCode()
        {
            return _ScrollableControlDesigner.GetHashCode();
        }

        [DispId(25)]
        public ParentControlDesigner AsParentControlDesigner()
        {
            // AsParentControlDesigner and the As... methods after it each wrap the same framework
            // designer with Wrap<T>, giving access through the base-class or interface wrapper
            // named by T.
            return (ParentControlDesigner) _ScrollableControlDesigner.Wrap<ParentControlDesigner>();
        }

        [DispId(26)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return (VallaRel.ComponentModel.Design.ITreeDesigner) _ScrollableControlDesigner.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>();
        }

        [DispId(27)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return (VallaRel.ComponentModel.Design.IDesigner) _ScrollableControlDesigner.Wrap<VallaRel.ComponentModel.Design.IDesigner>();
        }

        [DispId(28)]
        public IDisposable AsIDisposable()
        {
            return (IDisposable) _ScrollableControlDesigner.Wrap<IDisposable>();
        }

        [DispId(29)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return (VallaRel.ComponentModel.Design.IDesignerFilter) _ScrollableControlDesigner.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>();
        }

        [DispId(30)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return (VallaRel.ComponentModel.Design.IComponentInitializer) _ScrollableControlDesigner.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>();
        }

        [DispId(31)]
        public Type GetType()
        {
            // Returns the framework designer's type, while GetWrappedType returns this wrapper's
            // runtime type. This method hides object.GetType rather than overriding it, so calls
            // made through an object reference still see the wrapper's type.
            return (Type) _ScrollableControlDesigner.GetType();
        }

        [DispId(32)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId(33)]
        public object Unwrap()
        {
            // Returns the framework designer stored in the field, with no conversion.
            return _ScrollableControlDesigner;
        }

        [DispId(34)]
        public IntPtr AsPointer()
        {
            return _ScrollableControlDesigner.AsPointer();
        }

        [DispId(35)]
        public ClrObject AsClrObject()
        {
            return _ScrollableControlDesigner.AsClrObject();
        }

    }
}
