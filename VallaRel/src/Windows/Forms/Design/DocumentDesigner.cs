/*
 * Wraps a Windows Forms root designer for forms and other document-level controls. It forwards
 * selection, snap-line, glyph, parenting and initialization calls to one framework
 * DocumentDesigner. Collection and component results are wrapped with ClrUtils.Wrap, other
 * designer, control and collection results are cast, and incoming VallaRel arguments are unwrapped
 * or cast before each call. The framework designer lifecycle applies through the wrapped object:
 * Initialize binds the component, and Dispose ends its use. The As methods return this designer
 * under each base-class or interface wrapper.
 */
using System;
using System.Runtime.InteropServices;
using RDrw = VallaRel.Drawing;
using RDrwD = VallaRel.Drawing.Design;
using RIo = VallaRel.IO;
using RCmpM = VallaRel.ComponentModel;
using RCmpMD = VallaRel.ComponentModel.Design;
using RCol = VallaRel.Collections;
using RClr = VallaRel.Common;
using RReflec = VallaRel.Reflection;

namespace VallaRel.Windows.Forms.Design
{
	#region DocumentDesigner

	public class DocumentDesigner:
		IClrObject
	{
		/// <summary>
		/// Every property and method except GetWrappedType reaches the framework designer through
		/// this field.
		/// </summary>
		private global::System.Windows.Forms.Design.DocumentDesigner _DocumentDesigner;

		public DocumentDesigner(
			global::System.Windows.Forms.Design.DocumentDesigner documentDesigner)
		{
			_DocumentDesigner = documentDesigner;
		}

		public DocumentDesigner()
		{
			_DocumentDesigner = new global::System.Windows.Forms.Design.DocumentDesigner();
		}

		/// <summary>
		/// Unwraps the ScrollableControlDesigner as a framework DocumentDesigner before storing it,
		/// the reverse of AsScrollableControlDesigner.
		/// </summary>
		public DocumentDesigner(
			ScrollableControlDesigner scrollablecontroldesigner)
			: this(RClr.ClrUtils.UnWrap<global::System.Windows.Forms.Design.DocumentDesigner>(scrollablecontroldesigner)) {}

		#region Operators

		public static implicit operator DocumentDesigner(
			global::System.Windows.Forms.Design.DocumentDesigner documentDesigner)
		{
			if (documentDesigner != null) {
				return new DocumentDesigner(documentDesigner);
			} else {
				return null;
			}
		}
		public static implicit operator global::System.Windows.Forms.Design.DocumentDesigner(
			DocumentDesigner documentDesigner)
		{
			if (documentDesigner != null) {
				return documentDesigner._DocumentDesigner;
			} else {
				return null;
			}
		}
		public static implicit operator DocumentDesigner(
			ClrObject rObject)
		{
			if (rObject != null) {
				// The cast throws InvalidCastException when the unwrapped value is another kind of
				// designer.
				return new DocumentDesigner((global::System.Windows.Forms.Design.DocumentDesigner)RClr.ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}
		public static implicit operator ClrObject(
			DocumentDesigner documentDesigner)
		{
			if (documentDesigner != null) {
				return RClr.ClrUtils.AsClrObject(documentDesigner._DocumentDesigner);
			} else {
				return null;
			}
		}

		#endregion Operators


		#region Properties

		[DispId(0)]
		public System.Windows.Forms.Design.SelectionRules SelectionRules
		{
			get { 
				return _DocumentDesigner.SelectionRules;
			}
		}

		[DispId(1)]
		public RCol.IList SnapLines
		{
			get { 
				// The framework list is wrapped again on each read; the wrapper keeps no copy of
				// its own.
				return RClr.ClrUtils.Wrap<RCol.IList>(_DocumentDesigner.SnapLines);
			}
		}

		[DispId(2)]
		public RCol.ICollection AssociatedComponents
		{
			get { 
				return RClr.ClrUtils.Wrap<RCol.ICollection>(_DocumentDesigner.AssociatedComponents);
			}
		}

		[DispId(3)]
		public AccessibleObject AccessibilityObject
		{
			get { 
				// The framework accessible object reaches the VallaRel AccessibleObject type by
				// cast, and Control below is converted the same way.
				return (AccessibleObject)_DocumentDesigner.AccessibilityObject;
			}
		}

		[DispId(4)]
		public Control Control
		{
			get { 
				return (Control)_DocumentDesigner.Control;
			}
		}

		[DispId(5)]
		public bool ParticipatesWithSnapLines
		{
			get { 
				return _DocumentDesigner.ParticipatesWithSnapLines;
			}
		}

		[DispId(6)]
		public bool AutoResizeHandles
		{
			get { 
				return _DocumentDesigner.AutoResizeHandles;
			}

			set { 
				// This is the only settable property here; the value passes to the framework
				// designer unchanged.
				_DocumentDesigner.AutoResizeHandles = value;
			}
		}

		[DispId(7)]
		public RCmpMD.DesignerActionListCollection ActionLists
		{
			get { 
				return (RCmpMD.DesignerActionListCollection)_DocumentDesigner.ActionLists;
			}
		}

		[DispId(8)]
		public RCmpM.IComponent Component
		{
			get { 
				return RClr.ClrUtils.Wrap<RCmpM.IComponent>(_DocumentDesigner.Component);
			}
		}

		[DispId(9)]
		public RCmpMD.DesignerVerbCollection Verbs
		{
			get { 
				return (RCmpMD.DesignerVerbCollection)_DocumentDesigner.Verbs;
			}
		}

		#endregion Properties


		#region Methods

		[DispId(10)]
		public VallaRel.Windows.Forms.Design.Behavior.GlyphCollection GetGlyphs(
			System.Windows.Forms.Design.Behavior.GlyphSelectionType selectionType)
		{
			// The selection type is a framework enum and passes through as is, and the returned
			// framework collection is cast to the VallaRel GlyphCollection.
			return (VallaRel.Windows.Forms.Design.Behavior.GlyphCollection)_DocumentDesigner.GetGlyphs(selectionType);
		}

		[DispId(11)]
		public void Initialize(
			RCmpM.IComponent component)
		{
			// The framework designer records the component here; until this runs, Component and
			// the members that depend on it have no component to work with.
			_DocumentDesigner.Initialize(RClr.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		[DispId(12)]
		public bool CanParent(
			ControlDesigner controlDesigner)
		{
			// The CanParent overloads differ only in the argument: this one takes a designer and
			// the next takes a control, each cast to its framework type.
			return _DocumentDesigner.CanParent((System.Windows.Forms.Design.ControlDesigner)controlDesigner);
		}

		[DispId(13)]
		public bool CanParent(
			Control control)
		{
			return _DocumentDesigner.CanParent((System.Windows.Forms.Control)control);
		}

		[DispId(14)]
		public void InitializeNewComponent(
			RCol.IDictionary defaultValues)
		{
			// The framework calls this for components just created, and
			// InitializeExistingComponent for components loaded from existing code; the dictionary
			// is unwrapped in both.
			_DocumentDesigner.InitializeNewComponent(RClr.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		[DispId(15)]
		public int NumberOfInternalControlDesigners()
		{
			return _DocumentDesigner.NumberOfInternalControlDesigners();
		}

		[DispId(16)]
		public ControlDesigner InternalControlDesigner(
			int internalControlIndex)
		{
			// The index goes to the framework unchanged, so bound it with
			// NumberOfInternalControlDesigners. The returned designer is cast to the VallaRel
			// ControlDesigner wrapper.
			return (ControlDesigner)_DocumentDesigner.InternalControlDesigner(internalControlIndex);
		}

		[DispId(17)]
		public bool CanBeParentedTo(
			RCmpMD.IDesigner parentDesigner)
		{
			return _DocumentDesigner.CanBeParentedTo(RClr.ClrUtils.UnWrap<System.ComponentModel.Design.IDesigner>(parentDesigner));
		}

		[DispId(18)]
		public void InitializeExistingComponent(
			RCol.IDictionary defaultValues)
		{
			_DocumentDesigner.InitializeExistingComponent(RClr.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		[DispId(19)]
		public void Dispose()
		{
			// After this call, the wrapper still holds the framework designer, now disposed.
			_DocumentDesigner.Dispose();
		}

		[DispId(20)]
		public void DoDefaultAction()
		{
			_DocumentDesigner.DoDefaultAction();
		}

		[DispId(21)]
		public override string ToString()
		{
			return _DocumentDesigner.ToString();
		}

		[DispId(22)]
		public override bool Equals(
			object obj)
		{
			return _DocumentDesigner.Equals(RClr.ClrUtils.UnwrapObject(obj));
		}

		[DispId(23)]
		public bool Equals(
			ClrObject obj)
		{
			return _DocumentDesigner.Equals(RClr.ClrUtils.UnwrapObject(obj));
		}

		[DispId(24)]
		public override int GetHashCode()
		{
			return _DocumentDesigner.GetHashCode();
		}

		[DispId(25)]
		public ScrollableControlDesigner AsScrollableControlDesigner()
		{
			// This method and the As methods after it each pass the same field to ClrUtils.Wrap
			// and differ only in the target wrapper type.
			return RClr.ClrUtils.Wrap<ScrollableControlDesigner>(_DocumentDesigner);
		}

		[DispId(26)]
		public RCmpMD.ITreeDesigner AsITreeDesigner()
		{
			return RClr.ClrUtils.Wrap<RCmpMD.ITreeDesigner>(_DocumentDesigner);
		}

		[DispId(27)]
		public RCmpMD.IDesigner AsIDesigner()
		{
			return RClr.ClrUtils.Wrap<RCmpMD.IDesigner>(_DocumentDesigner);
		}

		[DispId(28)]
		public IDisposable AsIDisposable()
		{
			return RClr.ClrUtils.Wrap<IDisposable>(_DocumentDesigner);
		}

		[DispId(29)]
		public RCmpMD.IDesignerFilter AsIDesignerFilter()
		{
			return RClr.ClrUtils.Wrap<RCmpMD.IDesignerFilter>(_DocumentDesigner);
		}

		[DispId(30)]
		public RCmpMD.IComponentInitializer AsIComponentInitializer()
		{
			return RClr.ClrUtils.Wrap<RCmpMD.IComponentInitializer>(_DocumentDesigner);
		}

		[DispId(31)]
		public RCmpMD.IRootDesigner AsIRootDesigner()
		{
			return RClr.ClrUtils.Wrap<RCmpMD.IRootDesigner>(_DocumentDesigner);
		}

		[DispId(32)]
		public RDrwD.IToolboxUser AsIToolboxUser()
		{
			return RClr.ClrUtils.Wrap<RDrwD.IToolboxUser>(_DocumentDesigner);
		}

		[DispId(33)]
		public Type GetType()
		{
			return _DocumentDesigner.GetType();
		}

		[DispId(34)]
		public Type GetWrappedType()
		{
			// This returns the wrapper class's type, while GetType reports the framework
			// designer's type.
			return base.GetType();
		}

		[DispId(35)]
		public object Unwrap()
		{
			return _DocumentDesigner;
		}

		[DispId(36)]
		public IntPtr AsPointer()
		{
			return RClr.ClrUtils.AsPointer(_DocumentDesigner);
		}

		[DispId(37)]
		public ClrObject AsClrObject()
		{
			return RClr.ClrUtils.AsClrObject(_DocumentDesigner);
		}

		#endregion Methods
	}

	#endregion DocumentDesigner
}
