/*
 * Wraps a System.Web.UI.Design.ViewRendering, which is built from content text, a region
 * collection and an optional visibility flag. Both building constructors turn the
 * DesignerRegionCollection wrapper into the framework collection through that class's implicit
 * operator. Regions converts it back the same way, so a null collection stays null in both
 * directions. All three properties are read-only on this wrapper.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Drawing;
using System;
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

				public class ViewRendering
					: IClrObject
				{
					private System.Web.UI.Design.ViewRendering _ViewRendering;

					public ViewRendering(System.Web.UI.Design.ViewRendering viewRendering)
					{
						_ViewRendering = viewRendering;
					}

					/// <summary>
					/// Without the visible argument, visibility is left to the framework
					/// constructor's default.
					/// </summary>
					public ViewRendering(string content, DesignerRegionCollection regions)
					{
						_ViewRendering = new System.Web.UI.Design.ViewRendering(content, (System.Web.UI.Design.DesignerRegionCollection)regions);
					}

					public ViewRendering(string content, DesignerRegionCollection regions, bool visible)
					{
						_ViewRendering = new System.Web.UI.Design.ViewRendering(content, (System.Web.UI.Design.DesignerRegionCollection)regions, visible);
					}


					public static implicit operator ViewRendering(System.Web.UI.Design.ViewRendering viewRendering)
					{
						if (viewRendering != null)
							return new ViewRendering(viewRendering);
						return null;
					}

					public static implicit operator System.Web.UI.Design.ViewRendering(ViewRendering viewRendering)
					{
						if (viewRendering != null)
							return viewRendering._ViewRendering;
						return null;
					}

					public static implicit operator ViewRendering(ClrObject rObject)
					{
						if (rObject != null)
							return new ViewRendering((System.Web.UI.Design.ViewRendering)ClrUtils.UnwrapObject(rObject));
						return null;
					}

					public static implicit operator ClrObject(ViewRendering viewRendering)
					{
						if (viewRendering != null)
							return ClrUtils.AsClrObject(viewRendering._ViewRendering);
						return null;
					}



					#region Properties
					[DispId(0)]
					public string Content
					{ get { return _ViewRendering.Content; } }
					
					/// <summary>
					/// Each non-null read goes through DesignerRegionCollection's implicit operator
					/// and returns a new wrapper instance. Compare these instances with Equals,
					/// which unwraps, rather than by reference.
					/// </summary>
					[DispId(1)]
					public DesignerRegionCollection Regions
					{ get { return (DesignerRegionCollection)_ViewRendering.Regions; } }
					
					[DispId(2)]
					public bool Visible
					{ get { return _ViewRendering.Visible; } }
					#endregion



					#region IClrObject Members

					[DispId(3)]
					public override string ToString() 
					=> _ViewRendering.ToString();

                    /// <summary>
                    /// Unwraps the argument with ClrUtils.UnwrapObject before delegating, so the
                    /// framework ViewRendering's Equals decides equality for the held object.
                    /// </summary>
                    [DispId(4)]
                    public override bool Equals(object obj)
					=> _ViewRendering.Equals(ClrUtils.UnwrapObject(obj));

                    [DispId(5)]
                    public bool Equals(ClrObject obj)
					=> _ViewRendering.Equals(ClrUtils.UnwrapObject(obj));

                    [DispId(6)]
                    public override int GetHashCode()
					=> _ViewRendering.GetHashCode();
					#endregion

					#region Reflection

					/// <summary>
					/// GetType reports the framework object's runtime type, while GetWrappedType
					/// reports this wrapper class.
					/// </summary>
					[DispId(7)]
					public Type GetType()
					=> _ViewRendering.GetType();

                    [DispId(8)]
                    public Type GetWrappedType()
					=> base.GetType();
					#endregion

					#region IClrObject Members

					[DispId(9)]
					public object Unwrap()
					=> _ViewRendering;

                    /// <summary>
                    /// ClrUtils produces both the pointer and the ClrObject forms from the
                    /// framework object, not from this wrapper.
                    /// </summary>
                    [DispId(10)]
                    public IntPtr AsPointer()
					=> ClrUtils.AsPointer(_ViewRendering);

                    [DispId(11)]
                    public ClrObject AsClrObject()
					=> ClrUtils.AsClrObject(_ViewRendering);
					#endregion

				}
			}
		}
	}
}
