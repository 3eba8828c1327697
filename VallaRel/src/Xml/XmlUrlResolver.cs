using System;
using System.Net;
using System.Xml;
using System.Xml.XPath;
using System.Net.Cache;
using System.IO;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml
{
  /// System.Xml.XmlUrlResolver viene utilizzato per risolvere le risorse esterne
  /// assegnate come URIs. Restituisce un valore restituito da Stream come entità
  /// XML.Questa è un'implementazione di concreto System.Xml.XmlResolver classe
  /// astratta. NOTE: This type implements the System.IDisposable interface. When
  /// you have finished using the type, you should dispose of it either directly
  /// or indirectly. To dispose of the type directly, call its System.IDisposable.Dispose
  /// method in a try/catch block. To dispose of it indirectly, use a language
  /// construct such as using (in C#) or Using (in Visual Basic). For more information,
  /// see the "Using an Object that Implements IDisposable" section in the System.IDisposable
  /// interface topic.
  public class XmlUrlResolver : IClrObject
  {
    /// <summary>
    /// This is set once per constructor and shared by every wrapper made over the same resolver by
    /// the conversions, so property changes are seen by all of them.
    /// </summary>
    private System.Xml.XmlUrlResolver _XmlUrlResolver;

    /// Inizializza una nuova istanza della classe System.Xml.XmlUrlResolver.
    /// System.Xml.XmlUrlResolver xmlUrlResolver
    /// System.Xml.XmlUrlResolver da utilizzare.
    public XmlUrlResolver(System.Xml.XmlUrlResolver xmlUrlResolver)
    {
      // No null check is made, so a null resolver only fails on the first member call.
      _XmlUrlResolver = xmlUrlResolver;
    }

    /// Inizializza una nuova istanza della classe System.Xml.XmlUrlResolver.
    /// Cerca sempre in una cache di progetto, a meno che un System.Net.Cache.RequestCache
    /// sia stato impostato per un System.Net.WebRequest
    public XmlUrlResolver()
    {
      // Credentials, Proxy and CachePolicy stay at the framework defaults until the setters below
      // are used.
      _XmlUrlResolver = new System.Xml.XmlUrlResolver();
    }

    /// Inizializza una nuova istanza della classe System.Xml.XmlUrlResolver.
    /// Cerca sempre in una cache di progetto, a meno che un System.Net.Cache.RequestCache
    /// sia stato impostato per un System.Net.WebRequest
    /// XmlResolver xmlresolver
    /// System.Xml.XmlResolver da utilizzare.
    public XmlUrlResolver(XmlResolver xmlresolver)
      : this(ClrUtils.UnWrap<System.Xml.XmlUrlResolver>(xmlresolver))
    {
    }

      /// Effettua la conversione implicita di System.Xml.XmlUrlResolver in XmlUrlResolver.
      /// System.Xml.XmlUrlResolver xmlUrlResolver
      /// Istanza di System.Xml.XmlUrlResolver da convertire.
      ///  Istanza di XmlUrlResolver.
      public static implicit operator XmlUrlResolver(System.Xml.XmlUrlResolver xmlUrlResolver)
      {
        if (xmlUrlResolver != null) return new XmlUrlResolver(xmlUrlResolver);
        return null;
      }

      /// Effettua la conversione implicita di XmlUrlResolver in System.Xml.XmlUrlResolver.
      /// XmlUrlResolver xmlUrlResolver
      /// Istanza di XmlUrlResolver da convertire.
      ///  Istanza di System.Xml.XmlUrlResolver.
      public static implicit operator System.Xml.XmlUrlResolver(XmlUrlResolver xmlUrlResolver)
      {
        if (xmlUrlResolver != null) return xmlUrlResolver._XmlUrlResolver;
        return null;
      }

      /// Effettua la conversione implicita di ClrObject in XmlUrlResolver.
      /// ClrObject  oggetto
      /// Istanza di ClrObject da convertire.
      ///  Istanza di XmlUrlResolver.
      public static implicit operator XmlUrlResolver(ClrObject rObject)
      {
        if (rObject != (ClrObject)null)
          return new XmlUrlResolver((System.Xml.XmlUrlResolver)ClrUtils.UnwrapObject(rObject));
        return null;
      }

      /// Effettua la conversione implicita di XmlUrlResolver in ClrObject.
      /// XmlUrlResolver xmlUrlResolver
      /// Istanza di XmlUrlResolver da convertire.
      ///  Istanza di ClrObject.
      public static implicit operator ClrObject(XmlUrlResolver xmlUrlResolver)
      {
        if (xmlUrlResolver != null)
          return ClrUtils.AsClrObject(xmlUrlResolver._XmlUrlResolver);
        return null;
      }

    /// Imposta il valore utilizzato per autenticare il webrequest
    /// interno.
    /// Restituisce un oggetto System.Net.ICredentials.
    [DispId(0)]
    public VallaRel.Net.ICredentials Credentials
    {
      // This property is write-only, as in the framework. The host wrapper is unwrapped so the
      // inner resolver gets real CLR credentials. A null clears them.
      set { _XmlUrlResolver.Credentials = ClrUtils.UnWrap<System.Net.ICredentials>(value); }
    }

    /// Imposta il proxy utilizzato per contattare il webrequest interno.
    /// Oggetto System.Net.IWebProxy del proxy.
    [DispId(1)]
    public VallaRel.Net.IWebProxy Proxy
    {
      // The proxy is unwrapped to the CLR IWebProxy before it is assigned. A null clears the proxy
      // setting for later requests.
      set { _XmlUrlResolver.Proxy = ClrUtils.UnWrap<System.Net.IWebProxy>(value); }
    }

    /// Imposta la struttura dei criteri per l'utilizzo della cache per la risoluzione
    /// delle risorse esterne ottenuta tramite l'URI.
    /// Se non specificato la richiesta memorizzerà nella cache i criteri predefiniti
    /// locali.
    [DispId(2)]
    public VallaRel.Net.Cache.RequestCachePolicy CachePolicy
    {
      // Every later GetEntity call uses this cache policy. It is not limited to one request.
      set { _XmlUrlResolver.CachePolicy = (System.Net.Cache.RequestCachePolicy)value; }
    }

    /// Ottiene risorse esterne possono essere risolte durante il rilevamento utilizzano
    /// il base URI specificato e il relativo URI.
    /// Restituisce un System.IO.Stream avente entità la risorsa identificata dal
    /// Uri; in caso di ClrObject se absoluteUri è null.
    [DispId(3)]
    public object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
    {
      // The result is the raw CLR object, usually a Stream. Use GetEntity_ when the host needs it
      // wrapped.
      return _XmlUrlResolver.GetEntity((System.Uri)absoluteUri, role, (System.Type)ofObjectToReturn);
    }

    /// Ottiene risorse esterne possono essere risolte durante il rilevamento utilizzano
    /// il base URI specificato e il relativo URI.
    /// Restituisce un System.IO.Stream avente entità la risorsa identificata dal
    /// Uri; in caso di ClrObject se absoluteUri è null.
    [DispId(4)]
    public ClrObject GetEntity_(Uri absoluteUri, string role, Type ofObjectToReturn)
    {
      // The same request is made as in GetEntity, but the result comes back wrapped for hosts that
      // cannot handle raw CLR objects.
      return ClrUtils.AsClrObject(_XmlUrlResolver.GetEntity((System.Uri)absoluteUri, role, (System.Type)ofObjectToReturn));
    }

    /// Combina un base URI e un relativo URI in un singolo URI assoluto.
    /// Restituisce un System.Uri contenente l'URI risultante.
    [DispId(5)]
    public Uri ResolveUri(Uri baseUri, string relativeUri)
    {
      // A null baseUri makes the relative URI be resolved on its own. The framework treats it as a
      // local path when it is not absolute.
      return (Uri)_XmlUrlResolver.ResolveUri((System.Uri)baseUri, relativeUri);
    }

    /// Asincrono ottiene risorse esterne possono essere risolte durante il rilevamento
    /// utilizzano il base URI specificato e il relativo URI.
    /// Restituisce un'attività che rappresenta l'operazione asincrona. Il System.Xml.Resolvers.XmlResolver.GetEntityAsync(System.Uri,System.String,System.Type)
    /// restituisce un'attività il cui risultato Ã¨ System.IO.Stream con entitÃ 
    /// la risorsa identificata da un Uri.
    [DispId(6)]
    public VallaRel.Threading.Tasks.GenericTask GetEntityAsync(Uri absoluteUri, string role, Type ofObjectToReturn)
    {
      // The task is wrapped as a GenericTask, and its result is the entity object once the task
      // completes.
      return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlUrlResolver.GetEntityAsync((System.Uri)absoluteUri, role, (System.Type)ofObjectToReturn));
    }

    /// Determina se l'identificatore risorsa specificato è supportato dal resolver
    /// con il tipo specificato.
    /// Restituisce true se il resolver supporta la risorsa identificata con l'Uri
    /// specificato; altrimenti false.
    [DispId(7)]
    public bool SupportsType(Uri absoluteUri, Type type)
    {
      // System.IO.Stream and null for type are supported. Other types return false.
      return _XmlUrlResolver.SupportsType((System.Uri)absoluteUri, (System.Type)type);
    }

    /// Restituisce la stringa che rappresenta l'istanza corrente.
    /// La stringa che rappresenta l'istanza corrente.
    [DispId(8)]
    public override string ToString()
    {
      return _XmlUrlResolver.ToString();
    }

    /// Determina se l'istanza corrente Ã¨ uguale a un'altra.
    /// object obj
    /// L'istanza (.NET Framework) da paragonare con l'istanza corrente. null Ã¨ consentito.
    ///  true se le istanze sono uguali, altrimenti false.
    [DispId(9)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped, so wrappers over the same resolver count as equal.
      return _XmlUrlResolver.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// Determina se l'istanza corrente Ã¨ uguale a un'altra.
    /// VallaRel.ClrObject obj
    /// L'istanza WrnetObj (WrnetObjType) da paragonare con l'istanza corrente. null Ã¨ consentito.
    ///  true se le istanze sono uguali, altrimenti false.
    [DispId(10)]
    public bool Equals(ClrObject obj)
    {
      return _XmlUrlResolver.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// Restituisce l'hash code dell'istanza corrente.
    /// int Valore di hash code.
    [DispId(11)]
    public override int GetHashCode()
    {
      return _XmlUrlResolver.GetHashCode();
    }


    /// <summary>
    /// Converte l'istanza nell'oggetto System.Xml.XmlResolver.
    /// </summary>
    /// <returns>
    /// Oggetto System.Xml.XmlResolver.
    /// </returns>
    [DispId(12)]
    public XmlResolver AsXmlResolver()
    {
      // The returned wrapper shares this resolver and its credentials, proxy and cache settings.
      return ClrUtils.Wrap<XmlResolver>(_XmlUrlResolver);
    }


      /// Ottiene il System.Type di questa istanza.
      /// System.Type di questa istanza.
      [DispId(13)]
      public new Type GetType()
      {
        return (Type)_XmlUrlResolver.GetType();
      }

      /// Ottiene il tipo wrapped con ClrObject.
      /// Tipo di System.Type di questa istanza wrapped con ClrObject.
      [DispId(14)]
      public Type GetWrappedType()
      {
        return (Type)base.GetType();
      }

      /// Ottiene l'istanza interna unwrapped.
      ///   Istanza unwrapped.
      [DispId(15)]
      public object Unwrap()
      {
        return _XmlUrlResolver;
      }

      /// Ottiene il puntatore dell'istanza.
      ///  Puntatore dell'istanza.
      [DispId(16)]
      public IntPtr AsPointer()
      {
        return ClrUtils.AsPointer(_XmlUrlResolver);
      }

      /// Ottiene l'istanza interna wrapped in classe ClrObject.
      ///  Istanza interna wrapped in classe ClrObject.
      [DispId(17)]
      public ClrObject AsClrObject()
      {
        return ClrUtils.AsClrObject(_XmlUrlResolver);
      }
  }
}
