/*
 * Wraps one System.Web.UI.Design.DesignerAutoFormat so it can be reached through this library's
 * types and COM dispatch IDs. Every member forwards to the held framework object. The implicit
 * operators convert between the wrapper, the framework type and ClrObject, and map null to null in
 * each direction. Apply and GetPreviewControl convert the control argument to
 * System.Web.UI.Control on the way in, and GetPreviewControl casts its result back.
 */
using VallaRel.Common;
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

				public class DesignerAutoFormat
					: IClrObject
				{
					/// <summary>
					/// The single framework object that every member forwards to; only the
					/// constructor sets it. A wrapper built with null throws NullReferenceException
					/// from any member that reads it.
					/// </summary>
					private System.Web.UI.Design.DesignerAutoFormat _DesignerAutoFormat;

					public DesignerAutoFormat(System.Web.UI.Design.DesignerAutoFormat designerAutoFormat)
					{
						_DesignerAutoFormat = designerAutoFormat;
					}


					/// <summary>
					/// Null stays null here and in the three operators below, so these conversions
					/// never produce a wrapper around null.
					/// </summary>
					public static implicit operator DesignerAutoFormat(System.Web.UI.Design.DesignerAutoFormat designerAutoFormat)
					{
						if (designerAutoFormat != null)
							return new DesignerAutoFormat(designerAutoFormat);
						return null;
					}

					public static implicit operator System.Web.UI.Design.DesignerAutoFormat(DesignerAutoFormat designerAutoFormat)
					{
						if (designerAutoFormat != null)
							return designerAutoFormat._DesignerAutoFormat;
						return null;
					}

					public static implicit operator DesignerAutoFormat(ClrObject rObject)
					{
						if (rObject != null)
							return new DesignerAutoFormat((System.Web.UI.Design.DesignerAutoFormat)ClrUtils.UnwrapObject(rObject));
						return null;
					}

					public static implicit operator ClrObject(DesignerAutoFormat designerAutoFormat)
					{
						if (designerAutoFormat != null)
							return ClrUtils.AsClrObject(designerAutoFormat._DesignerAutoFormat);
						return null;
					}



					#region Properties
					/// <summary>
					/// DispId values run from 0 upward within this class. Late-bound COM callers
					/// bind by these numbers, so a new member needs an unused one and existing
					/// numbers should stay as they are.
					/// </summary>
					[DispId(0)]
					public string Name
					{ get { return _DesignerAutoFormat.Name; } }
					
					[DispId(1)]
					public DesignerAutoFormatStyle Style
					{ get { return (DesignerAutoFormatStyle)_DesignerAutoFormat.Style; } }
					#endregion



					[DispId(2)]
					public  void  Apply (Control control)
					{ _DesignerAutoFormat.Apply ((System.Web.UI.Control)control); }
					
					[DispId(3)]
					public  Control GetPreviewControl (Control runtimeControl)
					{ return (Control)_DesignerAutoFormat.GetPreviewControl ((System.Web.UI.Control)runtimeControl); }
					

					#region IClrObject Members

					[DispId(4)]
					public override string ToString() 
					=> _DesignerAutoFormat.ToString();

                    [DispId(5)]
                    public override bool Equals(object obj)
					=> _DesignerAutoFormat.Equals(ClrUtils.UnwrapObject(obj));

                    [DispId(6)]
                    public bool Equals(ClrObject obj)
					=> _DesignerAutoFormat.Equals(ClrUtils.UnwrapObject(obj));

                    [DispId(7)]
                    public override int GetHashCode()
					=> _DesignerAutoFormat.GetHashCode();
					#endregion

					#region Reflection

					/// <summary>
					/// Reports the inner framework object's runtime type. GetWrappedType below
					/// calls object.GetType on this wrapper, so it reports the wrapper class
					/// instead.
					/// </summary>
					[DispId(8)]
					public Type GetType()
					=> _DesignerAutoFormat.GetType();

                    [DispId(9)]
                    public Type GetWrappedType()
					=> base.GetType();
					#endregion

					#region IClrObject Members

					[DispId(10)]
					public object Unwrap()
					=> _DesignerAutoFormat;

                    [DispId(11)]
                    public IntPtr AsPointer()
					=> ClrUtils.AsPointer(_DesignerAutoFormat);

                    [DispId(12)]
                    public ClrObject AsClrObject()
					=> ClrUtils.AsClrObject(_DesignerAutoFormat);
					#endregion

				}
			}
		}
	}
}
