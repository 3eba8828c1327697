/*
 * Exposes a System.Web.UI.Design.TemplatedControlDesigner to late-bound COM callers through a
 * wrapper whose members carry sequential DispId ordinals. The wrapper keeps one framework designer
 * and holds no other state. Property setters and calls such as Initialize, Invalidate or Dispose
 * therefore act directly on that designer. Arguments and results cross between VallaRel and
 * framework types in two ways: through ClrUtils helpers, or through implicit conversions that the
 * plain assignments depend on. The As* methods hand the same designer to ClrUtils under other
 * wrapper types, and the implicit operators map null to null.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.Design;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Drawing;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Runtime.InteropServices;


namespace VallaRel.Web.UI.Design
{
	public class TemplatedControlDesigner : IClrObject
	{
		/// <summary>
		/// The single designer that every forwarding member reads or changes; it is never
		/// null-checked, so a wrapper built around null fails with NullReferenceException on first
		/// use.
		/// </summary>
		private global::System.Web.UI.Design.TemplatedControlDesigner _TemplatedControlDesigner;

		public TemplatedControlDesigner(global::System.Web.UI.Design.TemplatedControlDesigner templatedControlDesigner)
		{
			this._TemplatedControlDesigner = templatedControlDesigner;
		}

		/// <summary>
		/// Obtains the framework designer from the argument through ClrUtils.UnWrap, targeting
		/// TemplatedControlDesigner; AsControlDesigner further down goes the other direction.
		/// </summary>
		public TemplatedControlDesigner(ControlDesigner controldesigner)
			: this(ClrUtils.UnWrap<global::System.Web.UI.Design.TemplatedControlDesigner>(controldesigner)) { }

		public static implicit operator TemplatedControlDesigner(global::System.Web.UI.Design.TemplatedControlDesigner templatedControlDesigner)
		{
			return (templatedControlDesigner != null) ? (new TemplatedControlDesigner(templatedControlDesigner)) : null;
		}

		public static implicit operator global::System.Web.UI.Design.TemplatedControlDesigner(TemplatedControlDesigner templatedControlDesigner)
		{
			return (templatedControlDesigner != null) ? (templatedControlDesigner._TemplatedControlDesigner) : null;
		}

		/// <summary>
		/// The result of ClrUtils.UnwrapObject is cast directly, so a ClrObject holding any other
		/// type throws InvalidCastException here rather than producing null.
		/// </summary>
		public static implicit operator TemplatedControlDesigner(ClrObject rObject)
		{
			return (rObject != null) ? (new TemplatedControlDesigner((global::System.Web.UI.Design.TemplatedControlDesigner)ClrUtils.UnwrapObject(rObject))) : null;
		}

		public static implicit operator ClrObject(TemplatedControlDesigner templatedControlDesigner)
		{
			return (templatedControlDesigner != null) ? (ClrUtils.AsClrObject(templatedControlDesigner._TemplatedControlDesigner)) : null;
		}

		/// <summary>
		/// DispId ordinals run from 0 to 0x33 in this class; inserting a member or renumbering
		/// shifts what existing late-bound callers reach by ordinal.
		/// </summary>
		[DispId(0x00000000)]
		public bool CanEnterTemplateMode
		{
			get
			{
				return this._TemplatedControlDesigner.CanEnterTemplateMode;
			}
		}

		[DispId(0x00000001)]
		public TemplateGroupCollection TemplateGroups
		{
			get
			{
				return this._TemplatedControlDesigner.TemplateGroups;
			}
		}

		/// <summary>
		/// The framework property returns
		/// System.ComponentModel.Design.DesignerActionListCollection. Returning it as the VallaRel
		/// type compiles only through an implicit conversion between the two. Verbs and GetBounds
		/// depend on the same kind of conversion for their results.
		/// </summary>
		[DispId(0x00000002)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get
			{
				return this._TemplatedControlDesigner.ActionLists;
			}
		}

		[DispId(0x00000003)]
		public bool AllowResize
		{
			get
			{
				return this._TemplatedControlDesigner.AllowResize;
			}
		}

		[DispId(0x00000004)]
		public DesignerAutoFormatCollection AutoFormats
		{
			get
			{
				return this._TemplatedControlDesigner.AutoFormats;
			}
		}

		/// <summary>
		/// ID, ViewControlCreated and ViewControl write straight through to the framework designer.
		/// The wrapper caches nothing, so a later read returns whatever the framework designer
		/// kept.
		/// </summary>
		[DispId(0x00000005)]
		public string ID
		{
			get
			{
				return this._TemplatedControlDesigner.ID;
			}
			set
			{
				this._TemplatedControlDesigner.ID = value;
			}
		}

		[DispId(0x00000006)]
		public bool ViewControlCreated
		{
			get
			{
				return this._TemplatedControlDesigner.ViewControlCreated;
			}
			set
			{
				this._TemplatedControlDesigner.ViewControlCreated = value;
			}
		}

		[DispId(0x00000007)]
		public Control ViewControl
		{
			get
			{
				return this._TemplatedControlDesigner.ViewControl;
			}
			set
			{
				this._TemplatedControlDesigner.ViewControl = value;
			}
		}

		[DispId(0x00000008)]
		public DataBindingCollection DataBindings
		{
			get
			{
				return this._TemplatedControlDesigner.DataBindings;
			}
		}

		[DispId(0x00000009)]
		public ExpressionBindingCollection Expressions
		{
			get
			{
				return this._TemplatedControlDesigner.Expressions;
			}
		}

		/// <summary>
		/// Unlike most other properties here, which return their value directly,
		/// AssociatedComponents and Component pass the framework value through ClrUtils.Wrap before
		/// returning it.
		/// </summary>
		[DispId(0x0000000A)]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._TemplatedControlDesigner.AssociatedComponents);
			}
		}

		[DispId(0x0000000B)]
		public IComponent Component
		{
			get
			{
				return ClrUtils.Wrap<IComponent>(this._TemplatedControlDesigner.Component);
			}
		}

		[DispId(0x0000000C)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get
			{
				return this._TemplatedControlDesigner.Verbs;
			}
		}

		/// <summary>
		/// The component passes through ClrUtils.UnWrap, targeting
		/// System.ComponentModel.IComponent, before the framework designer receives it.
		/// </summary>
		[DispId(0x0000000D)]
		public void Initialize(IComponent component)
		{
			this._TemplatedControlDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		/// <summary>
		/// The object and ClrObject overloads both send sender through ClrUtils.UnwrapObject, so
		/// they reach the same framework call. The VallaRel event args are handed to a framework
		/// parameter, which again relies on an implicit conversion.
		/// </summary>
		[DispId(0x0000000E)]
		public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			this._TemplatedControlDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
		}

		[DispId(0x0000000F)]
		public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			this._TemplatedControlDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
		}

		[DispId(0x00000010)]
		public void OnSetParent()
		{
			this._TemplatedControlDesigner.OnSetParent();
		}

		[DispId(0x00000011)]
		public void UpdateDesignTimeHtml()
		{
			this._TemplatedControlDesigner.UpdateDesignTimeHtml();
		}

		[DispId(0x00000012)]
		public VallaRel.Drawing.Rectangle GetBounds()
		{
			return this._TemplatedControlDesigner.GetBounds();
		}

		[DispId(0x00000013)]
		public string GetDesignTimeHtml()
		{
			return this._TemplatedControlDesigner.GetDesignTimeHtml();
		}

		[DispId(0x00000014)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
			return this._TemplatedControlDesigner.GetDesignTimeHtml(regions);
		}

		[DispId(0x00000015)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return this._TemplatedControlDesigner.GetEditableDesignerRegionContent(region);
		}

		[DispId(0x00000016)]
		public string GetPersistenceContent()
        {
            return this._TemplatedControlDesigner.GetPersistenceContent();
		}

		/// <summary>
		/// The resource writer is converted with ClrUtils.UnWrap to the framework
		/// IDesignTimeResourceWriter; the designer writes through that converted object.
		/// </summary>
		[DispId(0x00000017)]
		public void Localize(IDesignTimeResourceWriter resourceWriter)
		{
			this._TemplatedControlDesigner.Localize(ClrUtils.UnWrap<global::System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}

		[DispId(0x00000018)]
		public ViewRendering GetViewRendering()
        {
            return this._TemplatedControlDesigner.GetViewRendering();
		}

		[DispId(0x00000019)]
		public void Invalidate()
		{
			this._TemplatedControlDesigner.Invalidate();
		}

		[DispId(0x0000001A)]
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
		{
			this._TemplatedControlDesigner.Invalidate(rectangle);
		}

		[DispId(0x0000001B)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
		{
			this._TemplatedControlDesigner.OnAutoFormatApplied(appliedAutoFormat);
		}

		[DispId(0x0000001C)]
		public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			this._TemplatedControlDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
		}

		[DispId(0x0000001D)]
		public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			this._TemplatedControlDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
		}

		/// <summary>
		/// Original and clone are each unwrapped separately through ClrUtils.UnwrapObject before
		/// the framework designer records the pair.
		/// </summary>
		[DispId(0x0000001E)]
		public void RegisterClone(object original, object clone)
		{
			this._TemplatedControlDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}

		[DispId(0x0000001F)]
		public void RegisterClone(ClrObject original, ClrObject clone)
		{
			this._TemplatedControlDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}

		[DispId(0x00000020)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			this._TemplatedControlDesigner.SetEditableDesignerRegionContent(region, content);
		}

		/// <summary>
		/// After Dispose the wrapper still holds the disposed designer, so any later call on this
		/// wrapper goes to that disposed instance.
		/// </summary>
		[DispId(0x00000021)]
		public void Dispose()
		{
			this._TemplatedControlDesigner.Dispose();
		}

		[DispId(0x00000022)]
		public void DoDefaultAction()
		{
			this._TemplatedControlDesigner.DoDefaultAction();
		}

        /// <summary>
        /// defaultValues is converted with ClrUtils.UnWrap to System.Collections.IDictionary;
        /// InitializeNewComponent below follows the same path for new components.
        /// </summary>
        [DispId(0x00000023)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
            this._TemplatedControlDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

        [DispId(0x00000024)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
            this._TemplatedControlDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		[DispId(0x00000025)]
		public override string ToString()
		{
			return this._TemplatedControlDesigner.ToString();
		}

		/// <summary>
		/// Both Equals overloads and GetHashCode defer to the inner designer, which keeps the hash
		/// consistent with equality; the argument is unwrapped first, and the comparison uses
		/// whatever ClrUtils.UnwrapObject returns.
		/// </summary>
		[DispId(0x00000026)]
		public override bool Equals(object obj)
		{
			return this._TemplatedControlDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x00000027)]
		public bool Equals(ClrObject obj)
		{
			return this._TemplatedControlDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x00000028)]
		public override int GetHashCode()
		{
			return this._TemplatedControlDesigner.GetHashCode();
		}

		/// <summary>
		/// Each As* method passes the same inner designer to ClrUtils.Wrap and differs only in the
		/// wrapper type it asks for, giving several views of one designer.
		/// </summary>
		[DispId(0x00000029)]
		public ControlDesigner AsControlDesigner()
		{
			return ClrUtils.Wrap<ControlDesigner>(this._TemplatedControlDesigner);
		}

		[DispId(0x0000002A)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(this._TemplatedControlDesigner);
		}

		[DispId(0x0000002B)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(this._TemplatedControlDesigner);
		}

		[DispId(0x0000002C)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(this._TemplatedControlDesigner);
		}

		[DispId(0x0000002D)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(this._TemplatedControlDesigner);
		}

		[DispId(0x0000002E)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(this._TemplatedControlDesigner);
		}

		/// <summary>
		/// Hides object.GetType with new and returns the inner designer's type; GetWrappedType
		/// below uses base.GetType() and so returns this wrapper's own type.
		/// </summary>
		[DispId(0x0000002F)]
		public new Type GetType()
		{
            return (Type)this._TemplatedControlDesigner.GetType();
		}

        [DispId(0x00000030)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

		/// <summary>
		/// Returns the inner framework designer itself, the same reference that the implicit
		/// conversion to the framework type yields.
		/// </summary>
		[DispId(0x00000031)]
		public object Unwrap()
		{
			return this._TemplatedControlDesigner;
		}

		[DispId(0x00000032)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._TemplatedControlDesigner);
		}

		[DispId(0x00000033)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._TemplatedControlDesigner);
		}
	}
}
