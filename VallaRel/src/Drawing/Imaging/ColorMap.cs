/*
 * Wraps a framework System.Drawing.Imaging.ColorMap, which pairs an old colour with the new colour
 * that replaces it. Members carry fixed dispatch IDs so late-bound callers can reach them. Every
 * property and method forwards to the one held instance. Implicit conversions let values pass
 * between the wrapper, the framework type and ClrObject, and null always maps to null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Security.Policy;
using VallaRel.Security.Permissions;
using VallaRel.Runtime.InteropServices;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using System.Security.Policy;
using System.Drawing;
using System.Drawing.Configuration;
using System.Drawing.Printing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
namespace VallaRel.Drawing.Imaging
{
	 public class ColorMap : IClrObject
	 {
		  /// <summary>
		  /// This is the only state. The constructors store it without a null check, so a wrapper
		  /// holding null fails on its first member call.
		  /// </summary>
		  private System.Drawing.Imaging.ColorMap _ColorMap;
		 /// <summary>
		 /// Keeps the caller's instance itself, so colour changes made through the wrapper are
		 /// visible to anyone else holding that framework object.
		 /// </summary>
		 public ColorMap(System.Drawing.Imaging.ColorMap colorMap)
		 {
			  _ColorMap = colorMap;
		 }
		 public ColorMap() 
		 {
			  _ColorMap = new System.Drawing.Imaging.ColorMap();
		 }
		 public static implicit operator ColorMap(System.Drawing.Imaging.ColorMap colorMap)
		 {
			  if (colorMap != null)
			  {
				  return new ColorMap(colorMap);
			  }
			 return null;
		 }
		 public static implicit operator System.Drawing.Imaging.ColorMap(ColorMap colorMap)
		 {
			  if (colorMap != null)
			  {
				  return colorMap._ColorMap;
			  }
			 return null;
		 }
		 public static implicit operator ColorMap(ClrObject rObject)
		 {
			 if (rObject != null)
			 {
				  // The unwrapped object is cast to the framework ColorMap, so a ClrObject holding
				  // any other type throws InvalidCastException here.
				  return new ColorMap((System.Drawing.Imaging.ColorMap)ClrUtils.UnwrapObject(rObject));
			 }
			 return null;
		 }
		 public static implicit operator ClrObject(ColorMap colorMap)
		 {
			  if (colorMap != null)
			  {
				  return ClrUtils.AsClrObject(colorMap._ColorMap);
			  }
			 return null;
		 }
		 [System.Runtime.InteropServices.DispId(0)]
		 public Color OldColor{get{return _ColorMap.OldColor;}set{_ColorMap.OldColor = value;}}
		 [System.Runtime.InteropServices.DispId(1)]
		 public Color NewColor{get{return _ColorMap.NewColor;}set{_ColorMap.NewColor = value;}}
		/// Wrappers.
		 [System.Runtime.InteropServices.DispId(2)]
		 public override System.String ToString()
		 {
		  return _ColorMap.ToString();
		 }
		 [System.Runtime.InteropServices.DispId(3)]
		 public override System.Boolean Equals(System.Object obj)
		 {
		  // The argument goes through ClrUtils.UnwrapObject first, and the result is what the
		  // framework Equals compares against the held instance.
		  return _ColorMap.Equals(ClrUtils.UnwrapObject(obj));
		 }
		 [System.Runtime.InteropServices.DispId(4)]
		 public System.Boolean Equals(ClrObject obj)
		 {
		  return _ColorMap.Equals(ClrUtils.UnwrapObject(obj));
		 }
		 [System.Runtime.InteropServices.DispId(5)]
		 public override System.Int32 GetHashCode()
		 {
		  return _ColorMap.GetHashCode();
		 }
		 [System.Runtime.InteropServices.DispId(6)]
		 public new VallaRel.Type GetType()
		 {
		  return _ColorMap.GetType();
		 }
		 [System.Runtime.InteropServices.DispId(7)]
		 public new System.Type GetWrappedType()
		 {
		  // Returns the runtime type of this wrapper class, whereas GetType above reports the type
		  // of the held framework object.
		  return base.GetType();
		 }
		 [System.Runtime.InteropServices.DispId(8)]
		 public new object Unwrap()
		 {
		  return _ColorMap;
		 }
		 [System.Runtime.InteropServices.DispId(9)]
		 public new IntPtr AsPointer()
		 {
		  return ClrUtils.AsPointer(_ColorMap);
		 }
		 [System.Runtime.InteropServices.DispId(10)]
		 public new ClrObject AsClrObject()
		 {
		  return ClrUtils.AsClrObject(_ColorMap);
		 }
	 }
}
