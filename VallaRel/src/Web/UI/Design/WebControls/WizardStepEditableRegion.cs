namespace VallaRel
{
	namespace Web
	{
		namespace UI
		{
			namespace Design
			{
				namespace WebControls
				{
					/// <summary>
					/// <para>Represents an editable region of a <see cref="T:System.Web.UI.WebControls.WizardStepBase" /> instance in the Microsoft Visual Studio designer.</para>
					/// </summary>
					public class WizardStepEditableRegion :
						VallaRel.IClrObject
					{
						/// <summary>
						/// The wrapped region. All members forward to it, and a null here fails on
						/// first use.
						/// </summary>
						private global::System.Web.UI.Design.WebControls.WizardStepEditableRegion _WizardStepEditableRegion;
						/// <summary>
						/// <para>Represents an editable region of a <see cref="T:System.Web.UI.WebControls.WizardStepBase" /> instance in the Microsoft Visual Studio designer.</para>
						/// </summary>
						/// <param name="wizardStepEditableRegion">Reference to wrapped object.</param>
						public WizardStepEditableRegion(global::System.Web.UI.Design.WebControls.WizardStepEditableRegion wizardStepEditableRegion)
						{
							// Stored without a null check and shared, not copied.
							_WizardStepEditableRegion = wizardStepEditableRegion;
						}
						/// <summary>
						/// <para>Represents an editable region of a <see cref="T:System.Web.UI.WebControls.WizardStepBase" /> instance in the Microsoft Visual Studio designer.</para>
						/// </summary>
						/// <param name="designer">An instance of <see cref="VallaRel.Web.UI.Design.WebControls.WizardDesigner" />.</param>
						/// <param name="wizardStep">An instance of <see cref="VallaRel.Web.UI.WebControls.WizardStepBase" />.</param>
						public WizardStepEditableRegion(VallaRel.Web.UI.Design.WebControls.WizardDesigner designer, VallaRel.Web.UI.WebControls.WizardStepBase wizardStep)
						{
							// The designer and step are converted to their plain types before the
							// region is built. The region then belongs to that designer for that
							// step.
							_WizardStepEditableRegion = new global::System.Web.UI.Design.WebControls.WizardStepEditableRegion((global::System.Web.UI.Design.WebControls.WizardDesigner)designer, (global::System.Web.UI.WebControls.WizardStepBase)wizardStep);
						}
						/// <summary>
						/// <para>Represents an editable region of a <see cref="T:System.Web.UI.WebControls.WizardStepBase" /> instance in the Microsoft Visual Studio designer.</para>
						/// </summary>
						/// <param name="editabledesignerregion">An instance of <see cref="VallaRel.Web.UI.Design.EditableDesignerRegion" />.</param>
						public WizardStepEditableRegion(VallaRel.Web.UI.Design.EditableDesignerRegion editabledesignerregion) :
							this(VallaRel.Common.ClrUtils.UnWrap<global::System.Web.UI.Design.WebControls.WizardStepEditableRegion>(editabledesignerregion))
						{}
						/// <summary>
						/// Returns the wrapper of the given object if it's not <see langword="null" />.
						/// </summary>
						/// <param name="wizardStepEditableRegion">A <see cref="global::System.Web.UI.Design.WebControls.WizardStepEditableRegion" />.</param>
						/// <returns>The wrapper for the given object.</returns>
						public static implicit operator VallaRel.Web.UI.Design.WebControls.WizardStepEditableRegion(global::System.Web.UI.Design.WebControls.WizardStepEditableRegion wizardStepEditableRegion)
						{
							// Null maps to null. Each conversion makes a new wrapper that still
							// compares equal to others over the same region.
							if (wizardStepEditableRegion != null)
								return new VallaRel.Web.UI.Design.WebControls.WizardStepEditableRegion(wizardStepEditableRegion);
							else
								return null;
						}
						/// <summary>
						/// Unwraps the given instance if it's not <see langword="null" />.
						/// </summary>
						/// <param name="wizardStepEditableRegion">A <see cref="VallaRel.Web.UI.Design.WebControls.WizardStepEditableRegion" />.</param>
						/// <returns>Unwraps the given instance if it's not <see langword="null" />.</returns>
						public static implicit operator global::System.Web.UI.Design.WebControls.WizardStepEditableRegion(VallaRel.Web.UI.Design.WebControls.WizardStepEditableRegion wizardStepEditableRegion)
						{
							// Returns the held region itself.
							if (wizardStepEditableRegion != null)
								return wizardStepEditableRegion._WizardStepEditableRegion;
							else
								return null;
						}
						/// <summary>
						/// Returns the wrapper of the given object if it's not <see langword="null" />.
						/// </summary>
						/// <param name="rObject">A <see cref="VallaRel.Common.ClrObject" />.</param>
						/// <returns>The wrapper for the given object.</returns>
						public static implicit operator VallaRel.Web.UI.Design.WebControls.WizardStepEditableRegion(VallaRel.ClrObject rObject)
						{
							// The cast throws InvalidCastException unless the ClrObject holds a
							// WizardStepEditableRegion.
							if (!(rObject == null))
								return new VallaRel.Web.UI.Design.WebControls.WizardStepEditableRegion((global::System.Web.UI.Design.WebControls.WizardStepEditableRegion)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
							else
								return null;
						}
						/// <summary>
						/// Unwraps the given instance if it's not <see langword="null" />.
						/// </summary>
						/// <param name="wizardStepEditableRegion">A <see cref="VallaRel.Web.UI.Design.WebControls.WizardStepEditableRegion" />.</param>
						/// <returns>Unwraps the given instance if it's not <see langword="null" />.</returns>
						public static implicit operator VallaRel.ClrObject(VallaRel.Web.UI.Design.WebControls.WizardStepEditableRegion wizardStepEditableRegion)
						{
							// Describes the wrapped region, so converting back yields a new
							// wrapper.
							if (wizardStepEditableRegion != null)
								return VallaRel.Common.ClrUtils.AsClrObject(wizardStepEditableRegion._WizardStepEditableRegion);
							else
								return null;
						}
						/// <summary>
						/// <para>Gets the wizard step that this region represents.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(0)]
						public VallaRel.Web.UI.WebControls.WizardStepBase Step
						{
							get
							{
								// Step is declared on the wizard region type itself, so no base
								// cast is needed. The wrapper conversion builds a new Step wrapper
								// on each read.
								return (VallaRel.Web.UI.WebControls.WizardStepBase)_WizardStepEditableRegion.Step;
							}
						}
						/// <summary>
						/// <para>Gets or sets the HTML markup for the content of the region.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(1)]
						public string Content
						{
							get
							{
								// Content is HTML markup held by the region. This wrapper neither
								// parses nor checks it.
								return ((global::System.Web.UI.Design.EditableDesignerRegion)_WizardStepEditableRegion).Content;
							}
							set
							{
								((global::System.Web.UI.Design.EditableDesignerRegion)_WizardStepEditableRegion).Content = value;
							}
						}
						/// <summary>
						/// <para>Gets or sets whether the editable region is restricted to controls that are derived from the <see cref="T:System.Web.UI.WebControls.WebControl" /> class.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(2)]
						public bool ServerControlsOnly
						{
							get
							{
								// The editable-region flags come from EditableDesignerRegion, and
								// the naming and selection properties from DesignerRegion further
								// up. The cast only picks the base member and always succeeds.
								return ((global::System.Web.UI.Design.EditableDesignerRegion)_WizardStepEditableRegion).ServerControlsOnly;
							}
							set
							{
								((global::System.Web.UI.Design.EditableDesignerRegion)_WizardStepEditableRegion).ServerControlsOnly = value;
							}
						}
						/// <summary>
						/// <para>Gets or sets whether the region supports data binding.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(3)]
						public bool SupportsDataBinding
						{
							get
							{
								return ((global::System.Web.UI.Design.EditableDesignerRegion)_WizardStepEditableRegion).SupportsDataBinding;
							}
							set
							{
								((global::System.Web.UI.Design.EditableDesignerRegion)_WizardStepEditableRegion).SupportsDataBinding = value;
							}
						}
						/// <summary>
						/// <para>Gets or sets the design-time display description information for the <see cref="T:System.Web.UI.Design.EditableDesignerRegion" />.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(4)]
						public string Description
						{
							get
							{
								return ((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).Description;
							}
							set
							{
								((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).Description = value;
							}
						}
						/// <summary>
						/// <para>Gets or sets the name of the designer region.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(5)]
						public string DisplayName
						{
							get
							{
								return ((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).DisplayName;
							}
							set
							{
								((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).DisplayName = value;
							}
						}
						/// <summary>
						/// <para>Gets or sets a value that indicates whether the rendered region must be at least the height of the display device.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(6)]
						public bool EnsureSize
						{
							get
							{
								return ((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).EnsureSize;
							}
							set
							{
								((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).EnsureSize = value;
							}
						}
						/// <summary>
						/// <para>Gets or sets a value indicating whether the designer region is highlighted.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(7)]
						public bool Highlight
						{
							get
							{
								return ((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).Highlight;
							}
							set
							{
								((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).Highlight = value;
							}
						}
						/// <summary>
						/// <para>Gets or sets whether the region can be selected via user interaction, such as by a mouse-click.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(8)]
						public bool Selectable
						{
							get
							{
								return ((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).Selectable;
							}
							set
							{
								((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).Selectable = value;
							}
						}
						/// <summary>
						/// <para>Gets or sets a value indicating whether the associated designer region is selected.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(9)]
						public bool Selected
						{
							get
							{
								return ((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).Selected;
							}
							set
							{
								((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).Selected = value;
							}
						}
						/// <summary>
						/// <para>Gets or sets a value that is stored with the <see cref="T:System.Web.UI.Design.DesignerRegion" />.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(10)]
						public object UserData
						{
							get
							{
								// UserData and UserData_ read and write the same stored value.
								// Only this one returns it unconverted, so a ClrObject stored
								// through UserData comes back still wrapped.
								return ((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).UserData;
							}
							set
							{
								((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).UserData = value;
							}
						}
						/// <summary>
						/// <para>Gets or sets a value that is stored with the <see cref="T:System.Web.UI.Design.DesignerRegion" />.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(11)]
						public VallaRel.ClrObject UserData_
						{
							get
							{
								// Wraps whatever is stored, and unwraps on set, so values passed
								// as ClrObject are kept in their plain form.
								return VallaRel.Common.ClrUtils.AsClrObject(((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).UserData);
							}
							set
							{
								((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).UserData = VallaRel.Common.ClrUtils.UnwrapObject(value);
							}
						}
						/// <summary>
						/// <para>Gets the designer instance that the <see cref="T:System.Web.UI.Design.DesignerRegion" /> instance is associated with.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(12)]
						public VallaRel.Web.UI.Design.ControlDesigner Designer
						{
							get
							{
								// The designer is the one given at construction, returned behind
								// its base ControlDesigner wrapper rather than as a wizard
								// designer.
								return (VallaRel.Web.UI.Design.ControlDesigner)((global::System.Web.UI.Design.DesignerObject)_WizardStepEditableRegion).Designer;
							}
						}
						/// <summary>
						/// <para>Gets the name of the object that is derived from the <see cref="T:System.Web.UI.Design.DesignerObject" /> type.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(13)]
						public string Name
						{
							get
							{
								return ((global::System.Web.UI.Design.DesignerObject)_WizardStepEditableRegion).Name;
							}
						}
						/// <summary>
						/// <para>Gets the <see cref="T:System.Web.UI.Design.DesignerRegion" /> instance settings.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(14)]
						public VallaRel.Collections.IDictionary Properties
						{
							get
							{
								// The settings dictionary is the region's own, so changes made
								// through the wrapper persist on the region.
								return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(((global::System.Web.UI.Design.DesignerObject)_WizardStepEditableRegion).Properties);
							}
						}
						/// <summary>
						/// <para>Returns the child <see cref="T:System.Web.UI.Design.ViewRendering" /> instance from the child control instance.</para>
						/// </summary>
						/// <param name="control">The child control instance.</param>
						/// <returns>The child <see cref="T:System.Web.UI.Design.ViewRendering" /> instance from the child control instance.</returns>
						[global::System.Runtime.InteropServices.DispId(15)]
						public VallaRel.Web.UI.Design.ViewRendering GetChildViewRendering(VallaRel.Web.UI.Control control)
						{
							// The control is unwrapped before lookup. The rendering returned
							// belongs to that child control.
							return (VallaRel.Web.UI.Design.ViewRendering)((global::System.Web.UI.Design.EditableDesignerRegion)_WizardStepEditableRegion).GetChildViewRendering((global::System.Web.UI.Control)control);
						}
						/// <summary>
						/// <para>Returns the bounds of the designer region.</para>
						/// </summary>
						/// <returns>The bounds of the designer region.</returns>
						[global::System.Runtime.InteropServices.DispId(16)]
						public VallaRel.Drawing.Rectangle GetBounds()
						{
							// Bounds are those of the region, not of the whole designed control as
							// with the designer's GetBounds.
							return (VallaRel.Drawing.Rectangle)((global::System.Web.UI.Design.DesignerRegion)_WizardStepEditableRegion).GetBounds();
						}
						/// <summary>
						/// <para>Gets a string containing the fully qualified name of the data type.</para>
						/// </summary>
						/// <returns>Returns a <see cref="String" /> containing the <see cref="T:System.Type" /> name.</returns>
						[global::System.Runtime.InteropServices.DispId(17)]
						public override string ToString()
						{
							return _WizardStepEditableRegion.ToString();
						}
						/// <summary>
						/// <para>Determines whether the wrapped object is equal to the given object.</para>
						/// </summary>
						/// <returns><see langword="true" /> if the objects are equal; otherwise, <see langword="false" />.</returns>
						[global::System.Runtime.InteropServices.DispId(18)]
						public override bool Equals(object obj)
						{
							// The argument is unwrapped, so wrappers and the plain region compare
							// equal when they refer to the same region.
							return _WizardStepEditableRegion.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
						}
						/// <summary>
						/// <para>Determines whether the wrapped object is equal to the given object.</para>
						/// </summary>
						/// <returns><see langword="true" /> if the objects are equal; otherwise, <see langword="false" />.</returns>
						[global::System.Runtime.InteropServices.DispId(19)]
						public bool Equals(VallaRel.ClrObject obj)
						{
							return _WizardStepEditableRegion.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
						}
						/// <summary>
						/// <para>Returns the hash code of the wrapped object.</para>
						/// </summary>
						/// <returns>The hash code of the wrapped object.</returns>
						[global::System.Runtime.InteropServices.DispId(20)]
						public override int GetHashCode()
						{
							// Matches Equals by hashing the wrapped region.
							return _WizardStepEditableRegion.GetHashCode();
						}
						/// <summary>
						/// Casts this instance to <see cref="VallaRel.Web.UI.Design.EditableDesignerRegion" />.
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(21)]
						public VallaRel.Web.UI.Design.EditableDesignerRegion AsEditableDesignerRegion()
						{
							// The returned view shares the same region, so property changes are
							// visible through both.
							return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.EditableDesignerRegion>(_WizardStepEditableRegion);
						}
						/// <summary>
						/// Casts this instance to <see cref="VallaRel.IServiceProvider" />.
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(22)]
						public VallaRel.IServiceProvider AsIServiceProvider()
						{
							return VallaRel.Common.ClrUtils.Wrap<VallaRel.IServiceProvider>(_WizardStepEditableRegion);
						}
						/// <summary>
						/// <para>Gets the <see cref="T:System.Type" /> of the current instance.</para>
						/// </summary>
						/// <returns>The exact runtime type of the current instance.</returns>
						[global::System.Runtime.InteropServices.DispId(23)]
						public VallaRel.Type GetType()
						{
							// Hides object.GetType and reports the wrapped region's type, while
							// base.GetType below reports this wrapper class.
							return (global::System.Type)_WizardStepEditableRegion.GetType();
						}
						/// <summary>
						/// <para>Gets the <see cref="T:System.Type" /> of this wrapper.</para>
						/// </summary>
						/// <returns>The exact runtime type of this wrapper.</returns>
						[global::System.Runtime.InteropServices.DispId(24)]
						public global::System.Type GetWrappedType()
						{
							return (global::System.Type)base.GetType();
						}
						/// <summary>
						/// <para>Unwraps this object.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(25)]
						public object Unwrap()
						{
							// Hands out the shared region, not a copy.
							return _WizardStepEditableRegion;
						}
						/// <summary>
						/// <para>Gets a pointer in the unmanaged space to a runtime-callable wrapper for this wrapper, optionally performing a <see langword="QueryInterface" /> for a specified IID. This can be used by unmanaged caller.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(26)]
						public VallaRel.IntPtr AsPointer()
						{
							// The unmanaged pointer refers to the wrapped region, not to this
							// wrapper.
							return VallaRel.Common.ClrUtils.AsPointer(_WizardStepEditableRegion);
						}
						/// <summary>
						/// <para>Converts the <see cref="VallaRel.Common.IClrObject"/> to <see cref="VallaRel.Common.ClrObject"/> class.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(27)]
						public VallaRel.ClrObject AsClrObject()
						{
							return VallaRel.Common.ClrUtils.AsClrObject(_WizardStepEditableRegion);
						}
					}
				}
			}
		}
	}
}
