namespace VallaRel.Web.UI.Design {

    /// <summary>   A template definition. </summary>
    public class TemplateDefinition : IClrObject {

        #region Private Fields

        /// <summary>
        /// The wrapped template definition. It is set only by the constructors. Every member
        /// forwards to it, so a null value makes each member throw NullReferenceException when
        /// used.
        /// </summary>
        private System.Web.UI.Design.TemplateDefinition _TemplateDefinition;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Wraps an existing definition without copying it. Edits to Content or SupportsDataBinding
        /// made here reach every holder of the same definition.
        /// </summary>
        public TemplateDefinition(System.Web.UI.Design.TemplateDefinition templateDefinition) {
            _TemplateDefinition = templateDefinition;
        }
        /// <summary>
        /// Each overload pair differs only in how the templated object is passed: a plain object is
        /// passed on unchanged, while a ClrObject is unwrapped first. Both therefore give the
        /// framework the same underlying instance.
        /// </summary>
        public TemplateDefinition(ControlDesigner designer, string name, object templatedObject, string templatePropertyName) {
            // The designer goes through the ControlDesigner wrapper's explicit conversion, so the
            // framework definition is tied to the real designer.
            _TemplateDefinition = new System.Web.UI.Design.TemplateDefinition((System.Web.UI.Design.ControlDesigner)designer, name, templatedObject, templatePropertyName);
        }
        public TemplateDefinition(ControlDesigner designer, string name, ClrObject templatedObject, string templatePropertyName) {
            // UnwrapObject strips the generic wrapper, so the framework stores the real templated
            // object rather than the ClrObject around it.
            _TemplateDefinition = new System.Web.UI.Design.TemplateDefinition((System.Web.UI.Design.ControlDesigner)designer, name, VallaRel.Common.ClrUtils.UnwrapObject(templatedObject), templatePropertyName);
        }
        public TemplateDefinition(ControlDesigner designer, string name, object templatedObject, string templatePropertyName, VallaRel.Web.UI.WebControls.Style style) {
            // The style wrapper is converted to the framework Style before the call, so the
            // definition holds the real style instance.
            _TemplateDefinition = new System.Web.UI.Design.TemplateDefinition((System.Web.UI.Design.ControlDesigner)designer, name, templatedObject, templatePropertyName, (System.Web.UI.WebControls.Style)style);
        }
        public TemplateDefinition(ControlDesigner designer, string name, ClrObject templatedObject, string templatePropertyName, VallaRel.Web.UI.WebControls.Style style) {
            // Combines the ClrObject unwrapping with the style conversion. Argument order must
            // follow the framework constructor: designer, name, object, property name, style.
            _TemplateDefinition = new System.Web.UI.Design.TemplateDefinition((System.Web.UI.Design.ControlDesigner)designer, name, VallaRel.Common.ClrUtils.UnwrapObject(templatedObject), templatePropertyName, (System.Web.UI.WebControls.Style)style);
        }
        public TemplateDefinition(ControlDesigner designer, string name, object templatedObject, string templatePropertyName, bool serverControlsOnly) {
            // serverControlsOnly is fixed at construction. This wrapper's ServerControlsOnly
            // property is read-only, so this constructor argument is the only way to set it here.
            _TemplateDefinition = new System.Web.UI.Design.TemplateDefinition((System.Web.UI.Design.ControlDesigner)designer, name, templatedObject, templatePropertyName, serverControlsOnly);
        }
        public TemplateDefinition(ControlDesigner designer, string name, ClrObject templatedObject, string templatePropertyName, bool serverControlsOnly) {
            // Same as the plain-object overload, except that the templated object is first
            // unwrapped from the ClrObject.
            _TemplateDefinition = new System.Web.UI.Design.TemplateDefinition((System.Web.UI.Design.ControlDesigner)designer, name, VallaRel.Common.ClrUtils.UnwrapObject(templatedObject), templatePropertyName, serverControlsOnly);
        }
        public TemplateDefinition(ControlDesigner designer, string name, object templatedObject, string templatePropertyName, VallaRel.Web.UI.WebControls.Style style, bool serverControlsOnly) {
            // Supplies both the style and the server-controls flag in a single framework call.
            _TemplateDefinition = new System.Web.UI.Design.TemplateDefinition((System.Web.UI.Design.ControlDesigner)designer, name, templatedObject, templatePropertyName, (System.Web.UI.WebControls.Style)style, serverControlsOnly);
        }
        public TemplateDefinition(ControlDesigner designer, string name, ClrObject templatedObject, string templatePropertyName, VallaRel.Web.UI.WebControls.Style style, bool serverControlsOnly) {
            // This is the full overload. It unwraps the templated object and converts the style
            // before passing both, together with the flag, to the framework constructor.
            _TemplateDefinition = new System.Web.UI.Design.TemplateDefinition((System.Web.UI.Design.ControlDesigner)designer, name, VallaRel.Common.ClrUtils.UnwrapObject(templatedObject), templatePropertyName, (System.Web.UI.WebControls.Style)style, serverControlsOnly);
        }
        /// <summary>
        /// Recovers the framework definition from a base DesignerObject wrapper and delegates to
        /// the wrapping constructor.
        /// </summary>
        public TemplateDefinition(DesignerObject designerobject) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.TemplateDefinition>(designerobject)) {
        }

        #endregion Public Constructors

        #region Public Operators

        /// <summary>
        /// The cast to object keeps this a reference test against null, so a null framework
        /// definition converts to null, not to an empty wrapper.
        /// </summary>
        public static implicit operator TemplateDefinition(System.Web.UI.Design.TemplateDefinition templateDefinition) {
            if ((object)templateDefinition != null) {
                return new TemplateDefinition(templateDefinition);
            }
            return null;
        }
        /// <summary>
        /// Hands back the inner definition itself, not a copy. A null wrapper converts to null.
        /// </summary>
        public static implicit operator System.Web.UI.Design.TemplateDefinition(TemplateDefinition templateDefinition) {
            if (templateDefinition != null) {
                return templateDefinition._TemplateDefinition;
            }
            return null;
        }
        /// <summary>
        /// The result of UnwrapObject is cast directly, so a ClrObject holding anything other than
        /// a TemplateDefinition throws InvalidCastException.
        /// </summary>
        public static implicit operator TemplateDefinition(ClrObject rObject) {
            if (!(rObject == null)) {
                return new TemplateDefinition((System.Web.UI.Design.TemplateDefinition)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// The ClrObject is built from the inner definition, so unwrapping it later yields the
        /// framework object, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(TemplateDefinition templateDefinition) {
            if (templateDefinition != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(templateDefinition._TemplateDefinition);
            }
            return null;
        }

        #endregion Public Operators

        #region Public Properties

        /// <summary>   Gets a value indicating whether the allow editing. </summary>
        ///
        /// <value> True if allow editing, false if not. </value>
        [System.Runtime.InteropServices.DispId(0)]
        public bool AllowEditing { get { return _TemplateDefinition.AllowEditing; } }

        /// <summary>   Gets or sets the content. </summary>
        ///
        /// <value> The content. </value>
        [System.Runtime.InteropServices.DispId(1)]
        public string Content { get { return _TemplateDefinition.Content; } set { _TemplateDefinition.Content = value; } }

        /// <summary>   Gets a value indicating whether the server controls only. </summary>
        ///
        /// <value> True if server controls only, false if not. </value>
        [System.Runtime.InteropServices.DispId(2)]
        public bool ServerControlsOnly { get { return _TemplateDefinition.ServerControlsOnly; } }

        /// <summary>   Gets or sets a value indicating whether the supports data binding. </summary>
        ///
        /// <value> True if supports data binding, false if not. </value>
        [System.Runtime.InteropServices.DispId(3)]
        public bool SupportsDataBinding { get { return _TemplateDefinition.SupportsDataBinding; } set { _TemplateDefinition.SupportsDataBinding = value; } }

        /// <summary>   Gets the style. </summary>
        ///
        /// <value> The style. </value>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Web.UI.WebControls.Style Style { get { return (VallaRel.Web.UI.WebControls.Style)_TemplateDefinition.Style; } }

        /// <summary>   Gets the templated object. </summary>
        ///
        /// <value> The templated object. </value>
        [System.Runtime.InteropServices.DispId(5)]
        public object TemplatedObject { get { return _TemplateDefinition.TemplatedObject; } }

        /// <summary>   Gets the templated object. </summary>
        ///
        /// <value> The templated object. </value>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject TemplatedObject_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_TemplateDefinition.TemplatedObject); } }

        /// <summary>   Gets the name of the template property. </summary>
        ///
        /// <value> The name of the template property. </value>
        [System.Runtime.InteropServices.DispId(7)]
        public string TemplatePropertyName { get { return _TemplateDefinition.TemplatePropertyName; } }

        #region Inherited Members

        /// <summary>   Gets the designer. </summary>
        ///
        /// <value> The designer. </value>
        [System.Runtime.InteropServices.DispId(8)]
        public ControlDesigner Designer { get { return (ControlDesigner)((System.Web.UI.Design.DesignerObject)_TemplateDefinition).Designer; } }

        /// <summary>   Gets the name. </summary>
        ///
        /// <value> The name. </value>
        [System.Runtime.InteropServices.DispId(9)]
        public string Name { get { return ((System.Web.UI.Design.DesignerObject)_TemplateDefinition).Name; } }

        /// <summary>   Gets the properties. </summary>
        ///
        /// <value> The properties. </value>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Collections.IDictionary Properties { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(((System.Web.UI.Design.DesignerObject)_TemplateDefinition).Properties); } }

        /// <summary>   Convert this object into a string representation. </summary>
        ///
        /// <returns>   A string that represents this object. </returns>
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString() { return _TemplateDefinition.ToString(); }

        /// <summary>   Determines whether the specified object is equal to the current object. </summary>
        ///
        /// <param name="obj">  The object to compare with the current object. </param>
        ///
        /// <returns>   True if the specified object is equal to the current object, false if not. </returns>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj) { return _TemplateDefinition.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        /// <summary>   Determines whether the specified object is equal to the current object. </summary>
        ///
        /// <param name="obj">  The object to compare with the current object. </param>
        ///
        /// <returns>   True if the specified object is equal to the current object, false if not. </returns>
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj) { return _TemplateDefinition.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        /// <summary>   Serves as a hash function for a particular type. </summary>
        ///
        /// <returns>   A hash code for the current object. </returns>
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode() { return _TemplateDefinition.GetHashCode(); }

        #endregion Inherited Members

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Exposes the same inner definition through the DesignerObject wrapper, without creating a
        /// new definition.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public DesignerObject AsDesignerObject() { return VallaRel.Common.ClrUtils.Wrap<DesignerObject>(_TemplateDefinition); }

        /// <summary>
        /// Exposes the inner definition as an IServiceProvider wrapper over the same instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public IServiceProvider AsIServiceProvider() { return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(_TemplateDefinition); }

        /// <summary>
        /// Reports the framework definition's type, not the type of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType() { return (Type)_TemplateDefinition.GetType(); }

        #endregion Public Methods

        #region IClrObject Methods

        /// <summary>
        /// base.GetType reports this wrapper's own runtime type. It is kept distinct from GetType
        /// above, which reports the inner definition's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Returns the live inner definition held in the field.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() { return _TemplateDefinition; }

        /// <summary>
        /// The pointer comes from ClrUtils for the inner definition, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_TemplateDefinition); }

        /// <summary>
        /// Matches the implicit conversion to ClrObject: the result wraps the inner definition.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_TemplateDefinition); }

        #endregion IClrObject Methods

    }
}
