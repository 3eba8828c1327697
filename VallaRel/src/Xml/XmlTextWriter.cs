using System;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml
{
  /// Il writer xml è un servizio fornito dal namespace system.xml. Il writer
  /// previsto da .Net Framework (di seguito writer) garantisce la conformità
  /// con il W3C XML 1.0 e con lo spazio dei nomi in XML (secondo edizione.) Le
  /// eccezioni di WriteEndElement e WriteEndAttribute non verranno generate se
  /// il documento è memorizzato come il frammento. (vedere WriteState proprietà
  /// per ulteriori informazioni.) per mantenere i caratteri speciali senza
  /// interpretarla come il markup, usato questi metodi: WriteCData, WriteComment,
  /// WriteChars, WriteRaw, WriteString, WriteWhitespace.
  public class XmlTextWriter : IClrObject
  {
    /// <summary>
    /// Every member forwards to this one instance. It is set once in a constructor and never
    /// reassigned, so copies of the wrapper made through the conversions below share one writer and
    /// one write state.
    /// </summary>
    private System.Xml.XmlTextWriter _XmlTextWriter;

    /// Inizializza una nuova istanza della classe System.Xml.XmlTextWriter che
    /// utilizza il writer specificato XML.
    /// System.Xml.XmlTextWriter xmlTextWriter
    /// System.Xml.XmlTextWriter da utilizzare
    public XmlTextWriter(System.Xml.XmlTextWriter xmlTextWriter)
    {
      // The instance is stored as given, with no null check. A null here only fails later, on the
      // first member call, as a NullReferenceException.
      _XmlTextWriter = xmlTextWriter;
    }

    /// Inizializza una nuova istanza della classe System.Xml.XmlTextWriter che
    /// utilizza il writer specificato XML.
    /// VallaRel.IO.Stream w
    /// System.IO.Stream su cui scrivere.
    /// VallaRel.Text.Encoding encoding
    /// System.Text.Encoding, che specifica il giusto codificare. Se il valore
    /// è null in pratica viene utilizzata la codifica UTF-8.
    public XmlTextWriter(VallaRel.IO.Stream w, VallaRel.Text.Encoding encoding)
    {
      // The host stream and encoding reach the framework constructor through their explicit
      // conversion operators. A null encoding passes through, and the framework writer then writes
      // UTF-8 without an encoding attribute in the declaration.
      _XmlTextWriter = new System.Xml.XmlTextWriter( (System.IO.Stream)w, (System.Text.Encoding)encoding);
    }

    /// Inizializza una nuova istanza della classe System.Xml.XmlTextWriter che
    /// utilizza il writer specificato XML.
    /// string filename
    /// Il nome di file da scrivere nel. Se esiste il file specificato, questo
    /// viene sostituito. Il percorso necessario se il percorso relativo viene
    /// specificato viene completato.
    /// VallaRel.Text.Encoding encoding
    /// System.Text.Encoding, che specifica il giusto codificare. Se il valore
    /// è null in pratica viene utilizzata la codifica UTF-8.
    public XmlTextWriter(string filename, VallaRel.Text.Encoding encoding)
    {
      // The framework writer opens the file itself and owns it, so Close or Dispose on this
      // wrapper releases the file handle. An existing file is overwritten.
      _XmlTextWriter = new System.Xml.XmlTextWriter(filename, (System.Text.Encoding)encoding);
    }

    /// Inizializza una nuova istanza della classe System.Xml.XmlTextWriter che
    /// utilizza il writer specificato XML.
    /// VallaRel.IO.TextWriter w
    /// System.IO.TextWriter da utilizzare.
    public XmlTextWriter(VallaRel.IO.TextWriter w)
    {
      // The text writer keeps its own encoding. Whatever encoding the declaration states comes
      // from it, not from a parameter here.
      _XmlTextWriter = new System.Xml.XmlTextWriter( (System.IO.TextWriter)w);
    }

    /// Inizializza una nuova istanza della classe System.Xml.XmlTextWriter che
    /// utilizza il writer specificato XML.
    /// XmlWriter xmlwriter
    /// System.Xml.XmlWriter da utilizzare.
    public XmlTextWriter(XmlWriter xmlwriter)
      : this(ClrUtils.UnWrap<System.Xml.XmlTextWriter>(xmlwriter))
    {
    }

      /// Effettua la conversione implicita di System.Xml.XmlTextWriter in XmlTextWriter.
      /// System.Xml.XmlTextWriter xmlTextWriter
      /// Istanza di System.Xml.XmlTextWriter da convertire.
      ///  Istanza di XmlTextWriter.
      public static implicit operator XmlTextWriter(System.Xml.XmlTextWriter xmlTextWriter)
      {
        // Null maps to null rather than to a wrapper around null, so host code can test the result
        // against null directly.
        if (xmlTextWriter != null) return new XmlTextWriter(xmlTextWriter);
        return null;
      }

      /// Effettua la conversione implicita di XmlTextWriter in System.Xml.XmlTextWriter.
      /// XmlTextWriter xmlTextWriter
      /// Istanza di XmlTextWriter da convertire.
      ///  Istanza di System.Xml.XmlTextWriter.
      public static implicit operator System.Xml.XmlTextWriter(XmlTextWriter xmlTextWriter)
      {
        // This returns the same inner instance, not a copy. Anything written through the result
        // shows up in this wrapper's output and state.
        if (xmlTextWriter != null) return xmlTextWriter._XmlTextWriter;
        return null;
      }

      /// Effettua la conversione implicita di ClrObject in XmlTextWriter.
      /// ClrObject  oggetto
      /// Istanza di ClrObject da convertire.
      ///  Istanza di XmlTextWriter.
      public static implicit operator XmlTextWriter(ClrObject rObject)
      {
        // The cast is a direct cast. If the ClrObject holds anything other than a
        // System.Xml.XmlTextWriter, it throws InvalidCastException instead of returning null.
        if (rObject != (ClrObject)null)
          return new XmlTextWriter((System.Xml.XmlTextWriter)ClrUtils.UnwrapObject(rObject));
        return null;
      }

      /// Effettua la conversione implicita di XmlTextWriter in ClrObject.
      /// XmlTextWriter xmlTextWriter
      /// Istanza di XmlTextWriter da convertire.
      ///  Istanza di ClrObject.
      public static implicit operator ClrObject(XmlTextWriter xmlTextWriter)
      {
        // The inner writer is wrapped, not this class. Converting back through the ClrObject
        // operator above therefore creates a new XmlTextWriter wrapper over the same writer.
        if (xmlTextWriter != null)
          return ClrUtils.AsClrObject(xmlTextWriter._XmlTextWriter);
        return null;
      }

    /// Ottiene la base stream sottostante.
    /// Restituisce una System.IO.Stream di questa istanza della classe XmlTextWriter.
    [DispId(0)]
    public VallaRel.IO.Stream BaseStream
    {
      // This is null when the writer was built over a TextWriter instead of a Stream, because the
      // framework writer only exposes the stream it was given.
      get { return (VallaRel.IO.Stream)_XmlTextWriter.BaseStream;
       }
    }

    /// Ottiene o imposta un valore che indica se eseguire namespace compatibile XML
    /// 1.0.
    /// True se il writer supporta gli spazi dei nomi; in caso contrario false. Il valore predefinito è true.
    [DispId(1)]
    public bool Namespaces
    {
      get { return _XmlTextWriter.Namespaces; }
      // Turning this off while elements are open makes the framework writer throw. Set it before
      // the first write.
      set { _XmlTextWriter.Namespaces = value; }
    }

    /// Ottiene o imposta formattazione dell'output.
    /// Uno dei valori System.Xml.Formatting. Il Predefinito è Formatting.None (nessuna
    /// formattazione).
    [DispId(2)]
    public System.Xml.Formatting Formatting
    {
      get { return _XmlTextWriter.Formatting; }
      set { _XmlTextWriter.Formatting = value; }
    }

    /// Ottiene o imposta il valore specifico dell'indentazione del writer.
    /// Restituisce il numero specificato dell'indentazione. Il Predefinito è 2.
    [DispId(3)]
    public int Indentation
    {
      get { return _XmlTextWriter.Indentation; }
      // This only takes effect when Formatting is Indented. The value counts IndentChar repeats
      // per nesting level, so 2 with a space gives four spaces at depth two. A negative value
      // throws ArgumentException.
      set { _XmlTextWriter.Indentation = value; }
    }

    /// Ottiene o imposta il carattere specifico dell'indentazione del writer.
    /// Restituisce il carattere specificato dell'indentazione. Il carattere predefinito
    /// è l' (carattere di spazio).
    [DispId(4)]
    public Char IndentChar
    {
      get { return (Char)_XmlTextWriter.IndentChar; }
      // The host Char is cast to the CLR char. The framework writer takes any character here and
      // does not check that it is whitespace.
      set { _XmlTextWriter.IndentChar = (char)value; }
    }

    /// Ottiene o imposta il carattere di quotazione per indicare il valore di
    /// un attributo.
    /// Restituisce il carattere di quotazione per indicare il valore di un attributo.
    [DispId(5)]
    public Char QuoteChar
    {
      get { return (Char)_XmlTextWriter.QuoteChar; }
      // Only a double quote or a single quote is accepted. Any other character makes the framework
      // writer throw ArgumentException.
      set { _XmlTextWriter.QuoteChar = (char)value; }
    }

    /// Ottiene lo stato del writer.
    /// Restituisce un one dei valori WriteState.
    [DispId(6)]
    public System.Xml.WriteState WriteState
    {
      get { return _XmlTextWriter.WriteState; }
    }

    /// Ottiene un System.Xml.XmlSpace che rappresenta attuale di ambito xml:space
    /// valore.
    /// Restituisce un System.Xml.XmlSpace che rappresenta attuale di ambito xml:space
    /// valore.
    [DispId(7)]
    public System.Xml.XmlSpace XmlSpace
    {
      get { return _XmlTextWriter.XmlSpace; }
    }

    /// Restituisce il lang corrente di ambito valore xml:lang.
    /// Restituisce il lang corrente di ambito valore xml:lang.
    [DispId(8)]
    public string XmlLang
    {
      get { return _XmlTextWriter.XmlLang; }
    }

    /// Ottiene l'System.Xml.XmlWriterSettings utilizzate per creare questa istanza
    /// System.Xml.XmlTextWriter.
    /// Restituisce una classe XmlWriterSettings utilizzata per creare questa istanza
    /// System.Xml.XmlTextWriter.
    [DispId(9)]
    public XmlWriterSettings Settings
    {
      // The framework XmlTextWriter is not built from XmlWriterSettings, so this getter always
      // yields null here. The cast only changes the static type.
      get { return (XmlWriterSettings)_XmlTextWriter.Settings; }
    }

    /// Scrive la dichiarazione XML con la versione "1.0".
    [DispId(10)]
    public void WriteStartDocument()
    {
      // This must come before any other content, or the framework writer throws
      // InvalidOperationException because the declaration has to be first.
      _XmlTextWriter.WriteStartDocument();
    }

    /// Scrive la dichiarazione XML con la versione "1.0" con il valore standalone
    /// specificato.
    [DispId(11)]
    public void WriteStartDocument(bool standalone)
    {
      _XmlTextWriter.WriteStartDocument(standalone);
    }

    /// Chiude un identificatore che precedentemente è stato aperto WriteStartDocument.
    [DispId(12)]
    public void WriteEndDocument()
    {
      // Any elements and attributes still open are closed here, so the document ends well formed
      // even if WriteEndElement calls were left out.
      _XmlTextWriter.WriteEndDocument();
    }

    /// Scrive la dichiarazione di tipo di documento con name, subset, pubid e
    /// sysid specificati.
    [DispId(13)]
    public void WriteDocType(string name, string pubid, string sysid, string subset)
    {
      _XmlTextWriter.WriteDocType(name, pubid, sysid, subset);
    }

    /// Scrive l'elemento iniziale specificato.
    [DispId(14)]
    public void WriteStartElement(string prefix, string localName, string ns)
    {
      // A null or empty prefix with a non-null ns makes the writer look up an in-scope prefix or
      // declare a default namespace for this element.
      _XmlTextWriter.WriteStartElement(prefix, localName, ns);
    }

    /// Chiude un elemento precedentemente aperto.
    [DispId(15)]
    public void WriteEndElement()
    {
      // When the element has no content, this writes a self-closing tag. WriteFullEndElement
      // always writes a separate end tag.
      _XmlTextWriter.WriteEndElement();
    }

    /// Chiude un elemento precedentemente aperto forzando la creazione di un
    /// tag di fine elemento completo.
    [DispId(16)]
    public void WriteFullEndElement()
    {
      _XmlTextWriter.WriteFullEndElement();
    }

    /// Scrive l'attributo iniziale.
    [DispId(17)]
    public void WriteStartAttribute(string prefix, string localName, string ns)
    {
      _XmlTextWriter.WriteStartAttribute(prefix, localName, ns);
    }

    /// Chiude WriteStartAttribute precedente.
    [DispId(18)]
    public void WriteEndAttribute()
    {
      // Only valid after WriteStartAttribute. WriteAttributeString pairs start and end on its own.
      _XmlTextWriter.WriteEndAttribute();
    }

    /// Scrive un blocco <![CDATA[...]] di testo inserendo il testo specificato.
    [DispId(19)]
    public void WriteCData(string text)
    {
      // Text containing "]]>" makes the framework writer throw ArgumentException, because that
      // sequence would end the section early.
      _XmlTextWriter.WriteCData(text);
    }

    /// Scrive un commento <!--...--> con il testo specificato.
    [DispId(20)]
    public void WriteComment(string text)
    {
      // Text containing "--" or ending with "-" makes the framework writer throw
      // ArgumentException, because the comment would not be well formed.
      _XmlTextWriter.WriteComment(text);
    }

    /// Scrive un'istruzione di elaborazione con un blocco <?name text?>.
    [DispId(21)]
    public void WriteProcessingInstruction(string name, string text)
    {
      _XmlTextWriter.WriteProcessingInstruction(name, text);
    }

    /// Scrive una voce di entità con il nome specificato.
    [DispId(22)]
    public void WriteEntityRef(string name)
    {
      _XmlTextWriter.WriteEntityRef(name);
    }

    /// Scrive un riferimento con carattere in un valore di TextWriter. Il carattere
    /// è contenuto come un'entità (ad esempio Char.ConvertFrom(value)).
    [DispId(23)]
    public void WriteCharEntity(Char ch)
    {
      // A surrogate code unit throws ArgumentException here. Use WriteSurrogateCharEntity for
      // characters outside the Basic Multilingual Plane.
      _XmlTextWriter.WriteCharEntity((char)ch);
    }

    /// Scrive spazi vuoti.
    [DispId(24)]
    public void WriteWhitespace(string ws)
    {
      // Only XML whitespace characters are allowed. Any other character throws ArgumentException.
      _XmlTextWriter.WriteWhitespace(ws);
    }

    /// Scrive il contenuto di testo di un attributo o di un elemento.
    [DispId(25)]
    public void WriteString(string text)
    {
      _XmlTextWriter.WriteString(text);
    }

    /// Forza la creazione di una coppia di surrogati come un'entità numerica.
    [DispId(26)]
    public void WriteSurrogateCharEntity(Char lowChar, Char highChar)
    {
      // The argument order is low then high, the reverse of the usual high-then-low reading order.
      // Swapping them throws ArgumentException because the pair is checked.
      _XmlTextWriter.WriteSurrogateCharEntity((char)lowChar, (char)highChar);
    }

    /// Scrive il testo carattere per carattere.
    [DispId(27)]
    public void WriteChars(CharArray buffer, int index, int count)
    {
      // The host CharArray is converted to char[]. index + count must stay within the array, or
      // ArgumentOutOfRangeException is thrown. For example, index 2 and count 3 need length 5 or
      // more.
      _XmlTextWriter.WriteChars((char[])buffer, index, count);
    }

    /// Scrive la stringa di output non elaborata.
    [DispId(28)]
    public void WriteRaw(CharArray buffer, int index, int count)
    {
      // Raw text is written without escaping, so nothing checks that the output stays well formed.
      // The same index and count bounds apply as for WriteChars.
      _XmlTextWriter.WriteRaw((char[])buffer, index, count);
    }

    /// Scrive la stringa di output non elaborata.
    [DispId(29)]
    public void WriteRaw(string data)
    {
      // As with the buffer overload, the text goes out exactly as given, markup included.
      _XmlTextWriter.WriteRaw(data);
    }

    /// Esegue la codifica base64 dei byte specificati e scrive il testo risultante.
    [DispId(30)]
    public void WriteBase64(ByteArray buffer, int index, int count)
    {
      // The bytes from index to index + count are encoded as base64 text, at 4 characters for
      // every 3 bytes. For example, 6 bytes give 8 characters.
      _XmlTextWriter.WriteBase64((byte[])buffer, index, count);
    }

    /// Scrive i byte specificati come esadecimali BinHex.
    [DispId(31)]
    public void WriteBinHex(ByteArray buffer, int index, int count)
    {
      // Each byte becomes two hexadecimal characters. For example, count 5 writes 10 characters.
      _XmlTextWriter.WriteBinHex((byte[])buffer, index, count);
    }

    /// Chiude l'istanza XmlWriter corrente e il flusso sottostante.
    [DispId(32)]
    public void Close()
    {
      // Closing also closes the stream, file or text writer passed to the constructor. It is not
      // just a flush.
      _XmlTextWriter.Close();
    }

    /// Svuota il buffer e qualsiasi buffer nell'output sottostante.
    [DispId(33)]
    public void Flush()
    {
      // Flushing does not close the writer or end open elements, so writing can continue
      // afterwards.
      _XmlTextWriter.Flush();
    }

    /// Scrive i nomi, ad esempio i nomi di elemento, attributo e di tipo. Se il
    /// nome non è un nome valido di tipo per l'XML, viene generata una System.ArgumentException.
    [DispId(34)]
    public void WriteName(string name)
    {
      _XmlTextWriter.WriteName(name);
    }

    /// Se il nome di input contiene due punti, scrive prima il prefisso e quindi sia
    /// la parte rimanente del nome.
    [DispId(35)]
    public void WriteQualifiedName(string localName, string ns)
    {
      // The writer needs a prefix already in scope for ns when Namespaces is true, or it throws
      // ArgumentException. It does not declare one here.
      _XmlTextWriter.WriteQualifiedName(localName, ns);
    }

    /// Trova il prefisso dichiarato all'interno del con lo spazio dei nomi dell'ambito.
    /// Restituisce il prefisso corrispondente o null se non viene trovato alcun prefisso
    /// corrispondente.
    [DispId(36)]
    public string LookupPrefix(string ns)
    {
      // Null means no prefix is in scope for ns. An empty string means ns is the default
      // namespace.
      return _XmlTextWriter.LookupPrefix(ns);
    }

    /// Scrive il token Nmtoken contenente l'XML valido o viene generata System.ArgumentException.
    [DispId(37)]
    public void WriteNmToken(string name)
    {
      _XmlTextWriter.WriteNmToken(name);
    }

    /// Scrive il tag iniziale specificato e associa esso allo spazio dei nomi specificato.
    [DispId(38)]
    public void WriteStartElement(string localName, string ns)
    {
      _XmlTextWriter.WriteStartElement(localName, ns);
    }

    /// Scrive il tag iniziale specificato.
    [DispId(39)]
    public void WriteStartElement(string localName)
    {
      _XmlTextWriter.WriteStartElement(localName);
    }

    /// Scrive un attributo completo con il nome, lo spazio dei nomi e il valore
    /// specificati.
    [DispId(40)]
    public void WriteAttributeString(string localName, string ns, string value)
    {
      // A null ns with no prefix puts the attribute in no namespace.
      _XmlTextWriter.WriteAttributeString(localName, ns, value);
    }

    /// Scrive un attributo con il nome e il valore specificati.
    [DispId(41)]
    public void WriteAttributeString(string localName, string value)
    {
      _XmlTextWriter.WriteAttributeString(localName, value);
    }

    /// Scrive un attributo completo con il prefisso, l'identificatore locale, lo
    /// spazio dei nomi e il valore specificati.
    [DispId(42)]
    public void WriteAttributeString(string prefix, string localName, string ns, string value)
    {
      _XmlTextWriter.WriteAttributeString(prefix, localName, ns, value);
    }

    /// Scrive l'attributo iniziale con l'identificatore locale e lo spazio dei
    /// nomi specificati.
    [DispId(43)]
    public void WriteStartAttribute(string localName, string ns)
    {
      _XmlTextWriter.WriteStartAttribute(localName, ns);
    }

    /// Scrive l'attributo iniziale con l'identificatore locale specificato.
    [DispId(44)]
    public void WriteStartAttribute(string localName)
    {
      _XmlTextWriter.WriteStartAttribute(localName);
    }

    /// Scrive un oggetto in valore.
    [DispId(45)]
    public void WriteValue(object value)
    {
      // Host wrappers are unwrapped first, so the framework writer sees the CLR object and can
      // pick the right XSD conversion for it. A wrapper passed as-is would not map to such a type.
      _XmlTextWriter.WriteValue(ClrUtils.UnwrapObject(value));
    }

    /// Scrive un oggetto nel valore.
    [DispId(46)]
    public void WriteValue(ClrObject value)
    {
      // This is the same unwrapping as the object overload, kept so that COM hosts that pass a
      // ClrObject reach a matching signature.
      _XmlTextWriter.WriteValue(ClrUtils.UnwrapObject(value));
    }

    /// Writes a string value.
    [DispId(47)]
    public void WriteValue(string value)
    {
      _XmlTextWriter.WriteValue(value);
    }

    /// Writes a Boolean value.
    [DispId(48)]
    public void WriteValue(bool value)
    {
      _XmlTextWriter.WriteValue(value);
    }

    /// Writes a DateTime value.
    [DispId(49)]
    public void WriteValue(System.DateTime value)
    {
      // The framework writes this as an xsd:dateTime string. The Kind of the value decides whether
      // an offset or Z is appended.
      _XmlTextWriter.WriteValue(value);
    }

    /// Writes a DateTimeOffset value.
    [DispId(50)]
    public void WriteValue(DateTimeOffset value)
    {
      // The cast changes only the static type, so the framework's DateTimeOffset overload is
      // chosen and the offset is kept in the output.
      _XmlTextWriter.WriteValue((System.DateTimeOffset)value);
    }

    /// Writes a Double value.
    [DispId(51)]
    public void WriteValue(double value)
    {
      _XmlTextWriter.WriteValue(value);
    }

    /// Writes a Single value.
    [DispId(52)]
    public void WriteValue(float value)
    {
      _XmlTextWriter.WriteValue(value);
    }

    /// Writes a Decimal value.
    [DispId(53)]
    public void WriteValue(Decimal value)
    {
      _XmlTextWriter.WriteValue((decimal)value);
    }

    /// Writes an Int32 value.
    [DispId(54)]
    public void WriteValue(int value)
    {
      _XmlTextWriter.WriteValue(value);
    }

    /// Writes an Int64 value.
    [DispId(55)]
    public void WriteValue(long value)
    {
      _XmlTextWriter.WriteValue(value);
    }

    /// Copia tutti gli attributi dal reader corrente al writer; dopo l'operazione,
    /// il reader si trova in una posizione identica presente prima della chiamata.
    [DispId(56)]
    public void WriteAttributes(XmlReader reader, bool defattr)
    {
      // The reader must be on an element, attribute or XML declaration. On any other node type
      // nothing is copied.
      _XmlTextWriter.WriteAttributes((System.Xml.XmlReader)reader, defattr);
    }

    /// Copia tutto il contenuto dal reader corrente al writer; dopo l'operazione,
    /// il reader si trova al termine dell'elemento.
    [DispId(57)]
    public void WriteNode(XmlReader reader, bool defattr)
    {
      // The reader is moved forward. Afterwards it is past the copied node, and the host must not
      // expect it on the same node.
      _XmlTextWriter.WriteNode((System.Xml.XmlReader)reader, defattr);
    }

    /// Copia tutti i nodi dal reader corrente al writer; dopo l'operazione, il
    /// reader è posizionato dall'inizio di questo nodo al termine.
    [DispId(58)]
    public void WriteNode(VallaRel.Xml.XPath.XPathNavigator navigator, bool defattr)
    {
      // The navigator is converted to the framework type before the copy. Its own position is not
      // changed by the framework writer.
      _XmlTextWriter.WriteNode((System.Xml.XPath.XPathNavigator)navigator, defattr);
    }

    /// Scrive un elemento con il nome e il valore di stringa specificati.
    [DispId(59)]
    public void WriteElementString(string localName, string value)
    {
      _XmlTextWriter.WriteElementString(localName, value);
    }

    /// Scrive un elemento con un nome di stringa ed elemento/campo di testo con
    /// lo spazio dei nomi.
    [DispId(60)]
    public void WriteElementString(string localName, string ns, string value)
    {
      _XmlTextWriter.WriteElementString(localName, ns, value);
    }

    /// Scrive un elemento con un prefisso di stringa, elemento/campo di testo con
    /// lo spazio dei nomi e il valore specificati.
    [DispId(61)]
    public void WriteElementString(string prefix, string localName, string ns, string value)
    {
      _XmlTextWriter.WriteElementString(prefix, localName, ns, value);
    }

    /// Chiude l'istanza XmlWriter corrente e il flusso sottostante.
    [DispId(62)]
    public void Dispose()
    {
      // This releases the same resources as Close, including the underlying stream or file.
      _XmlTextWriter.Dispose();
    }

    /// <summary>
    /// Scrive la dichiarazione XML con la versione "1.0".
    /// </summary>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(63)]
    public VallaRel.Threading.Tasks.Task WriteStartDocumentAsync()
    {
      // The framework XmlTextWriter does not support async calls. Its base XmlWriter throws here,
      // and this method and every Async method below follow whatever the framework writer does.
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteStartDocumentAsync();
    }

    /// <summary>
    /// Scrive la dichiarazione XML con la versione "1.0" e valore alone specificati.
    /// </summary>
    /// <param name="standalone">
    /// Se true, scrive "standalone = yes" nella dichiarazione XML; se false, scrive "standalone = no".
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(64)]
    public VallaRel.Threading.Tasks.Task WriteStartDocumentAsync(bool standalone)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteStartDocumentAsync(standalone);
    }

    /// <summary>
    /// Chiude un documento apertoWriteStartDocument in precedente.
    /// </summary>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(65)]
    public VallaRel.Threading.Tasks.Task WriteEndDocumentAsync()
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteEndDocumentAsync();
    }

    /// <summary>
    /// Scrive la dichiarazione di tipo di documento con il nome, subset, pubid e sysid
    /// specificati.
    /// </summary>
    /// <param name="name">
    /// Nome della dichiarazione di tipo di documento.
    /// </param>
    /// <param name="pubid">
    /// Se questo non è null, scrive PUBLIC "pubid" "sysid" in dichiarazione di output; se sysid
    /// è anche null, nessuna verrà scritto.
    /// </param>
    /// <param name="sysid">
    /// Se pubid è null e questo non è null, scrive SYSTEM "sysid" in dichiarazione di output;
    /// in altro caso, nessuna verrà scritto.
    /// </param>
    /// <param name="subset">
    /// Se questo non è null, scrive [subset] in dichiarazione di output.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(66)]
    public VallaRel.Threading.Tasks.Task WriteDocTypeAsync(string name, string pubid, string sysid, string subset)
    {
      // The framework writer rejects a DOCTYPE after the root element has started. It must come
      // after the declaration and before any element.
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteDocTypeAsync(name, pubid, sysid, subset);
    }

    /// <summary>
    /// Scrive l'elemento iniziale con lo specificato prefisso, nome locale e Uri dello
    /// spazio dei nomi.
    /// </summary>
    /// <param name="prefix">
    /// Prefisso dell'elemento.
    /// </param>
    /// <param name="localName">
    /// Nome locale dell'elemento.
    /// </param>
    /// <param name="ns">
    /// Uri dello spazio dei nomi dell'elemento.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(67)]
    public VallaRel.Threading.Tasks.Task WriteStartElementAsync(string prefix, string localName, string ns)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteStartElementAsync(prefix, localName, ns);
    }

    /// <summary>
    /// Chiude un elemento precedentemente aperto.
    /// </summary>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(68)]
    public VallaRel.Threading.Tasks.Task WriteEndElementAsync()
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteEndElementAsync();
    }

    /// <summary>
    /// Chiude un elemento precedentemente aperto forzando la creazione di un tag
    /// di fine elemento completo.
    /// </summary>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(69)]
    public VallaRel.Threading.Tasks.Task WriteFullEndElementAsync()
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteFullEndElementAsync();
    }

    /// <summary>
    /// Scrive un attributo completo con il prefisso, l'identificatore locale, lo
    /// spazio dei nomi e il valore specificati.
    /// </summary>
    /// <param name="prefix">
    /// Prefisso dell'attributo.
    /// </param>
    /// <param name="localName">
    /// Identificatore locale dell'attributo.
    /// </param>
    /// <param name="ns">
    /// Uri dello spazio dei nomi dell'attributo.
    /// </param>
    /// <param name="value">
    /// Valore dell'attributo.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(70)]
    public VallaRel.Threading.Tasks.Task WriteAttributeStringAsync(string prefix, string localName, string ns, string value)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteAttributeStringAsync(prefix, localName, ns, value);
    }

    /// <summary>
    /// Scrive un blocco <![CDATA[...]]> di testo inserendo il testo specificato.
    /// </summary>
    /// <param name="text">
    /// Testo da inserire nel blocco CDATA.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(71)]
    public VallaRel.Threading.Tasks.Task WriteCDataAsync(string text)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteCDataAsync(text);
    }

    /// <summary>
    /// Scrive un commento <!--...--> con il titolo specificato.
    /// </summary>
    /// <param name="text">
    /// Testo da inserire nel commento.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(72)]
    public VallaRel.Threading.Tasks.Task WriteCommentAsync(string text)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteCommentAsync(text);
    }

    /// <summary>
    /// Scrive un'istruzione di elaborazione con un blocco <?name text?>.
    /// </summary>
    /// <param name="name">
    /// Nome dell'istruzione di elaborazione.
    /// </param>
    /// <param name="text">
    /// Testo da inserire nell'istruzione di elaborazione.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(73)]
    public VallaRel.Threading.Tasks.Task WriteProcessingInstructionAsync(string name, string text)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteProcessingInstructionAsync(name, text);
    }

    /// <summary>
    /// Scrive una voce di entità con il nome specificato.
    /// </summary>
    /// <param name="name">
    /// Nome della voce di entità.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(74)]
    public VallaRel.Threading.Tasks.Task WriteEntityRefAsync(string name)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteEntityRefAsync(name);
    }

    /// <summary>
    /// Scrive un riferimento con carattere in un valore di TextWriter. Il carattere
    /// è contenuto come un'entità (ad esempio Char.ConvertFrom(value)).
    /// </summary>
    /// <param name="ch">
    /// Carattere da scrivere come un'entità.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(75)]
    public VallaRel.Threading.Tasks.Task WriteCharEntityAsync(Char ch)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteCharEntityAsync((char)ch);
    }

    /// <summary>
    /// Presentazione spazi vuoti.
    /// </summary>
    /// <param name="ws">
    /// Spazi vuoti da scrivere.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(76)]
    public VallaRel.Threading.Tasks.Task WriteWhitespaceAsync(string ws)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteWhitespaceAsync(ws);
    }

    /// <summary>
    /// Scrive il contenuto di testo di un attributo o di un elemento.
    /// </summary>
    /// <param name="text">
    /// Testo da scrivere.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(77)]
    public VallaRel.Threading.Tasks.Task WriteStringAsync(string text)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteStringAsync(text);
    }

    /// <summary>
    /// Forza la creazione di una coppia di surrogati come un'entità numerica.
    /// </summary>
    /// <param name="lowChar">
    /// Surrogato basso da scrivere.
    /// </param>
    /// <param name="highChar">
    /// Surrogato alto da scrivere.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(78)]
    public VallaRel.Threading.Tasks.Task WriteSurrogateCharEntityAsync(Char lowChar, Char highChar)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteSurrogateCharEntityAsync((char)lowChar, (char)highChar);
    }

    /// <summary>
    /// Scrive il testo carattere per carattere.
    /// </summary>
    /// <param name="buffer">
    /// Matrice di carattere contenente il testo da scrivere.
    /// </param>
    /// <param name="index">
    /// Posizione all'interno del buffer su cui avviare la lettura dei dati.
    /// </param>
    /// <param name="count">
    /// Numero di valori da scrivere.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(79)]
    public VallaRel.Threading.Tasks.Task WriteCharsAsync(CharArray buffer, int index, int count)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteCharsAsync((char[])buffer, index, count);
    }

    /// <summary>
    /// Scrive la stringa di output non elaborata.
    /// </summary>
    /// <param name="buffer">
    /// Matrice di carattere contenente il testo da scrivere.
    /// </param>
    /// <param name="index">
    /// Posizione all'interno del buffer su cui avviare la lettura dei dati.
    /// </param>
    /// <param name="count">
    /// Numero di caratteri da scrivere.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(80)]
    public VallaRel.Threading.Tasks.Task WriteRawAsync(CharArray buffer, int index, int count)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteRawAsync((char[])buffer, index, count);
    }

    /// <summary>
    /// Scrive la stringa di output non elaborata.
    /// </summary>
    /// <param name="data">
    /// Stringa di testo da scrivere come non elaborata.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(81)]
    public VallaRel.Threading.Tasks.Task WriteRawAsync(string data)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteRawAsync(data);
    }

    /// <summary>
    /// Codifica base64 dei byte specificati e scrive i dati codificati.
    /// </summary>
    /// <param name="buffer">
    /// Matrice di byte contenente i valori da codificare.
    /// </param>
    /// <param name="index">
    /// Posizione all'interno della matrice su cui avviare la lettura dei
    /// valori.
    /// </param>
    /// <param name="count">
    /// Numero di valori da scrivere.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(82)]
    public VallaRel.Threading.Tasks.Task WriteBase64Async(ByteArray buffer, int index, int count)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteBase64Async((byte[])buffer, index, count);
    }

    /// <summary>
    /// Scrive byte esadecimali BinHex.
    /// </summary>
    /// <param name="buffer">
    /// Matrice di byte contenente i valori da codificare.
    /// </param>
    /// <param name="index">
    /// Posizione all'interno della matrice su cui avviare la lettura dei
    /// valori.
    /// </param>
    /// <param name="count">
    /// Numero di valori da scrivere.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(83)]
    public VallaRel.Threading.Tasks.Task WriteBinHexAsync(ByteArray buffer, int index, int count)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteBinHexAsync((byte[])buffer, index, count);
    }

    /// <summary>
    /// Svuota i dati nello stream sottostante.
    /// </summary>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(84)]
    public VallaRel.Threading.Tasks.Task FlushAsync()
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.FlushAsync();
    }

    /// <summary>
    /// Scrive il token Nmtoken contenente l'XML valido o viene generata System.ArgumentException.
    /// </summary>
    /// <param name="name">
    /// Nome da scrivere.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(85)]
    public VallaRel.Threading.Tasks.Task WriteNmTokenAsync(string name)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteNmTokenAsync(name);
    }

    /// <summary>
    /// Scrive i nomi, ad esempio i nomi di elemento, attributo e di tipo. Se il
    /// nome non è un nome valido di tipo per l'XML, viene generata una System.ArgumentException.
    /// </summary>
    /// <param name="name">
    /// Nome da scrivere.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(86)]
    public VallaRel.Threading.Tasks.Task WriteNameAsync(string name)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteNameAsync(name);
    }

    /// <summary>
    /// Se il nome di input contiene due punti, scrive prima il prefisso e quindi sia
    /// la parte rimanente del nome.
    /// </summary>
    /// <param name="localName">
    /// Nome locale da scrivere.
    /// </param>
    /// <param name="ns">
    /// Uri dello spazio dei nomi a cui il nome appartiene.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(87)]
    public VallaRel.Threading.Tasks.Task WriteQualifiedNameAsync(string localName, string ns)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteQualifiedNameAsync(localName, ns);
    }

    /// <summary>
    /// Copia tutti gli attributi dal reader corrente al writer; dopo l'operazione,
    /// il reader si trova in una posizione identica presente prima della chiamata.
    /// </summary>
    /// <param name="reader">
    /// Oggetto XmlReader.
    /// </param>
    /// <param name="defattr">
    /// Specificare True per copiare gli attributi predefiniti dal reader; false
    /// in altro caso.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(88)]
    public VallaRel.Threading.Tasks.Task WriteAttributesAsync(XmlReader reader, bool defattr)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteAttributesAsync((System.Xml.XmlReader)reader, defattr);
    }

    /// <summary>
    /// Copia tutto il contenuto dal reader corrente al writer; dopo l'operazione,
    /// il reader si trova al termine dell'elemento.
    /// </summary>
    /// <param name="reader">
    /// Oggetto XmlReader.
    /// </param>
    /// <param name="defattr">
    /// Specificare True per copiare gli attributi predefiniti dal reader; in altro
    /// caso false.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(89)]
    public VallaRel.Threading.Tasks.Task WriteNodeAsync(XmlReader reader, bool defattr)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteNodeAsync((System.Xml.XmlReader)reader, defattr);
    }

    /// <summary>
    /// Copia tutti i nodi dal reader corrente al writer; dopo l'operazione, il
    /// reader è posizionato dall'inizio di questo nodo al termine.
    /// </summary>
    /// <param name="navigator">
    /// Oggetto XPathNavigator dal quale copiare nodi.
    /// </param>
    /// <param name="defattr">
    /// Specificare True per copiare gli attributi predefiniti dal reader; false
    /// in altro caso.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(90)]
    public VallaRel.Threading.Tasks.Task WriteNodeAsync(VallaRel.Xml.XPath.XPathNavigator navigator, bool defattr)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteNodeAsync((System.Xml.XPath.XPathNavigator)navigator, defattr);
    }

    /// <summary>
    /// Scrive un elemento con un prefisso di stringa, elemento/campo di testo con
    /// lo spazio dei nomi e il valore specificati.
    /// </summary>
    /// <param name="prefix">
    /// Prefisso dell'elemento.
    /// </param>
    /// <param name="localName">
    /// Nome locale dell'elemento.
    /// </param>
    /// <param name="ns">
    /// Uri dello spazio dei nomi dell'elemento.
    /// </param>
    /// <param name="value">
    /// Valore dell'elemento.
    /// </param>
    /// <returns>
    /// Attività.
    /// </returns>
    [DispId(91)]
    public VallaRel.Threading.Tasks.Task WriteElementStringAsync(string prefix, string localName, string ns, string value)
    {
      return (VallaRel.Threading.Tasks.Task)_XmlTextWriter.WriteElementStringAsync(prefix, localName, ns, value);
    }

    /// Restituisce la stringa che rappresenta l'istanza corrente.
    /// La stringa che rappresenta l'istanza corrente.
    [DispId(92)]
    public override string ToString()
    {
      return _XmlTextWriter.ToString();
    }

    /// Determina se l'istanza corrente Ã¨ uguale a un'altra.
    /// object obj
    /// L'istanza (.NET Framework) da paragonare con l'istanza corrente. null Ã¨ consentito.
    ///  true se le istanze sono uguali, altrimenti false.
    [DispId(93)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so a wrapper around the same writer counts as equal.
      // Equality is reference equality of the inner writers.
      return _XmlTextWriter.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// Determina se l'istanza corrente Ã¨ uguale a un'altra.
    /// VallaRel.ClrObject obj
    /// L'istanza WrnetObj (WrnetObjType) da paragonare con l'istanza corrente. null Ã¨ consentito.
    ///  true se le istanze sono uguali, altrimenti false.
    [DispId(94)]
    public bool Equals(ClrObject obj)
    {
      return _XmlTextWriter.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// Restituisce l'hash code dell'istanza corrente.
    /// int Valore di hash code.
    [DispId(95)]
    public override int GetHashCode()
    {
      // This matches Equals. Two wrappers over one writer give the same hash code.
      return _XmlTextWriter.GetHashCode();
    }


    /// <summary>
    /// Converte l'istanza nell'oggetto System.Xml.XmlWriter.
    /// </summary>
    /// <returns>
    /// Oggetto System.Xml.XmlWriter.
    /// </returns>
    [DispId(96)]
    public XmlWriter AsXmlWriter()
    {
      // The wrapper is a new object, but it shares the writer and its state with this instance.
      return ClrUtils.Wrap<XmlWriter>(_XmlTextWriter);
    }

    /// <summary>
    /// Converte l'istanza nell'oggetto System.IDisposable.
    /// </summary>
    /// <returns>
    /// Oggetto System.IDisposable.
    /// </returns>
    [DispId(97)]
    public IDisposable AsIDisposable()
    {
      return ClrUtils.Wrap<IDisposable>(_XmlTextWriter);
    }


      /// Ottiene il System.Type di questa istanza.
      /// System.Type di questa istanza.
      [DispId(98)]
      public new Type GetType()
      {
        // This is the type of the inner framework writer, not of this wrapper. The next method
        // returns the wrapper's own type.
        return (Type)_XmlTextWriter.GetType();
      }

      /// Ottiene il tipo wrapped con ClrObject.
      /// Tipo di System.Type di questa istanza wrapped con ClrObject.
      [DispId(99)]
      public Type GetWrappedType()
      {
        // base.GetType() bypasses the new GetType above and reports the wrapper class itself.
        return (Type)base.GetType();
      }

      /// Ottiene l'istanza interna unwrapped.
      ///   Istanza unwrapped.
      [DispId(100)]
      public object Unwrap()
      {
        return _XmlTextWriter;
      }

      /// Ottiene il puntatore dell'istanza.
      ///  Puntatore dell'istanza.
      [DispId(101)]
      public IntPtr AsPointer()
      {
        // The pointer refers to the inner framework object, not to this wrapper.
        return ClrUtils.AsPointer(_XmlTextWriter);
      }

      /// Ottiene l'istanza interna wrapped in classe ClrObject.
      ///  Istanza interna wrapped in classe ClrObject.
      [DispId(102)]
      public ClrObject AsClrObject()
      {
        return ClrUtils.AsClrObject(_XmlTextWriter);
      }
  }
}
