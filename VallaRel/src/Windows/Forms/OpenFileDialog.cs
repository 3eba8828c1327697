namespace VallaRel.Windows.Forms
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using VallaRel.Common;

	/// <summary>
	/// Wraps a library open-file dialog for a COM host; properties and methods forward to one
	/// wrapped dialog, and each event has three ways to subscribe: a host delegate, a native object
	/// with a function pointer, or an object with a managed delegate.
	/// </summary>
	public class OpenFileDialog : IClrObject
	{
		/// <summary>
		/// Set only by the constructors and never replaced; every subscription and registration
		/// below is tied to this one instance.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog _OpenFileDialog;

		/// <summary>
		/// Maps each host handler to the adapter subscribed on its behalf, because the adapter is a
		/// new delegate each time and Remove must detach that exact adapter.
		/// </summary>
		private readonly Dictionary<object, System.ComponentModel.CancelEventHandler> _fileOkHandlers = new Dictionary<object, System.ComponentModel.CancelEventHandler>();

		/// <summary>
		/// Same role as the FileOk table, kept for HelpRequest.
		/// </summary>
		private readonly Dictionary<object, System.EventHandler> _helpRequestHandlers = new Dictionary<object, System.EventHandler>();

		/// <summary>
		/// Same role as the FileOk table, kept for Disposed.
		/// </summary>
		private readonly Dictionary<object, System.EventHandler> _disposedHandlers = new Dictionary<object, System.EventHandler>();

		public OpenFileDialog(System.Windows.Forms.OpenFileDialog openFileDialog) { _OpenFileDialog = openFileDialog; }

		public OpenFileDialog() { _OpenFileDialog = new System.Windows.Forms.OpenFileDialog(); }

		/// <summary>
		/// The given file dialog is unwrapped and must hold an open-file dialog; the wrapper then
		/// shares that instance rather than creating a new one.
		/// </summary>
		public OpenFileDialog(FileDialog filedialog) : this(ClrUtils.UnWrap<System.Windows.Forms.OpenFileDialog>(filedialog)) { }

		public static implicit operator OpenFileDialog(System.Windows.Forms.OpenFileDialog openFileDialog)
		{
			// Null maps to null so the host never holds a wrapper around null.
			return openFileDialog == null ? (OpenFileDialog)null : new OpenFileDialog(openFileDialog);
		}

		public static implicit operator System.Windows.Forms.OpenFileDialog(OpenFileDialog openFileDialog)
		{
			// Hands back the wrapped dialog itself, so settings made through either reference
			// apply to the same dialog.
			return openFileDialog == null ? null : openFileDialog._OpenFileDialog;
		}

		public static implicit operator OpenFileDialog(ClrObject rObject)
		{
			// A ClrObject holding any other type throws InvalidCastException on the cast.
			return rObject == null ? null : new OpenFileDialog((System.Windows.Forms.OpenFileDialog)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(OpenFileDialog openFileDialog)
		{
			// Null stays null, matching the other conversions.
			return openFileDialog == null ? null : ClrUtils.AsClrObject(openFileDialog._OpenFileDialog);
		}

		///<summary>Ruft einen Wert ab, der angibt, ob der Dialog die Angabe eines Dateinamens zulässt, der nicht vorhanden ist, oder legt diesen fest.</summary>
		///<returns>true, wenn alle vom Benutzer angegebenen Dateien vor dem Schließen des Dialogfelds vorhanden sind, ansonsten false.Der Standardwert ist false.</returns>
		[DispId(0)]
		public bool CheckFileExists { get { return _OpenFileDialog.CheckFileExists; } set { _OpenFileDialog.CheckFileExists = value; } }

		///<summary>Ruft einen Wert ab, der angibt, ob der Dialog mehrere Dateiauswahlen zulässt, oder legt diesen fest.</summary>
		///<returns>true, wenn die Option zur Mehrfachauswahl aktiviert ist, ansonsten false.Der Standardwert ist false.</returns>
		[DispId(1)]
		public bool Multiselect { get { return _OpenFileDialog.Multiselect; } set { _OpenFileDialog.Multiselect = value; } }

		///<summary>Ruft einen Wert ab, der angibt, ob das Kontrollkästchen zur Auswahl des Schreibschutzes ständig im Dialog aktiviert ist, oder legt diesen fest.</summary>
		///<returns>true, wenn das Kontrollkästchen aktiviert ist, ansonsten false.Der Standardwert ist false.</returns>
		[DispId(2)]
		public bool ReadOnlyChecked { get { return _OpenFileDialog.ReadOnlyChecked; } set { _OpenFileDialog.ReadOnlyChecked = value; } }

		///<summary>Ruft einen Wert ab, der angibt, ob der Dialog ein Kontrollkästchen zur Auswahl des Schreibschutzes enthält, oder legt diesen fest.</summary>
		///<returns>true, wenn das Kontrollkästchen sichtbar ist, ansonsten false.Der Standardwert ist false.</returns>
		[DispId(3)]
		public bool ShowReadOnly { get { return _OpenFileDialog.ShowReadOnly; } set { _OpenFileDialog.ShowReadOnly = value; } }

		///<summary>Ruft den Dateinamen der Datei ab, die der Benutzer zum Öffnen ausgewählt hat.</summary>
		///<returns>Eine Zeichenfolge, die den Dateinamen ohne jegliche Pfadinformationen enthält.</returns>
		///<exception cref="T:System.Security.SecurityException">Das Windows-Auswahlrecht ist nicht vorhanden.</exception>
		[DispId(4)]
		public string SafeFileName { get { return _OpenFileDialog.SafeFileName; } }

		///<summary>Ruft die Dateinamen aller ausgewählten Dateien im Dialog ab.</summary>
		///<returns>Eine Zeichenfolge-Array, die die Dateinamen der ausgewählten Dateien ohne jegliche Pfadinformationen enthält.</returns>
		[DispId(5)]
		public StringArray SafeFileNames { get { return (StringArray)_OpenFileDialog.SafeFileNames; } }

		///<summary>Ruft einen Wert ab, der angibt, ob im Dialog automatisch ein Dateinamen hinzugefügt werden soll, wenn der Benutzer eine Datei ohne Erweiterung angibt, oder legt diesen fest.</summary>
		///<returns>true, wenn die <B>OpenFileDialog</B> einem Dateinamen automatisch eine Erweiterung hinzufügt, wenn der Benutzer eine Datei angibt, deren Namen ohne Erweiterung angegeben wird, ansonsten false.Der Standardwert ist true.</returns>
		[DispId(6)]
		public bool AddExtension { get { return _OpenFileDialog.AddExtension; } set { _OpenFileDialog.AddExtension = value; } }

		///<summary>Ruft einen Wert ab, der angibt, ob der Dialog einen Fehler generiert, wenn der Benutzer einen Pfad angibt, der nicht vorhanden ist, oder legt diesen fest.</summary>
		///<returns>true, wenn Anrufe an die <see cref="M:System.Windows.Forms.OpenFileDialog.ShowDialog"></see>-Methode zu einem Fehler führen, falls der Benutzer einen Pfad angibt, der nicht vorhanden ist; ansonsten false.Der Standardwert ist true.</returns>
		[DispId(7)]
		public bool CheckPathExists { get { return _OpenFileDialog.CheckPathExists; } set { _OpenFileDialog.CheckPathExists = value; } }

		///<summary>Ruft die Standarderweiterung ab oder legt diese fest, die von der <B>OpenFileDialog</B> für Dateinamen verwendet wird.</summary>
		///<returns>Die Standarderweiterung.</returns>
		[DispId(8)]
		public string DefaultExt { get { return _OpenFileDialog.DefaultExt; } set { _OpenFileDialog.DefaultExt = value; } }

		///<summary>Ruft einen Wert ab, der angibt, ob der Dialog den Pfad auflösen soll, auf den ein Verknüpfung zeigt, oder legt diesen fest.</summary>
		///<returns>true, falls der Dialog aufzulösende Verknüpfungen zurückgibt, ansonsten false.Der Standardwert ist true.</returns>
		[DispId(9)]
		public bool DereferenceLinks { get { return _OpenFileDialog.DereferenceLinks; } set { _OpenFileDialog.DereferenceLinks = value; } }

		///<summary>Ruft den Dateinamen der Datei ab, die der Benutzer ausgewählt hat, oder legt diesen fest.</summary>
		///<returns>Eine Zeichenfolge, die den Dateinamen enthält.</returns>
		[DispId(10)]
		public string FileName { get { return _OpenFileDialog.FileName; } set { _OpenFileDialog.FileName = value; } }

		///<summary>Ruft die Dateinamen der ausgewählten Dateien ab.</summary>
		///<returns>Eine Zeichenfolge-Array, die die Dateinamen der ausgewählten Dateien enthält.</returns>
		///<exception cref="T:System.Security.SecurityException">Das Windows-Auswahlrecht ist nicht vorhanden.</exception>
		[DispId(11)]
		public StringArray FileNames { get { return (StringArray)_OpenFileDialog.FileNames; } }

		///<summary>Ruft die momentan ausgewählte Dateinamenerweiterung ab oder legt diese fest.</summary>
		///<returns>Eine Zeichenfolge, die den aktuell ausgewählten Dateinamenausdruck enthält.</returns>
		[DispId(12)]
		public string Filter { get { return _OpenFileDialog.Filter; } set { _OpenFileDialog.Filter = value; } }

		///<summary>Ruft den Index der Filterung ab, die für den Dateityp momentan ausgewählt wurde, oder legt diesen fest.</summary>
		///<returns>Der Index des Filters, der momentan ausgewählt ist.Der Standardwert ist 1.</returns>
		[DispId(13)]
		public int FilterIndex { get { return _OpenFileDialog.FilterIndex; } set { _OpenFileDialog.FilterIndex = value; } }

		///<summary>Ruft die anfänglich im Dateidialog angezeigte Verzeichnis ab oder legt dieses fest.Dieser Eigenschaft setzt die anfänglich im Dialog angezeigte Verzeichnis außer Kraft.Ist keine Verzeichnis angegeben ist, wird das aktuelle Verzeichnis verwendet.</summary>
		///<returns>Das anfänglich angezeigte Verzeichnis.</returns>
		[DispId(14)]
		public string InitialDirectory { get { return _OpenFileDialog.InitialDirectory; } set { _OpenFileDialog.InitialDirectory = value; } }

		///<summary>Ruft einen Wert ab, der angibt, ob der Dialog das Verzeichnis auf das vorher ausgewählte Verzeichnis zurückstellt oder legt diesen fest, bevor beim Benutzer das Dialog geöffnet wurde.</summary>
		///<returns>true, wenn das aktuelle Verzeichnis zurückgestellt wird, wenn der Benutzer den Dateizugriffsdialog schließt, falls die Benutzer seit dem Öffnen der aktuelle Verzeichnis zu ändern versucht hat, ansonsten false.Der Standardwert ist false.</returns>
		[DispId(15)]
		public bool RestoreDirectory { get { return _OpenFileDialog.RestoreDirectory; } set { _OpenFileDialog.RestoreDirectory = value; } }

		///<summary>Ruft einen Wert ab, der angibt, ob die Hilfe-Schaltfläche angezeigt wird, oder legt diesen fest.</summary>
		///<returns>true, falls die Schaltfläche angezeigt wird, ansonsten false.Der Standardwert ist false.</returns>
		[DispId(16)]
		public bool ShowHelp { get { return _OpenFileDialog.ShowHelp; } set { _OpenFileDialog.ShowHelp = value; } }

		///<summary>Ruft einen Wert ab, der angibt, ob der Dateidialog Dateinamen mit mehreren, dimmten Erweiterungen unterstützt oder legt diesen fest.</summary>
		///<returns>true, falls dimmte Erweiterungen unterstützt werden, ansonsten false.Der Standardwert ist false.</returns>
		[DispId(17)]
		public bool SupportMultiDottedExtensions { get { return _OpenFileDialog.SupportMultiDottedExtensions; } set { _OpenFileDialog.SupportMultiDottedExtensions = value; } }

		///<summary>Ruft den Dateizugriffsdialog im Titel ab oder legt diesen fest.</summary>
		///<returns>Der Dateizugriffsdialog im Titel.Der Standard ist ein leerer Zeichenfolge ("").</returns>
		[DispId(18)]
		public string Title { get { return _OpenFileDialog.Title; } set { _OpenFileDialog.Title = value; } }

		///<summary>Ruft einen Wert ab, der angibt, ob der Dialog Dateinamen mit ungültigen Zeichen akzeptiert, oder legt diesen fest.</summary>
		///<returns>true, falls die <B>OpenFileDialog</B> Dateinamen akzeptiert, die ungültige Zeichen enthalten; ansonsten false.Der Standardwert ist true.</returns>
		[DispId(19)]
		public bool ValidateNames { get { return _OpenFileDialog.ValidateNames; } set { _OpenFileDialog.ValidateNames = value; } }

		///<summary>Ruft den benutzerdefinierten Ort ab oder legt diesen fest:Benutzerdefinierte Orte sind von Drittanbietern hinzugefügte Verzeichnisse für den Zugriff auf den Dateizugriffsdialog.Weitere wichtige Informationen zur Verwendung benutzerdefinierte Orte in einem Dateizugriffsdialog finden Sie im Abschnitt "Ihren Dialog mit Arteneinstellung" im <A href="Doc_Theme_windows_forms_d3lbslnp.htm">Windows Forms-Steuerelemente Entwicklerhandbuch</A>. </summary>
		///<returns>Eine Collection von Dateizugriffsdialog <see cref="T:System.Windows.Forms.FileDialogCustomPlace"></see>-Objekte, die ein Verzeichnis und einen zugeordneten Pfad angeben.</returns>
		[DispId(20)]
		public FileDialogCustomPlacesCollection CustomPlaces { get { return (FileDialogCustomPlacesCollection)_OpenFileDialog.CustomPlaces; } }

		///<summary>Ruft einen Wert ab, der angibt, ob ein nicht bestätigtes Programm auf die aktuelle Version des allgemeinen Dialogfelds aktualisiert wird oder legt diesen fest.</summary>
		///<returns>true, falls ausstehende Programme aktualisiert werden; andernfalls false.</returns>
		[DispId(21)]
		public bool AutoUpgradeEnabled { get { return _OpenFileDialog.AutoUpgradeEnabled; } set { _OpenFileDialog.AutoUpgradeEnabled = value; } }

		///<summary>Ruft ein Objekt ab, das mit dem Steuerelement verbunden werden soll, oder legt diesen fest.</summary>
		///<returns>Der mit diesem Steuerelement verbundene <see cref="T:System.Object"></see>.</returns>
		[DispId(22)]
		public object Tag { get { return _OpenFileDialog.Tag; } set { _OpenFileDialog.Tag = value; } }

		///<summary>Ruft ein Objekt ab, das mit dem Steuerelement verbunden werden soll, oder legt diesen fest.</summary>
		///<returns>Der mit diesem Steuerelement verbundene <see cref="T:System.Object"></see>.</returns>
		[DispId(23)]
		public ClrObject Tag_ { get { return ClrUtils.AsClrObject(_OpenFileDialog.Tag); } set { _OpenFileDialog.Tag = ClrUtils.UnwrapObject(value); } }

		///<summary>Ruft den <see cref="T:System.ComponentModel.ISite"></see> der <see cref="T:System.ComponentModel.Component"></see> ab oder legt diesen fest.</summary>
		///<returns>Der <see cref="T:System.ComponentModel.ISite"></see> der <see cref="T:System.ComponentModel.Component"></see>.</returns>
		[DispId(24)]
		public VallaRel.ComponentModel.ISite Site { get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_OpenFileDialog.Site); } set { _OpenFileDialog.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }

		///<summary>Ruft den <see cref="T:System.ComponentModel.IContainer"></see> ab, der die <see cref="T:System.ComponentModel.Component"></see> enthält.</summary>
		///<returns>Der <see cref="T:System.ComponentModel.IContainer"></see>, der die <see cref="T:System.ComponentModel.Component"></see> enthält, sofern vorhanden, ansonsten null.</returns>
		[DispId(25)]
		public VallaRel.ComponentModel.IContainer Container { get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_OpenFileDialog.Container); } }

		///<summary>Tritt ein, wenn der Benutzer den Schalter "Öffnen" oder "Speichern" im Zugriffsdialog anklickt.</summary>
		///<exception cref="T:System.ComponentModel.Win32Exception">Die Fehlerbedingung ist erfüllt.</exception>
		///<param name="Event"></param>
		[DispId(26)]
		public void Add_FileOk(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			// A null handler is ignored, so it never reaches the dialog and never becomes a table
			// key, which would throw.
			if (Event == null) return;
			// The adapter converts the library event arguments into the host type and passes the
			// sender through unchanged, so the host sees cancellation through its own argument
			// type.
			System.ComponentModel.CancelEventHandler handler = (object sender, System.ComponentModel.CancelEventArgs e) => { Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e); };
			// Adding the same handler twice combines both adapters in its table entry, so each
			// Remove detaches one of them.
			System.ComponentModel.CancelEventHandler existing;
			_fileOkHandlers[Event] = _fileOkHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
			_OpenFileDialog.FileOk += handler;
		}

		///<summary>Tritt ein, wenn der Benutzer den Schalter "Öffnen" oder "Speichern" im Zugriffsdialog anklickt.</summary>
		///<exception cref="T:System.ComponentModel.Win32Exception">Die Fehlerbedingung ist erfüllt.</exception>
		///<param name="Event"></param>
		[DispId(27)]
		public void Remove_FileOk(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			System.ComponentModel.CancelEventHandler handler;
			// Handlers that are null or were never added through this wrapper return quietly
			// instead of throwing, so Remove may be called freely.
			if (Event == null || !_fileOkHandlers.TryGetValue(Event, out handler)) return;
			// The stored adapter is detached from the event before its entry is dropped; doing it
			// the other way round would lose the only reference that can detach it.
			System.Delegate[] list = handler.GetInvocationList();
			System.ComponentModel.CancelEventHandler last = (System.ComponentModel.CancelEventHandler)list[list.Length - 1];
			_OpenFileDialog.FileOk -= last;
			if (list.Length > 1) _fileOkHandlers[Event] = handler - last; else _fileOkHandlers.Remove(Event);
		}

		///<summary>Tritt ein, wenn der Benutzer den Schalter "Öffnen" oder "Speichern" im Zugriffsdialog anklickt.</summary>
		///<exception cref="T:System.ComponentModel.Win32Exception">Die Fehlerbedingung ist erfüllt.</exception>
		///<param name="DelphiObject"></param>
		///<param name="FunctionPointer"></param>
		[DispId(28)]
		public void Add_FileOk(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("FileOk", (object)_OpenFileDialog, DelphiObject, FunctionPointer); }

		///<summary>Tritt ein, wenn der Benutzer den Schalter "Öffnen" oder "Speichern" im Zugriffsdialog anklickt.</summary>
		///<exception cref="T:System.ComponentModel.Win32Exception">Die Fehlerbedingung ist erfüllt.</exception>
		///<param name="FunctionPointer"></param>
		[DispId(29)]
		public void Remove_FileOk(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("FileOk", (object)_OpenFileDialog, FunctionPointer); }

		///<summary>Tritt ein, wenn der Benutzer den Schalter "Öffnen" oder "Speichern" im Zugriffsdialog anklickt.</summary>
		///<exception cref="T:System.ComponentModel.Win32Exception">Die Fehlerbedingung ist erfüllt.</exception>
		///<param name="DelphiObject"></param>
		///<param name="ADelegate"></param>
		[DispId(30)]
		public void Add_FileOk(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("FileOk", (object)_OpenFileDialog, DelphiObject, ADelegate); }

		///<summary>Tritt ein, wenn der Benutzer den Schalter "Öffnen" oder "Speichern" im Zugriffsdialog anklickt.</summary>
		///<exception cref="T:System.ComponentModel.Win32Exception">Die Fehlerbedingung ist erfüllt.</exception>
		///<param name="ADelegate"></param>
		[DispId(31)]
		public void Remove_FileOk(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("FileOk", (object)_OpenFileDialog, ADelegate); }

		///<summary>Tritt auf, wenn der Benutzer auf der Schaltfläche "Hilfe" im allgemeinen Dialog klickt.</summary>
		///<exception cref="T:System.ComponentModel.Win32Exception">Die Fehlerbedingung ist erfüllt.</exception>
		///<param name="Event"></param>
		[DispId(32)]
		public void Add_HelpRequest(EventHandler Event)
		{
			// A null handler is ignored, keeping null out of the table and off the event.
			if (Event == null) return;
			// The adapter passes the sender and arguments straight through; the cast only
			// satisfies the host delegate's signature.
			System.EventHandler handler = (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); };
			// Adding the same handler again combines the new adapter with its table entry, so
			// each Remove detaches one of them.
			System.EventHandler existing;
			_helpRequestHandlers[Event] = _helpRequestHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
			_OpenFileDialog.HelpRequest += handler;
		}

		///<summary>Tritt auf, wenn der Benutzer auf der Schaltfläche "Hilfe" im allgemeinen Dialog klickt.</summary>
		///<exception cref="T:System.ComponentModel.Win32Exception">Die Fehlerbedingung ist erfüllt.</exception>
		///<param name="Event"></param>
		[DispId(33)]
		public void Remove_HelpRequest(EventHandler Event)
		{
			System.EventHandler handler;
			// Unknown or null handlers return quietly instead of throwing.
			if (Event == null || !_helpRequestHandlers.TryGetValue(Event, out handler)) return;
			// Detach first, then drop the entry, so the adapter can still be found while it is
			// being removed.
			System.Delegate[] list = handler.GetInvocationList();
			System.EventHandler last = (System.EventHandler)list[list.Length - 1];
			_OpenFileDialog.HelpRequest -= last;
			if (list.Length > 1) _helpRequestHandlers[Event] = handler - last; else _helpRequestHandlers.Remove(Event);
		}

		///<summary>Tritt auf, wenn der Benutzer auf der Schaltfläche "Hilfe" im allgemeinen Dialog klickt.</summary>
		///<exception cref="T:System.ComponentModel.Win32Exception">Die Fehlerbedingung ist erfüllt.</exception>
		///<param name="DelphiObject"></param>
		///<param name="FunctionPointer"></param>
		[DispId(34)]
		public void Add_HelpRequest(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequest", (object)_OpenFileDialog, DelphiObject, FunctionPointer); }

		///<summary>Tritt auf, wenn der Benutzer auf der Schaltfläche "Hilfe" im allgemeinen Dialog klickt.</summary>
		///<exception cref="T:System.ComponentModel.Win32Exception">Die Fehlerbedingung ist erfüllt.</exception>
		///<param name="FunctionPointer"></param>
		[DispId(35)]
		public void Remove_HelpRequest(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequest", (object)_OpenFileDialog, FunctionPointer); }

		///<summary>Tritt auf, wenn der Benutzer auf der Schaltfläche "Hilfe" im allgemeinen Dialog klickt.</summary>
		///<exception cref="T:System.ComponentModel.Win32Exception">Die Fehlerbedingung ist erfüllt.</exception>
		///<param name="DelphiObject"></param>
		///<param name="ADelegate"></param>
		[DispId(36)]
		public void Add_HelpRequest(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequest", (object)_OpenFileDialog, DelphiObject, ADelegate); }

		///<summary>Tritt auf, wenn der Benutzer auf der Schaltfläche "Hilfe" im allgemeinen Dialog klickt.</summary>
		///<exception cref="T:System.ComponentModel.Win32Exception">Die Fehlerbedingung ist erfüllt.</exception>
		///<param name="ADelegate"></param>
		[DispId(37)]
		public void Remove_HelpRequest(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequest", (object)_OpenFileDialog, ADelegate); }

		///<summary>Tritt auf, wenn die <see cref="T:System.ComponentModel.Component"></see> durch einen Aufruf der <see cref="M:System.ComponentModel.Component.Dispose"></see>-Methode entsorgt wird.</summary>
		///<param name="Event"></param>
		[DispId(38)]
		public void Add_Disposed(EventHandler Event)
		{
			// A null handler is ignored, keeping null out of the table and off the event.
			if (Event == null) return;
			System.EventHandler handler = (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); };
			// Adding the same handler again combines the new adapter with its table entry, so
			// each Remove detaches one of them.
			System.EventHandler existing;
			_disposedHandlers[Event] = _disposedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
			// Disposed fires when Dispose is called on the wrapped dialog, whether through this
			// wrapper or through any other reference to it.
			_OpenFileDialog.Disposed += handler;
		}

		///<summary>Tritt auf, wenn die <see cref="T:System.ComponentModel.Component"></see> durch einen Aufruf der <see cref="M:System.ComponentModel.Component.Dispose"></see>-Methode entsorgt wird.</summary>
		///<param name="Event"></param>
		[DispId(39)]
		public void Remove_Disposed(EventHandler Event)
		{
			System.EventHandler handler;
			// Unknown or null handlers return quietly instead of throwing.
			if (Event == null || !_disposedHandlers.TryGetValue(Event, out handler)) return;
			// Detach first, then drop the entry, so the adapter can still be found while it is
			// being removed.
			System.Delegate[] list = handler.GetInvocationList();
			System.EventHandler last = (System.EventHandler)list[list.Length - 1];
			_OpenFileDialog.Disposed -= last;
			if (list.Length > 1) _disposedHandlers[Event] = handler - last; else _disposedHandlers.Remove(Event);
		}

		///<summary>Tritt auf, wenn die <see cref="T:System.ComponentModel.Component"></see> durch einen Aufruf der <see cref="M:System.ComponentModel.Component.Dispose"></see>-Methode entsorgt wird.</summary>
		///<param name="DelphiObject"></param>
		///<param name="FunctionPointer"></param>
		[DispId(40)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object)_OpenFileDialog, DelphiObject, FunctionPointer); }

		///<summary>Tritt auf, wenn die <see cref="T:System.ComponentModel.Component"></see> durch einen Aufruf der <see cref="M:System.ComponentModel.Component.Dispose"></see>-Methode entsorgt wird.</summary>
		///<param name="FunctionPointer"></param>
		[DispId(41)]
		public void Remove_Disposed(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)_OpenFileDialog, FunctionPointer); }

		///<summary>Tritt auf, wenn die <see cref="T:System.ComponentModel.Component"></see> durch einen Aufruf der <see cref="M:System.ComponentModel.Component.Dispose"></see>-Methode entsorgt wird.</summary>
		///<param name="DelphiObject"></param>
		///<param name="ADelegate"></param>
		[DispId(42)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object)_OpenFileDialog, DelphiObject, ADelegate); }

		///<summary>Tritt auf, wenn die <see cref="T:System.ComponentModel.Component"></see> durch einen Aufruf der <see cref="M:System.ComponentModel.Component.Dispose"></see>-Methode entsorgt wird.</summary>
		///<param name="ADelegate"></param>
		[DispId(43)]
		public void Remove_Disposed(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)_OpenFileDialog, ADelegate); }

		///<summary>Öffnet die im Dialog angegebene Datei zum Lesen.</summary>
		///<returns>Ein <see cref="T:System.IO.Stream"></see> mit dem read-support bei Auswahl einer gültigen Datei, ansonsten null.</returns>
		///<exception cref="T:System.Security.SecurityException">Die Datei wird von anderen Prozessen verwendet.Dies lässt sich am besten mit der Trace-Klasse im Debugmodus ermitteln.</exception>
		///<exception cref="T:System.IO.FileNotFoundException">Die Datei wurde nicht gefunden.</exception>
		[DispId(44)]
		public VallaRel.IO.Stream OpenFile() { return (VallaRel.IO.Stream)_OpenFileDialog.OpenFile(); }

		///<summary>Überschreibt die <see cref="M:System.Windows.Forms.CommonDialog.Reset"></see>-Methode der generischen <see cref="T:System.Windows.Forms.CommonDialog"></see>, um die Öffnen-Spezialwerte wieder herzustellen.</summary>
		[DispId(45)]
		public void Reset() { _OpenFileDialog.Reset(); }

		///<summary>Gibt eine Zeichenfolge zurück, die das aktuelle Objekt darstellt.</summary>
		///<returns>Ein <see cref="T:System.String"></see>, der das aktuelle Objekt darstellt.</returns>
		[DispId(46)]
		public override string ToString() { return base.ToString(); }

		///<summary>Führt ein allgemeines Dialogfeld mit einem Standardbesitzer aus.</summary>
		///<returns>Die Schaltfläche, die im Dialog auf <see cref="T:System.Windows.Forms.DialogResult"></see> angeklickt wurde, z.B. OK oder Abbrechen.</returns>
		///<exception cref="T:System.Security.SecurityException">Das Netzwerkauswahlrecht ist nicht vorhanden.</exception>
		///<exception cref="T:System.InvalidOperationException">Dateinamen innerhalb der <B>OpenFileDialog</B> enthalten ungültige Zeichen oder formatieren.</exception>
		[DispId(47)]
		public System.Windows.Forms.DialogResult ShowDialog() { return _OpenFileDialog.ShowDialog(); }

		///<summary>Führt einen allgemeinen Dialog mit einem Besitzer aus.</summary>
		///<returns>Die Schaltfläche, die im Dialog auf <see cref="T:System.Windows.Forms.DialogResult"></see> angeklickt wurde (z.B. OK oder Abbrechen).</returns>
		///<param name="owner">Der das <see cref="T:System.Windows.Forms.IWin32Window"></see> für Besitzer anzeigt.Alle Manipulationen mit diesem allgemeinen Dialogfelds das oberste Fenster darstellen.</param>
		[DispId(48)]
		public System.Windows.Forms.DialogResult ShowDialog(IWin32Window owner) { return _OpenFileDialog.ShowDialog(ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner)); }

		///<summary>Entsorgt die <see cref="T:System.ComponentModel.Component"></see>.</summary>
		[DispId(49)]
		public void Dispose() { _OpenFileDialog.Dispose(); }

		///<summary>Ruft ein Objekt ab, das die Lebensdauerrichtlinie für diese Instanz steuert.</summary>
		///<returns>Ein <see cref="T:System.Object"></see>, das die die Lebensdauerrichtlinie für diese Remoteinstanz steuert.</returns>
		[DispId(50)]
		public object GetLifetimeService() { return _OpenFileDialog.GetLifetimeService(); }

		///<summary>Ruft ein Objekt ab, das die Lebensdauerrichtlinie für diese Instanz steuert.</summary>
		///<returns>Ein ClrObject, das die die Lebensdauerrichtlinie für diese Remoteinstanz steuert.</returns>
		[DispId(51)]
		public ClrObject GetLifetimeService_() { return ClrUtils.AsClrObject(_OpenFileDialog.GetLifetimeService()); }

		///<summary>Fordert eine <see cref="T:System.Object"></see> an, die die Lebensdauerrichtlinie für diese Instanz steuert.</summary>
		///<returns>Eine <see cref="T:System.Object"></see> die die Lebensdauerrichtlinie für diese Instanz steuert, ansonsten ein Objekt, in dem die Eigenschaften auf ihre Standardwerte initialisiert wurden.</returns>
		[DispId(52)]
		public object InitializeLifetimeService() { return _OpenFileDialog.InitializeLifetimeService(); }

		///<summary>Fordert ein ClrObject an, die die Lebensdauerrichtlinie für diese Instanz steuert.</summary>
		///<returns>ClrObject die die Lebensdauerrichtlinie für diese Instanz steuert, ansonsten ein Objekt, in dem die Eigenschaften auf ihre Standardwerte initialisiert wurden.</returns>
		[DispId(53)]
		public ClrObject InitializeLifetimeService_() { return ClrUtils.AsClrObject(_OpenFileDialog.InitializeLifetimeService()); }

		///<summary>Erstellt ein <see cref="T:System.Runtime.Remoting.ObjRef"></see>, welches alle relevanten Informationen bezüglich der Generierung eines Proxys enthält, um diese Instanz zu kommunizieren.</summary>
		///<returns>Ein <see cref="T:System.Runtime.Remoting.ObjRef"></see>, welches <see cref="T:System.Runtime.Remoting.ObjRef"></see> zum Erstellen eines Proxys für Kommunikation mit einem remote Objekt.</returns>
		///<filterpriority>2</filterpriority>
		///<param name="requestedType">Der <see cref="T:System.Type"></see> des Objekts, für den das <see cref="T:System.Runtime.Remoting.ObjRef"></see> erstellt wird. </param>
		[DispId(54)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) { return (VallaRel.Runtime.Remoting.ObjRef)_OpenFileDialog.CreateObjRef((System.Type)requestedType); }

		///<summary>Testet diese <see cref="T:System.Object"></see> auf Gleichheit mit einem anderen Objekt und gibt einen Wert zurück, der angibt, ob sie gleich sind.</summary>
		///<returns>true, wenn diese <see cref="T:System.Object"></see> und <paramref name="obj"></paramref> sind in dasselbe Objekt liefert oder haben denselben Schlüssel, ansonsten false.</returns>
		///<param name="obj">Das die mit dieser <see cref="T:System.Object"></see> verglichen wird. </param>
		[DispId(55)]
		public override bool Equals(object obj) { return _OpenFileDialog.Equals(ClrUtils.UnwrapObject(obj)); }

		///<summary>Testet diese <see cref="T:System.Object"></see> auf Gleichheit mit einem anderen Objekt und gibt einen Wert zurück, der angibt, ob sie gleich sind.</summary>
		///<returns>true, wenn diese <see cref="T:System.Object"></see> und <paramref name="obj"></paramref> sind in dasselbe Objekt liefert oder haben denselben Schlüssel, ansonsten false.</returns>
		///<param name="obj">Das die mit dieser <see cref="T:System.Object"></see> verglichen wird. </param>
		[DispId(56)]
		public bool Equals(ClrObject obj) { return _OpenFileDialog.Equals(ClrUtils.UnwrapObject(obj)); }

		///<summary>Dient als Hashfunktion für einen bestimmten Typ.</summary>
		///<returns>Ein Hashcode für die aktuelle <see cref="T:System.Object"></see>.</returns>
		[DispId(57)]
		public override int GetHashCode() { return _OpenFileDialog.GetHashCode(); }

		/// <summary>
		/// Exposes the same dialog through the file-dialog view for members inherited from that
		/// base.
		/// </summary>
		[DispId(58)]
		public VallaRel.Windows.Forms.FileDialog AsFileDialog() { return ClrUtils.Wrap<VallaRel.Windows.Forms.FileDialog>(_OpenFileDialog); }

		/// <summary>
		/// Exposes the same dialog through its component interface, for hosts that handle
		/// components in general.
		/// </summary>
		[DispId(59)]
		public VallaRel.ComponentModel.IComponent AsIComponent() { return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_OpenFileDialog); }

		/// <summary>
		/// Exposes the same dialog through IDisposable; disposing through that view also disposes
		/// it here.
		/// </summary>
		[DispId(60)]
		public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_OpenFileDialog); }

		///<summary>Ruft den <see cref="T:System.Type"></see> der aktuellen Instanz ab.</summary>
		///<returns>Der <see cref="T:System.Type"></see> der aktuellen Instanz.</returns>
		[DispId(61)]
		public new VallaRel.Type GetType() { return (Type)_OpenFileDialog.GetType(); }

		///<summary>Ruft den hinter der Schnittstelle verpackten Typ ab.</summary>
		///<returns>Der <see cref="T:System.Type"></see> hinter der Schnittstelle.</returns>
		[DispId(62)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		///<summary>Ruft das hinter der Schnittstelle verpackte Object ab.</summary>
		///<returns>Gibt ein Objekt, das von System.Object abgeleitet wurde die hinter der Schnittstelle verpackt ist.</returns>
		[DispId(63)]
		public object Unwrap() { return _OpenFileDialog; }

		///<summary>Gibt einen Zeiger auf das Objekt zurück</summary>
		/// <returns>Zeiger für das Objekt</returns>
		[DispId(64)]
		public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_OpenFileDialog); }

		///<summary>Wandelt das Objekt in einen ClrObject um</summary>
		/// <returns>Eine ClrObject-Instnaz</returns>
		[DispId(65)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_OpenFileDialog); }
	}
}
