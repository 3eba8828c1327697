/*
 * Wraps a System.Runtime.Remoting ITransportHeaders collection so transport headers can be read,
 * written and enumerated from VallaRel code. The indexer forwards keys and values unchanged. The
 * enumerator is wrapped with ClrUtils.Wrap as a VallaRel IEnumerator.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using VallaRel.Common;
using System.Collections.Generic;
using VallaRel.Collections;

namespace VallaRel.Runtime.Remoting.Channels
{
  public class ITransportHeaders : IClrObject
  {
    private System.Runtime.Remoting.Channels.ITransportHeaders _ITransportHeaders;

    public ITransportHeaders(System.Runtime.Remoting.Channels.ITransportHeaders iTransportHeaders)
    {
      this._ITransportHeaders = iTransportHeaders;
    }

    public static implicit operator ITransportHeaders(ClrObject rObject)
    {
      if (rObject != (ClrObject) null)
        return new ITransportHeaders((System.Runtime.Remoting.Channels.ITransportHeaders) ClrUtils.UnwrapObject(rObject));
      return (ITransportHeaders) null;
    }

    public static implicit operator ClrObject(ITransportHeaders iTransportHeaders)
    {
      if (iTransportHeaders != null)
        return ClrUtils.AsClrObject((object) iTransportHeaders._ITransportHeaders);
      return (ClrObject) null;
    }

    internal System.Runtime.Remoting.Channels.ITransportHeaders AsObject
    {
      get
      {
        return this._ITransportHeaders;
      }
    }

    /// <summary>
    /// Unlike the other members, the key and value reach the held headers exactly as given, with no
    /// ClrUtils conversion. A read also returns the stored value raw.
    /// </summary>
    [DispId(0)]
    public object this[object key]
    {
      get
      {
        return this._ITransportHeaders[key];
      }
      set
      {
        this._ITransportHeaders[key] = value;
      }
    }

    /// <summary>
    /// The enumerator comes from the held headers, so it walks their contents.
    /// </summary>
    [DispId(1)]
    public VallaRel.Collections.IEnumerator GetEnumerator()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._ITransportHeaders.GetEnumerator());
    }

    /// <summary>
    /// Reports the held headers' runtime type. GetWrappedType reports this wrapper's own type
    /// instead.
    /// </summary>
    [DispId(2)]
    public Type GetType()
    {
      return (Type) this._ITransportHeaders.GetType();
    }

    [DispId(3)]
    public Type GetWrappedType()
    {
      return (Type) base.GetType();
    }

    [DispId(4)]
    public object Unwrap()
    {
      return (object) this._ITransportHeaders;
    }

    [DispId(5)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer((object) this._ITransportHeaders);
    }

    [DispId(6)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject((object) this._ITransportHeaders);
    }
  }
}
