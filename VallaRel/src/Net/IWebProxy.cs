using System;
using System.Net;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Net
{
  /// Fornisce l'interfaccia del server proxy per le classi di richiesta.
  public class IWebProxy : IClrObject
  {
    /// <summary>
    /// The interface reference is held as given. Any framework proxy, such as WebProxy, can sit
    /// behind it.
    /// </summary>
    private System.Net.IWebProxy _IWebProxy;

    /// Inizializza una nuova istanza della classe System.Net.IWebProxy.
    /// System.Net.IWebProxy System.Net.IWebProxy
    /// System.Net.IWebProxy da utilizzare.
    public IWebProxy(System.Net.IWebProxy iWebProxy)
    {
      // No null check is made, so a null proxy only fails on the first member call.
      _IWebProxy = iWebProxy;
    }

    /// Effettua la conversione implicita di ClrObject in IWebProxy.
    /// ClrObject  oggetto
    /// Istanza di ClrObject da convertire.
    ///  Istanza di IWebProxy.
    public static implicit operator IWebProxy(ClrObject rObject)
    {
      if (rObject != (ClrObject)null)
        return new IWebProxy((System.Net.IWebProxy)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    /// Effettua la conversione implicita di IWebProxy in ClrObject.
    /// IWebProxy iWebProxy
    /// Istanza di IWebProxy da convertire.
    ///  Istanza di ClrObject.
    public static implicit operator ClrObject(IWebProxy iWebProxy)
    {
      if (iWebProxy != null)
        return ClrUtils.AsClrObject(iWebProxy._IWebProxy);
      return null;
    }

    /// <summary>
    /// Restituisce l'oggetto del tipo interno.
    /// </summary>
    internal global::System.Net.IWebProxy AsObject
    {
      // This is internal, so it is visible only inside this assembly, and other wrappers can hand
      // the CLR proxy straight to framework calls.
      get
      {
        return _IWebProxy;
      }
    }

    /// Ottiene o imposta credenziali utilizzate per autenticare il webrequest
    /// per il server proxy.
    /// Restituisce un oggetto System.Net.ICredentials.
    [DispId(0)]
    public ICredentials Credentials
    {
      // A null credentials value passes to the wrapping call, so what the host receives then
      // depends on ClrUtils.Wrap.
      get { return ClrUtils.Wrap<VallaRel.Net.ICredentials>(_IWebProxy.Credentials); }
      set { _IWebProxy.Credentials = ClrUtils.UnWrap<System.Net.ICredentials>(value); }
    }

    /// Restituisce l'URI di un sistema proxy per la richiesta dell'oggetto specificato.
    /// Restituisce un System.Uri contenente l'URI del proxy utilizzato per contattare
    /// destinationSystem.URI; in caso di destination è nullo.
    [DispId(1)]
    public Uri GetProxy(Uri destination)
    {
      // The destination is converted to System.Uri first. The result is cast back to the host Uri
      // type.
      return (Uri)_IWebProxy.GetProxy((System.Uri)destination);
    }

    /// Indica se utilizzare un proxy per l'URI specificato.
    /// Restituisce true se il proxy deve essere ignorato; false se il proxy deve
    /// essere utilizzato, ad esempio, se l'host è null.
    [DispId(2)]
    public bool IsBypassed(Uri host)
    {
      // When this returns true, requests to host go direct and GetProxy is not consulted for them.
      return _IWebProxy.IsBypassed((System.Uri)host);
    }


      /// Ottiene il System.Type di questa istanza.
      /// System.Type di questa istanza.
      [DispId(3)]
      public new Type GetType()
      {
        return (Type)_IWebProxy.GetType();
      }

      /// Ottiene il tipo wrapped con ClrObject.
      /// Tipo di System.Type di questa istanza wrapped con ClrObject.
      [DispId(4)]
      public Type GetWrappedType()
      {
        return (Type)base.GetType();
      }

      /// Ottiene l'istanza interna unwrapped.
      ///   Istanza unwrapped.
      [DispId(5)]
      public object Unwrap()
      {
        return _IWebProxy;
      }

      /// Ottiene il puntatore dell'istanza.
      ///  Puntatore dell'istanza.
      [DispId(6)]
      public IntPtr AsPointer()
      {
        return ClrUtils.AsPointer(_IWebProxy);
      }

      /// Ottiene l'istanza interna wrapped in classe ClrObject.
      ///  Istanza interna wrapped in classe ClrObject.
      [DispId(7)]
      public ClrObject AsClrObject()
      {
        return ClrUtils.AsClrObject(_IWebProxy);
      }
  }
}
