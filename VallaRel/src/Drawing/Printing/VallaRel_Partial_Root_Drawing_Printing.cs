/*
 * Wraps two framework printing types, PrintingPermissionAttribute and StandardPrintController, so
 * late-bound callers can use them through members with fixed dispatch IDs. Each wrapper holds one
 * framework instance in a private field and forwards every property and method to it. Where the
 * types differ, arguments are unwrapped and results wrapped through ClrUtils. Implicit conversions
 * move values between each wrapper, its framework type and ClrObject, and map null to null. The
 * print controller methods follow the framework's print run order: start of print, a start and end
 * for each page, then end of print.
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
namespace VallaRel.Drawing.Printing
{
	 public class PrintingPermissionAttribute : IClrObject
	 {
		  /// <summary>
		  /// This is the held framework attribute. Level, Action and Unrestricted read and write it
		  /// directly, so later CreatePermission calls see those changes.
		  /// </summary>
		  private System.Drawing.Printing.PrintingPermissionAttribute _PrintingPermissionAttribute;
		 public PrintingPermissionAttribute(System.Drawing.Printing.PrintingPermissionAttribute printingPermissionAttribute)
		 {
			  _PrintingPermissionAttribute = printingPermissionAttribute;
		 }
		 public PrintingPermissionAttribute(System.Security.Permissions.SecurityAction action)
		 {
			  // The framework attribute starts with only the given security action. Level and
			  // Unrestricted keep their framework defaults until they are set.
			  _PrintingPermissionAttribute = new System.Drawing.Printing.PrintingPermissionAttribute(action);
		 }
		 /// <summary>
		 /// Unwraps the general code access attribute as a printing attribute and chains to the
		 /// wrapping constructor, so the argument must hold a printing attribute underneath.
		 /// </summary>
		 public PrintingPermissionAttribute(VallaRel.Security.Permissions.CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(ClrUtils.UnWrap<System.Drawing.Printing.PrintingPermissionAttribute>(codeaccesssecurityattribute))
		 {}
		 public static implicit operator PrintingPermissionAttribute(System.Drawing.Printing.PrintingPermissionAttribute printingPermissionAttribute)
		 {
			  if (printingPermissionAttribute != null)
			  {
				  return new PrintingPermissionAttribute(printingPermissionAttribute);
			  }
			 return null;
		 }
		 public static implicit operator System.Drawing.Printing.PrintingPermissionAttribute(PrintingPermissionAttribute printingPermissionAttribute)
		 {
			  if (printingPermissionAttribute != null)
			  {
				  return printingPermissionAttribute._PrintingPermissionAttribute;
			  }
			 return null;
		 }
		 public static implicit operator PrintingPermissionAttribute(ClrObject rObject)
		 {
			 if (rObject != null)
			 {
				  // Casts the unwrapped object to the framework attribute, so a ClrObject holding
				  // any other type throws InvalidCastException rather than returning null.
				  return new PrintingPermissionAttribute((System.Drawing.Printing.PrintingPermissionAttribute)ClrUtils.UnwrapObject(rObject));
			 }
			 return null;
		 }
		 public static implicit operator ClrObject(PrintingPermissionAttribute printingPermissionAttribute)
		 {
			  if (printingPermissionAttribute != null)
			  {
				  return ClrUtils.AsClrObject(printingPermissionAttribute._PrintingPermissionAttribute);
			  }
			 return null;
		 }
		 [System.Runtime.InteropServices.DispId(0)]
		 public System.Drawing.Printing.PrintingPermissionLevel Level{get{return _PrintingPermissionAttribute.Level;}set{_PrintingPermissionAttribute.Level = value;}}
		 [System.Runtime.InteropServices.DispId(1)]
		 public System.Security.Permissions.SecurityAction Action{get{return _PrintingPermissionAttribute.Action;}set{_PrintingPermissionAttribute.Action = value;}}
		 [System.Runtime.InteropServices.DispId(2)]
		 public bool Unrestricted{get{return _PrintingPermissionAttribute.Unrestricted;}set{_PrintingPermissionAttribute.Unrestricted = value;}}
		 [System.Runtime.InteropServices.DispId(3)]
		 public object TypeId{get{return _PrintingPermissionAttribute.TypeId;}}
		 /// <summary>
		 /// Gives the same value as TypeId, converted with ClrUtils.AsClrObject for callers that
		 /// work with ClrObject rather than object.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(4)]
		 public ClrObject TypeId_{get{return ClrUtils.AsClrObject(_PrintingPermissionAttribute.TypeId);}}
		/// Wrappers.
		 [System.Runtime.InteropServices.DispId(5)]
		 public VallaRel.Security.IPermission CreatePermission()
		 {
		  // The framework builds the permission from the current Level and Unrestricted values,
		  // and the result is wrapped as the VallaRel IPermission type.
		  return ClrUtils.Wrap<VallaRel.Security.IPermission>(_PrintingPermissionAttribute.CreatePermission());
		 }
		 [System.Runtime.InteropServices.DispId(6)]
		 public override System.Boolean Equals(System.Object obj)
		 {
		  return _PrintingPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		 }
		 [System.Runtime.InteropServices.DispId(7)]
		 public System.Boolean Equals(ClrObject obj)
		 {
		  return _PrintingPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		 }
		 [System.Runtime.InteropServices.DispId(8)]
		 public override System.Int32 GetHashCode()
		 {
		  return _PrintingPermissionAttribute.GetHashCode();
		 }
		 [System.Runtime.InteropServices.DispId(9)]
		 public System.Boolean Match(System.Object obj)
		 {
		  // Match is forwarded with the unwrapped argument. The ClrObject overload below takes the
		  // same path for callers holding a ClrObject.
		  return _PrintingPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		 }
		 [System.Runtime.InteropServices.DispId(10)]
		 public System.Boolean Match(ClrObject obj)
		 {
		  return _PrintingPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		 }
		 [System.Runtime.InteropServices.DispId(11)]
		 public System.Boolean IsDefaultAttribute()
		 {
		  return _PrintingPermissionAttribute.IsDefaultAttribute();
		 }
		 [System.Runtime.InteropServices.DispId(12)]
		 public override System.String ToString()
		 {
		  return _PrintingPermissionAttribute.ToString();
		 }
		 [System.Runtime.InteropServices.DispId(13)]
		 public VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
		 {
		  // Returns the same held attribute wrapped as its base attribute type, so callers written
		  // against CodeAccessSecurityAttribute can use it.
		  return ClrUtils.Wrap<VallaRel.Security.Permissions.CodeAccessSecurityAttribute>(_PrintingPermissionAttribute);
		 }
		 [System.Runtime.InteropServices.DispId(14)]
		 public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		 {
		  // Wraps the same held attribute again, this time as the _Attribute interface type.
		  return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_PrintingPermissionAttribute);
		 }
		 [System.Runtime.InteropServices.DispId(15)]
		 public new VallaRel.Type GetType()
		 {
		  // Reports the type of the held framework attribute, converted to VallaRel.Type.
		  // GetWrappedType below reports the wrapper's own type instead.
		  return _PrintingPermissionAttribute.GetType();
		 }
		 [System.Runtime.InteropServices.DispId(16)]
		 public new System.Type GetWrappedType()
		 {
		  return base.GetType();
		 }
		 [System.Runtime.InteropServices.DispId(17)]
		 public new object Unwrap()
		 {
		  return _PrintingPermissionAttribute;
		 }
		 [System.Runtime.InteropServices.DispId(18)]
		 public new IntPtr AsPointer()
		 {
		  return ClrUtils.AsPointer(_PrintingPermissionAttribute);
		 }
		 [System.Runtime.InteropServices.DispId(19)]
		 public new ClrObject AsClrObject()
		 {
		  return ClrUtils.AsClrObject(_PrintingPermissionAttribute);
		 }
	 }
}
namespace VallaRel.Drawing.Printing
{
	 public class StandardPrintController : IClrObject
	 {
		  /// <summary>
		  /// This is the held framework controller. Every print callback and IsPreview goes to this
		  /// instance.
		  /// </summary>
		  private System.Drawing.Printing.StandardPrintController _StandardPrintController;
		 public StandardPrintController(System.Drawing.Printing.StandardPrintController standardPrintController)
		 {
			  _StandardPrintController = standardPrintController;
		 }
		 public StandardPrintController() 
		 {
			  // Creates a fresh framework controller, which prints to the printer and so reports
			  // IsPreview as false.
			  _StandardPrintController = new System.Drawing.Printing.StandardPrintController();
		 }
		 /// <summary>
		 /// Unwraps a general PrintController as a standard one and chains to the wrapping
		 /// constructor, so the argument must hold a StandardPrintController underneath.
		 /// </summary>
		 public StandardPrintController(PrintController printcontroller) : this(ClrUtils.UnWrap<System.Drawing.Printing.StandardPrintController>(printcontroller))
		 {}
		 public static implicit operator StandardPrintController(System.Drawing.Printing.StandardPrintController standardPrintController)
		 {
			  if (standardPrintController != null)
			  {
				  return new StandardPrintController(standardPrintController);
			  }
			 return null;
		 }
		 public static implicit operator System.Drawing.Printing.StandardPrintController(StandardPrintController standardPrintController)
		 {
			  if (standardPrintController != null)
			  {
				  return standardPrintController._StandardPrintController;
			  }
			 return null;
		 }
		 public static implicit operator StandardPrintController(ClrObject rObject)
		 {
			 if (rObject != null)
			 {
				  // Casts the unwrapped object to the framework controller, so a ClrObject holding
				  // another controller type throws InvalidCastException.
				  return new StandardPrintController((System.Drawing.Printing.StandardPrintController)ClrUtils.UnwrapObject(rObject));
			 }
			 return null;
		 }
		 public static implicit operator ClrObject(StandardPrintController standardPrintController)
		 {
			  if (standardPrintController != null)
			  {
				  return ClrUtils.AsClrObject(standardPrintController._StandardPrintController);
			  }
			 return null;
		 }
		 [System.Runtime.InteropServices.DispId(0)]
		 public bool IsPreview{get{return _StandardPrintController.IsPreview;}}
		/// Wrappers.
		 [System.Runtime.InteropServices.DispId(1)]
		 public void OnStartPrint(PrintDocument document,PrintEventArgs e)
		 {
			  // Begins a print run and must come before any OnStartPage. The VallaRel document and
			  // event arguments are cast to their framework types before the call.
			  _StandardPrintController.OnStartPrint((System.Drawing.Printing.PrintDocument)document,(System.Drawing.Printing.PrintEventArgs)e);
		 }
		 [System.Runtime.InteropServices.DispId(2)]
		 public Graphics OnStartPage(PrintDocument document,PrintPageEventArgs e)
		 {
		  // Called once for each page after OnStartPrint. The returned Graphics is the surface
		  // that page's drawing goes to.
		  return _StandardPrintController.OnStartPage((System.Drawing.Printing.PrintDocument)document,(System.Drawing.Printing.PrintPageEventArgs)e);
		 }
		 [System.Runtime.InteropServices.DispId(3)]
		 public void OnEndPage(PrintDocument document,PrintPageEventArgs e)
		 {
			  // Closes the page begun by OnStartPage, using the same document and page arguments.
			  _StandardPrintController.OnEndPage((System.Drawing.Printing.PrintDocument)document,(System.Drawing.Printing.PrintPageEventArgs)e);
		 }
		 [System.Runtime.InteropServices.DispId(4)]
		 public void OnEndPrint(PrintDocument document,PrintEventArgs e)
		 {
			  // Ends the print run after the last page has been closed with OnEndPage.
			  _StandardPrintController.OnEndPrint((System.Drawing.Printing.PrintDocument)document,(System.Drawing.Printing.PrintEventArgs)e);
		 }
		 [System.Runtime.InteropServices.DispId(5)]
		 public override System.String ToString()
		 {
		  return _StandardPrintController.ToString();
		 }
		 [System.Runtime.InteropServices.DispId(6)]
		 public override System.Boolean Equals(System.Object obj)
		 {
		  return _StandardPrintController.Equals(ClrUtils.UnwrapObject(obj));
		 }
		 [System.Runtime.InteropServices.DispId(7)]
		 public System.Boolean Equals(ClrObject obj)
		 {
		  return _StandardPrintController.Equals(ClrUtils.UnwrapObject(obj));
		 }
		 [System.Runtime.InteropServices.DispId(8)]
		 public override System.Int32 GetHashCode()
		 {
		  return _StandardPrintController.GetHashCode();
		 }
		 [System.Runtime.InteropServices.DispId(9)]
		 public PrintController AsPrintController()
		 {
		  // Returns the held controller wrapped as the general PrintController type, which the
		  // constructor taking a PrintController can unwrap again.
		  return ClrUtils.Wrap<PrintController>(_StandardPrintController);
		 }
		 [System.Runtime.InteropServices.DispId(10)]
		 public new VallaRel.Type GetType()
		 {
		  return _StandardPrintController.GetType();
		 }
		 [System.Runtime.InteropServices.DispId(11)]
		 public new System.Type GetWrappedType()
		 {
		  return base.GetType();
		 }
		 [System.Runtime.InteropServices.DispId(12)]
		 public new object Unwrap()
		 {
		  // Hands out the held controller itself, so calls made on the result act on the same
		  // object this wrapper uses.
		  return _StandardPrintController;
		 }
		 [System.Runtime.InteropServices.DispId(13)]
		 public new IntPtr AsPointer()
		 {
		  return ClrUtils.AsPointer(_StandardPrintController);
		 }
		 [System.Runtime.InteropServices.DispId(14)]
		 public new ClrObject AsClrObject()
		 {
		  return ClrUtils.AsClrObject(_StandardPrintController);
		 }
	 }
}
