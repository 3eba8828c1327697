/*
 * Wraps one System.Web.UI.Design.WebControls.BaseDataListComponentEditor for the VallaRel
 * ClrObject conventions, keeping it in a single field and forwarding every call to it. Each
 * EditComponent call first converts its arguments to framework types with ClrUtils.UnWrap or
 * UnwrapObject. Implicit operators convert between the wrapper, the framework editor and
 * ClrObject.
 */
#region Using Directives

using System;
using System.Web.UI.Design.WebControls;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Forms.Design;

#endregion

namespace VallaRel.Web.UI.Design.WebControls {
#region class BaseDataListComponentEditor

/// <summary>
///  This type supports the VallaRel infrastructure and is not intended to be used
///  directly from your code. Provides a base class to be used to implement a Windows
///  Forms component editor to customize the behavior of the design-time representation
///  of an ASP.NET data-bound list control.
///  https://learn.microsoft.com/en-us/dotnet/api/system.web.ui.design.webcontrols.basedatalistcomponenteditor
/// </summary>
public class BaseDataListComponentEditor : IClrObject {

    #region Private Variables

		/// <summary>
		/// Assigned once by the constructor without a null check. Every member dereferences this
		/// field, so a wrapper around null fails with NullReferenceException on first use.
		/// </summary>
		System.Web.UI.Design.WebControls.BaseDataListComponentEditor
			_BaseDataListComponentEditor;

    #endregion

    #region Constructors

    // Create a BaseDataListComponentEditor ClrObject from a System.Web.UI.Design.WebControls.BaseDataListComponentEditor
	public BaseDataListComponentEditor(
		System.Web.UI.Design.WebControls.BaseDataListComponentEditor baseDataListComponentEditor)
	{
		_BaseDataListComponentEditor = baseDataListComponentEditor;
	}

	/// <summary>
	/// Unwraps the VallaRel WindowsFormsComponentEditor to the framework
	/// BaseDataListComponentEditor and chains to the primary constructor.
	/// </summary>
	public BaseDataListComponentEditor(WindowsFormsComponentEditor windowsformscomponenteditor) :
    		this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.BaseDataListComponentEditor>
    		(windowsformscomponenteditor))
	{
	}

    #endregion

	#region Convert To and From
        
	// Convert from a System.Web.UI.Design.WebControls.BaseDataListComponentEditor to a BaseDataListComponentEditor
	public static implicit operator BaseDataListComponentEditor(
		System.Web.UI.Design.WebControls.BaseDataListComponentEditor baseDataListComponentEditor)
	{
	    // Null converts to null. Each non-null conversion builds a new wrapper, so reference
	    // comparison between two wrappers of one editor is false, while Equals, which forwards to
	    // the editor, still matches.
	    return baseDataListComponentEditor == null ? 
	        null : new BaseDataListComponentEditor(baseDataListComponentEditor);
	}

	// Convert from a BaseDataListComponentEditor to a System.Web.UI.Design.WebControls.BaseDataListComponentEditor
	public static implicit operator System.Web.UI.Design.WebControls.BaseDataListComponentEditor(
		BaseDataListComponentEditor baseDataListComponentEditor)
	{
	    // Hands back the stored editor instance itself.
	    return baseDataListComponentEditor == null ? 
	        null : baseDataListComponentEditor._BaseDataListComponentEditor;
	}

	public static implicit operator BaseDataListComponentEditor(ClrObject rObject)
	{
	    // The unwrapped object is cast to the framework editor type, so an object of another type
	    // raises InvalidCastException.
	    return rObject == null ? 
	        null : new BaseDataListComponentEditor((System.Web.UI.Design.WebControls.BaseDataListComponentEditor)ClrUtils.UnwrapObject(rObject));
	}

	// Convert from a BaseDataListComponentEditor to a ClrObject
	public static implicit operator ClrObject(
		BaseDataListComponentEditor baseDataListComponentEditor)
	{
	    return baseDataListComponentEditor == null ? 
	        null : ClrUtils.AsClrObject(baseDataListComponentEditor._BaseDataListComponentEditor);
	}

    #endregion

    #region Methods, Properties etc...

    #region EditComponent Function

	/// <summary>
	/// EditComponent comes in four argument shapes, each with an object and a ClrObject variant.
	/// The context and window are unwrapped to framework interfaces and the component goes through
	/// UnwrapObject. A ClrObject argument binds to the ClrObject variant as the more specific
	/// overload.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(0)]
	public bool EditComponent(ITypeDescriptorContext context, object obj, IWin32Window parent)
	{
		return (bool)((_BaseDataListComponentEditor).EditComponent(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(obj), ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(parent)));
	}

	// ClrObject overload of EditComponent
	[System.Runtime.InteropServices.DispIdAttribute(1)]
	public bool EditComponent(ITypeDescriptorContext context, ClrObject obj, IWin32Window parent)
	{
		return (bool)((_BaseDataListComponentEditor).EditComponent(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(obj), ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(parent)));
	}

	/// <summary>
	/// Context-only form: the same conversions as above, without a parent window.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(2)]
	public bool EditComponent(ITypeDescriptorContext context, object component)
	{
		return (bool)((_BaseDataListComponentEditor).EditComponent(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(component)));
	}

	// ClrObject overload of EditComponent
	[System.Runtime.InteropServices.DispIdAttribute(3)]
	public bool EditComponent(ITypeDescriptorContext context, ClrObject component)
	{
		return (bool)((_BaseDataListComponentEditor).EditComponent(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(component)));
	}

	/// <summary>
	/// Owner-only form, without a type-descriptor context.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(4)]
	public bool EditComponent(object component, IWin32Window owner)
	{
		return (bool)((_BaseDataListComponentEditor).EditComponent(ClrUtils.UnwrapObject(component), ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner)));
	}

	// ClrObject overload of EditComponent
	[System.Runtime.InteropServices.DispIdAttribute(5)]
	public bool EditComponent(ClrObject component, IWin32Window owner)
	{
		return (bool)((_BaseDataListComponentEditor).EditComponent(ClrUtils.UnwrapObject(component), ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner)));
	}

	/// <summary>
	/// Simplest form: only the component is unwrapped and forwarded.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(6)]
	public bool EditComponent(object component)
	{
		return (bool)((_BaseDataListComponentEditor).EditComponent(ClrUtils.UnwrapObject(component)));
	}

	// ClrObject overload of EditComponent
	[System.Runtime.InteropServices.DispIdAttribute(7)]
	public bool EditComponent(ClrObject component)
	{
		return (bool)((_BaseDataListComponentEditor).EditComponent(ClrUtils.UnwrapObject(component)));
	}

    #endregion

    #region Equals Function

	// ToString() override
	[System.Runtime.InteropServices.DispIdAttribute(8)]
	public override string ToString()
	{
		return _BaseDataListComponentEditor.ToString();
	}

	/// <summary>
	/// Equality is decided by the wrapped editor against the unwrapped argument. GetHashCode below
	/// also forwards, so both results come from the same object.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(9)]
	public override bool Equals(object obj)
	{
		return _BaseDataListComponentEditor.Equals(ClrUtils.UnwrapObject(obj));
	}

	// ClrObject overload of Equals
	[System.Runtime.InteropServices.DispIdAttribute(10)]
	public bool Equals(ClrObject obj)
	{
		return _BaseDataListComponentEditor.Equals(ClrUtils.UnwrapObject(obj));
	}

    #endregion

    #region GetHashCode Function

	[System.Runtime.InteropServices.DispIdAttribute(11)]
	public override int GetHashCode()
	{
		return _BaseDataListComponentEditor.GetHashCode();
	}

    #endregion

    #region AsVallaRelWindowsFormsDesignWindowsFormsComponentEditor Method

	// Method to return current object as VallaRel.Windows.Forms.Design.WindowsFormsComponentEditor
	[System.Runtime.InteropServices.DispIdAttribute(12)]
	public VallaRel.Windows.Forms.Design.WindowsFormsComponentEditor AsWindowsFormsComponentEditor()
	{
	    // Passes the same editor to ClrUtils.Wrap under its WindowsFormsComponentEditor base type,
	    // the type the second constructor accepts.
	    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.Design.WindowsFormsComponentEditor>(_BaseDataListComponentEditor);
	}

    #endregion

    #region GetType Function

	/// <summary>
	/// Hides object.GetType and returns the wrapped editor's runtime type. GetWrappedType instead
	/// returns this wrapper's own type through base.GetType().
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(13)]
	public new Type GetType()
	{
		return (Type)((_BaseDataListComponentEditor).GetType());
	}

	[System.Runtime.InteropServices.DispIdAttribute(14)]
	public Type GetWrappedType()
	{
		return (Type)(base.GetType());
	}

    #endregion

    #region Unwrap Function

	// Get the object that this class wraps
	[System.Runtime.InteropServices.DispIdAttribute(15)]
	public object Unwrap()
	{
		// Returns the stored editor, the same instance the implicit conversion to the framework
		// type yields.
		return _BaseDataListComponentEditor;
	}

    #endregion

    #region AsPointer Method

	/// <summary>
	/// AsPointer and AsClrObject both act on the inner editor, not on this wrapper.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(16)]
	public IntPtr AsPointer()
	{
		return ClrUtils.AsPointer(_BaseDataListComponentEditor);
	}

    #endregion

    #region AsClrObject Method

	[System.Runtime.InteropServices.DispIdAttribute(17)]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(_BaseDataListComponentEditor);
	}

    #endregion

    #endregion
}

#endregion
}
