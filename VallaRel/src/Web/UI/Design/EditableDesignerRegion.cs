/*
 * Wraps a System.Web.UI.Design.EditableDesignerRegion and exposes its settings as properties that
 * pass straight through to the framework object. Two constructors build a new framework region
 * from an owner and a name, one adopts an existing framework region, and one rewraps a region
 * already held as a DesignerRegion. GetChildViewRendering returns this library's ViewRendering,
 * and GetBounds returns a VallaRel.Drawing.Rectangle, both by cast. The As methods pass the same
 * region on typed as DesignerRegion or IServiceProvider.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Drawing;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
//MS
using System.Web.UI;
using System.Web.UI.Design;

//IMPLEMENTATION : network<>system.web

namespace VallaRel
{
	namespace Web
	{
		namespace UI
		{
			namespace Design
			{

				public class EditableDesignerRegion
					: IClrObject
				{
					/// <summary>
					/// Every property get and set acts directly on this object, so changes are
					/// visible through any other wrapper of the same framework region.
					/// </summary>
					private System.Web.UI.Design.EditableDesignerRegion _EditableDesignerRegion;

					public EditableDesignerRegion(System.Web.UI.Design.EditableDesignerRegion editableDesignerRegion)
					{
						_EditableDesignerRegion = editableDesignerRegion;
					}

					/// <summary>
					/// Casts the owner to the framework ControlDesigner; name becomes the read-only
					/// Name below.
					/// </summary>
					public EditableDesignerRegion(ControlDesigner owner, string name)
					{
						_EditableDesignerRegion = new System.Web.UI.Design.EditableDesignerRegion((System.Web.UI.Design.ControlDesigner)owner, name);
					}

					/// <summary>
					/// serverControlsOnly gives the initial ServerControlsOnly value, which the
					/// property below can still change later.
					/// </summary>
					public EditableDesignerRegion(ControlDesigner owner, string name, bool serverControlsOnly)
					{
						_EditableDesignerRegion = new System.Web.UI.Design.EditableDesignerRegion((System.Web.UI.Design.ControlDesigner)owner, name, serverControlsOnly);
					}

					/// <summary>
					/// Lets a region held through the DesignerRegion wrapper be used as an editable
					/// one. ClrUtils.UnWrap extracts the framework EditableDesignerRegion, and the
					/// first constructor wraps it, so both wrappers share one framework region.
					/// </summary>
					public EditableDesignerRegion(DesignerRegion designerregion)
						: this(ClrUtils.UnWrap<System.Web.UI.Design.EditableDesignerRegion>(designerregion))
					{ }

					public static implicit operator EditableDesignerRegion(System.Web.UI.Design.EditableDesignerRegion editableDesignerRegion)
					{
						if (editableDesignerRegion != null)
							return new EditableDesignerRegion(editableDesignerRegion);
						return null;
					}

					public static implicit operator System.Web.UI.Design.EditableDesignerRegion(EditableDesignerRegion editableDesignerRegion)
					{
						if (editableDesignerRegion != null)
							return editableDesignerRegion._EditableDesignerRegion;
						return null;
					}

					/// <summary>
					/// The unwrapped object is cast directly, so an object that is not a framework
					/// EditableDesignerRegion throws InvalidCastException.
					/// </summary>
					public static implicit operator EditableDesignerRegion(ClrObject rObject)
					{
						if (rObject != null)
							return new EditableDesignerRegion((System.Web.UI.Design.EditableDesignerRegion)ClrUtils.UnwrapObject(rObject));
						return null;
					}

					public static implicit operator ClrObject(EditableDesignerRegion editableDesignerRegion)
					{
						if (editableDesignerRegion != null)
							return ClrUtils.AsClrObject(editableDesignerRegion._EditableDesignerRegion);
						return null;
					}

					[DispId(0)]
					public string Content
					{
						get { return _EditableDesignerRegion.Content; }
						set { _EditableDesignerRegion.Content = value; }
					}

					[DispId(1)]
					public bool ServerControlsOnly
					{
						get { return _EditableDesignerRegion.ServerControlsOnly; }
						set { _EditableDesignerRegion.ServerControlsOnly = value; }
					}

					[DispId(2)]
					public bool SupportsDataBinding
					{
						get { return _EditableDesignerRegion.SupportsDataBinding; }
						set { _EditableDesignerRegion.SupportsDataBinding = value; }
					}

					[DispId(3)]
					public string Description
					{
						get { return _EditableDesignerRegion.Description; }
						set { _EditableDesignerRegion.Description = value; }
					}

					[DispId(4)]
					public string DisplayName
					{
						get { return _EditableDesignerRegion.DisplayName; }
						set { _EditableDesignerRegion.DisplayName = value; }
					}

					[DispId(5)]
					public bool EnsureSize
					{
						get { return _EditableDesignerRegion.EnsureSize; }
						set { _EditableDesignerRegion.EnsureSize = value; }
					}

					[DispId(6)]
					public bool Highlight
					{
						get { return _EditableDesignerRegion.Highlight; }
						set { _EditableDesignerRegion.Highlight = value; }
					}

					[DispId(7)]
					public bool Selectable
					{
						get { return _EditableDesignerRegion.Selectable; }
						set { _EditableDesignerRegion.Selectable = value; }
					}

					[DispId(8)]
					public bool Selected
					{
						get { return _EditableDesignerRegion.Selected; }
						set { _EditableDesignerRegion.Selected = value; }
					}

					/// <summary>
					/// Gives raw object access. UserData_ below reads and writes the same slot
					/// through ClrObject conversions.
					/// </summary>
					[DispId(9)]
					public object UserData
					{
						get { return _EditableDesignerRegion.UserData; }
						set { _EditableDesignerRegion.UserData = value; }
					}

                    /// <summary>
                    /// The getter converts the stored object with ClrUtils.AsClrObject. The setter
                    /// unwraps the given ClrObject before storing it, so UserData then reads back
                    /// the unwrapped form.
                    /// </summary>
                    [DispId(10)]
                    public ClrObject UserData_
                    {
                        get { return ClrUtils.AsClrObject(_EditableDesignerRegion.UserData); }
                        set { _EditableDesignerRegion.UserData = ClrUtils.UnwrapObject(value); }
                    }

                    [DispId(11)]
                    public ControlDesigner Designer
					{ get { return (ControlDesigner)_EditableDesignerRegion.Designer; } }

                    [DispId(12)]
                    public string Name
					{ get { return _EditableDesignerRegion.Name; } }

                    /// <summary>
                    /// Returns the framework region's property dictionary, wrapped by ClrUtils.Wrap
                    /// as this library's IDictionary.
                    /// </summary>
                    [DispId(13)]
                    public IDictionary Properties
					{ get { return ClrUtils.Wrap<IDictionary>(_EditableDesignerRegion.Properties); } }


                    /// <summary>
                    /// Converts the control to System.Web.UI.Control and asks the framework region
                    /// for the rendering. The result is wrapped through ViewRendering's implicit
                    /// operator, which returns null when the framework returns null.
                    /// </summary>
                    [DispId(14)]
                    public  ViewRendering GetChildViewRendering (Control control)
					{ return (ViewRendering)_EditableDesignerRegion.GetChildViewRendering ((System.Web.UI.Control)control); }
					
                    [DispId(15)]
                    public  VallaRel.Drawing.Rectangle GetBounds ()
					{ return (VallaRel.Drawing.Rectangle)_EditableDesignerRegion.GetBounds (); }
					
               		#region IClrObject Members

					[DispId(16)]
					public override string ToString() 
					=> _EditableDesignerRegion.ToString();

                    /// <summary>
                    /// Applies ClrUtils.UnwrapObject to the argument first, so comparing with
                    /// another wrapper of the same region goes to the framework object's Equals.
                    /// </summary>
                    [DispId(17)]
                    public override bool Equals(object obj)
					=> _EditableDesignerRegion.Equals(ClrUtils.UnwrapObject(obj));

                    [DispId(18)]
                    public bool Equals(ClrObject obj)
					=> _EditableDesignerRegion.Equals(ClrUtils.UnwrapObject(obj));

                    [DispId(19)]
                    public override int GetHashCode()
					=> _EditableDesignerRegion.GetHashCode();
					#endregion

					#region Interfaces

					/// <summary>
					/// Hands this same framework region to ClrUtils.Wrap typed as DesignerRegion,
					/// the reverse of the DesignerRegion constructor above.
					/// </summary>
					[DispId(20)]
					public DesignerRegion AsDesignerRegion()
					=> ClrUtils.Wrap<DesignerRegion>(_EditableDesignerRegion);

                    [DispId(21)]
                    public IServiceProvider AsIServiceProvider()
					=> ClrUtils.Wrap<IServiceProvider>(_EditableDesignerRegion);
					#endregion

					#region Reflection

					/// <summary>
					/// Reports the framework region's runtime type. GetWrappedType reports this
					/// wrapper class.
					/// </summary>
					[DispId(22)]
					public Type GetType()
					=> _EditableDesignerRegion.GetType();

                    [DispId(23)]
                    public Type GetWrappedType()
					=> base.GetType();
					#endregion

					#region IClrObject Members

					[DispId(24)]
					public object Unwrap()
					=> _EditableDesignerRegion;

                    [DispId(25)]
                    public IntPtr AsPointer()
					=> ClrUtils.AsPointer(_EditableDesignerRegion);

                    [DispId(26)]
                    public ClrObject AsClrObject()
					=> ClrUtils.AsClrObject(_EditableDesignerRegion);
					#endregion

				}
			}
		}
	}
}
