using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
	/// <summary>
	/// Wraps a System.Web.UI.Design.WebControls.LoginViewDesigner for COM clients. Every member
	/// forwards to the single wrapped instance, so this class holds no state of its own beyond that
	/// reference.
	/// </summary>
	public class LoginViewDesigner : IClrObject
	{
		/// <summary>
		/// The wrapped designer. It is only assigned in the constructors, and no member checks it
		/// for null, so a wrapper built around null throws on first use.
		/// </summary>
		private  System.Web.UI.Design.WebControls.LoginViewDesigner _LoginViewDesigner;

		/// <summary>
		/// Takes the designer as given and does not copy it, so the caller and this wrapper share
		/// one instance.
		/// </summary>
		public LoginViewDesigner(System.Web.UI.Design.WebControls.LoginViewDesigner loginViewDesigner)
		{
			_LoginViewDesigner = loginViewDesigner;
		}

		///<summary>Creates new instance of wrapped object with default constructor.</summary>
		public LoginViewDesigner()
		{
			this._LoginViewDesigner = new System.Web.UI.Design.WebControls.LoginViewDesigner();
		}

		/// <summary>
		/// Lets a ControlDesigner wrapper be narrowed to this type. UnWrap must yield a
		/// LoginViewDesigner, otherwise construction fails here rather than later.
		/// </summary>
		public LoginViewDesigner(ControlDesigner controldesigner) :
			this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.LoginViewDesigner>(controldesigner))
		{
		}

		///<summary>Converts a given native object <see cref="System.Web.UI.Design.WebControls.LoginViewDesigner"/> to a managed object <see cref="LoginViewDesigner"/>.</summary>
		public static implicit operator LoginViewDesigner(System.Web.UI.Design.WebControls.LoginViewDesigner loginViewDesigner)
		{
			// A null native designer maps to a null wrapper, not to a wrapper around null. Each
			// conversion creates a new wrapper, so two conversions of the same designer are
			// different wrapper objects.
			return loginViewDesigner == null ? null : new LoginViewDesigner(loginViewDesigner);
		}

		///<summary>Converts a given managed object <see cref="LoginViewDesigner"/> to a native object <see cref="System.Web.UI.Design.WebControls.LoginViewDesigner"/>.</summary>
		public static implicit operator System.Web.UI.Design.WebControls.LoginViewDesigner(LoginViewDesigner loginViewDesigner)
		{
			// Hands back the inner reference itself, so the round trip native to wrapper to native
			// returns the same object.
			return loginViewDesigner == null ? null : loginViewDesigner._LoginViewDesigner;
		}

		///<summary>Converts a given unmanaged instance of <see cref="Runtime.ClrObject"/> to a managed wrapper <see cref="LoginViewDesigner"/> represented by new RCW.</summary>
		public static implicit operator LoginViewDesigner(ClrObject rObject)
		{
			// The cast to ClrObject makes the comparison use the ClrObject equality against null
			// rather than this class's overloads. The explicit cast throws InvalidCastException if
			// the unwrapped object is not a LoginViewDesigner.
			return rObject == (ClrObject)null ? null : new LoginViewDesigner((System.Web.UI.Design.WebControls.LoginViewDesigner)ClrUtils.UnwrapObject(rObject));
		}

		///<summary>Converts a given managed wrapper <see cref="LoginViewDesigner"/> to an unmanaged instance of <see cref="Runtime.ClrObject"/> representing the underlying wrapper object this reference points to.</summary>
		public static implicit operator ClrObject(LoginViewDesigner loginViewDesigner)
		{
			// Null maps to null. Otherwise the inner designer is exposed, not this wrapper, so
			// unmanaged code holding the result talks to the designer directly.
			return loginViewDesigner == null ? null : ClrUtils.AsClrObject(loginViewDesigner._LoginViewDesigner);
		}

        //=================== Properties ===================

        /// <summary>Gets the list of designer actions that are supported by the component associated with the designer.</summary>
        /// <value type="VallaRel.ComponentModel.Design.DesignerActionListCollection"/>
        /// <remarks>Returns type <see cref="System.ComponentModel.Design.DesignerActionListCollection"/> in .NET version.</remarks>
        [DispId(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            // The native collection is returned as the VallaRel type, which relies on an implicit
            // conversion defined on that type. The same holds for the other pass-through returns
            // below.
            get { return _LoginViewDesigner.ActionLists; }
        }

        /// <summary>Gets the collection of template groups that are supported by the control this designer is associated with.</summary>
        /// <value type="TemplateGroupCollection"/>
        /// <remarks>Returns type <see cref="System.Web.UI.Design.TemplateGroupCollection"/> in .NET version.</remarks>
        [DispId(1)]
        public TemplateGroupCollection TemplateGroups
        {
            get { return _LoginViewDesigner.TemplateGroups; }
        }

        /// <summary>Gets a value indicating whether the designer surface can be resized at runtime.</summary>
        /// <value type="System.Boolean"/>
        [DispId(2)]
        public bool AllowResize
        {
            get { return _LoginViewDesigner.AllowResize; }
        }

        /// <summary>Gets the collection of designer autoformats that are available for use in this designer.</summary>
        /// <value type="DesignerAutoFormatCollection"/>
        /// <remarks>Returns type <see cref="System.Web.UI.Design.DesignerAutoFormatCollection"/> in .NET version.</remarks>
        [DispId(3)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get { return _LoginViewDesigner.AutoFormats; }
        }

        /// <summary>Gets or sets the identifier of the root server control designed by this designer.</summary>
        /// <value type="System.String"/>      
        [DispId(4)]
        public string ID
        {
            get { return _LoginViewDesigner.ID; }
            set { _LoginViewDesigner.ID = value; }
        }

		/// <summary>
		/// Forwards the designer's flag for whether its view control has been created. Setting it
		/// from outside changes the designer's own bookkeeping.
		/// </summary>
		[DispId(5)]
		public bool ViewControlCreated
		{
			get { return _LoginViewDesigner.ViewControlCreated; }
			set { _LoginViewDesigner.ViewControlCreated = value; }
		}

		/// <summary>
		/// Gets or sets the control the designer renders from. Assignments replace it on the
		/// wrapped designer directly.
		/// </summary>
		[DispId(6)]
		public Control ViewControl
		{
			get { return _LoginViewDesigner.ViewControl; }
			set { _LoginViewDesigner.ViewControl = value; }
		}

		[DispId(7)]
		public DataBindingCollection DataBindings
		{
			get { return _LoginViewDesigner.DataBindings; }
		}

		[DispId(8)]
		public ExpressionBindingCollection Expressions
		{
			get { return _LoginViewDesigner.Expressions; }
		}

		///<summary>Gets the collection of components associated with the managed component.</summary>
		///<remarks>Returns type <see cref="System.Collections.ICollection"/> in .NET Framework version.</remarks>
		[DispId(9)]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			// The interface result is routed through ClrUtils.Wrap, because it cannot use a
			// conversion operator the way concrete class types do.
			get { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_LoginViewDesigner.AssociatedComponents); }
		}

		///<summary>Gets the component that the designer is designing.</summary>
		///<remarks>Returns type <see cref="System.ComponentModel.IComponent"/> in .NET Framework version.</remarks>
		[DispId(10)]
		public VallaRel.ComponentModel.IComponent Component
		{
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_LoginViewDesigner.Component); }
		}

		///<summary>Gets a collection of designer verbs supported by the designer.</summary>
		///<remarks>Returns type <see cref="System.ComponentModel.Design.DesignerVerbCollection"/> in .NET Framework version.</remarks>
		[DispId(11)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get { return _LoginViewDesigner.Verbs; }
		}
        //=================== Methods ===================

        /// <summary>Retrieves the HTML markup that is used to represent the control at design time.</summary>
        /// <returns type="System.String">The HTML markup that is used to represent the control at design time.</returns>
        [DispId(12)]
        public string GetDesignTimeHtml()
        {
            return _LoginViewDesigner.GetDesignTimeHtml();
        }

        /// <summary>Gets the HTML markup that is used to represent the control at design time.</summary>
        /// <returns type="System.String">The HTML markup that is used to represent the control at design time.</returns>
        [DispId(13)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return _LoginViewDesigner.GetDesignTimeHtml(regions);
        }

        /// <summary>Gets the text content of the specified editable design-time region.</summary>
        /// <returns type="System.String">The text content of the specified editable design-time region.</returns>
        [DispId(14)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return _LoginViewDesigner.GetEditableDesignerRegionContent(region);
        }

        /// <summary>Initializes the designer and loads the specified component.</summary>
        /// <returns type="void"></returns>
        [DispId(15)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            // The component is unwrapped to the .NET interface before the call, so a COM-side
            // wrapper is accepted as well as a plain component.
            _LoginViewDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        /// <summary>Provides notification that the component has changed.</summary>
        /// <returns type="void"></returns>
        [DispId(16)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs e)
        {
            // The object and ClrObject overloads share a body. Both unwrap the sender, so the
            // designer receives the underlying object whichever form the client passed.
            _LoginViewDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), e);
        }

        /// <summary>Provides notification that the component has changed.</summary>
        /// <returns type="void"></returns>
        [DispId(17)]
        public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs e)
        {
            _LoginViewDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), e);
        }

        /// <summary>Sets the container for well-formed text content placement within the control design-time markup.</summary>
        /// <returns type="void"></returns>
        [DispId(18)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            _LoginViewDesigner.SetEditableDesignerRegionContent(region, content);
        }

        /// <summary>Gets the boundaries of the control as displayed on the design surface.</summary>
        /// <returns type="Drawing.Rectangle">The boundaries of the control.</returns>
        [DispId(19)]
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            return _LoginViewDesigner.GetBounds();
        }

        /// <summary>Returns design-time HTML content that the control target uses to persist its inner contents.</summary>
        /// <returns type="System.String">The HTML content to persist.</returns>
        [DispId(20)]
        public string GetPersistenceContent()
        {
            return _LoginViewDesigner.GetPersistenceContent();
        }

        /// <summary>Persists the localizable properties of the control using the specified resource writer.</summary>
        /// <returns type="void"></returns>
        [DispId(21)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            _LoginViewDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }

        /// <summary>Retrieves the design-time HTML markup for the control, and the resource, if any, that contains this localized markup.</summary>
        /// <returns type="ViewRendering"></returns>
        [DispId(22)]
        public ViewRendering GetViewRendering()
        {
            return _LoginViewDesigner.GetViewRendering();
        }

        /// <summary>Requests that the entire client area be repainted at the next event-handling cycle.</summary>
        /// <returns type="void"></returns>
        [DispId(23)]
        public void Invalidate()
        {
            _LoginViewDesigner.Invalidate();
        }

        /// <summary>Requests that a portion of the client area be repainted at the next event-handling cycle.</summary>
        /// <returns type="void"></returns>
        [DispId(24)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            _LoginViewDesigner.Invalidate(rectangle);
        }

        /// <summary>Indicates that an autoformat has been applied to the designer and provides the applied format.</summary>
        /// <returns type="void"></returns>
        [DispId(25)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            _LoginViewDesigner.OnAutoFormatApplied(appliedAutoFormat);
        }

        /// <summary>Provides notification that the component is about to be changed.</summary>
        /// <returns type="void"></returns>
        [DispId(26)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            // Mirrors OnComponentChanged: the sender is unwrapped before forwarding.
            _LoginViewDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
        }

        /// <summary>Provides notification that the component is about to be changed.</summary>
        /// <returns type="void"></returns>
        [DispId(27)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _LoginViewDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
        }

        /// <summary>Registers the clone.</summary>
        /// <returns type="void"></returns>
        [DispId(28)]
        public void RegisterClone(object original, object clone)
        {
            // Both arguments are unwrapped, so the original and the clone are registered as the
            // underlying objects, not as their wrappers.
            _LoginViewDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        /// <summary>Registers the clone.</summary>
        /// <returns type="void"></returns>
        [DispId(29)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _LoginViewDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        /// <summary>Signals the designer that it must regenerate the design-time HTML markup for the control that it is designing at the next possible time.</summary>
        /// <returns type="void"></returns>
        [DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            _LoginViewDesigner.UpdateDesignTimeHtml();
        }

        /// <summary>
        /// Forwards to the designer's OnSetParent and passes no arguments.
        /// </summary>
        [DispId(31)]
        public void OnSetParent()
        {
            _LoginViewDesigner.OnSetParent();
        }

		/// <summary>Releases all resources used by the managed component.</summary>
		[DispId(32)]
		public void Dispose()
		{
			// Disposes the wrapped designer itself. The designer is shared with anyone holding the
			// native reference, so they also see it disposed.
			_LoginViewDesigner.Dispose();
		}

		/// <summary>Defines the default user interface action.</summary>
		[DispId(33)]
		public void DoDefaultAction()
		{
			_LoginViewDesigner.DoDefaultAction();
		}

		/// <summary>Initializes a previously existing component.</summary>
		/// <param name="defaultValues">An optional collection of property values to initialize, or <see langword="null"/> if no initial value should be set.</param>
		///<remarks>Called by the designer loader after the component has been sited and after it has been loaded from existing code.</remarks>
		[DispId(34)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			_LoginViewDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		/// <summary>Initializes a new component.</summary>
		/// <param name="defaultValues">An optional collection of property values to initialize, or <see langword="null"/> if no initial value should be set.</param>
		///<remarks>Called by the designer loader after the component has been sited and before it has been loaded from existing code.</remarks>
		[DispId(35)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			_LoginViewDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		///<summary>Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</summary>
		[DispId(36)]
		public override string ToString()
		{
			return _LoginViewDesigner.ToString();
		}

		///<summary>Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.</summary>
		///<param name="obj">The <see cref="System.Object" />, <see cref="Runtime.ClrObject"/>, or IUnknown object to compare with the current object.</param>
		[DispId(37)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so comparing against a wrapper of the same designer
			// is true. Equality and hashing both come from the inner object, which keeps the two
			// consistent.
			return _LoginViewDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}

		///<summary>Determines whether the specified <see cref="Runtime.ClrObject"/> is equal to the current <see cref="System.Object"/>.</summary>
		///<param name="obj">The <see cref="System.Object" />, <see cref="Runtime.ClrObject"/>, or IUnknown object to compare with the current object.</param>
		[DispId(38)]
		public bool Equals(ClrObject obj)
		{
			return _LoginViewDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}

		///<summary>Serves as a hash function for a particular type.</summary>
		///<remarks>Use this method in a hashing algorithm and data structures like a <see cref="System.Collections.Generic.Dictionary{TKey,TValue}"/>, for example.</remarks>
		[DispId(39)]
		public override int GetHashCode()
		{
			return _LoginViewDesigner.GetHashCode();
		}

		///<summary>Converts the current instance to an instance of type <see cref="Web.UI.Design.WebControls.ControlDesigner"/> representing a RCW of type <see cref="System.Web.UI.Design.WebControls.LoginViewDesigner"/></summary>
		[DispId(40)]
		public ControlDesigner AsControlDesigner()
		{
			// The casts that follow expose the same inner designer under other interfaces. They do
			// not create a new designer.
			return ClrUtils.Wrap<ControlDesigner>(_LoginViewDesigner);
		}

		///<summary>Converts the current instance to an instance of type <see cref="ComponentModel.Design.ITreeDesigner"/> representing a RCW of type <see cref="System.Web.UI.Design.WebControls.LoginViewDesigner"/></summary>
		[DispId(41)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_LoginViewDesigner);
		}

		///<summary>Converts the current instance to an instance of type <see cref="ComponentModel.Design.IDesigner"/> representing a RCW of type <see cref="System.Web.UI.Design.WebControls.LoginViewDesigner"/></summary>
		[DispId(42)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_LoginViewDesigner);
		}

		///<summary>Converts the current instance to an instance of type <see cref="System.IDisposable"/> representing a RCW of type <see cref="System.Web.UI.Design.WebControls.LoginViewDesigner"/></summary>
		[DispId(43)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_LoginViewDesigner);
		}

		///<summary>Converts the current instance to an instance of type <see cref="ComponentModel.Design.IDesignerFilter"/> representing a RCW of type <see cref="System.Web.UI.Design.WebControls.LoginViewDesigner"/></summary>
		[DispId(44)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_LoginViewDesigner);
		}

		///<summary>Converts the current instance to an instance of type <see cref="ComponentModel.Design.IComponentInitializer"/> representing a RCW of type <see cref="System.Web.UI.Design.WebControls.LoginViewDesigner"/></summary>
		[DispId(45)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_LoginViewDesigner);
		}

		///<summary>Gets the <see cref="System.Type"/> of the current instance.</summary>
		[DispId(46)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the wrapped designer's type. Use GetWrappedType for
			// this wrapper's own type.
			return _LoginViewDesigner.GetType();
		}

		///<summary>Gets the type of the wrapper object this reference represents.</summary>
		[DispId(47)]
		public new Type GetWrappedType()
		{
			// base.GetType is the object implementation, so this returns the wrapper class rather
			// than the designer.
			return base.GetType();
		}

		///<summary>Returns the <see cref="System.Object"/> of the enclosed component.</summary>
		[DispId(48)]
		public new object Unwrap()
		{
			return _LoginViewDesigner;
		}

		///<summary>Returns underlying IUnknown or IDispatch object as an IntPtr instance.</summary>
		///<returns>IUnknown or IDispatch pointer to a COM callable wrapper (CCW). The unmanaged code can use this pointer to call the managed object represented by this CCW.</returns>
		[DispId(49)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_LoginViewDesigner);
		}

		///<summary>Returns unmanaged ClrObject container pointing to the same address as the inner pointer does.</summary>
		///<returns type="Runtime.ClrObject"/>
		[DispId(50)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_LoginViewDesigner);
		}
    }
}
