/*
 * Exposes a wrapped Windows Forms RichTextBox, held in _RichTextBox, to a COM host through
 * dispatch-ID methods. The events region lets the host attach and detach handlers for control
 * events. The methods region forwards calls to the control, converting wrapper types to framework
 * types and back by explicit casts or ClrUtils helpers. Each event has six entry points: a typed
 * managed pair that goes through ClrEventCallbacks.KeepHandler and TakeHandler, and two native
 * pairs that register either a raw function pointer or a delegate together with a host object.
 * Every call dereferences _RichTextBox, so it must already be assigned elsewhere in the partial
 * class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	public partial class RichTextBox : IClrObject
	{
        #region Events


        /// <summary>
        /// DispIds in this region and the next run consecutively from 543 to 668 and must stay
        /// unique across the class's dispatch interface. A late-bound caller may keep using a
        /// number it resolved by name, so renumbering an existing member would send its calls to a
        /// different method.
        /// </summary>
        [DispId(543)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            // The lookup here gets only the event name, this control and the delegate, with no
            // host object. The caller must therefore pass the same delegate instance it handed to
            // the matching Add overload.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _RichTextBox, ADelegate);
        }

        [DispId(544)]
        public void Add_Move(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and not wrapped. The adapting lambda below invokes Event
            // directly, so with a null Event it would throw a NullReferenceException every time
            // the control raised Move.
            if (Event == null)
            {
                return;
            }
            // The lambda adapts the control's EventArgs to the wrapper's VallaRel.EventArgs type,
            // so the host receives the wrapper type and not the framework one.
            _RichTextBox.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(545)]
        public void Remove_Move(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            // A freshly built lambda is a distinct delegate from the one subscribed earlier, so
            // subtracting it on its own would match nothing. The removal takes effect only through
            // the delegate that TakeHandler returns for this name, control and host handler.
            _RichTextBox.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(546)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration: the host object and the function pointer go to
            // ClrEventCallbacks unchanged, together with the event name and the control. Calling
            // back into the host is left to that registry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _RichTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(547)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            // Only the function pointer identifies the registration to drop. The method returns
            // nothing, so the host cannot tell from this call whether a matching entry existed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _RichTextBox, FunctionPointer);
        }

        [DispId(548)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the pointer overload, but the callback arrives already in
            // delegate form and is still stored with the host object.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _RichTextBox, DelphiObject, ADelegate);
        }

        [DispId(549)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _RichTextBox, ADelegate);
        }

        [DispId(550)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            // KeepHandler gets the explicit framework delegate type as its type argument, which is
            // the type PreviewKeyDown requires for +=.
            _RichTextBox.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _RichTextBox, Event, (sender, e) => Event((object)sender, (PreviewKeyDownEventArgs)e));
        }

        [DispId(551)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            // The event name string and type argument match those used in Add_PreviewKeyDown. Both
            // are passed to TakeHandler along with the control and the handler, so changing one
            // side alone breaks the pairing.
            _RichTextBox.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _RichTextBox, Event, (sender, e) => Event((object)sender, (PreviewKeyDownEventArgs)e));
        }

        [DispId(552)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _RichTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(553)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            // PreviewKeyDown fires before KeyDown for the same key press, so a host registered on
            // both receives this callback first.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _RichTextBox, FunctionPointer);
        }

        [DispId(554)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _RichTextBox, DelphiObject, ADelegate);
        }

        [DispId(555)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _RichTextBox, ADelegate);
        }

        [DispId(556)]
        public void Add_Resize(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            // The sender passed on is the framework control that raised Resize, cast to object.
            // The host therefore receives the underlying RichTextBox, not this wrapper.
            _RichTextBox.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(557)]
        public void Remove_Resize(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            _RichTextBox.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(558)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // As with every native Add in this region, calling it twice with the same pointer
            // hands ClrEventCallbacks two separate registration requests. Whether that yields one
            // callback or two depends on the registry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _RichTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(559)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _RichTextBox, FunctionPointer);
        }

        [DispId(560)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _RichTextBox, DelphiObject, ADelegate);
        }

        [DispId(561)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _RichTextBox, ADelegate);
        }

        [DispId(562)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            // ChangeUICues is raised when focus or keyboard cues change visibility. The handler
            // gets the args cast to the UICuesEventArgs type named in the parameter's signature.
            _RichTextBox.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _RichTextBox, Event, (sender, e) => Event((object)sender, (UICuesEventArgs)e));
        }

        [DispId(563)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            // Mirrors Add_ChangeUICues and needs the same handler instance to find the
            // registration.
            _RichTextBox.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _RichTextBox, Event, (sender, e) => Event((object)sender, (UICuesEventArgs)e));
        }

        [DispId(564)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _RichTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(565)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _RichTextBox, FunctionPointer);
        }

        [DispId(566)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _RichTextBox, DelphiObject, ADelegate);
        }

        [DispId(567)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _RichTextBox, ADelegate);
        }

        [DispId(568)]
        public void Add_StyleChanged(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            // StyleChanged follows the same adaptation rule as Move: the framework EventArgs is
            // cast to VallaRel.EventArgs.
            _RichTextBox.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(569)]
        public void Remove_StyleChanged(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            _RichTextBox.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(570)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name passed to the registry is a plain string, so it must match the
            // control's event name exactly for every add and remove of StyleChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _RichTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(571)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _RichTextBox, FunctionPointer);
        }

        [DispId(572)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _RichTextBox, DelphiObject, ADelegate);
        }

        [DispId(573)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _RichTextBox, ADelegate);
        }

        [DispId(574)]
        public void Add_SystemColorsChanged(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            // SystemColorsChanged is raised by the framework when the system colour scheme
            // changes. The wrapped args carry no data beyond the event itself.
            _RichTextBox.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(575)]
        public void Remove_SystemColorsChanged(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            _RichTextBox.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(576)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _RichTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(577)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _RichTextBox, FunctionPointer);
        }

        [DispId(578)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _RichTextBox, DelphiObject, ADelegate);
        }

        [DispId(579)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _RichTextBox, ADelegate);
        }

        [DispId(580)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            // Validating is the cancelable step that runs when focus leaves the control, before
            // Validated. The host handler receives the args converted to the wrapper
            // CancelEventArgs type. The framework decides whether to raise Validated from the
            // Cancel flag on its own args object.
            _RichTextBox.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e));
        }

        [DispId(581)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            _RichTextBox.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e));
        }

        [DispId(582)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // A native host registering for Validating receives the raw framework CancelEventArgs
            // handling that ClrEventCallbacks provides, not the typed conversion used by the
            // managed overload above.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _RichTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(583)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _RichTextBox, FunctionPointer);
        }

        [DispId(584)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _RichTextBox, DelphiObject, ADelegate);
        }

        [DispId(585)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _RichTextBox, ADelegate);
        }

        [DispId(586)]
        public void Add_Validated(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            // Validated is raised only after Validating completes without cancellation, so a host
            // subscribed to both sees Validating first.
            _RichTextBox.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(587)]
        public void Remove_Validated(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            _RichTextBox.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(588)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _RichTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(589)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _RichTextBox, FunctionPointer);
        }

        [DispId(590)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _RichTextBox, DelphiObject, ADelegate);
        }

        [DispId(591)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _RichTextBox, ADelegate);
        }

        [DispId(592)]
        public void Add_ParentChanged(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            // ParentChanged fires when the control is added to or removed from a container. The
            // sender is the control itself, not the new parent.
            _RichTextBox.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(593)]
        public void Remove_ParentChanged(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            _RichTextBox.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(594)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _RichTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(595)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _RichTextBox, FunctionPointer);
        }

        [DispId(596)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _RichTextBox, DelphiObject, ADelegate);
        }

        [DispId(597)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _RichTextBox, ADelegate);
        }

        [DispId(598)]
        public void Add_ImeModeChanged(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            // ImeModeChanged fires when the control's input method editor mode changes.
            _RichTextBox.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(599)]
        public void Remove_ImeModeChanged(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            _RichTextBox.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(600)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _RichTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(601)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _RichTextBox, FunctionPointer);
        }

        [DispId(602)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _RichTextBox, DelphiObject, ADelegate);
        }

        [DispId(603)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _RichTextBox, ADelegate);
        }

        [DispId(604)]
        public void Add_Disposed(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            // Disposed is raised while the control is being disposed, so a handler here is the
            // last event callback this control delivers. Later calls through this wrapper reach a
            // disposed control.
            _RichTextBox.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(605)]
        public void Remove_Disposed(VallaRel.EventHandler Event)
        {
            if (Event == null)
            {
                return;
            }
            _RichTextBox.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _RichTextBox, Event, (sender, e) => Event((object)sender, (VallaRel.EventArgs)e));
        }

        [DispId(606)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _RichTextBox, DelphiObject, FunctionPointer);
        }

        [DispId(607)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _RichTextBox, FunctionPointer);
        }

        [DispId(608)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _RichTextBox, DelphiObject, ADelegate);
        }

        [DispId(609)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _RichTextBox, ADelegate);
        }


        #endregion
        

        #region Methods

        [DispId(610)]
		public System.Boolean CanPaste(DataFormats_Format clipFormat)
		{
			// The wrapper format is converted to DataFormats.Format by an explicit cast. The
			// answer reflects the clipboard only at the moment of the call, so a later
			// Paste(clipFormat) may meet different content.
			return _RichTextBox.CanPaste((System.Windows.Forms.DataFormats.Format)clipFormat);
		}
        [DispId(611)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
		{
			// Both arguments are cast to their framework types. targetBounds selects the area of
			// the bitmap that receives the control's image.
			_RichTextBox.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
		}
		[DispId(612)]
		public System.Int32 Find(System.String str)
		{
			// Searches the whole text and returns the zero-based index of the first match, or -1
			// when there is none. A found match also becomes the control's selection.
			return _RichTextBox.Find(str);
		}
		[DispId(613)]
		public System.Int32 Find(System.String str, System.Windows.Forms.RichTextBoxFinds options)
		{
			// options are RichTextBoxFinds flags and can be combined, for example MatchCase with
			// WholeWord. NoHighlight suppresses the selection of the match.
			return _RichTextBox.Find(str, options);
		}
		[DispId(614)]
		public System.Int32 Find(System.String str, System.Int32 start, System.Windows.Forms.RichTextBoxFinds options)
		{
			return _RichTextBox.Find(str, start, options);
		}
		[DispId(615)]
		public System.Int32 Find(System.String str, System.Int32 start, System.Int32 end, System.Windows.Forms.RichTextBoxFinds options)
		{
			// start and end bound the search range. An end of -1 searches to the end of the text,
			// and the return is still an index into the whole text, not relative to start.
			return _RichTextBox.Find(str, start, end, options);
		}
		[DispId(616)]
		public System.Int32 Find(CharArray characterSet)
		{
			// The CharArray is cast to char[]. The result is the index of the first character that
			// belongs to the set, or -1 if none occurs.
			return _RichTextBox.Find((System.Char[])characterSet);
		}
		[DispId(617)]
		public System.Int32 Find(CharArray characterSet, System.Int32 start)
		{
			return _RichTextBox.Find((System.Char[])characterSet, start);
		}
		[DispId(618)]
		public System.Int32 Find(CharArray characterSet, System.Int32 start, System.Int32 end)
		{
			// Searching starts at start and stops before end. For a text of "abcabc" with set
			// {'c'}, start 3 and end 6, the result is 5.
			return _RichTextBox.Find((System.Char[])characterSet, start, end);
		}
		[DispId(619)]
		public System.Int32 GetCharIndexFromPosition(Drawing.Point pt)
		{
			// pt is in client coordinates. A point beyond the text yields the index of the nearest
			// character, not -1.
			return _RichTextBox.GetCharIndexFromPosition((System.Drawing.Point)pt);
		}
		[DispId(620)]
		public System.Int32 GetLineFromCharIndex(System.Int32 index)
		{
			return _RichTextBox.GetLineFromCharIndex(index);
		}
		[DispId(621)]
		public Drawing.Point GetPositionFromCharIndex(System.Int32 index)
		{
			// Returns the client-coordinate position of the character at index, converted back to
			// the wrapper Point type.
			return (Drawing.Point)_RichTextBox.GetPositionFromCharIndex(index);
		}
		[DispId(622)]
		public void LoadFile(System.String path)
		{
			// The single-argument form expects RTF and replaces the current content. A file that
			// is not valid RTF makes the framework throw an ArgumentException.
			_RichTextBox.LoadFile(path);
		}
		[DispId(623)]
		public void LoadFile(System.String path, System.Windows.Forms.RichTextBoxStreamType fileType)
		{
			// fileType selects how the file is read, for example PlainText for ordinary text or
			// RichText for RTF.
			_RichTextBox.LoadFile(path, fileType);
		}
		[DispId(624)]
		public void LoadFile(IO.Stream data, System.Windows.Forms.RichTextBoxStreamType fileType)
		{
			// The wrapper stream is cast to System.IO.Stream and read from its current position in
			// the given format.
			_RichTextBox.LoadFile((System.IO.Stream)data, fileType);
		}
		[DispId(625)]
		public void Paste(DataFormats_Format clipFormat)
		{
			// Pastes only data in the requested clipboard format. Pair it with
			// CanPaste(clipFormat) to check first.
			_RichTextBox.Paste((System.Windows.Forms.DataFormats.Format)clipFormat);
		}
		[DispId(626)]
		public void Redo()
		{
			_RichTextBox.Redo();
		}
		[DispId(627)]
		public void SaveFile(System.String path)
		{
			// Writes the content as RTF to path, replacing any existing file.
			_RichTextBox.SaveFile(path);
		}
		[DispId(628)]
		public void SaveFile(System.String path, System.Windows.Forms.RichTextBoxStreamType fileType)
		{
			_RichTextBox.SaveFile(path, fileType);
		}
		[DispId(629)]
		public void SaveFile(IO.Stream data, System.Windows.Forms.RichTextBoxStreamType fileType)
		{
			// Writes to the unwrapped stream in the given format, starting at the stream's current
			// position.
			_RichTextBox.SaveFile((System.IO.Stream)data, fileType);
		}
		[DispId(630)]
		public void AppendText(System.String text)
		{
			// Adds text after the existing content without replacing the selection.
			_RichTextBox.AppendText(text);
		}
		[DispId(631)]
		public void Clear()
		{
			_RichTextBox.Clear();
		}
		[DispId(632)]
		public void ClearUndo()
		{
			// After this call Undo has nothing to revert, because the control's undo buffer is
			// emptied.
			_RichTextBox.ClearUndo();
		}
		[DispId(633)]
		public void Copy()
		{
			_RichTextBox.Copy();
		}
		[DispId(634)]
		public void Cut()
		{
			_RichTextBox.Cut();
		}
		[DispId(635)]
		public void Paste()
		{
			// Pastes the clipboard content over the current selection, or at the caret when
			// nothing is selected.
			_RichTextBox.Paste();
		}
		[DispId(636)]
		public Char GetCharFromPosition(Drawing.Point pt)
		{
			// Returns the character nearest to pt, cast to Char. Coordinates are client-relative
			// as in GetCharIndexFromPosition.
			return (Char)_RichTextBox.GetCharFromPosition((System.Drawing.Point)pt);
		}
		[DispId(637)]
		public System.Int32 GetFirstCharIndexFromLine(System.Int32 lineNumber)
		{
			// Inverse of GetLineFromCharIndex. A line number outside the existing lines returns
			// -1.
			return _RichTextBox.GetFirstCharIndexFromLine(lineNumber);
		}
		[DispId(638)]
		public System.Int32 GetFirstCharIndexOfCurrentLine()
		{
			// Uses the line that holds the caret, so the result changes as the selection moves.
			return _RichTextBox.GetFirstCharIndexOfCurrentLine();
		}
		[DispId(639)]
		public void ScrollToCaret()
		{
			// Scrolls until the caret is visible. Combining it with Select brings a chosen range
			// into view.
			_RichTextBox.ScrollToCaret();
		}
		[DispId(640)]
		public void DeselectAll()
		{
			_RichTextBox.DeselectAll();
		}
		[DispId(641)]
		public void Select(System.Int32 start, System.Int32 length)
		{
			// start is zero-based. A negative start makes the framework throw
			// ArgumentOutOfRangeException, and a range past the end is limited to the text length.
			_RichTextBox.Select(start, length);
		}
		[DispId(642)]
		public void SelectAll()
		{
			_RichTextBox.SelectAll();
		}
		[DispId(643)]
		public override System.String ToString()
		{
			// Returns the wrapper's inherited ToString, not the wrapped control's description or
			// text.
			return base.ToString();
		}
		[DispId(644)]
		public void Undo()
		{
			_RichTextBox.Undo();
		}
		[DispId(645)]
		public void ResetBindings()
		{
			// Makes the control's data bindings read their values again from the data source.
			_RichTextBox.ResetBindings();
		}
		[DispId(646)]
		public Drawing.Size GetPreferredSize(Drawing.Size proposedSize)
		{
			// proposedSize is cast to the framework Size and the preferred size is cast back to
			// the wrapper type.
			return (Drawing.Size)_RichTextBox.GetPreferredSize((System.Drawing.Size)proposedSize);
		}
		[DispId(647)]
		public IAsyncResult BeginInvoke(Delegate method)
		{
			// Posts the delegate to the control's UI thread and returns at once. The IAsyncResult
			// is wrapped for the host, and the control must already have a window handle or the
			// framework throws.
			return ClrUtils.Wrap<IAsyncResult>(_RichTextBox.BeginInvoke((System.Delegate)method));
		}
		[DispId(648)]
		public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			// The wrapper ObjectArray is cast to object[] so its elements become the delegate's
			// arguments.
			return ClrUtils.Wrap<IAsyncResult>(_RichTextBox.BeginInvoke((System.Delegate)method, (System.Object[])args));
		}
		[DispId(649)]
		public void BringToFront()
		{
			_RichTextBox.BringToFront();
		}
		[DispId(650)]
		public System.Boolean Contains(Control ctl)
		{
			// True when ctl is a child of this control at any depth.
			return _RichTextBox.Contains((System.Windows.Forms.Control)ctl);
		}
		[DispId(651)]
		public Drawing.Graphics CreateGraphics()
		{
			// The Graphics is bound to the control's current handle. The framework object it wraps
			// should be disposed when drawing finishes.
			return (Drawing.Graphics)_RichTextBox.CreateGraphics();
		}
		[DispId(652)]
		public void CreateControl()
		{
			// Forces creation of the control and its handle when the control is visible.
			// BeginInvoke depends on that handle.
			_RichTextBox.CreateControl();
		}
        [DispId(653)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(System.Object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // Both DoDragDrop overloads unwrap the data with ClrUtils.UnwrapObject before starting
            // the drag. The call blocks until the drag ends and returns the effect that the target
            // chose.
            return _RichTextBox.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }
		[DispId(654)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return _RichTextBox.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}
		[DispId(655)]
		public System.Object EndInvoke(IAsyncResult asyncResult)
		{
			// Unwraps the IAsyncResult that BeginInvoke returned and blocks until that delegate
			// finishes. It must receive that same object, and the delegate's return value is
			// passed back unwrapped.
			return _RichTextBox.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		[DispId(656)]
		public ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
			// Same wait as EndInvoke, but the return value is converted with ClrUtils.AsClrObject
			// for hosts that need a wrapped object.
			return ClrUtils.AsClrObject(_RichTextBox.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}
		[DispId(657)]
		public Form FindForm()
		{
			// The framework returns null when the control is not placed on a form.
			return (Form)_RichTextBox.FindForm();
		}
		[DispId(658)]
		public System.Boolean Focus()
		{
			// Returns false when the control cannot take focus, for example while it is hidden or
			// disabled.
			return _RichTextBox.Focus();
		}
		[DispId(659)]
		public Control GetChildAtPoint(Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
		{
			// skipValue excludes children by state, such as invisible or disabled ones, before the
			// hit test at pt.
			return (Control)_RichTextBox.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
		}
		[DispId(660)]
		public Control GetChildAtPoint(Drawing.Point pt)
		{
			return (Control)_RichTextBox.GetChildAtPoint((System.Drawing.Point)pt);
		}
		[DispId(661)]
		public IContainerControl GetContainerControl()
		{
			// The container control is wrapped with ClrUtils.Wrap before it is returned to the
			// host.
			return ClrUtils.Wrap<IContainerControl>(_RichTextBox.GetContainerControl());
		}
		[DispId(662)]
		public Control GetNextControl(Control ctl, System.Boolean forward)
		{
            // Walks the tab order from ctl. forward set to false searches backward.
            return (Control)_RichTextBox.GetNextControl((System.Windows.Forms.Control)ctl, forward);
        }
		[DispId(663)]
		public void Hide()
		{
			_RichTextBox.Hide();
		}
		[DispId(664)]
		public void Invalidate(Drawing.Region region)
		{
			// Marks only region for repainting. Child controls are not invalidated unless the
			// overload below asks for it.
			_RichTextBox.Invalidate((System.Drawing.Region)region);
		}
		[DispId(665)]
		public void Invalidate(Drawing.Region region, System.Boolean invalidateChildren)
		{
			_RichTextBox.Invalidate((System.Drawing.Region)region, invalidateChildren);
		}
		[DispId(666)]
		public void Invalidate()
		{
			_RichTextBox.Invalidate();
		}
		[DispId(667)]
		public void Invalidate(System.Boolean invalidateChildren)
		{
			// With invalidateChildren true, the control's children are repainted along with it.
			_RichTextBox.Invalidate(invalidateChildren);
		}
		[DispId(668)]
		public void Invalidate(Drawing.Rectangle rc)
		{
			// Marks only the rectangle rc, given in client coordinates, for the next paint.
			_RichTextBox.Invalidate((System.Drawing.Rectangle)rc);
		}
        #endregion
    }
}
