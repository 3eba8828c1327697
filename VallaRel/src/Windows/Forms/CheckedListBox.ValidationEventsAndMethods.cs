using System;
using System.ComponentModel;
using VallaRel;
using VallaRel.Windows.Forms;
using VallaRel.Common;
using VallaRel.Drawing;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;


namespace VallaRel.Windows.Forms
{
    /// <summary>
 	/// CLRObject: System.Windows.Forms.CheckedListBox
 	/// </summary>    
 	public partial class CheckedListBox : IClrObject
	{

				
		// methods
		/// <summary>
 		/// Event registering: System.Windows.Forms.Control.Move();
 		/// </summary>
		[DispId(531)]
		public void Add_Move(EventHandler Event) 
		{
			// A null handler is ignored, so registering with null does nothing and does not throw.
			if (Event != null)
			{
				// The client's handler is wrapped in a new lambda that casts the sender to object
				// and the arguments to the VallaRel type. The cast depends on an explicit
				// conversion from System.EventArgs to VallaRel.EventArgs.
				_CheckedListBox.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);})));
			}
		}		

		/// <summary>
 		/// Event un-registering: System.Windows.Forms.Control.Move();
 		/// </summary>
		[DispId(532)]
		public void Remove_Move(EventHandler Event) 
		{
			// A null handler is ignored here as well, mirroring Add_Move.
			if(Event != null)
			{
				_CheckedListBox.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);}))); 
			}		
		}
		/// <summary>
 		/// Event registering for unmanaged clients: System.Windows.Forms.Control.Move();
 		/// </summary>
		[DispId(533)]
		public void Add_Move(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
		{
			// The event is identified by its name as a string. "Move" must match the control's
			// event name exactly, because nothing here checks it at compile time. The DelphiObject
			// pointer is passed along with the function pointer so the callback can be routed back
			// to the client object.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _CheckedListBox, DelphiObject, FunctionPointer);							
		}
		/// <summary>
 		/// Event un-registering for unmanaged clients: System.Windows.Forms.Control.Move();
 		/// </summary>
		[DispId(534)]
		public void Remove_Move(System.IntPtr FunctionPointer) 
		{
			// Only the function pointer and the event name identify the registration to remove.
			// DelphiObject is not passed, so it plays no part in matching.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _CheckedListBox, FunctionPointer);							
		}

		/// <summary>
 		/// Event registering with an anonymous Delegate: System.Windows.Forms.Control.Move();
 		/// </summary>
		[DispId(535)]
		public void Add_Move(IntPtr DelphiObject, System.Delegate ADelegate) 
		{
			// This overload takes a managed delegate instead of a native function pointer. It uses
			// the same event name string as the IntPtr overload.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _CheckedListBox, DelphiObject, ADelegate);							
		}
		/// <summary>
 		/// Event un-registering for managed callbacks: System.Windows.Forms.Control.Move();
 		/// </summary>
		[DispId(536)]
		public void Remove_Move(System.Delegate ADelegate) 
		{
			// The registration to remove is matched by the delegate and the event name only.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _CheckedListBox, ADelegate);							
		}

		/// <summary>
 		/// Event registering: System.Windows.Forms.Control.PreviewKeyDown();
 		/// </summary>
		[DispId(537)]
		public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event) 
		{
			if (Event != null)
			{
				// The arguments are cast to VallaRel.Windows.Forms.PreviewKeyDownEventArgs, so an
				// explicit conversion from the System.Windows.Forms type must exist.
				_CheckedListBox.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _CheckedListBox, Event, ((System.Windows.Forms.PreviewKeyDownEventHandler)((object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) => {Event((System.Object)sender, 
				(VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e);})));
			}
		}		

		/// <summary>
 		/// Event un-registering: System.Windows.Forms.Control.PreviewKeyDown();
 		/// </summary>
		[DispId(538)]
		public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event) 
		{
			if(Event != null)
			{
				_CheckedListBox.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _CheckedListBox, Event, ((System.Windows.Forms.PreviewKeyDownEventHandler)((object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) => {Event((System.Object)sender, 
				(VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e);}))); 
			}		
		}
		/// <summary>
 		/// Event registering for unmanaged clients: System.Windows.Forms.Control.PreviewKeyDown();
 		/// </summary>
		[DispId(539)]
		public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
		{
			// The name string must read exactly "PreviewKeyDown", matching the control's event.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _CheckedListBox, DelphiObject, FunctionPointer);							
		}
		/// <summary>
 		/// Event un-registering for unmanaged clients: System.Windows.Forms.Control.PreviewKeyDown();
 		/// </summary>
		[DispId(540)]
		public void Remove_PreviewKeyDown(System.IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _CheckedListBox, FunctionPointer);							
		}

		/// <summary>
 		/// Event registering with an anonymous Delegate: System.Windows.Forms.Control.PreviewKeyDown();
 		/// </summary>
		[DispId(541)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _CheckedListBox, DelphiObject, ADelegate);							
		}
		/// <summary>
 		/// Event un-registering for managed callbacks: System.Windows.Forms.Control.PreviewKeyDown();
 		/// </summary>
		[DispId(542)]
		public void Remove_PreviewKeyDown(System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _CheckedListBox, ADelegate);							
		}

		/// <summary>
 		/// Event registering: System.Windows.Forms.Control.Resize();
 		/// </summary>
		[DispId(543)]
		public void Add_Resize(EventHandler Event) 
		{
			if (Event != null)
			{
				// The same wrapping pattern as Move: the sender is passed as object and the
				// arguments are converted to VallaRel.EventArgs.
				_CheckedListBox.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);})));
			}
		}		

		/// <summary>
 		/// Event un-registering: System.Windows.Forms.Control.Resize();
 		/// </summary>
		[DispId(544)]
		public void Remove_Resize(EventHandler Event) 
		{
			if(Event != null)
			{
				_CheckedListBox.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);}))); 
			}		
		}
		/// <summary>
 		/// Event registering for unmanaged clients: System.Windows.Forms.Control.Resize();
 		/// </summary>
		[DispId(545)]
		public void Add_Resize(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
		{
			// The event name string "Resize" must match the control's event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _CheckedListBox, DelphiObject, FunctionPointer);							
		}
		/// <summary>
 		/// Event un-registering for unmanaged clients: System.Windows.Forms.Control.Resize();
 		/// </summary>
		[DispId(546)]
		public void Remove_Resize(System.IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _CheckedListBox, FunctionPointer);							
		}

		/// <summary>
 		/// Event registering with an anonymous Delegate: System.Windows.Forms.Control.Resize();
 		/// </summary>
		[DispId(547)]
		public void Add_Resize(IntPtr DelphiObject, System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _CheckedListBox, DelphiObject, ADelegate);							
		}
		/// <summary>
 		/// Event un-registering for managed callbacks: System.Windows.Forms.Control.Resize();
 		/// </summary>
		[DispId(548)]
		public void Remove_Resize(System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _CheckedListBox, ADelegate);							
		}

		/// <summary>
 		/// Event registering: System.Windows.Forms.Control.ChangeUICues();
 		/// </summary>
		[DispId(549)]
		public void Add_ChangeUICues(UICuesEventHandler Event) 
		{
			if (Event != null)
			{
				// The arguments are converted to VallaRel.Windows.Forms.UICuesEventArgs before the
				// client handler runs.
				_CheckedListBox.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _CheckedListBox, Event, ((System.Windows.Forms.UICuesEventHandler)((object sender, System.Windows.Forms.UICuesEventArgs e) => {Event((System.Object)sender, 
				(VallaRel.Windows.Forms.UICuesEventArgs)e);})));
			}
		}		

		/// <summary>
 		/// Event un-registering: System.Windows.Forms.Control.ChangeUICues();
 		/// </summary>
		[DispId(550)]
		public void Remove_ChangeUICues(UICuesEventHandler Event) 
		{
			if(Event != null)
			{
				_CheckedListBox.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _CheckedListBox, Event, ((System.Windows.Forms.UICuesEventHandler)((object sender, System.Windows.Forms.UICuesEventArgs e) => {Event((System.Object)sender, 
				(VallaRel.Windows.Forms.UICuesEventArgs)e);}))); 
			}		
		}
		/// <summary>
 		/// Event registering for unmanaged clients: System.Windows.Forms.Control.ChangeUICues();
 		/// </summary>
		[DispId(551)]
		public void Add_ChangeUICues(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
		{
			// The event name string "ChangeUICues" must match the control's event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _CheckedListBox, DelphiObject, FunctionPointer);							
		}
		/// <summary>
 		/// Event un-registering for unmanaged clients: System.Windows.Forms.Control.ChangeUICues();
 		/// </summary>
		[DispId(552)]
		public void Remove_ChangeUICues(System.IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _CheckedListBox, FunctionPointer);							
		}

		/// <summary>
 		/// Event registering with an anonymous Delegate: System.Windows.Forms.Control.ChangeUICues();
 		/// </summary>
		[DispId(553)]
		public void Add_ChangeUICues(IntPtr DelphiObject, System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _CheckedListBox, DelphiObject, ADelegate);							
		}
		/// <summary>
 		/// Event un-registering for managed callbacks: System.Windows.Forms.Control.ChangeUICues();
 		/// </summary>
		[DispId(554)]
		public void Remove_ChangeUICues(System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _CheckedListBox, ADelegate);							
		}

		/// <summary>
 		/// Event registering: System.Windows.Forms.Control.StyleChanged();
 		/// </summary>
		[DispId(555)]
		public void Add_StyleChanged(EventHandler Event) 
		{
			if (Event != null)
			{
				_CheckedListBox.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);})));
			}
		}		

		/// <summary>
 		/// Event un-registering: System.Windows.Forms.Control.StyleChanged();
 		/// </summary>
		[DispId(556)]
		public void Remove_StyleChanged(EventHandler Event) 
		{
			if(Event != null)
			{
				_CheckedListBox.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);}))); 
			}		
		}
		/// <summary>
 		/// Event registering for unmanaged clients: System.Windows.Forms.Control.StyleChanged();
 		/// </summary>
		[DispId(557)]
		public void Add_StyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
		{
			// The event name string "StyleChanged" must match the control's event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _CheckedListBox, DelphiObject, FunctionPointer);							
		}
		/// <summary>
 		/// Event un-registering for unmanaged clients: System.Windows.Forms.Control.StyleChanged();
 		/// </summary>
		[DispId(558)]
		public void Remove_StyleChanged(System.IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _CheckedListBox, FunctionPointer);							
		}

		/// <summary>
 		/// Event registering with an anonymous Delegate: System.Windows.Forms.Control.StyleChanged();
 		/// </summary>
		[DispId(559)]
		public void Add_StyleChanged(IntPtr DelphiObject, System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _CheckedListBox, DelphiObject, ADelegate);							
		}
		/// <summary>
 		/// Event un-registering for managed callbacks: System.Windows.Forms.Control.StyleChanged();
 		/// </summary>
		[DispId(560)]
		public void Remove_StyleChanged(System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _CheckedListBox, ADelegate);							
		}

		/// <summary>
 		/// Event registering: System.Windows.Forms.Control.SystemColorsChanged();
 		/// </summary>
		[DispId(561)]
		public void Add_SystemColorsChanged(EventHandler Event) 
		{
			if (Event != null)
			{
				_CheckedListBox.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);})));
			}
		}		

		/// <summary>
 		/// Event un-registering: System.Windows.Forms.Control.SystemColorsChanged();
 		/// </summary>
		[DispId(562)]
		public void Remove_SystemColorsChanged(EventHandler Event) 
		{
			if(Event != null)
			{
				_CheckedListBox.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);}))); 
			}		
		}
		/// <summary>
 		/// Event registering for unmanaged clients: System.Windows.Forms.Control.SystemColorsChanged();
 		/// </summary>
		[DispId(563)]
		public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
		{
			// The event name string "SystemColorsChanged" must match the control's event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _CheckedListBox, DelphiObject, FunctionPointer);							
		}
		/// <summary>
 		/// Event un-registering for unmanaged clients: System.Windows.Forms.Control.SystemColorsChanged();
 		/// </summary>
		[DispId(564)]
		public void Remove_SystemColorsChanged(System.IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _CheckedListBox, FunctionPointer);							
		}

		/// <summary>
 		/// Event registering with an anonymous Delegate: System.Windows.Forms.Control.SystemColorsChanged();
 		/// </summary>
		[DispId(565)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _CheckedListBox, DelphiObject, ADelegate);							
		}
		/// <summary>
 		/// Event un-registering for managed callbacks: System.Windows.Forms.Control.SystemColorsChanged();
 		/// </summary>
		[DispId(566)]
		public void Remove_SystemColorsChanged(System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _CheckedListBox, ADelegate);							
		}

		/// <summary>
 		/// Event registering: System.Windows.Forms.Control.Validating();
 		/// </summary>
		[DispId(567)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event) 
		{
			if (Event != null)
			{
				// The client receives a converted VallaRel.ComponentModel.CancelEventArgs. Whether
				// setting Cancel on it reaches the original System.ComponentModel.CancelEventArgs
				// depends on that conversion.
				_CheckedListBox.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _CheckedListBox, Event, ((System.ComponentModel.CancelEventHandler)((object sender, System.ComponentModel.CancelEventArgs e) => {Event((System.Object)sender, 
				(VallaRel.ComponentModel.CancelEventArgs)e);})));
			}
		}		

		/// <summary>
 		/// Event un-registering: System.Windows.Forms.Control.Validating();
 		/// </summary>
		[DispId(568)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event) 
		{
			if(Event != null)
			{
				_CheckedListBox.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _CheckedListBox, Event, ((System.ComponentModel.CancelEventHandler)((object sender, System.ComponentModel.CancelEventArgs e) => {Event((System.Object)sender, 
				(VallaRel.ComponentModel.CancelEventArgs)e);}))); 
			}		
		}
		/// <summary>
 		/// Event registering for unmanaged clients: System.Windows.Forms.Control.Validating();
 		/// </summary>
		[DispId(569)]
		public void Add_Validating(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
		{
			// Callbacks for Validating are registered by name like the others, and "Validating"
			// must match the event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _CheckedListBox, DelphiObject, FunctionPointer);							
		}
		/// <summary>
 		/// Event un-registering for unmanaged clients: System.Windows.Forms.Control.Validating();
 		/// </summary>
		[DispId(570)]
		public void Remove_Validating(System.IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _CheckedListBox, FunctionPointer);							
		}

		/// <summary>
 		/// Event registering with an anonymous Delegate: System.Windows.Forms.Control.Validating();
 		/// </summary>
		[DispId(571)]
		public void Add_Validating(IntPtr DelphiObject, System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _CheckedListBox, DelphiObject, ADelegate);							
		}
		/// <summary>
 		/// Event un-registering for managed callbacks: System.Windows.Forms.Control.Validating();
 		/// </summary>
		[DispId(572)]
		public void Remove_Validating(System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _CheckedListBox, ADelegate);							
		}

		/// <summary>
 		/// Event registering: System.Windows.Forms.Control.Validated();
 		/// </summary>
		[DispId(573)]
		public void Add_Validated(EventHandler Event) 
		{
			if (Event != null)
			{
				_CheckedListBox.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);})));
			}
		}		

		/// <summary>
 		/// Event un-registering: System.Windows.Forms.Control.Validated();
 		/// </summary>
		[DispId(574)]
		public void Remove_Validated(EventHandler Event) 
		{
			if(Event != null)
			{
				_CheckedListBox.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);}))); 
			}		
		}
		/// <summary>
 		/// Event registering for unmanaged clients: System.Windows.Forms.Control.Validated();
 		/// </summary>
		[DispId(575)]
		public void Add_Validated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
		{
			// The event name string "Validated" must match the control's event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _CheckedListBox, DelphiObject, FunctionPointer);							
		}
		/// <summary>
 		/// Event un-registering for unmanaged clients: System.Windows.Forms.Control.Validated();
 		/// </summary>
		[DispId(576)]
		public void Remove_Validated(System.IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _CheckedListBox, FunctionPointer);							
		}

		/// <summary>
 		/// Event registering with an anonymous Delegate: System.Windows.Forms.Control.Validated();
 		/// </summary>
		[DispId(577)]
		public void Add_Validated(IntPtr DelphiObject, System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _CheckedListBox, DelphiObject, ADelegate);							
		}
		/// <summary>
 		/// Event un-registering for managed callbacks: System.Windows.Forms.Control.Validated();
 		/// </summary>
		[DispId(578)]
		public void Remove_Validated(System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _CheckedListBox, ADelegate);							
		}

		/// <summary>
 		/// Event registering: System.Windows.Forms.Control.ParentChanged();
 		/// </summary>
		[DispId(579)]
		public void Add_ParentChanged(EventHandler Event) 
		{
			if (Event != null)
			{
				_CheckedListBox.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);})));
			}
		}		

		/// <summary>
 		/// Event un-registering: System.Windows.Forms.Control.ParentChanged();
 		/// </summary>
		[DispId(580)]
		public void Remove_ParentChanged(EventHandler Event) 
		{
			if(Event != null)
			{
				_CheckedListBox.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);}))); 
			}		
		}
		/// <summary>
 		/// Event registering for unmanaged clients: System.Windows.Forms.Control.ParentChanged();
 		/// </summary>
		[DispId(581)]
		public void Add_ParentChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
		{
			// The event name string "ParentChanged" must match the control's event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _CheckedListBox, DelphiObject, FunctionPointer);							
		}
		/// <summary>
 		/// Event un-registering for unmanaged clients: System.Windows.Forms.Control.ParentChanged();
 		/// </summary>
		[DispId(582)]
		public void Remove_ParentChanged(System.IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _CheckedListBox, FunctionPointer);							
		}

		/// <summary>
 		/// Event registering with an anonymous Delegate: System.Windows.Forms.Control.ParentChanged();
 		/// </summary>
		[DispId(583)]
		public void Add_ParentChanged(IntPtr DelphiObject, System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _CheckedListBox, DelphiObject, ADelegate);							
		}
		/// <summary>
 		/// Event un-registering for managed callbacks: System.Windows.Forms.Control.ParentChanged();
 		/// </summary>
		[DispId(584)]
		public void Remove_ParentChanged(System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _CheckedListBox, ADelegate);							
		}

		/// <summary>
 		/// Event registering: System.Windows.Forms.Control.ImeModeChanged();
 		/// </summary>
		[DispId(585)]
		public void Add_ImeModeChanged(EventHandler Event) 
		{
			if (Event != null)
			{
				_CheckedListBox.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);})));
			}
		}		

		/// <summary>
 		/// Event un-registering: System.Windows.Forms.Control.ImeModeChanged();
 		/// </summary>
		[DispId(586)]
		public void Remove_ImeModeChanged(EventHandler Event) 
		{
			if(Event != null)
			{
				_CheckedListBox.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);}))); 
			}		
		}
		/// <summary>
 		/// Event registering for unmanaged clients: System.Windows.Forms.Control.ImeModeChanged();
 		/// </summary>
		[DispId(587)]
		public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
		{
			// The event name string "ImeModeChanged" must match the control's event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _CheckedListBox, DelphiObject, FunctionPointer);							
		}
		/// <summary>
 		/// Event un-registering for unmanaged clients: System.Windows.Forms.Control.ImeModeChanged();
 		/// </summary>
		[DispId(588)]
		public void Remove_ImeModeChanged(System.IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _CheckedListBox, FunctionPointer);							
		}

		/// <summary>
 		/// Event registering with an anonymous Delegate: System.Windows.Forms.Control.ImeModeChanged();
 		/// </summary>
		[DispId(589)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _CheckedListBox, DelphiObject, ADelegate);							
		}
		/// <summary>
 		/// Event un-registering for managed callbacks: System.Windows.Forms.Control.ImeModeChanged();
 		/// </summary>
		[DispId(590)]
		public void Remove_ImeModeChanged(System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _CheckedListBox, ADelegate);							
		}

		/// <summary>
 		/// Event registering: System.Windows.Forms.Control.Disposed();
 		/// </summary>
		[DispId(591)]
		public void Add_Disposed(EventHandler Event) 
		{
			if (Event != null)
			{
				// Disposed fires while the wrapped control is being torn down. After that, further
				// calls through this wrapper reach a disposed control.
				_CheckedListBox.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);})));
			}
		}		

		/// <summary>
 		/// Event un-registering: System.Windows.Forms.Control.Disposed();
 		/// </summary>
		[DispId(592)]
		public void Remove_Disposed(EventHandler Event) 
		{
			if(Event != null)
			{
				_CheckedListBox.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _CheckedListBox, Event, ((System.EventHandler)((object sender, System.EventArgs e) => {Event((System.Object)sender, 
				(VallaRel.EventArgs)e);}))); 
			}		
		}
		/// <summary>
 		/// Event registering for unmanaged clients: System.Windows.Forms.Control.Disposed();
 		/// </summary>
		[DispId(593)]
		public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
		{
			// The event name string "Disposed" must match the control's event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _CheckedListBox, DelphiObject, FunctionPointer);							
		}
		/// <summary>
 		/// Event un-registering for unmanaged clients: System.Windows.Forms.Control.Disposed();
 		/// </summary>
		[DispId(594)]
		public void Remove_Disposed(System.IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _CheckedListBox, FunctionPointer);							
		}

		/// <summary>
 		/// Event registering with an anonymous Delegate: System.Windows.Forms.Control.Disposed();
 		/// </summary>
		[DispId(595)]
		public void Add_Disposed(IntPtr DelphiObject, System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _CheckedListBox, DelphiObject, ADelegate);							
		}
		/// <summary>
 		/// Event un-registering for managed callbacks: System.Windows.Forms.Control.Disposed();
 		/// </summary>
		[DispId(596)]
		public void Remove_Disposed(System.Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _CheckedListBox, ADelegate);							
		}

		/// <summary>
 		/// Method: System.Windows.Forms.CheckedListBox.GetItemCheckState(System.Int32);
 		/// </summary>
		[DispId(597)]
		public System.Windows.Forms.CheckState GetItemCheckState(int index)
		{
			// An index outside 0 to Items.Count - 1 makes the control throw
			// ArgumentOutOfRangeException, and that surfaces to the COM caller as an error.
			return _CheckedListBox.GetItemCheckState(index);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.CheckedListBox.GetItemChecked(System.Int32);
 		/// </summary>
		[DispId(598)]
		public bool GetItemChecked(int index)
		{
			// This returns true for both Checked and Indeterminate states. Use GetItemCheckState
			// to tell them apart.
			return _CheckedListBox.GetItemChecked(index);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.CheckedListBox.SetItemCheckState(System.Int32,System.Windows.Forms.CheckState);
 		/// </summary>
		[DispId(599)]
		public void SetItemCheckState(int index, System.Windows.Forms.CheckState value)
		{
			// This is the only setter here that can put an item into Indeterminate. It raises the
			// control's ItemCheck event before the state changes.
			_CheckedListBox.SetItemCheckState(index,
				value);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.CheckedListBox.SetItemChecked(System.Int32,System.Boolean);
 		/// </summary>
		[DispId(600)]
		public void SetItemChecked(int index, bool value)
		{
			// true maps to Checked and false to Unchecked, so this setter never produces
			// Indeterminate.
			_CheckedListBox.SetItemChecked(index,
				value);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.BeginUpdate();
 		/// </summary>
		[DispId(601)]
		public void BeginUpdate()
		{
			// Calls must be paired with EndUpdate. Until the matching EndUpdate, the control stops
			// repainting while items change.
			_CheckedListBox.BeginUpdate();

		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.EndUpdate();
 		/// </summary>
		[DispId(602)]
		public void EndUpdate()
		{
			// This closes a BeginUpdate. Calling it without a matching BeginUpdate has no effect
			// to rely on.
			_CheckedListBox.EndUpdate();

		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.ClearSelected();
 		/// </summary>
		[DispId(603)]
		public void ClearSelected()
		{
			_CheckedListBox.ClearSelected();

		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.FindString(System.String);
 		/// </summary>
		[DispId(604)]
		public int FindString(string s)
		{
			// The search is a case-insensitive prefix match. It returns ListBox.NoMatches (-1)
			// when no item starts with s.
			return _CheckedListBox.FindString(s);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.FindString(System.String,System.Int32);
 		/// </summary>
		[DispId(605)]
		public int FindString(string s, int startIndex)
		{
			// The search starts after startIndex and wraps around to the start of the list. It
			// returns -1 when nothing matches.
			return _CheckedListBox.FindString(s,
				startIndex);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.FindStringExact(System.String);
 		/// </summary>
		[DispId(606)]
		public int FindStringExact(string s)
		{
			// The whole item text must match, ignoring case. It returns -1 when there is no match.
			return _CheckedListBox.FindStringExact(s);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.FindStringExact(System.String,System.Int32);
 		/// </summary>
		[DispId(607)]
		public int FindStringExact(string s, int startIndex)
		{
			// This behaves like the one-argument FindStringExact but begins after startIndex and
			// wraps around.
			return _CheckedListBox.FindStringExact(s,
				startIndex);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.GetItemHeight(System.Int32);
 		/// </summary>
		[DispId(608)]
		public int GetItemHeight(int index)
		{
			return _CheckedListBox.GetItemHeight(index);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.GetItemRectangle(System.Int32);
 		/// </summary>
		[DispId(609)]
		public VallaRel.Drawing.Rectangle GetItemRectangle(int index)
		{
			// The System.Drawing.Rectangle result is converted to the VallaRel type through an
			// explicit cast.
			return (VallaRel.Drawing.Rectangle)_CheckedListBox.GetItemRectangle(index);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.GetSelected(System.Int32);
 		/// </summary>
		[DispId(610)]
		public bool GetSelected(int index)
		{
			return _CheckedListBox.GetSelected(index);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.IndexFromPoint(System.Drawing.Point);
 		/// </summary>
		[DispId(611)]
		public int IndexFromPoint(VallaRel.Drawing.Point p)
		{
			// The VallaRel point is cast to System.Drawing.Point. The result is -1 when the point
			// lies below the last item.
			return _CheckedListBox.IndexFromPoint((System.Drawing.Point)p);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.IndexFromPoint(System.Int32,System.Int32);
 		/// </summary>
		[DispId(612)]
		public int IndexFromPoint(int x, int y)
		{
			// x and y are client coordinates of the control, not screen coordinates.
			return _CheckedListBox.IndexFromPoint(x,
				y);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.Refresh();
 		/// </summary>
		[DispId(613)]
		public void Refresh()
		{
			_CheckedListBox.Refresh();

		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.ResetBackColor();
 		/// </summary>
		[DispId(614)]
		public void ResetBackColor()
		{
			_CheckedListBox.ResetBackColor();

		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.ResetForeColor();
 		/// </summary>
		[DispId(615)]
		public void ResetForeColor()
		{
			_CheckedListBox.ResetForeColor();

		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.SetSelected(System.Int32,System.Boolean);
 		/// </summary>
		[DispId(616)]
		public void SetSelected(int index, bool value)
		{
			_CheckedListBox.SetSelected(index,
				value);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListBox.ToString();
 		/// </summary>
		[DispId(617)]
		public override string ToString()
		{
			// This calls base.ToString(), the wrapper's own ToString, not the wrapped control's,
			// so the text does not describe the list contents.
			return base.ToString();
		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListControl.GetItemText(System.Object);
 		/// </summary>
		[DispId(618)]
		public string GetItemText(object item)
		{
			// The item is unwrapped first, so a wrapped object is formatted by its underlying
			// value and not by the wrapper.
			return _CheckedListBox.GetItemText(ClrUtils.UnwrapObject(item));

		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListControl.GetItemText(System.Object);
 		/// </summary>
		[DispId(619)]
		public string GetItemText(ClrObject item)
		{
			// This overload exists so COM clients can pass a ClrObject. It unwraps the same way as
			// the object overload.
			return _CheckedListBox.GetItemText(ClrUtils.UnwrapObject(item));

		}

		/// <summary>
 		/// Method: System.Windows.Forms.ListControl.ResetBindings();
 		/// </summary>
		[DispId(620)]
		public void ResetBindings()
		{
			_CheckedListBox.ResetBindings();

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.GetPreferredSize(System.Drawing.Size);
 		/// </summary>
		[DispId(621)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
		{
			// The size is converted both ways: VallaRel to System.Drawing for the call, then back
			// for the result.
			return (VallaRel.Drawing.Size)_CheckedListBox.GetPreferredSize((System.Drawing.Size)proposedSize);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.BeginInvoke(System.Delegate);
 		/// </summary>
		[DispId(622)]
		public IAsyncResult BeginInvoke(Delegate method)
		{
			// The returned IAsyncResult is wrapped for COM. Pass that same wrapper to EndInvoke or
			// EndInvoke_, which unwrap it.
			return ClrUtils.Wrap<IAsyncResult>(_CheckedListBox.BeginInvoke((System.Delegate)method));
		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.BeginInvoke(System.Delegate,System.Object[]);
 		/// </summary>
		[DispId(623)]
		public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			// The ObjectArray is cast to object[], and that array becomes the delegate's argument
			// list.
			return ClrUtils.Wrap<IAsyncResult>(_CheckedListBox.BeginInvoke((System.Delegate)method,
				(System.Object[])args));
		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.BringToFront();
 		/// </summary>
		[DispId(624)]
		public void BringToFront()
		{
			_CheckedListBox.BringToFront();

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.Contains(System.Windows.Forms.Control);
 		/// </summary>
		[DispId(625)]
		public bool Contains(Control ctl)
		{
			return _CheckedListBox.Contains((System.Windows.Forms.Control)ctl);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.CreateGraphics();
 		/// </summary>
		[DispId(626)]
		public VallaRel.Drawing.Graphics CreateGraphics()
		{
			// Each call returns a new Graphics for the control's surface, and the caller is
			// responsible for disposing it.
			return (VallaRel.Drawing.Graphics)_CheckedListBox.CreateGraphics();
		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.CreateControl();
 		/// </summary>
		[DispId(627)]
		public void CreateControl()
		{
			_CheckedListBox.CreateControl();

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.DoDragDrop(System.Object,System.Windows.Forms.DragDropEffects);
 		/// </summary>
		[DispId(628)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// The data is unwrapped before the drag starts, so drop targets see the underlying
			// object and not the wrapper.
			return _CheckedListBox.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.DoDragDrop(System.Object,System.Windows.Forms.DragDropEffects);
 		/// </summary>
		[DispId(629)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return _CheckedListBox.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.DrawToBitmap(System.Drawing.Bitmap,System.Drawing.Rectangle);
 		/// </summary>
		[DispId(630)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap,
			VallaRel.Drawing.Rectangle targetBounds)
		{
			// targetBounds is in bitmap coordinates, and the bitmap must be large enough to
			// contain it.
			_CheckedListBox.DrawToBitmap((System.Drawing.Bitmap)bitmap,
				(System.Drawing.Rectangle)targetBounds);

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.EndInvoke(IAsyncResult);
 		/// </summary>
		[DispId(631)]
		public object EndInvoke(IAsyncResult asyncResult)
		{
			// This blocks until the matching BeginInvoke call completes, then returns the raw
			// result object.
			return _CheckedListBox.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.EndInvoke(IAsyncResult);
 		/// </summary>
		[DispId(632)]
		public ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
			 // The trailing underscore gives this variant its own name, because C# cannot overload
			 // on return type alone. It returns the same result as EndInvoke but wrapped as a
			 // ClrObject.
			 return  ClrUtils.AsClrObject(_CheckedListBox.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.FindForm();
 		/// </summary>
		[DispId(633)]
		public Form FindForm()
		{
			// The result is null when the control is not placed on a form.
			return (Form)_CheckedListBox.FindForm();
		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.Focus();
 		/// </summary>
		[DispId(634)]
		public bool Focus()
		{
			return _CheckedListBox.Focus();
		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.GetChildAtPoint(System.Drawing.Point,System.Windows.Forms.GetChildAtPointSkip);
 		/// </summary>
		[DispId(635)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
		{
			// The result is null when no child is at pt or the child is skipped by skipValue.
			return (Control)_CheckedListBox.GetChildAtPoint((System.Drawing.Point)pt,
				skipValue);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.GetChildAtPoint(System.Drawing.Point);
 		/// </summary>
		[DispId(636)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
		{
			return (Control)_CheckedListBox.GetChildAtPoint((System.Drawing.Point)pt);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.GetContainerControl();
 		/// </summary>
		[DispId(637)]
		public IContainerControl GetContainerControl()
		{
			// The container is wrapped for COM. The result is null when the control has no
			// container control.
			return ClrUtils.Wrap<IContainerControl>(_CheckedListBox.GetContainerControl());
		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.GetNextControl(System.Windows.Forms.Control,System.Boolean);
 		/// </summary>
		[DispId(638)]
		public Control GetNextControl(Control ctl, bool forward)
		{
			// ctl must be a child of this control or null. The search follows tab order in the
			// direction given by forward.
			return (Control)_CheckedListBox.GetNextControl((System.Windows.Forms.Control)ctl,
				forward);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.Hide();
 		/// </summary>
		[DispId(639)]
		public void Hide()
		{
			_CheckedListBox.Hide();

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.Invalidate(System.Drawing.Region);
 		/// </summary>
		[DispId(640)]
		public void Invalidate(VallaRel.Drawing.Region region)
		{
			_CheckedListBox.Invalidate((System.Drawing.Region)region);

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.Invalidate(System.Drawing.Region,System.Boolean);
 		/// </summary>
		[DispId(641)]
		public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
		{
			_CheckedListBox.Invalidate((System.Drawing.Region)region,
				invalidateChildren);

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.Invalidate();
 		/// </summary>
		[DispId(642)]
		public void Invalidate()
		{
			_CheckedListBox.Invalidate();

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.Invalidate(System.Boolean);
 		/// </summary>
		[DispId(643)]
		public void Invalidate(bool invalidateChildren)
		{
			_CheckedListBox.Invalidate(invalidateChildren);

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.Invalidate(System.Drawing.Rectangle);
 		/// </summary>
		[DispId(644)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc)
		{
			_CheckedListBox.Invalidate((System.Drawing.Rectangle)rc);

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.Invalidate(System.Drawing.Rectangle,System.Boolean);
 		/// </summary>
		[DispId(645)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
		{
			_CheckedListBox.Invalidate((System.Drawing.Rectangle)rc,
				invalidateChildren);

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.Invoke(System.Delegate);
 		/// </summary>
		[DispId(646)]
		public object Invoke(Delegate method)
		{
			// This runs the delegate synchronously on the thread that owns the control's handle,
			// blocking the caller until it returns.
			return _CheckedListBox.Invoke((System.Delegate)method);

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.Invoke(System.Delegate);
 		/// </summary>
		[DispId(647)]
		public ClrObject Invoke_(Delegate method)
		{
			 // This is the same call as Invoke, with the result wrapped as a ClrObject for COM
			 // clients; the underscore distinguishes it by name.
			 return  ClrUtils.AsClrObject(_CheckedListBox.Invoke((System.Delegate)method));

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.Invoke(System.Delegate,System.Object[]);
 		/// </summary>
		[DispId(648)]
		public object Invoke(Delegate method, ObjectArray args)
		{
			// args supplies the delegate's parameters in order, so its count and types must fit
			// the delegate.
			return _CheckedListBox.Invoke((System.Delegate)method,
				(System.Object[])args);

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.Invoke(System.Delegate,System.Object[]);
 		/// </summary>
		[DispId(649)]
		public ClrObject Invoke_(Delegate method, ObjectArray args)
		{
			 // This is the ClrObject-returning form of the Invoke overload that takes arguments.
			 return  ClrUtils.AsClrObject(_CheckedListBox.Invoke((System.Delegate)method,
				(System.Object[])args));

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.PerformLayout();
 		/// </summary>
		[DispId(650)]
		public void PerformLayout()
		{
			_CheckedListBox.PerformLayout();

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.PerformLayout(System.Windows.Forms.Control,System.String);
 		/// </summary>
		[DispId(651)]
		public void PerformLayout(Control affectedControl, string affectedProperty)
		{
			// affectedProperty is passed through as given, and the control uses it only as a
			// layout hint.
			_CheckedListBox.PerformLayout((System.Windows.Forms.Control)affectedControl,
				affectedProperty);

		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.PointToClient(System.Drawing.Point);
 		/// </summary>
		[DispId(652)]
		public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
		{
			// This converts a screen point into the control's client coordinates.
			return (VallaRel.Drawing.Point)_CheckedListBox.PointToClient((System.Drawing.Point)p);
		}

		/// <summary>
 		/// Method: System.Windows.Forms.Control.PointToScreen(System.Drawing.Point);
 		/// </summary>
		[DispId(653)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
		{
			// This converts a client point of this control into screen coordinates.
			return (VallaRel.Drawing.Point)_CheckedListBox.PointToScreen((System.Drawing.Point)p);
		}


	}

}
