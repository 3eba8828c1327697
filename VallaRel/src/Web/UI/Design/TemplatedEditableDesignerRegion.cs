namespace VallaRel.Web.UI.Design {

    /// <summary>   An Templated editable designer region. </summary>
    public class TemplatedEditableDesignerRegion : IClrObject {

        #region Private Fields

        /// <summary>
        /// The wrapped designer region. It is set once by a constructor and never reassigned. Every
        /// property and method of this class reads or writes through it, so a null here makes each
        /// member throw NullReferenceException on first use rather than at construction.
        /// </summary>
        private System.Web.UI.Design.TemplatedEditableDesignerRegion _TemplatedEditableDesignerRegion;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Wraps an existing region without copying it. Changes made through this wrapper are
        /// visible to any other holder of the same region, and the reverse.
        /// </summary>
        public TemplatedEditableDesignerRegion(System.Web.UI.Design.TemplatedEditableDesignerRegion templatedEditableDesignerRegion) {
            // No null check is done here. The implicit conversions screen out null before calling
            // this constructor, but direct callers are not screened.
            _TemplatedEditableDesignerRegion = templatedEditableDesignerRegion;
        }
        /// <summary>
        /// Creates a new underlying region for the given template definition. The argument goes
        /// through the implicit conversion to System.Web.UI.Design.TemplateDefinition, so a null
        /// wrapper reaches the framework constructor as a null definition.
        /// </summary>
        public TemplatedEditableDesignerRegion(TemplateDefinition templateDefinition) {
            // The cast here is the wrapper's own implicit operator, which returns the wrapped
            // definition object itself. The new region therefore refers to the same definition the
            // caller holds.
            _TemplatedEditableDesignerRegion = new System.Web.UI.Design.TemplatedEditableDesignerRegion((System.Web.UI.Design.TemplateDefinition)templateDefinition);
        }
        /// <summary>
        /// Recovers the framework region from a wrapper typed as the base editable region, then
        /// delegates to the wrapping constructor. If UnWrap cannot yield a
        /// TemplatedEditableDesignerRegion, that outcome depends on ClrUtils.UnWrap, not on this
        /// class.
        /// </summary>
        public TemplatedEditableDesignerRegion(EditableDesignerRegion editabledesignerregion) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.TemplatedEditableDesignerRegion>(editabledesignerregion)) {
        }

        #endregion Public Constructors

        #region Public Operators

        /// <summary>
        /// The cast to object forces a plain reference comparison with null. Null maps to null, so
        /// a missing framework region never becomes a wrapper around nothing.
        /// </summary>
        public static implicit operator TemplatedEditableDesignerRegion(System.Web.UI.Design.TemplatedEditableDesignerRegion templatedEditableDesignerRegion) {
            if ((object)templatedEditableDesignerRegion != null) {
                return new TemplatedEditableDesignerRegion(templatedEditableDesignerRegion);
            }
            return null;
        }
        /// <summary>
        /// Returns the same inner instance this wrapper holds, not a copy. A null wrapper gives
        /// null.
        /// </summary>
        public static implicit operator System.Web.UI.Design.TemplatedEditableDesignerRegion(TemplatedEditableDesignerRegion templatedEditableDesignerRegion) {
            if (templatedEditableDesignerRegion != null) {
                return templatedEditableDesignerRegion._TemplatedEditableDesignerRegion;
            }
            return null;
        }
        /// <summary>
        /// Converts a generic ClrObject back to this wrapper. UnwrapObject's result is cast
        /// directly, so a ClrObject holding a different type throws InvalidCastException here
        /// rather than producing a wrapper. Null stays null.
        /// </summary>
        public static implicit operator TemplatedEditableDesignerRegion(ClrObject rObject) {
            if (!(rObject == null)) {
                return new TemplatedEditableDesignerRegion((System.Web.UI.Design.TemplatedEditableDesignerRegion)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Null maps to null. Otherwise the ClrObject is built from the inner region, not from this
        /// wrapper, so unwrapping it yields the framework object.
        /// </summary>
        public static implicit operator ClrObject(TemplatedEditableDesignerRegion templatedEditableDesignerRegion) {
            if (templatedEditableDesignerRegion != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(templatedEditableDesignerRegion._TemplatedEditableDesignerRegion);
            }
            return null;
        }

        #endregion Public Operators

        #region Public Properties

        /// <summary>   Gets or sets a value indicating whether this instance is single instance template. </summary>
        ///
        /// <value> True if this instance is single instance template, false if not. </value>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsSingleInstanceTemplate { get { return _TemplatedEditableDesignerRegion.IsSingleInstanceTemplate; } set { _TemplatedEditableDesignerRegion.IsSingleInstanceTemplate = value; } }

        /// <summary>   Gets or sets a value indicating whether this instance supports data binding. </summary>
        ///
        /// <value> True if this instance supports data binding, false if not. </value>
        [System.Runtime.InteropServices.DispId(1)]
        public bool SupportsDataBinding { get { return ((System.Web.UI.Design.EditableDesignerRegion)_TemplatedEditableDesignerRegion).SupportsDataBinding; } set { ((System.Web.UI.Design.EditableDesignerRegion)_TemplatedEditableDesignerRegion).SupportsDataBinding = value; } }

        /// <summary>   Gets the template definition. </summary>
        ///
        /// <value> The template definition. </value>
        [System.Runtime.InteropServices.DispId(2)]
        public TemplateDefinition TemplateDefinition { get { return (TemplateDefinition)_TemplatedEditableDesignerRegion.TemplateDefinition; } }

        #region Inherited Members

        /// <summary>   Gets or sets the content. </summary>
        ///
        /// <value> The content. </value>
        [System.Runtime.InteropServices.DispId(3)]
        public string Content { get { return ((System.Web.UI.Design.EditableDesignerRegion)_TemplatedEditableDesignerRegion).Content; } set { ((System.Web.UI.Design.EditableDesignerRegion)_TemplatedEditableDesignerRegion).Content = value; } }

        /// <summary>   Gets or sets a value indicating whether the server controls only. </summary>
        ///
        /// <value> True if server controls only, false if not. </value>
        [System.Runtime.InteropServices.DispId(4)]
        public bool ServerControlsOnly { get { return ((System.Web.UI.Design.EditableDesignerRegion)_TemplatedEditableDesignerRegion).ServerControlsOnly; } set { ((System.Web.UI.Design.EditableDesignerRegion)_TemplatedEditableDesignerRegion).ServerControlsOnly = value; } }

        /// <summary>   Gets or sets the description. </summary>
        ///
        /// <value> The description. </value>
        [System.Runtime.InteropServices.DispId(5)]
        public string Description { get { return ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).Description; } set { ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).Description = value; } }

        /// <summary>   Gets or sets the display name. </summary>
        ///
        /// <value> The display name. </value>
        [System.Runtime.InteropServices.DispId(6)]
        public string DisplayName { get { return ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).DisplayName; } set { ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).DisplayName = value; } }

        /// <summary>   Gets or sets a value indicating whether the ensure size. </summary>
        ///
        /// <value> True if ensure size, false if not. </value>
        [System.Runtime.InteropServices.DispId(7)]
        public bool EnsureSize { get { return ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).EnsureSize; } set { ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).EnsureSize = value; } }

        /// <summary>   Gets or sets a value indicating whether the highlight. </summary>
        ///
        /// <value> True if highlight, false if not. </value>
        [System.Runtime.InteropServices.DispId(8)]
        public bool Highlight { get { return ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).Highlight; } set { ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).Highlight = value; } }

        /// <summary>   Gets or sets a value indicating whether this object is selectable. </summary>
        ///
        /// <value> True if selectable, false if not. </value>
        [System.Runtime.InteropServices.DispId(9)]
        public bool Selectable { get { return ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).Selectable; } set { ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).Selectable = value; } }

        /// <summary>   Gets or sets a value indicating whether this object is selected. </summary>
        ///
        /// <value> True if selected, false if not. </value>
        [System.Runtime.InteropServices.DispId(10)]
        public bool Selected { get { return ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).Selected; } set { ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).Selected = value; } }

        /// <summary>   Gets or sets the user data. </summary>
        ///
        /// <value> The user data. </value>
        [System.Runtime.InteropServices.DispId(11)]
        public object UserData { get { return ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).UserData; } set { ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).UserData = value; } }

        /// <summary>   Gets or sets the user data. </summary>
        ///
        /// <value> The user data. </value>
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject UserData_ { get { return VallaRel.Common.ClrUtils.AsClrObject(((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).UserData); } set { ((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).UserData = VallaRel.Common.ClrUtils.UnwrapObject(value); } }

        /// <summary>   Gets the designer. </summary>
        ///
        /// <value> The designer. </value>
        [System.Runtime.InteropServices.DispId(13)]
        public ControlDesigner Designer { get { return (ControlDesigner)((System.Web.UI.Design.DesignerObject)_TemplatedEditableDesignerRegion).Designer; } }

        /// <summary>   Gets the name. </summary>
        ///
        /// <value> The name. </value>
        [System.Runtime.InteropServices.DispId(14)]
        public string Name { get { return ((System.Web.UI.Design.DesignerObject)_TemplatedEditableDesignerRegion).Name; } }

        /// <summary>   Gets the properties. </summary>
        ///
        /// <value> The properties. </value>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Collections.IDictionary Properties { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(((System.Web.UI.Design.DesignerObject)_TemplatedEditableDesignerRegion).Properties); } }

        /// <summary>   Gets child view rendering. </summary>
        ///
        /// <param name="control">  The control. </param>
        ///
        /// <returns>   The child view rendering. </returns>
        [System.Runtime.InteropServices.DispId(16)]
        public ViewRendering GetChildViewRendering(Control control) { return (ViewRendering)((System.Web.UI.Design.EditableDesignerRegion)_TemplatedEditableDesignerRegion).GetChildViewRendering((System.Web.UI.Control)control); }

        /// <summary>   Gets the bounds. </summary>
        ///
        /// <returns>   The bounds. </returns>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Drawing.Rectangle GetBounds() { return (VallaRel.Drawing.Rectangle)((System.Web.UI.Design.DesignerRegion)_TemplatedEditableDesignerRegion).GetBounds(); }

        /// <summary>   Convert this object into a string representation. </summary>
        ///
        /// <returns>   A string that represents this object. </returns>
        [System.Runtime.InteropServices.DispId(18)]
        public override string ToString() { return _TemplatedEditableDesignerRegion.ToString(); }

        /// <summary>   Determines whether the specified object is equal to the current object. </summary>
        ///
        /// <param name="obj">  The object to compare with the current object. </param>
        ///
        /// <returns>   True if the specified object is equal to the current object, false if not. </returns>
        [System.Runtime.InteropServices.DispId(19)]
        public override bool Equals(object obj) { return _TemplatedEditableDesignerRegion.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        /// <summary>   Determines whether the specified object is equal to the current object. </summary>
        ///
        /// <param name="obj">  The object to compare with the current object. </param>
        ///
        /// <returns>   True if the specified object is equal to the current object, false if not. </returns>
        [System.Runtime.InteropServices.DispId(20)]
        public bool Equals(ClrObject obj) { return _TemplatedEditableDesignerRegion.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        /// <summary>   Serves as a hash function for a particular type. </summary>
        ///
        /// <returns>   A hash code for the current object. </returns>
        [System.Runtime.InteropServices.DispId(21)]
        public override int GetHashCode() { return _TemplatedEditableDesignerRegion.GetHashCode(); }

        #endregion Inherited Members

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Exposes the same inner region through the base editable-region wrapper. No new region is
        /// created, so edits through either wrapper affect the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public EditableDesignerRegion AsEditableDesignerRegion() { return VallaRel.Common.ClrUtils.Wrap<EditableDesignerRegion>(_TemplatedEditableDesignerRegion); }

        /// <summary>
        /// Exposes the inner region through the IServiceProvider wrapper. The region is passed as
        /// it stands, so any service lookups go to the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public IServiceProvider AsIServiceProvider() { return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(_TemplatedEditableDesignerRegion); }

        /// <summary>
        /// Reports the type of the inner framework region, not of this wrapper class. This lets
        /// scripts see which designer type they are really working with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public Type GetType() { return (Type)_TemplatedEditableDesignerRegion.GetType(); }

        #endregion Public Methods

        #region IClrObject Methods

        /// <summary>
        /// Calls base.GetType, which reports the runtime type of this wrapper object itself. It is
        /// kept separate from GetType above, which reports the inner object's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Returns the inner reference held in the field, so the caller receives the live framework
        /// region.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public object Unwrap() { return _TemplatedEditableDesignerRegion; }

        /// <summary>
        /// The pointer is produced by ClrUtils for the inner region, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_TemplatedEditableDesignerRegion); }

        /// <summary>
        /// Builds the generic wrapper from the inner region. This matches the implicit conversion
        /// to ClrObject for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_TemplatedEditableDesignerRegion); }

        #endregion IClrObject Methods

    }
}
