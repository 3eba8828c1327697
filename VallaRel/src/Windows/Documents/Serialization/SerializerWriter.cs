/*
 * Wraps one WPF SerializerWriter so that late-bound callers can drive it through numbered dispatch
 * members. Every write, cancel and collator call is forwarded to the stored writer, and the
 * wrapper argument types are converted into their WPF counterparts on the way. Implicit operators
 * move between this wrapper, the raw writer and the generic ClrObject handle, and each operator
 * maps null to null. Each of the four writer events can be subscribed in three ways: through a
 * typed managed handler, a native function pointer or a delegate, all going through the shared
 * ClrEventCallbacks registry under the event name and the writer. A typed handler must be removed
 * through the typed Remove method, because only that path detaches it from the WPF event itself.
 */
using System.Windows.Documents.Serialization;
namespace VallaRel.Windows.Documents.Serialization
{
public class SerializerWriter : IClrObject {
	/// <summary>
	/// The one wrapped writer. Every forwarding member below dereferences it, and nothing in this
	/// class reassigns it after construction.
	/// </summary>
	private System.Windows.Documents.Serialization.SerializerWriter _SerializerWriter;

	public SerializerWriter( System.Windows.Documents.Serialization.SerializerWriter serializerWriter){
		// The writer is stored as given, without a null check. The implicit conversion from the
		// raw writer never builds a wrapper around null, but a direct call with null leaves a
		// wrapper whose forwarding members throw NullReferenceException.
		_SerializerWriter = serializerWriter;
	}

	// Implicit Cast and Convert Methods
	public static implicit operator SerializerWriter( System.Windows.Documents.Serialization.SerializerWriter serializerWriter){
		// Null maps to null, so a missing writer stays missing on this side instead of becoming a
		// wrapper around nothing.
		if ((serializerWriter != null)){
			return new SerializerWriter(serializerWriter);
		}
		else{
			return null;
		}
	}

	public static implicit operator System.Windows.Documents.Serialization.SerializerWriter( SerializerWriter serializerWriter){
		if ((serializerWriter != null)){
			// Hands back the exact instance stored at construction. Converting a wrapper out and
			// back in therefore yields a new wrapper around the same writer.
			return serializerWriter._SerializerWriter;
		}
		else{
			return null;
		}
	}

	public static implicit operator SerializerWriter( VallaRel.ClrObject rObject){
		if ((rObject != null)){
			// The cast to the WPF writer type throws InvalidCastException when UnwrapObject yields
			// some other type for this handle. A null result passes the cast and produces a
			// wrapper around null.
			return new SerializerWriter(((System.Windows.Documents.Serialization.SerializerWriter)(Common.ClrUtils.UnwrapObject(rObject))));
		}
		else{
			return null;
		}
	}

	public static implicit operator VallaRel.ClrObject( SerializerWriter serializerWriter){
		if ((serializerWriter != null)){
			// AsClrObject is applied to the inner writer, not to this wrapper, so the resulting
			// handle refers to the WPF object itself.
			return Common.ClrUtils.AsClrObject(serializerWriter._SerializerWriter);
		}
		else{
			return null;
		}
	}

	// Delegated Event Methods
	// Method Add
	[System.Runtime.InteropServices.DispId(0)] public void Add_WritingPrintTicketRequired( WritingPrintTicketRequiredEventHandler Event){
		// A null handler is ignored without error, and the matching Remove method likewise does
		// nothing for null.
		if ((Event != null)){
			// KeepHandler receives the event name, the writer, the caller's handler and an adapter
			// delegate, and the delegate it returns is what gets attached to the WPF event. The
			// adapter passes the sender through unchanged and casts the WPF arguments to this
			// namespace's wrapper argument type of the same name.
			_SerializerWriter.WritingPrintTicketRequired += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Documents.Serialization.WritingPrintTicketRequiredEventHandler>("WritingPrintTicketRequired", _SerializerWriter, Event, delegate(object sender, System.Windows.Documents.Serialization.WritingPrintTicketRequiredEventArgs e) {
				// The cast compiles only because a conversion exists from the WPF args type to the
				// wrapper args type.
				Event(sender,(WritingPrintTicketRequiredEventArgs)e);
			});
		}
		return;
	}
	// Method Remove
	[System.Runtime.InteropServices.DispId(1)] public void Remove_WritingPrintTicketRequired( WritingPrintTicketRequiredEventHandler Event){
		if ((Event != null)){
			// The adapter written here is a fresh closure that compares unequal to the one
			// attached earlier. Removal therefore works only through the delegate TakeHandler
			// returns for the same name, writer and handler, which has to be the one KeepHandler
			// handed out.
			_SerializerWriter.WritingPrintTicketRequired -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Documents.Serialization.WritingPrintTicketRequiredEventHandler>("WritingPrintTicketRequired", _SerializerWriter, Event, delegate(object sender, System.Windows.Documents.Serialization.WritingPrintTicketRequiredEventArgs e) {
				Event(sender,(WritingPrintTicketRequiredEventArgs)e);
			});
		}
		return;
	}
	// Method Add_WritingPrintTicketRequired
	[System.Runtime.InteropServices.DispId(2)] public void Add_WritingPrintTicketRequired( System.IntPtr DelphiObject, System.IntPtr FunctionPointer){
		// Records a raw function pointer together with the caller's object pointer under the event
		// name and this writer. This method attaches nothing to the WPF event itself; any wiring
		// happens inside RegisterEventCallBack.
		VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("WritingPrintTicketRequired", _SerializerWriter, DelphiObject, FunctionPointer);
	}
	// Method Remove_WritingPrintTicketRequired
	[System.Runtime.InteropServices.DispId(3)] public void Remove_WritingPrintTicketRequired( System.IntPtr FunctionPointer){
		// Unregistration is keyed by the function pointer alone, without the object pointer, so
		// this call cannot tell apart two registrations that used the same pointer.
		VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingPrintTicketRequired", _SerializerWriter, FunctionPointer);
	}
	// Method Add_WritingPrintTicketRequired
	[System.Runtime.InteropServices.DispId(4)] public void Add_WritingPrintTicketRequired( System.IntPtr DelphiObject, System.Delegate ADelegate){
		// Registers the same way as the pointer overload above, but with a managed delegate as the
		// callback target.
		VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("WritingPrintTicketRequired", _SerializerWriter, DelphiObject, ADelegate);
	}
	// Method Remove_WritingPrintTicketRequired
	[System.Runtime.InteropServices.DispId(5)] public void Remove_WritingPrintTicketRequired( System.Delegate ADelegate){
		// Matching is by the delegate alone, so pass the instance used at registration, or one
		// that compares equal to it.
		VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingPrintTicketRequired", _SerializerWriter, ADelegate);
	}
	// Method Add
	[System.Runtime.InteropServices.DispId(6)] public void Add_WritingProgressChanged( WritingProgressChangedEventHandler Event){
		if ((Event != null)){
			// The name string here and in Remove_WritingProgressChanged must stay identical, since
			// it is part of the key both calls hand to the registry.
			_SerializerWriter.WritingProgressChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Documents.Serialization.WritingProgressChangedEventHandler>("WritingProgressChanged", _SerializerWriter, Event, delegate(object sender, System.Windows.Documents.Serialization.WritingProgressChangedEventArgs e) {
				Event(sender,(WritingProgressChangedEventArgs)e);
			});
		}
		return;
	}
	// Method Remove
	[System.Runtime.InteropServices.DispId(7)] public void Remove_WritingProgressChanged( WritingProgressChangedEventHandler Event){
		if ((Event != null)){
			// The generic argument and the name given to TakeHandler must mirror the Add call
			// exactly, or the returned delegate will not be the attached one.
			_SerializerWriter.WritingProgressChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Documents.Serialization.WritingProgressChangedEventHandler>("WritingProgressChanged", _SerializerWriter, Event, delegate(object sender, System.Windows.Documents.Serialization.WritingProgressChangedEventArgs e) {
				Event(sender,(WritingProgressChangedEventArgs)e);
			});
		}
		return;
	}
	// Method Add_WritingProgressChanged
	[System.Runtime.InteropServices.DispId(8)] public void Add_WritingProgressChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer){
		// Progress callbacks registered by pointer are unregistered by pointer; the typed Remove
		// method does not touch them.
		VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("WritingProgressChanged", _SerializerWriter, DelphiObject, FunctionPointer);
	}
	// Method Remove_WritingProgressChanged
	[System.Runtime.InteropServices.DispId(9)] public void Remove_WritingProgressChanged( System.IntPtr FunctionPointer){
		VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingProgressChanged", _SerializerWriter, FunctionPointer);
	}
	// Method Add_WritingProgressChanged
	[System.Runtime.InteropServices.DispId(10)] public void Add_WritingProgressChanged( System.IntPtr DelphiObject, System.Delegate ADelegate){
		VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("WritingProgressChanged", _SerializerWriter, DelphiObject, ADelegate);
	}
	// Method Remove_WritingProgressChanged
	[System.Runtime.InteropServices.DispId(11)] public void Remove_WritingProgressChanged( System.Delegate ADelegate){
		VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingProgressChanged", _SerializerWriter, ADelegate);
	}
	// Method Add
	[System.Runtime.InteropServices.DispId(12)] public void Add_WritingCompleted( WritingCompletedEventHandler Event){
		if ((Event != null)){
			// WPF reports the userState given to WriteAsync through UserState on these completion
			// args. Because the state is unwrapped before the call, handlers see the underlying
			// object, not the handle the caller passed in.
			_SerializerWriter.WritingCompleted += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Documents.Serialization.WritingCompletedEventHandler>("WritingCompleted", _SerializerWriter, Event, delegate(object sender, System.Windows.Documents.Serialization.WritingCompletedEventArgs e) {
				Event(sender,(WritingCompletedEventArgs)e);
			});
		}
		return;
	}
	// Method Remove
	[System.Runtime.InteropServices.DispId(13)] public void Remove_WritingCompleted( WritingCompletedEventHandler Event){
		if ((Event != null)){
			// A handler added through the pointer or delegate overloads is not detached by this
			// call, because TakeHandler is a different registry path.
			_SerializerWriter.WritingCompleted -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Documents.Serialization.WritingCompletedEventHandler>("WritingCompleted", _SerializerWriter, Event, delegate(object sender, System.Windows.Documents.Serialization.WritingCompletedEventArgs e) {
				Event(sender,(WritingCompletedEventArgs)e);
			});
		}
		return;
	}
	// Method Add_WritingCompleted
	[System.Runtime.InteropServices.DispId(14)] public void Add_WritingCompleted( System.IntPtr DelphiObject, System.IntPtr FunctionPointer){
		VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("WritingCompleted", _SerializerWriter, DelphiObject, FunctionPointer);
	}
	// Method Remove_WritingCompleted
	[System.Runtime.InteropServices.DispId(15)] public void Remove_WritingCompleted( System.IntPtr FunctionPointer){
		VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingCompleted", _SerializerWriter, FunctionPointer);
	}
	// Method Add_WritingCompleted
	[System.Runtime.InteropServices.DispId(16)] public void Add_WritingCompleted( System.IntPtr DelphiObject, System.Delegate ADelegate){
		VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("WritingCompleted", _SerializerWriter, DelphiObject, ADelegate);
	}
	// Method Remove_WritingCompleted
	[System.Runtime.InteropServices.DispId(17)] public void Remove_WritingCompleted( System.Delegate ADelegate){
		VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingCompleted", _SerializerWriter, ADelegate);
	}
	// Method Add
	[System.Runtime.InteropServices.DispId(18)] public void Add_WritingCancelled( WritingCancelledEventHandler Event){
		if ((Event != null)){
			// The cancellation event is bridged by the same adapter scheme, converting WPF args
			// into the wrapper args type before the caller's handler runs.
			_SerializerWriter.WritingCancelled += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Documents.Serialization.WritingCancelledEventHandler>("WritingCancelled", _SerializerWriter, Event, delegate(object sender, System.Windows.Documents.Serialization.WritingCancelledEventArgs e) {
				Event(sender,(WritingCancelledEventArgs)e);
			});
		}
		return;
	}
	// Method Remove
	[System.Runtime.InteropServices.DispId(19)] public void Remove_WritingCancelled( WritingCancelledEventHandler Event){
		if ((Event != null)){
			// The event name string is the only thing separating this entry from the other three
			// events registered for the same writer.
			_SerializerWriter.WritingCancelled -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Documents.Serialization.WritingCancelledEventHandler>("WritingCancelled", _SerializerWriter, Event, delegate(object sender, System.Windows.Documents.Serialization.WritingCancelledEventArgs e) {
				Event(sender,(WritingCancelledEventArgs)e);
			});
		}
		return;
	}
	// Method Add_WritingCancelled
	[System.Runtime.InteropServices.DispId(20)] public void Add_WritingCancelled( System.IntPtr DelphiObject, System.IntPtr FunctionPointer){
		VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("WritingCancelled", _SerializerWriter, DelphiObject, FunctionPointer);
	}
	// Method Remove_WritingCancelled
	[System.Runtime.InteropServices.DispId(21)] public void Remove_WritingCancelled( System.IntPtr FunctionPointer){
		VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingCancelled", _SerializerWriter, FunctionPointer);
	}
	// Method Add_WritingCancelled
	[System.Runtime.InteropServices.DispId(22)] public void Add_WritingCancelled( System.IntPtr DelphiObject, System.Delegate ADelegate){
		VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("WritingCancelled", _SerializerWriter, DelphiObject, ADelegate);
	}
	// Method Remove_WritingCancelled
	[System.Runtime.InteropServices.DispId(23)] public void Remove_WritingCancelled( System.Delegate ADelegate){
		VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingCancelled", _SerializerWriter, ADelegate);
	}

	// Public methods
	// Method Write
	[System.Runtime.InteropServices.DispId(24)] public void Write( VallaRel.Windows.Media.Visual visual){
		// The wrapper Visual converts implicitly to the WPF Visual the inner call takes.
		_SerializerWriter.Write(visual);
		return;
	}
	// Method Write
	[System.Runtime.InteropServices.DispId(25)] public void Write( VallaRel.Windows.Media.Visual visual, VallaRel.Printing.PrintTicket printTicket){
		// The PrintTicket wrapper converts implicitly as well, so print settings travel with this
		// single write.
		_SerializerWriter.Write(visual, printTicket);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(26)] public void WriteAsync( VallaRel.Windows.Media.Visual visual){
		// The result is reported through the WritingCompleted or WritingCancelled events rather
		// than a return value, so subscribe before calling.
		_SerializerWriter.WriteAsync(visual);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(27)] public void WriteAsync( VallaRel.Windows.Media.Visual visual, object userState){
		// userState passes through UnwrapObject, so a wrapped value reaches WPF as its underlying
		// object, and that object is what completion handlers later receive.
		_SerializerWriter.WriteAsync(visual, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(28)] public void WriteAsync( VallaRel.Windows.Media.Visual visual, VallaRel.ClrObject userState){
		// Behaves like the object overload: the handle is unwrapped before WPF sees it, and both
		// end in the same WPF call.
		_SerializerWriter.WriteAsync(visual, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(29)] public void WriteAsync( VallaRel.Windows.Media.Visual visual, VallaRel.Printing.PrintTicket printTicket){
		_SerializerWriter.WriteAsync(visual, printTicket);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(30)] public void WriteAsync( VallaRel.Windows.Media.Visual visual, VallaRel.Printing.PrintTicket printTicket, object userState){
		_SerializerWriter.WriteAsync(visual, printTicket, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(31)] public void WriteAsync( VallaRel.Windows.Media.Visual visual, VallaRel.Printing.PrintTicket printTicket, VallaRel.ClrObject userState){
		_SerializerWriter.WriteAsync(visual, printTicket, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method Write
	[System.Runtime.InteropServices.DispId(32)] public void Write( VallaRel.Windows.Documents.DocumentPaginator documentPaginator){
		// The paginator overloads mirror the Visual set: synchronous with and without a ticket,
		// and asynchronous with an optional ticket and state.
		_SerializerWriter.Write(documentPaginator);
		return;
	}
	// Method Write
	[System.Runtime.InteropServices.DispId(33)] public void Write( VallaRel.Windows.Documents.DocumentPaginator documentPaginator, VallaRel.Printing.PrintTicket printTicket){
		_SerializerWriter.Write(documentPaginator, printTicket);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(34)] public void WriteAsync( VallaRel.Windows.Documents.DocumentPaginator documentPaginator){
		_SerializerWriter.WriteAsync(documentPaginator);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(35)] public void WriteAsync( VallaRel.Windows.Documents.DocumentPaginator documentPaginator, VallaRel.Printing.PrintTicket printTicket){
		_SerializerWriter.WriteAsync(documentPaginator, printTicket);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(36)] public void WriteAsync( VallaRel.Windows.Documents.DocumentPaginator documentPaginator, object userState){
		_SerializerWriter.WriteAsync(documentPaginator, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(37)] public void WriteAsync( VallaRel.Windows.Documents.DocumentPaginator documentPaginator, VallaRel.ClrObject userState){
		_SerializerWriter.WriteAsync(documentPaginator, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(38)] public void WriteAsync( VallaRel.Windows.Documents.DocumentPaginator documentPaginator, VallaRel.Printing.PrintTicket printTicket, object userState){
		// In every three-argument WriteAsync only the state is unwrapped; the content and the
		// ticket rely on their own implicit conversions.
		_SerializerWriter.WriteAsync(documentPaginator, printTicket, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(39)] public void WriteAsync( VallaRel.Windows.Documents.DocumentPaginator documentPaginator, VallaRel.Printing.PrintTicket printTicket, VallaRel.ClrObject userState){
		_SerializerWriter.WriteAsync(documentPaginator, printTicket, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method Write
	[System.Runtime.InteropServices.DispId(40)] public void Write( VallaRel.Windows.Documents.FixedPage fixedPage){
		// Each fixed page, fixed document and fixed document sequence overload forwards the same
		// way as the Visual overloads, so each content kind supports an identical eight-call set.
		_SerializerWriter.Write(fixedPage);
		return;
	}
	// Method Write
	[System.Runtime.InteropServices.DispId(41)] public void Write( VallaRel.Windows.Documents.FixedPage fixedPage, VallaRel.Printing.PrintTicket printTicket){
		_SerializerWriter.Write(fixedPage, printTicket);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(42)] public void WriteAsync( VallaRel.Windows.Documents.FixedPage fixedPage){
		_SerializerWriter.WriteAsync(fixedPage);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(43)] public void WriteAsync( VallaRel.Windows.Documents.FixedPage fixedPage, VallaRel.Printing.PrintTicket printTicket){
		_SerializerWriter.WriteAsync(fixedPage, printTicket);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(44)] public void WriteAsync( VallaRel.Windows.Documents.FixedPage fixedPage, object userState){
		_SerializerWriter.WriteAsync(fixedPage, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(45)] public void WriteAsync( VallaRel.Windows.Documents.FixedPage fixedPage, VallaRel.ClrObject userState){
		_SerializerWriter.WriteAsync(fixedPage, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(46)] public void WriteAsync( VallaRel.Windows.Documents.FixedPage fixedPage, VallaRel.Printing.PrintTicket printTicket, object userState){
		_SerializerWriter.WriteAsync(fixedPage, printTicket, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(47)] public void WriteAsync( VallaRel.Windows.Documents.FixedPage fixedPage, VallaRel.Printing.PrintTicket printTicket, VallaRel.ClrObject userState){
		// A null userState still goes through UnwrapObject, so what WPF receives for it depends on
		// that helper.
		_SerializerWriter.WriteAsync(fixedPage, printTicket, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method Write
	[System.Runtime.InteropServices.DispId(48)] public void Write( VallaRel.Windows.Documents.FixedDocument fixedDocument){
		_SerializerWriter.Write(fixedDocument);
		return;
	}
	// Method Write
	[System.Runtime.InteropServices.DispId(49)] public void Write( VallaRel.Windows.Documents.FixedDocument fixedDocument, VallaRel.Printing.PrintTicket printTicket){
		_SerializerWriter.Write(fixedDocument, printTicket);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(50)] public void WriteAsync( VallaRel.Windows.Documents.FixedDocument fixedDocument){
		_SerializerWriter.WriteAsync(fixedDocument);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(51)] public void WriteAsync( VallaRel.Windows.Documents.FixedDocument fixedDocument, VallaRel.Printing.PrintTicket printTicket){
		_SerializerWriter.WriteAsync(fixedDocument, printTicket);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(52)] public void WriteAsync( VallaRel.Windows.Documents.FixedDocument fixedDocument, object userState){
		_SerializerWriter.WriteAsync(fixedDocument, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(53)] public void WriteAsync( VallaRel.Windows.Documents.FixedDocument fixedDocument, VallaRel.ClrObject userState){
		_SerializerWriter.WriteAsync(fixedDocument, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(54)] public void WriteAsync( VallaRel.Windows.Documents.FixedDocument fixedDocument, VallaRel.Printing.PrintTicket printTicket, object userState){
		_SerializerWriter.WriteAsync(fixedDocument, printTicket, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(55)] public void WriteAsync( VallaRel.Windows.Documents.FixedDocument fixedDocument, VallaRel.Printing.PrintTicket printTicket, VallaRel.ClrObject userState){
		_SerializerWriter.WriteAsync(fixedDocument, printTicket, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method Write
	[System.Runtime.InteropServices.DispId(56)] public void Write( VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence){
		// The sequence overloads close out the content kinds; each one maps to the WPF overload
		// with the same parameter shape.
		_SerializerWriter.Write(fixedDocumentSequence);
		return;
	}
	// Method Write
	[System.Runtime.InteropServices.DispId(57)] public void Write( VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence, VallaRel.Printing.PrintTicket printTicket){
		_SerializerWriter.Write(fixedDocumentSequence, printTicket);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(58)] public void WriteAsync( VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence){
		_SerializerWriter.WriteAsync(fixedDocumentSequence);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(59)] public void WriteAsync( VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence, VallaRel.Printing.PrintTicket printTicket){
		_SerializerWriter.WriteAsync(fixedDocumentSequence, printTicket);
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(60)] public void WriteAsync( VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence, object userState){
		_SerializerWriter.WriteAsync(fixedDocumentSequence, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(61)] public void WriteAsync( VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence, VallaRel.ClrObject userState){
		_SerializerWriter.WriteAsync(fixedDocumentSequence, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(62)] public void WriteAsync( VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence, VallaRel.Printing.PrintTicket printTicket, object userState){
		_SerializerWriter.WriteAsync(fixedDocumentSequence, printTicket, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method WriteAsync
	[System.Runtime.InteropServices.DispId(63)] public void WriteAsync( VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence, VallaRel.Printing.PrintTicket printTicket, VallaRel.ClrObject userState){
		// The state reaches WPF unwrapped here too, keeping the completion args consistent with
		// the object overload.
		_SerializerWriter.WriteAsync(fixedDocumentSequence, printTicket, Common.ClrUtils.UnwrapObject(userState));
		return;
	}
	// Method CancelAsync
	[System.Runtime.InteropServices.DispId(64)] public void CancelAsync(){
		// The cancellation request goes to the shared WPF writer, so it applies to an asynchronous
		// write started through any holder of that writer, not only through this wrapper.
		_SerializerWriter.CancelAsync();
		return;
	}
	// Method CreateVisualsCollator
	[System.Runtime.InteropServices.DispId(65)] public VallaRel.Windows.Documents.Serialization.SerializerWriterCollator CreateVisualsCollator(){
		// The WPF collator is turned into the wrapper collator by a cast, which depends on a
		// conversion operator defined for that wrapper type.
		return (VallaRel.Windows.Documents.Serialization.SerializerWriterCollator)(_SerializerWriter.CreateVisualsCollator());
	}
	// Method CreateVisualsCollator
	[System.Runtime.InteropServices.DispId(66)] public VallaRel.Windows.Documents.Serialization.SerializerWriterCollator CreateVisualsCollator( VallaRel.Printing.PrintTicket documentSequencePT, VallaRel.Printing.PrintTicket documentPT){
		// The tickets are passed in the order the WPF method declares them: the document-sequence
		// ticket first, then the document ticket.
		return (VallaRel.Windows.Documents.Serialization.SerializerWriterCollator)(_SerializerWriter.CreateVisualsCollator(documentSequencePT, documentPT));
	}
	// Method ToString
	[System.Runtime.InteropServices.DispId(67)] public override string ToString(){
		// The text comes from the wrapped writer, so it describes the WPF object rather than this
		// wrapper.
		return _SerializerWriter.ToString();
	}
	// Method Equals
	[System.Runtime.InteropServices.DispId(68)] public override bool Equals( object obj){
		// The argument is unwrapped first. Equality is then decided between the inner writer and
		// whatever UnwrapObject yields, never between two wrapper instances.
		return _SerializerWriter.Equals(Common.ClrUtils.UnwrapObject(obj));
	}
	// Method Equals
	[System.Runtime.InteropServices.DispId(69)] public bool Equals( VallaRel.ClrObject obj){
		// The handle overload reaches the same comparison, so both Equals forms agree for the same
		// argument.
		return _SerializerWriter.Equals(Common.ClrUtils.UnwrapObject(obj));
	}
	// Method GetHashCode
	[System.Runtime.InteropServices.DispId(70)] public override int GetHashCode(){
		// Taking the hash from the inner writer keeps it consistent with Equals, which also
		// compares the inner writer.
		return _SerializerWriter.GetHashCode();
	}
	// Method GetType
	[System.Runtime.InteropServices.DispId(71)] public new VallaRel.Type GetType(){
		// This declaration hides object.GetType with new, so dispatch callers get the WPF writer's
		// type as a VallaRel Type. Code that calls GetType through an object reference still gets
		// the wrapper's own type.
		return _SerializerWriter.GetType();
	}
	// Method GetWrappedType
	[System.Runtime.InteropServices.DispId(72)] public System.Type GetWrappedType(){
		// base.GetType() is object.GetType on this instance, so this returns the runtime type of
		// the wrapper class, not that of the WPF writer.
		return base.GetType();
	}
	// Method Unwrap
	[System.Runtime.InteropServices.DispId(73)] public object Unwrap(){
		// Returns the inner writer itself, for code that needs the raw WPF object rather than the
		// wrapper.
		return _SerializerWriter;
	}
	// Method AsPointer
	[System.Runtime.InteropServices.DispId(74)] public VallaRel.IntPtr AsPointer(){
		// The pointer is produced from the inner writer, matching AsClrObject below, rather than
		// from this wrapper.
		return Common.ClrUtils.AsPointer(_SerializerWriter);
	}
	// Method AsClrObject
	[System.Runtime.InteropServices.DispId(75)] public VallaRel.ClrObject AsClrObject(){
		// Gives the same result as the implicit conversion to ClrObject, but callers can reach it
		// through its dispatch number.
		return Common.ClrUtils.AsClrObject(_SerializerWriter);
	}


}

}
