/*
 * Exposes a WPF XPS document writer to non-.NET callers by holding one
 * System.Windows.Xps.XpsDocumentWriter and forwarding most calls to it. Values cross the boundary
 * in three forms: the wrapper, the raw WPF object and ClrObject. The implicit operators and
 * ClrUtils convert between them, and VallaRel argument types are converted to their WPF
 * counterparts as each call is forwarded. Event subscriptions are not stored here; they go to the
 * shared ClrEventCallbacks registry along with the event name and the wrapped writer. A wrapper
 * must hold a writer before use: members dereference the field directly, so one built around null
 * throws NullReferenceException on the first forwarded call.
 */
using VallaRel.Common;
using VallaRel.Windows.Documents;
using VallaRel.Windows.Media;
using VallaRel.Windows.Documents.Serialization;
using VallaRel.Printing;
using System;
using System.Runtime.InteropServices;
using SysHandle = System.IntPtr;
using SysCallback = System.IntPtr;

namespace VallaRel.Windows.Xps
{
    /// <summary>
    /// Each member carries a DispId attribute that gives it a fixed dispatch identifier for
    /// late-bound callers, so changing a number changes what such callers invoke.
    /// </summary>
    public class XpsDocumentWriter : IClrObject
    {
        #region Fields (1) 

        /// <summary>
        /// The single wrapped WPF writer. Every forwarding member, event registration and equality
        /// check goes through this reference, and it is not reassigned after construction.
        /// </summary>
        private System.Windows.Xps.XpsDocumentWriter _XpsDocumentWriter;

        #endregion Fields 

        #region Constructors (2) 

        /// <summary>
        /// Stores the given writer as is, with no null check; the implicit conversions below return
        /// null rather than calling this with null.
        /// </summary>
        public XpsDocumentWriter(System.Windows.Xps.XpsDocumentWriter xpsDocumentWriter)
        {
            this._XpsDocumentWriter = xpsDocumentWriter;
        }

        /// <summary>
        /// Extracts the underlying object from a SerializerWriter wrapper with ClrUtils.UnWrap,
        /// typed as the WPF XPS writer. This pairs with AsSerializerWriter, so a writer handed out
        /// as a SerializerWriter can be rewrapped here.
        /// </summary>
        public XpsDocumentWriter(VallaRel.Windows.Documents.Serialization.SerializerWriter serializerwriter)
            : this(ClrUtils.UnWrap<System.Windows.Xps.XpsDocumentWriter>(serializerwriter))
        { 
        }

        #endregion Constructors 

        #region Operators (4) 

        /// <summary>
        /// In each of the four conversions a null input maps to null, so nulls pass between the
        /// WPF, wrapper and ClrObject forms without creating a wrapper around nothing.
        /// </summary>
        public static implicit operator XpsDocumentWriter(System.Windows.Xps.XpsDocumentWriter xpsDocumentWriter) 
        {
            if (xpsDocumentWriter != null)
                return new XpsDocumentWriter(xpsDocumentWriter);
            return null;
        }

        /// <summary>
        /// Returns the stored reference itself, so a wrapper can be passed wherever the WPF writer
        /// type is expected.
        /// </summary>
        public static implicit operator System.Windows.Xps.XpsDocumentWriter(XpsDocumentWriter xpsDocumentWriter) 
        {
            if (xpsDocumentWriter != null)
                return xpsDocumentWriter._XpsDocumentWriter;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the WPF writer type, so a non-null ClrObject around any
        /// other type throws InvalidCastException here instead of producing a wrapper.
        /// </summary>
        public static implicit operator XpsDocumentWriter(ClrObject rObject) 
        {
            if (rObject != null)
                return new XpsDocumentWriter((System.Windows.Xps.XpsDocumentWriter)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Calls ClrUtils.AsClrObject on the inner writer, not on this wrapper, matching the
        /// AsClrObject method further down.
        /// </summary>
        public static implicit operator ClrObject(XpsDocumentWriter xpsDocumentWriter)
        {
            if (xpsDocumentWriter != null)
                return ClrUtils.AsClrObject(xpsDocumentWriter._XpsDocumentWriter);
            return null;
        }

        #endregion Operators 

        #region Delegates and Events (16) 

        // Events (16) 

        [DispId(2)]
        public void Add_WritingCancelled(SysHandle DelphiObject, SysCallback FunctionPointer)
        {
            // Each event has four entry points: add and remove by native function pointer, and add
            // and remove by delegate. Registration is handed to the shared ClrEventCallbacks
            // instance with the event name, the wrapped writer and the DelphiObject handle, and
            // nothing is recorded in this wrapper.
            ClrEventCallbacks.Instance.RegisterEventCallBack("WritingCancelled", _XpsDocumentWriter, DelphiObject, FunctionPointer);
        }

        [DispId(3)]
        public void Remove_WritingCancelled(SysCallback FunctionPointer)
        {
            // Removal takes no DelphiObject handle. The registry is given the event name, the
            // wrapped writer and the function pointer that was passed to the matching add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingCancelled", _XpsDocumentWriter, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the add above; C# overload resolution picks it when the second argument
        /// is typed as a Delegate rather than an IntPtr.
        /// </summary>
        [DispId(4)]
        public void Add_WritingCancelled(SysHandle DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("WritingCancelled", _XpsDocumentWriter, DelphiObject, ADelegate);
        }

        [DispId(5)]
        public void Remove_WritingCancelled(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingCancelled", _XpsDocumentWriter, ADelegate);
        }

        /// <summary>
        /// Same four-member pattern for WritingCompleted, which the WPF writer raises when an
        /// asynchronous write finishes.
        /// </summary>
        [DispId(8)]
        public void Add_WritingCompleted(SysHandle DelphiObject, SysCallback FunctionPointer){
            ClrEventCallbacks.Instance.RegisterEventCallBack("WritingCompleted", _XpsDocumentWriter, DelphiObject, FunctionPointer);
        }

        [DispId(9)]
        public void Remove_WritingCompleted(SysCallback FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingCompleted", _XpsDocumentWriter, FunctionPointer);
        }

        [DispId(10)]
        public void Add_WritingCompleted(SysHandle DelphiObject, Delegate ADelegate){
            ClrEventCallbacks.Instance.RegisterEventCallBack("WritingCompleted", _XpsDocumentWriter, DelphiObject, ADelegate);
        }

        [DispId(11)]
        public void Remove_WritingCompleted(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingCompleted", _XpsDocumentWriter, ADelegate);
        }

        /// <summary>
        /// WritingProgressChanged reports the progress of asynchronous writes on the WPF writer;
        /// registration follows the same pattern.
        /// </summary>
        [DispId(14)]
        public void Add_WritingProgressChanged(SysHandle DelphiObject, SysCallback FunctionPointer){
            ClrEventCallbacks.Instance.RegisterEventCallBack("WritingProgressChanged", _XpsDocumentWriter, DelphiObject, FunctionPointer);
        }

        [DispId(15)]
        public void Remove_WritingProgressChanged(SysCallback FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingProgressChanged", _XpsDocumentWriter, FunctionPointer);
        }

        [DispId(16)]
        public void Add_WritingProgressChanged(SysHandle DelphiObject, Delegate ADelegate){
            ClrEventCallbacks.Instance.RegisterEventCallBack("WritingProgressChanged", _XpsDocumentWriter, DelphiObject, ADelegate);
        }

        [DispId(17)]
        public void Remove_WritingProgressChanged(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingProgressChanged", _XpsDocumentWriter, ADelegate);
        }

        /// <summary>
        /// The WPF writer raises WritingPrintTicketRequired so a handler can supply print tickets
        /// while writing; these members again only forward to the shared registry.
        /// </summary>
        [DispId(20)]
        public void Add_WritingPrintTicketRequired(SysHandle DelphiObject, SysCallback FunctionPointer){
            ClrEventCallbacks.Instance.RegisterEventCallBack("WritingPrintTicketRequired", _XpsDocumentWriter, DelphiObject, FunctionPointer);
        }

        [DispId(21)]
        public void Remove_WritingPrintTicketRequired(SysCallback FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingPrintTicketRequired", _XpsDocumentWriter, FunctionPointer);
        }

        [DispId(22)]
        public void Add_WritingPrintTicketRequired(SysHandle DelphiObject, Delegate ADelegate){
            ClrEventCallbacks.Instance.RegisterEventCallBack("WritingPrintTicketRequired", _XpsDocumentWriter, DelphiObject, ADelegate);
        }

        [DispId(23)]
        public void Remove_WritingPrintTicketRequired(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("WritingPrintTicketRequired", _XpsDocumentWriter, ADelegate);
        }

        #endregion Delegates and Events 

        #region Methods (57) 

        // Public Methods (57) 

        [DispId(24)]
        public void Write(VallaRel.Windows.Documents.FixedPage fixedPage, VallaRel.Printing.PrintTicket printTicket) {
            // Each synchronous Write passes its VallaRel arguments to the WPF overload of the same
            // shape, relying on implicit conversions to the WPF document, visual and print ticket
            // types. Overloads without a ticket call the WPF overload that takes none rather than
            // passing null.
            _XpsDocumentWriter.Write(fixedPage, printTicket);
        }

        [DispId(25)]
        public void Write(VallaRel.Windows.Documents.FixedPage fixedPage) {
            _XpsDocumentWriter.Write(fixedPage);
        }

        [DispId(26)]
        public void Write(VallaRel.Windows.Documents.FixedDocument fixedDocument, VallaRel.Printing.PrintTicket printTicket) {
            _XpsDocumentWriter.Write(fixedDocument, printTicket);
        }

        [DispId(27)]
        public void Write(VallaRel.Windows.Documents.FixedDocument fixedDocument) {
            _XpsDocumentWriter.Write(fixedDocument);
        }

        [DispId(28)]
        public void Write(VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence, VallaRel.Printing.PrintTicket printTicket) {
            _XpsDocumentWriter.Write(fixedDocumentSequence, printTicket);
        }

        [DispId(29)]
        public void Write(VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence) {
            _XpsDocumentWriter.Write(fixedDocumentSequence);
        }

        [DispId(30)]
        public void Write(VallaRel.Windows.Media.Visual visual, VallaRel.Printing.PrintTicket printTicket) {
            _XpsDocumentWriter.Write(visual, printTicket);
        }

        [DispId(31)]
        public void Write(VallaRel.Windows.Media.Visual visual) {
            _XpsDocumentWriter.Write(visual);
        }

        [DispId(32)]
        public void Write(VallaRel.Windows.Documents.DocumentPaginator documentPaginator, VallaRel.Printing.PrintTicket printTicket) {
            _XpsDocumentWriter.Write(documentPaginator, printTicket);
        }

        [DispId(33)]
        public void Write(VallaRel.Windows.Documents.DocumentPaginator documentPaginator) {
            _XpsDocumentWriter.Write(documentPaginator);
        }

        /// <summary>
        /// The path overloads forward the string unchanged, and notificationLevel is already the
        /// WPF enum, so neither argument is converted.
        /// </summary>
        [DispId(34)]
        public void Write(string documentPath, System.Windows.Xps.XpsDocumentNotificationLevel notificationLevel) {
            _XpsDocumentWriter.Write(documentPath, notificationLevel);
        }

        [DispId(35)]
        public void Write(string documentPath) {
            _XpsDocumentWriter.Write(documentPath);
        }

        /// <summary>
        /// userSuppliedState is unwrapped with ClrUtils.UnwrapObject before forwarding, so the WPF
        /// writer receives the underlying object rather than the wrapper. The object and ClrObject
        /// overloads differ only in static type and run the same unwrap.
        /// </summary>
        [DispId(36)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedPage fixedPage, VallaRel.Printing.PrintTicket printTicket, object userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(fixedPage, printTicket, ClrUtils.UnwrapObject(userSuppliedState));
        }

        /// <summary>
        /// Chosen over the object overload when the caller's argument is statically a ClrObject;
        /// both end in the same unwrap and forward.
        /// </summary>
        [DispId(37)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedPage fixedPage, VallaRel.Printing.PrintTicket printTicket, ClrObject userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(fixedPage, printTicket, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(38)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedPage fixedPage, object userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(fixedPage, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(39)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedPage fixedPage, ClrObject userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(fixedPage, ClrUtils.UnwrapObject(userSuppliedState));
        }

        /// <summary>
        /// Overloads without a state argument call the WPF overloads that take none, so no unwrap
        /// happens.
        /// </summary>
        [DispId(40)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedPage fixedPage, VallaRel.Printing.PrintTicket printTicket) {
            _XpsDocumentWriter.WriteAsync(fixedPage, printTicket);
        }

        [DispId(41)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedPage fixedPage) {
            _XpsDocumentWriter.WriteAsync(fixedPage);
        }

        [DispId(42)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedDocument fixedDocument, VallaRel.Printing.PrintTicket printTicket, object userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(fixedDocument, printTicket, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(43)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedDocument fixedDocument, VallaRel.Printing.PrintTicket printTicket, ClrObject userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(fixedDocument, printTicket, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(44)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedDocument fixedDocument, object userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(fixedDocument, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(45)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedDocument fixedDocument, ClrObject userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(fixedDocument, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(46)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedDocument fixedDocument, VallaRel.Printing.PrintTicket printTicket) {
            _XpsDocumentWriter.WriteAsync(fixedDocument, printTicket);
        }

        [DispId(47)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedDocument fixedDocument) {
            _XpsDocumentWriter.WriteAsync(fixedDocument);
        }

        [DispId(48)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence, VallaRel.Printing.PrintTicket printTicket, object userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(fixedDocumentSequence, printTicket, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(49)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence, VallaRel.Printing.PrintTicket printTicket, ClrObject userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(fixedDocumentSequence, printTicket, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(50)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence, object userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(fixedDocumentSequence, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(51)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence, ClrObject userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(fixedDocumentSequence, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(52)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence, VallaRel.Printing.PrintTicket printTicket) {
            _XpsDocumentWriter.WriteAsync(fixedDocumentSequence, printTicket);
        }

        [DispId(53)]
        public void WriteAsync(VallaRel.Windows.Documents.FixedDocumentSequence fixedDocumentSequence) {
            _XpsDocumentWriter.WriteAsync(fixedDocumentSequence);
        }

        [DispId(54)]
        public void WriteAsync(VallaRel.Windows.Media.Visual visual, VallaRel.Printing.PrintTicket printTicket, object userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(visual, printTicket, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(55)]
        public void WriteAsync(VallaRel.Windows.Media.Visual visual, VallaRel.Printing.PrintTicket printTicket, ClrObject userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(visual, printTicket, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(56)]
        public void WriteAsync(VallaRel.Windows.Media.Visual visual, object userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(visual, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(57)]
        public void WriteAsync(VallaRel.Windows.Media.Visual visual, ClrObject userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(visual, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(58)]
        public void WriteAsync(VallaRel.Windows.Media.Visual visual, VallaRel.Printing.PrintTicket printTicket) {
            _XpsDocumentWriter.WriteAsync(visual, printTicket);
        }

        [DispId(59)]
        public void WriteAsync(VallaRel.Windows.Media.Visual visual) {
            _XpsDocumentWriter.WriteAsync(visual);
        }

        [DispId(60)]
        public void WriteAsync(VallaRel.Windows.Documents.DocumentPaginator documentPaginator, VallaRel.Printing.PrintTicket printTicket, object userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(documentPaginator, printTicket, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(61)]
        public void WriteAsync(VallaRel.Windows.Documents.DocumentPaginator documentPaginator, VallaRel.Printing.PrintTicket printTicket, ClrObject userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(documentPaginator, printTicket, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(62)]
        public void WriteAsync(VallaRel.Windows.Documents.DocumentPaginator documentPaginator, object userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(documentPaginator, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(63)]
        public void WriteAsync(VallaRel.Windows.Documents.DocumentPaginator documentPaginator, ClrObject userSuppliedState) {
            _XpsDocumentWriter.WriteAsync(documentPaginator, ClrUtils.UnwrapObject(userSuppliedState));
        }

        [DispId(64)]
        public void WriteAsync(VallaRel.Windows.Documents.DocumentPaginator documentPaginator, VallaRel.Printing.PrintTicket printTicket) {
            _XpsDocumentWriter.WriteAsync(documentPaginator, printTicket);
        }

        [DispId(65)]
        public void WriteAsync(VallaRel.Windows.Documents.DocumentPaginator documentPaginator) {
            _XpsDocumentWriter.WriteAsync(documentPaginator);
        }

        /// <summary>
        /// Asynchronous path variant; as with Write, the path and enum pass through unchanged.
        /// </summary>
        [DispId(66)]
        public void WriteAsync(string documentPath, System.Windows.Xps.XpsDocumentNotificationLevel notificationLevel) {
            _XpsDocumentWriter.WriteAsync(documentPath, notificationLevel);
        }

        [DispId(67)]
        public void WriteAsync(string documentPath) {
            _XpsDocumentWriter.WriteAsync(documentPath);
        }

        /// <summary>
        /// Cancels the pending asynchronous write of the wrapped writer; handlers added through
        /// Add_WritingCancelled are registered against that same writer.
        /// </summary>
        [DispId(68)]
        public void CancelAsync() {
            _XpsDocumentWriter.CancelAsync();
        }

        /// <summary>
        /// The collator returned by the WPF writer is converted to the VallaRel
        /// SerializerWriterCollator type on return. The first ticket is passed for the document
        /// sequence and the second for the document.
        /// </summary>
        [DispId(69)]
        public VallaRel.Windows.Documents.Serialization.SerializerWriterCollator CreateVisualsCollator(VallaRel.Printing.PrintTicket documentSequencePrintTicket, VallaRel.Printing.PrintTicket documentPrintTicket) {
            return _XpsDocumentWriter.CreateVisualsCollator(documentSequencePrintTicket, documentPrintTicket);
        }

        /// <summary>
        /// Calls the WPF overload that takes no tickets, with the same conversion of the returned
        /// collator.
        /// </summary>
        [DispId(70)]
        public VallaRel.Windows.Documents.Serialization.SerializerWriterCollator CreateVisualsCollator() {
            return _XpsDocumentWriter.CreateVisualsCollator();
        }

        /// <summary>
        /// The text comes from the wrapped writer, not from this wrapper.
        /// </summary>
        [DispId(71)]
        public override string ToString() {
            return _XpsDocumentWriter.ToString();
        }

        /// <summary>
        /// Unwraps the argument and compares it with the inner writer. When UnwrapObject returns a
        /// wrapper's inner object, two wrappers around one writer compare equal.
        /// </summary>
        [DispId(72)]
        public override bool Equals(object obj) {
            return _XpsDocumentWriter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// ClrObject overload with the same unwrap-and-compare rule; it is picked when the argument
        /// is statically a ClrObject.
        /// </summary>
        [DispId(73)]
        public bool Equals(ClrObject obj) {
            return _XpsDocumentWriter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The hash comes from the inner writer, so it agrees with Equals, which also compares the
        /// inner writer.
        /// </summary>
        [DispId(74)]
        public override int GetHashCode() {
            return _XpsDocumentWriter.GetHashCode();
        }

        /// <summary>
        /// Wraps the same inner writer as a SerializerWriter wrapper; the SerializerWriter
        /// constructor above turns it back into this type.
        /// </summary>
        [DispId(75)]
        public VallaRel.Windows.Documents.Serialization.SerializerWriter AsSerializerWriter() {
            return ClrUtils.Wrap<VallaRel.Windows.Documents.Serialization.SerializerWriter>(this._XpsDocumentWriter);
        }

        /// <summary>
        /// Declared without override, so it hides object.GetType. Callers holding an
        /// XpsDocumentWriter get the WPF writer's type, while a call through an object reference
        /// gets this wrapper's type.
        /// </summary>
        [DispId(76)]
        public Type GetType() {
            return _XpsDocumentWriter.GetType();
        }

        /// <summary>
        /// base.GetType() resolves to object.GetType, so this returns the wrapper class's own
        /// runtime type, unlike GetType above.
        /// </summary>
        [DispId(77)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored reference itself, the same object that the implicit conversion to the
        /// WPF type yields.
        /// </summary>
        [DispId(78)]
        public object Unwrap() {
            return _XpsDocumentWriter;
        }

        /// <summary>
        /// ClrUtils produces the pointer for the inner writer, not for this wrapper.
        /// </summary>
        [DispId(79)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_XpsDocumentWriter);
        }

        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject but has no null branch,
        /// since this is never null inside an instance method.
        /// </summary>
        [DispId(80)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XpsDocumentWriter);
        }

        #endregion Methods 
    }
}
