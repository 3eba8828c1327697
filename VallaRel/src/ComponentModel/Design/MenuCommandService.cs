using System;
using System.ComponentModel.Design;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
  /// <summary>Provides an ICLRObject wrapper class for the VallaRel.ComponentModel.Design.MenuCommandService COM visible class.</summary>
	[Guid("A7038C1F-A30F-45D5-A78F-C92D758F15C2"),
	 ComVisible(true),
	 ProgId("ComponentModel_Design.MenuCommandService")]
  public class MenuCommandService : IClrObject
  {
    /// <summary>
    /// Every member, including event registration, forwards to this instance.
    /// </summary>
    private System.ComponentModel.Design.MenuCommandService _MenuCommandService;

    /// <summary>
    /// Maps each wrapper handler to the System handler created for it, because the lambda built on
    /// add is a new delegate and must be found again to unsubscribe.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<VallaRel.ComponentModel.Design.MenuCommandsChangedEventHandler,System.ComponentModel.Design.MenuCommandsChangedEventHandler> _MenuCommandsChangedHandlers=new System.Collections.Generic.Dictionary<VallaRel.ComponentModel.Design.MenuCommandsChangedEventHandler,System.ComponentModel.Design.MenuCommandsChangedEventHandler>();

    /// <summary>Creates a new managed MenuCommandService wrapper instance</summary>
    /// <param name="menuCommandService">The underlying System.ComponentModel.Design.MenuCommandService being wrapped</param>
    public MenuCommandService(System.ComponentModel.Design.MenuCommandService menuCommandService)
    {
      _MenuCommandService=menuCommandService;
    }

    /// <summary>Creates a new managed MenuCommandService wrapper instance</summary>
    /// <param name="serviceProvider">The service provider to create the command service with.</param>
    public MenuCommandService(IServiceProvider serviceProvider)
    {
      // The provider is unwrapped so the created service queries the underlying System provider.
      _MenuCommandService=new System.ComponentModel.Design.MenuCommandService(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
    }

    /// <summary>MenuCommandService casting implicit overload. Converts a System.ComponentModel.Design.MenuCommandService to a VallaRel.ComponentModel.Design.MenuCommandService.</summary>
    public static implicit operator MenuCommandService(System.ComponentModel.Design.MenuCommandService menuCommandService)
    {
      if(menuCommandService!=null) return new MenuCommandService(menuCommandService); else return null;
    }

    /// <summary>MenuCommandService casting implicit overload. Converts a VallaRel.ComponentModel.Design.MenuCommandService to a System.ComponentModel.Design.MenuCommandService.</summary>
    public static implicit operator System.ComponentModel.Design.MenuCommandService(MenuCommandService menuCommandService)
    {
      // Returns the inner instance unchanged, so casting back keeps the same service object.
      if(menuCommandService!=null) return menuCommandService._MenuCommandService; else return null;
    }

    /// <summary>MenuCommandService casting implicit overload. Converts a VallaRel.ClrObject to a VallaRel.ComponentModel.Design.MenuCommandService.</summary>
    public static implicit operator MenuCommandService(ClrObject rObject)
    {
      // A ClrObject holding some other type throws InvalidCastException on the cast.
      if(rObject!=null) return new MenuCommandService((System.ComponentModel.Design.MenuCommandService)ClrUtils.UnwrapObject(rObject));else return null;
    }

    /// <summary>MenuCommandService casting implicit overload. Converts a VallaRel.ComponentModel.Design.MenuCommandService to a VallaRel.ClrObject.</summary>
    public static implicit operator ClrObject(MenuCommandService menuCommandService)
    {
      if(menuCommandService!=null) return ClrUtils.AsClrObject(menuCommandService._MenuCommandService);else return null;
    }

    /// <summary>Gets a collection of menu commands that are available on the local designer. This also includes information about the status of each command and the behavior of the menu commands when they are selected.</summary>
    [DispId(0)]
    public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs{
      get{
        // Converted to the wrapper collection on each read.
        return (DesignerVerbCollection)(_MenuCommandService.Verbs);
      }
    }

    /// <summary>Raised when the set of commands associated with this VallaRel.ComponentModel.Design.MenuCommandService changes.</summary>
    [DispId(1)]
    public void Add_MenuCommandsChanged(VallaRel.ComponentModel.Design.MenuCommandsChangedEventHandler Event){
			// A null handler is ignored so nothing is stored or subscribed.
			if(Event!=null){
				// Each event's args are converted to the wrapper type before the caller's handler
				// is invoked.
				System.ComponentModel.Design.MenuCommandsChangedEventHandler handler=new System.ComponentModel.Design.MenuCommandsChangedEventHandler((sender,e)=>Event.Invoke(sender,(MenuCommandsChangedEventArgs)e));
				// Adding the same handler twice combines both System handlers in the map entry,
				// so each one can be removed.
				System.ComponentModel.Design.MenuCommandsChangedEventHandler existing;
				_MenuCommandsChangedHandlers[Event]=_MenuCommandsChangedHandlers.TryGetValue(Event,out existing)?existing+handler:handler;
				// Subscribed after the map entry is stored so Remove can always find a handler
				// that is attached.
				_MenuCommandService.MenuCommandsChanged += handler;
			}
    }

    /// <summary>Raised when the set of commands associated with this VallaRel.ComponentModel.Design.MenuCommandService changes.</summary>
    /// <param name="Event">The delegate callback to be removed.</param>
    [DispId(2)]
    public void Remove_MenuCommandsChanged(VallaRel.ComponentModel.Design.MenuCommandsChangedEventHandler Event){
			System.ComponentModel.Design.MenuCommandsChangedEventHandler handler;
			// Only handlers added through the wrapper overload are found; unknown or null handlers
			// are ignored.
			if(Event!=null && _MenuCommandsChangedHandlers.TryGetValue(Event,out handler)){
				// Unsubscribes the stored System handler, since a newly built lambda would not
				// match the attached one.
				System.Delegate[] list=handler.GetInvocationList();
				System.ComponentModel.Design.MenuCommandsChangedEventHandler last=(System.ComponentModel.Design.MenuCommandsChangedEventHandler)list[list.Length-1];
				_MenuCommandService.MenuCommandsChanged -= last;
				// Only the last System handler is detached. The entry keeps the rest and is
				// dropped once none is left, so the map holds only handlers that are still attached.
				if(list.Length>1) _MenuCommandsChangedHandlers[Event]=handler-last; else _MenuCommandsChangedHandlers.Remove(Event);
			}
    }
    /// <summary>Raised when the set of commands associated with this VallaRel.ComponentModel.Design.MenuCommandService changes.</summary>
    /// <param name="DelphiObject">The delphi Object that holds the function call back</param>
    /// <param name="FunctionPointer">The pointer of the delphi function as type "MenuCommandsChangedList"</param>
    [DispId(3)]
    public void Add_MenuCommandsChanged(IntPtr DelphiObject,IntPtr FunctionPointer){
      // register this call back function for this particular event on the object instance
			ClrEventCallbacks.Instance.RegisterEventCallBack("MenuCommandsChanged",_MenuCommandService,DelphiObject,FunctionPointer);
    }

    /// <summary>Raised when the set of commands associated with this VallaRel.ComponentModel.Design.MenuCommandService changes.</summary>
    /// <param name="FunctionPointer">The pointer of the Delphi function to be unregistered as type "MenuCommandsChangedList"</param>
    [DispId(4)]
    public void Remove_MenuCommandsChanged(IntPtr FunctionPointer){
			// Keyed by the event name and this service instance, so it must match the name and
			// object used at registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuCommandsChanged",_MenuCommandService,FunctionPointer);
    }

    /// <summary>Raised when the set of commands associated with this VallaRel.ComponentModel.Design.MenuCommandService changes.</summary>
    /// <param name="DelphiObject">The delphi Object that holds the function call back</param>
    /// <param name="ADelegate">The delphi class member as type "MenuCommandsChangedList"</param>
    [DispId(5)]
    public void Add_MenuCommandsChanged(IntPtr DelphiObject,Delegate ADelegate){
      // register this call back delegate for this particular event on the object instance
			ClrEventCallbacks.Instance.RegisterEventCallBack("MenuCommandsChanged",_MenuCommandService,DelphiObject,ADelegate);
    }

    /// <summary>Raised when the set of commands associated with this VallaRel.ComponentModel.Design.MenuCommandService changes.</summary>
    /// <param name="ADelegate">The delphi class member to be unregistered as type "MenuCommandsChangedList"</param>
    [DispId(6)]
    public void Remove_MenuCommandsChanged(Delegate ADelegate){
			// Uses the same event name and service instance as the delegate registration to locate
			// the callback.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuCommandsChanged",_MenuCommandService,ADelegate);
    }

    /// <summary>Adds a menu command to the menu.</summary>
    /// <param name="command">The command to add</param>
    [DispId(7)]
    public void AddCommand(VallaRel.ComponentModel.Design.MenuCommand command){
      // The wrapper command is converted to the System type before it is added.
      _MenuCommandService.AddCommand((System.ComponentModel.Design.MenuCommand)(command));
    }

    /// <summary>Adds a designer verb to the menu.</summary>
    /// <param name="verb">The designer verb to add</param>
    [DispId(8)]
    public void AddVerb(VallaRel.ComponentModel.Design.DesignerVerb verb){
      _MenuCommandService.AddVerb((System.ComponentModel.Design.DesignerVerb)(verb));
    }

    /// <summary>Releases all resources used by the VallaRel.ComponentModel.Design.MenuCommandService.</summary>
    [DispId(9)]
    public void Dispose(){
      // Disposes the wrapped service; handlers kept in the map are not removed by this call.
      _MenuCommandService.Dispose();
    }

    /// <summary>Finds the specified command.</summary>
    /// <param name="commandID">Command ID to look for</param>
    /// <returns>The command</returns>
    [DispId(10)]
    public VallaRel.ComponentModel.Design.MenuCommand FindCommand(VallaRel.ComponentModel.Design.CommandID commandID){
      // A null result from the service is converted as is, so callers must check for null.
      return (MenuCommand)(_MenuCommandService.FindCommand((System.ComponentModel.Design.CommandID)(commandID)));
    }

    /// <summary>Globally invokes the specified VallaRel.ComponentModel.Design.CommandID, if it exists.</summary>
    /// <param name="commandID">The VallaRel.ComponentModel.Design.CommandID to invoke.</param>
    /// <returns>
    /// 	<c>true</c> if the command is successfully invoked; otherwise, <c>false</c>.
    /// </returns>
    [DispId(11)]
    public bool GlobalInvoke(VallaRel.ComponentModel.Design.CommandID commandID){
      return (_MenuCommandService.GlobalInvoke((System.ComponentModel.Design.CommandID)(commandID)));
    }

    /// <summary>Globally invokes the specified VallaRel.ComponentModel.Design.CommandID, if it exists.</summary>
    /// <param name="commandId">The VallaRel.ComponentModel.Design.CommandID to invoke.</param>
    /// <param name="arg">A parameter for the command. A command might require a parameter to perform its work if the command was invoked from an UI element such as a toolbar or menu item.</param>
    /// <returns>
    /// 	<c>true</c> if the command is successfully invoked; otherwise, <c>false</c>.
    /// </returns>
    [DispId(12)]
    public bool GlobalInvoke(VallaRel.ComponentModel.Design.CommandID commandId,object arg){
      // The argument is unwrapped so the command receives the underlying object rather than its
      // wrapper.
      return (_MenuCommandService.GlobalInvoke((System.ComponentModel.Design.CommandID)(commandId),ClrUtils.UnwrapObject(arg)));
    }

    /// <summary>Globally invokes the specified VallaRel.ComponentModel.Design.CommandID, if it exists.</summary>
    /// <param name="commandId">The VallaRel.ComponentModel.Design.CommandID to invoke.</param>
    /// <param name="arg">A parameter for the command. A command might require a parameter to perform its work if the command was invoked from an UI element such as a toolbar or menu item.</param>
    /// <returns>
    /// 	<c>true</c> if the command is successfully invoked; otherwise, <c>false</c>.
    /// </returns>
    [DispId(13)]
    public bool GlobalInvoke(VallaRel.ComponentModel.Design.CommandID commandId,ClrObject arg){
      // Same call as the object overload; the ClrObject argument is unwrapped before invoking.
      return (_MenuCommandService.GlobalInvoke((System.ComponentModel.Design.CommandID)(commandId),ClrUtils.UnwrapObject(arg)));
    }

    /// <summary>Removes a command from the menu.</summary>
    /// <param name="command">The command to remove</param>
    [DispId(14)]
    public void RemoveCommand(VallaRel.ComponentModel.Design.MenuCommand command){
      _MenuCommandService.RemoveCommand((System.ComponentModel.Design.MenuCommand)(command));
    }

    /// <summary>Removes a designer verb from the menu.</summary>
    /// <param name="verb">The designer verb to remove</param>
    [DispId(15)]
    public void RemoveVerb(VallaRel.ComponentModel.Design.DesignerVerb verb){
      _MenuCommandService.RemoveVerb((System.ComponentModel.Design.DesignerVerb)(verb));
    }

    /// <summary>Shows the specified context menu.</summary>
    /// <param name="menuID">The context menu to show</param>
    /// <param name="x">The x coordinate</param>
    /// <param name="y">The y coordinate</param>
    [DispId(16)]
    public void ShowContextMenu(VallaRel.ComponentModel.Design.CommandID menuID,int x,int y){
      // The coordinates are passed through unchanged.
      _MenuCommandService.ShowContextMenu((System.ComponentModel.Design.CommandID)(menuID),x,y);
    }

    /// <summary>Provides a string representation of the object.</summary>
    /// <returns>a VallaRel.String representing the object.</returns>
    [DispId(17)]
    public override string ToString(){
      return (_MenuCommandService.ToString());
    }

    /// <summary>Provides an equality comparison overload for the managed class.</summary>
    [DispId(18)]
    public override bool Equals(object obj){
      // The argument is unwrapped so a wrapper around the same service compares equal.
      return (_MenuCommandService.Equals(ClrUtils.UnwrapObject(obj)));
    }

    /// <summary>Provides an equality comparison overload for the managed class.</summary>
    [DispId(19)]
    public bool Equals(ClrObject obj){
      return (_MenuCommandService.Equals(ClrUtils.UnwrapObject(obj)));
    }

    /// <summary>Provides the hash code of the object, used in comparisons.</summary>
    [DispId(20)]
    public override int GetHashCode(){
      // Taken from the inner service to stay consistent with Equals.
      return (_MenuCommandService.GetHashCode());
    }

    /// <summary>Casts the VallaRel.MenuCommandService instance to a VallaRel.ComponentModel.IMenuCommandService.</summary>
    /// <returns>A VallaRel.ComponentModel.IMenuCommandService if the VallaRel.MenuCommandService supports the type; otherwise, null.</returns>
    [DispId(21)]
    public IMenuCommandService AsIMenuCommandService()
    {
      // Exposes the same inner service through the interface wrapper without creating a new
      // service.
      return ClrUtils.Wrap<IMenuCommandService>(_MenuCommandService);
    }

    /// <summary>Casts the VallaRel.MenuCommandService instance to a VallaRel.IDisposable.</summary>
    /// <returns>A VallaRel.IDisposable if the VallaRel.MenuCommandService supports the type; otherwise, null.</returns>
    [DispId(22)]
    public IDisposable AsIDisposable()
    {
      return ClrUtils.Wrap<IDisposable>(_MenuCommandService);
    }

    /// <summary>Gets the System.Type of the current instance.</summary>
    /// <returns>The exact runtime type of the current instance.</returns>
    [DispId(23)]
    public new Type GetType()
    {
      return ((Type)(_MenuCommandService.GetType()));
    }

    /// <summary>Gets the wrapped type.</summary>
    /// <returns>The VallaRel.Type directly representing the type wrapped by this object.</returns>
    [DispId(24)]
    public Type GetWrappedType()
    {
      // base.GetType gives the wrapper class, bypassing the hiding GetType above.
      return base.GetType();
    }

    /// <summary>Unwraps the object.</summary>
    /// <returns>the underlying object being wrapped by this class.</returns>
    [DispId(25)]
    public object Unwrap()
    {
      return _MenuCommandService;
    }

    /// <summary>Returns a pointer to the VallaRel.System.IClrObject.</summary>
    /// <returns>A System.IntPtr.</returns>
    [DispId(26)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_MenuCommandService);
    }

    /// <summary>Returns the VallaRel.Base object as a VallaRel.ClrObject.</summary>
    /// <returns>A VallaRel.ClrObject.</returns>
    [DispId(27)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_MenuCommandService);
    }
  }
}
