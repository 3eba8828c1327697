/*
 * Wraps a System.Web.UI.Design.WebControls.TableDesigner behind IClrObject and forwards each
 * property and method to the one designer held in a private field. Arguments typed with VallaRel
 * interfaces or ClrObject are converted with ClrUtils.UnWrap or UnwrapObject before the call. The
 * AssociatedComponents and Component results are wrapped with ClrUtils.Wrap on the way out, while
 * other values pass through as they are. Implicit operators move between the wrapper, the
 * framework designer and ClrObject, mapping null to null. The As methods hand the same designer to
 * ClrUtils.Wrap under the other designer and interface types.
 */
using System;
using System.Web.UI.Design.WebControls;
using VallaRel.Common;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel.Web.UI.Design.WebControls
{
	public class TableDesigner : IClrObject
	{
		/// <summary>
		/// Only the constructors assign this field. All designer state lives in the framework
		/// object, and the wrapper adds none of its own.
		/// </summary>
		private System.Web.UI.Design.WebControls.TableDesigner _TableDesigner;

		/// <summary>
		/// There is no null check here. The null-guarded implicit operators are the path that keeps
		/// a null designer from becoming a wrapper.
		/// </summary>
		public TableDesigner(System.Web.UI.Design.WebControls.TableDesigner tableDesigner)
		{
			_TableDesigner = tableDesigner;
		}

		/// <summary>
		/// Creates a new framework designer that has no component yet. Initialize associates one,
		/// and members that depend on the designed component rely on that call.
		/// </summary>
		public TableDesigner()
		{
			_TableDesigner = new System.Web.UI.Design.WebControls.TableDesigner();
		}

		/// <summary>
		/// Gets the framework designer out of a VallaRel ControlDesigner with ClrUtils.UnWrap, then
		/// chains to the first constructor.
		/// </summary>
		public TableDesigner(ControlDesigner controldesigner)
			: this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.TableDesigner>(controldesigner))
		{
		}

		public static implicit operator TableDesigner(System.Web.UI.Design.WebControls.TableDesigner tableDesigner)
		{
			// Casting to object keeps this a plain reference test against null.
			if ((object)tableDesigner != null)
			{
				return new TableDesigner(tableDesigner);
			}
			return null;
		}

		public static implicit operator System.Web.UI.Design.WebControls.TableDesigner(TableDesigner tableDesigner)
		{
			if (tableDesigner != null)
			{
				return tableDesigner._TableDesigner;
			}
			return null;
		}

		public static implicit operator TableDesigner(ClrObject rObject)
		{
			if (rObject != null)
			{
				// This is an explicit cast, so an unwrapped object of another type raises
				// InvalidCastException. Only a null ClrObject yields null.
				return new TableDesigner((System.Web.UI.Design.WebControls.TableDesigner)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(TableDesigner tableDesigner)
		{
			if (tableDesigner != null)
			{
				return ClrUtils.AsClrObject(tableDesigner._TableDesigner);
			}
			return null;
		}

        /// <summary>
        /// Dispatch identifiers are numbered from 0 within this class, one per member, and each
        /// overload gets a distinct number. Changing one changes what a dispatch caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DesignerActionListCollection ActionLists => _TableDesigner.ActionLists;


        [System.Runtime.InteropServices.DispId(1)]
        public bool AllowResize => _TableDesigner.AllowResize;


        [System.Runtime.InteropServices.DispId(2)]
        public DesignerAutoFormatCollection AutoFormats => _TableDesigner.AutoFormats;


		/// <summary>
		/// Both the getter and the setter go straight to the inner designer, so a value set here is
		/// exactly what the framework designer holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public string ID
		{
			get
			{
				return _TableDesigner.ID;
			}
			set
			{
				_TableDesigner.ID = value;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool ViewControlCreated
		{
			get
			{
				return _TableDesigner.ViewControlCreated;
			}
			set
			{
				_TableDesigner.ViewControlCreated = value;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public TemplateGroupCollection TemplateGroups
		{
			get
			{
				return _TableDesigner.TemplateGroups;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public Control ViewControl
		{
			get
			{
				return _TableDesigner.ViewControl;
			}
			set
			{
				_TableDesigner.ViewControl = value;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public DataBindingCollection DataBindings
		{
			get
			{
				return _TableDesigner.DataBindings;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public ExpressionBindingCollection Expressions
		{
			get
			{
				return _TableDesigner.Expressions;
			}
		}

		/// <summary>
		/// Unlike the other collection properties, the framework collection is converted with
		/// ClrUtils.Wrap to the ICollection type declared here rather than returned as is.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public ICollection AssociatedComponents
		{
			get
			{
				return ClrUtils.Wrap<ICollection>(_TableDesigner.AssociatedComponents);
			}
		}

		/// <summary>
		/// Like AssociatedComponents, the result is wrapped. This is the component that was handed
		/// to Initialize.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public IComponent Component
		{
			get
			{
				return ClrUtils.Wrap<IComponent>(_TableDesigner.Component);
			}
		}

		[System.Runtime.InteropServices.DispId(11)]
		public DesignerVerbCollection Verbs
		{
			get
			{
				return _TableDesigner.Verbs;
			}
		}

		[System.Runtime.InteropServices.DispId(12)]
		public string GetDesignTimeHtml()
		{
			return _TableDesigner.GetDesignTimeHtml();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public Rectangle GetBounds()
		{
			return _TableDesigner.GetBounds();
		}

		/// <summary>
		/// The regions collection is passed unchanged, so regions the framework adds to it during
		/// the call are visible to the caller's collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
			return _TableDesigner.GetDesignTimeHtml(regions);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
			return _TableDesigner.GetEditableDesignerRegionContent(region);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public string GetPersistenceContent()
		{
			return _TableDesigner.GetPersistenceContent();
		}

		/// <summary>
		/// The VallaRel resource writer is unwrapped to the framework IDesignTimeResourceWriter
		/// before the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public void Localize(VallaRel.Web.UI.Design.IDesignTimeResourceWriter resourceWriter)
		{
			_TableDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}

		[System.Runtime.InteropServices.DispId(18)]
		public ViewRendering GetViewRendering()
		{
			return _TableDesigner.GetViewRendering();
		}

		/// <summary>
		/// The component is unwrapped to System.ComponentModel.IComponent. In the framework
		/// designer model, this call ties the designer to the component, so it comes before calls
		/// that depend on that component.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void Initialize(IComponent component)
		{
			_TableDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void Invalidate()
		{
			_TableDesigner.Invalidate();
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void Invalidate(Rectangle rectangle)
		{
			_TableDesigner.Invalidate(rectangle);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
		{
			_TableDesigner.OnAutoFormatApplied(appliedAutoFormat);
		}

		/// <summary>
		/// In both overloads, only sender goes through ClrUtils.UnwrapObject, and the event
		/// arguments are passed unchanged. The OnComponentChanging pair below follows the same
		/// pattern.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
		{
			_TableDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
		{
			_TableDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public void OnComponentChanging(object sender, ComponentChangingEventArgs ce)
		{
			_TableDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce)
		{
			_TableDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
		}

		/// <summary>
		/// The original and the clone are unwrapped separately, so a wrapper passed for either one
		/// reaches the framework as the object it wraps.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public void RegisterClone(object original, object clone)
		{
			_TableDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}

		[System.Runtime.InteropServices.DispId(28)]
		public void RegisterClone(ClrObject original, ClrObject clone)
		{
			_TableDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}

		[System.Runtime.InteropServices.DispId(29)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			_TableDesigner.SetEditableDesignerRegionContent(region, content);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public void UpdateDesignTimeHtml()
		{
			_TableDesigner.UpdateDesignTimeHtml();
		}

		[System.Runtime.InteropServices.DispId(31)]
		public void OnSetParent()
		{
			_TableDesigner.OnSetParent();
		}

		/// <summary>
		/// Disposes the inner designer. The wrapper has nothing else to release, and later calls
		/// through it reach the disposed designer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public void Dispose()
		{
			_TableDesigner.Dispose();
		}

		[System.Runtime.InteropServices.DispId(33)]
		public void DoDefaultAction()
		{
			_TableDesigner.DoDefaultAction();
		}

		/// <summary>
		/// defaultValues is unwrapped to System.Collections.IDictionary. InitializeNewComponent
		/// below does the same for new components.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public void InitializeExistingComponent(IDictionary defaultValues)
		{
			_TableDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		[System.Runtime.InteropServices.DispId(35)]
		public void InitializeNewComponent(IDictionary defaultValues)
		{
			_TableDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		[System.Runtime.InteropServices.DispId(36)]
		public override string ToString()
		{
			return _TableDesigner.ToString();
		}

		/// <summary>
		/// The argument is unwrapped and compared by the inner designer's Equals. GetHashCode
		/// forwards to the same object, which keeps equality and hashing consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public override bool Equals(object obj)
		{
			return _TableDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(38)]
		public bool Equals(ClrObject obj)
		{
			return _TableDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(39)]
		public override int GetHashCode()
		{
			return _TableDesigner.GetHashCode();
		}

		/// <summary>
		/// Each As method passes the same inner designer to ClrUtils.Wrap under a different type.
		/// None of them creates a new designer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public ControlDesigner AsControlDesigner()
		{
			return ClrUtils.Wrap<ControlDesigner>(_TableDesigner);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_TableDesigner);
		}

		[System.Runtime.InteropServices.DispId(42)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_TableDesigner);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_TableDesigner);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_TableDesigner);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_TableDesigner);
		}

		/// <summary>
		/// Hides object.GetType, so callers get the inner designer's runtime type. GetWrappedType
		/// returns this wrapper class's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public new Type GetType()
		{
			return _TableDesigner.GetType();
		}

		[System.Runtime.InteropServices.DispId(47)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(48)]
		public object Unwrap()
		{
			return _TableDesigner;
		}

		/// <summary>
		/// The pointer and the ClrObject are produced from the inner designer, not from this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_TableDesigner);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_TableDesigner);
		}
	}
}
