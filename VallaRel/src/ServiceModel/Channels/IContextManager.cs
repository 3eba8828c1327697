/*
 * Wraps a context manager so its Enabled flag and its string-to-string context can be read and
 * replaced through dispatch IDs. GetContext passes the dictionary the implementation returns to
 * ClrUtils.Wrap. SetContext unwraps a wrapper dictionary and casts it to
 * IDictionary<string,string> before passing it on, so a dictionary with other key or value types
 * makes that cast throw InvalidCastException. Enabled reads and writes the implementation
 * directly, and no state is kept here.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels {

/// <summary>
/// <referenceLink target="System.ServiceModel.Channels.IContextManager"
/// </summary>
public class IContextManager : IClrObject
{

    /// <summary>
    /// Stores the implementation by reference. Null makes Enabled and both context methods throw
    /// NullReferenceException.
    /// </summary>
    public IContextManager(System.ServiceModel.Channels.IContextManager iContextManager) { _IContextManager = iContextManager; }

    #region Class : IContextManager

    /// <summary>
    /// Null stays null. Anything else is unwrapped and cast, which throws InvalidCastException if
    /// the object is not a context manager.
    /// </summary>
    public static implicit operator IContextManager(ClrObject rObject) => (rObject == null) ? null : new IContextManager((System.ServiceModel.Channels.IContextManager)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    public static implicit operator ClrObject(IContextManager iContextManager) => (iContextManager == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(iContextManager._IContextManager);

    private System.ServiceModel.Channels.IContextManager _IContextManager;
    internal System.ServiceModel.Channels.IContextManager AsObject => _IContextManager;

    #endregion
    #region Properties

    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.IContextManager.Enabled"
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool Enabled {
		get {
			return _IContextManager.Enabled;
		}
		// The new value goes straight to the implementation, which decides what enabling or
		// disabling does.
		set {
			_IContextManager.Enabled = value;
		}
    }

    #endregion
    #region Methods

    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.IContextManager.GetContext"
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Collections.Generic.GenericIDictionary GetContext() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_IContextManager.GetContext());

    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.IContextManager.SetContext(System.Collections.Generic.IDictionary&lt;string,string&gt;)"
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public void SetContext(VallaRel.Collections.Generic.GenericIDictionary context) => _IContextManager.SetContext((System.Collections.Generic.IDictionary<System.String, System.String>)VallaRel.Common.ClrUtils.UnwrapObject(context));

    #endregion

    #region IObject & IClrObject

    [System.Runtime.InteropServices.DispId(3)]
    public VallaRel.Type GetType() => (System.Type)((System.Object)_IContextManager).GetType();
    /// <summary>
    /// Calls object.GetType on the wrapper itself, so the result is this wrapper class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public System.Type GetWrappedType() => (System.Type)base.GetType();
    [System.Runtime.InteropServices.DispId(5)]
    public System.Object Unwrap() => _IContextManager;
    [System.Runtime.InteropServices.DispId(6)]
    public VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_IContextManager);
	[System.Runtime.InteropServices.DispId(7)]
    public VallaRel.ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_IContextManager);

    #endregion
}
}
