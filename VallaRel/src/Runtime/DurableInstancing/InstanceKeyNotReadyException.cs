/*
 * Wraps one framework InstanceKeyNotReadyException and forwards every constructor, property and
 * method to it. A wrapper can hold an existing framework instance, or a new one built from the
 * constructor arguments. The implicit operators convert between the wrapper, the framework type
 * and ClrObject, and give null for null. DispIds give late-bound callers fixed member numbers, and
 * the reverse-interop methods expose the inner object directly, as a pointer or as a ClrObject.
 */
using System;
using System.Runtime.DurableInstancing;

namespace VallaRel.Runtime.DurableInstancing
{

  public class InstanceKeyNotReadyException
    : IClrObject
  {
    /// <summary>
    /// Assigned in each constructor and never changed afterwards; members dereference it without a
    /// null check.
    /// </summary>
    private System.Runtime.DurableInstancing.InstanceKeyNotReadyException _InstanceKeyNotReadyException;

    /// <summary>
    /// Holds the passed reference as is, so the wrapper and its creator share one exception whose
    /// HelpLink and Source can be changed through either.
    /// </summary>
    public InstanceKeyNotReadyException( System.Runtime.DurableInstancing.InstanceKeyNotReadyException instanceKeyNotReadyException )
    {
      _InstanceKeyNotReadyException = instanceKeyNotReadyException;
    }

    public InstanceKeyNotReadyException()
    {
      _InstanceKeyNotReadyException = new System.Runtime.DurableInstancing.InstanceKeyNotReadyException();
    }

    public InstanceKeyNotReadyException( string message )
    {
      _InstanceKeyNotReadyException = new System.Runtime.DurableInstancing.InstanceKeyNotReadyException( message );
    }

    public InstanceKeyNotReadyException( string message, Exception innerException )
    {
      _InstanceKeyNotReadyException = new System.Runtime.DurableInstancing.InstanceKeyNotReadyException( message, innerException );
    }

    /// <summary>
    /// Relies on an implicit conversion from the VallaRel XName to the framework XName that this
    /// framework constructor takes.
    /// </summary>
    public InstanceKeyNotReadyException( VallaRel.Xml.Linq.XName commandName, InstanceKey instanceKey )
    {
      _InstanceKeyNotReadyException = new System.Runtime.DurableInstancing.InstanceKeyNotReadyException( commandName, instanceKey );
    }

    public InstanceKeyNotReadyException( VallaRel.Xml.Linq.XName commandName, InstanceKey instanceKey, Exception innerException )
    {
      _InstanceKeyNotReadyException = new System.Runtime.DurableInstancing.InstanceKeyNotReadyException( commandName, instanceKey, innerException );
    }

    /// <summary>
    /// The only creating overload that takes an instanceId and a message, passed straight to the
    /// framework constructor.
    /// </summary>
    public InstanceKeyNotReadyException( VallaRel.Xml.Linq.XName commandName, Guid instanceId, InstanceKey instanceKey, string message, Exception innerException )
    {
      _InstanceKeyNotReadyException = new System.Runtime.DurableInstancing.InstanceKeyNotReadyException( commandName, instanceId, instanceKey, message, innerException );
    }

    /// <summary>
    /// Gets the framework not-ready exception from the base-type wrapper through ClrUtils.UnWrap,
    /// then wraps it through the storing constructor.
    /// </summary>
    public InstanceKeyNotReadyException( InstancePersistenceCommandException instancePersistenceCommandException )
      : this( VallaRel.Common.ClrUtils.UnWrap<System.Runtime.DurableInstancing.InstanceKeyNotReadyException>( instancePersistenceCommandException ) )
    {
    }

    /// <summary>
    /// Null converts to null, so the result is never a wrapper whose field is null.
    /// </summary>
    public static implicit operator InstanceKeyNotReadyException( System.Runtime.DurableInstancing.InstanceKeyNotReadyException instanceKeyNotReadyException )
    {
      if ( instanceKeyNotReadyException != null )
      {
        return new InstanceKeyNotReadyException( instanceKeyNotReadyException );
      }

      return null;
    }

    /// <summary>
    /// Gives back the stored reference, so wrapping and converting back yields the original object.
    /// </summary>
    public static implicit operator System.Runtime.DurableInstancing.InstanceKeyNotReadyException( InstanceKeyNotReadyException instanceKeyNotReadyException )
    {
      if ( instanceKeyNotReadyException != null )
      {
        return instanceKeyNotReadyException._InstanceKeyNotReadyException;
      }

      return null;
    }

    /// <summary>
    /// Casting the UnwrapObject result throws InvalidCastException when it is not a framework
    /// InstanceKeyNotReadyException.
    /// </summary>
    public static implicit operator InstanceKeyNotReadyException( ClrObject rObject )
    {
      if ( rObject != null )
      {
        return new InstanceKeyNotReadyException( ( System.Runtime.DurableInstancing.InstanceKeyNotReadyException ) VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
      }

      return null;
    }

    /// <summary>
    /// Converts the inner exception, not the wrapper, into a ClrObject.
    /// </summary>
    public static implicit operator ClrObject( InstanceKeyNotReadyException instanceKeyNotReadyException )
    {
      if ( instanceKeyNotReadyException != null )
      {
        return VallaRel.Common.ClrUtils.AsClrObject( instanceKeyNotReadyException._InstanceKeyNotReadyException );
      }

      return null;
    }



    /// <summary>
    /// Numbered from 0 in declaration order, the same layout as the key-complete wrapper;
    /// late-bound callers depend on these numbers.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 0 )]
    public InstanceKey InstanceKey
    {
      get
      {
        return _InstanceKeyNotReadyException.InstanceKey;
      }
    }


    [System.Runtime.InteropServices.DispId( 1 )]
    public Guid InstanceId
    {
      get
      {
        return _InstanceKeyNotReadyException.InstanceId;
      }
    }


    [System.Runtime.InteropServices.DispId( 2 )]
    public VallaRel.Xml.Linq.XName CommandName
    {
      get
      {
        return _InstanceKeyNotReadyException.CommandName;
      }
    }


    [System.Runtime.InteropServices.DispId( 3 )]
    public string Message
    {
      get
      {
        return _InstanceKeyNotReadyException.Message;
      }
    }


    /// <summary>
    /// The only property routed through ClrUtils.Wrap; CommandName and TargetSite use implicit
    /// conversions instead.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 4 )]
    public VallaRel.Collections.IDictionary Data
    {
      get
      {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>( _InstanceKeyNotReadyException.Data );
      }
    }


    [System.Runtime.InteropServices.DispId( 5 )]
    public Exception InnerException
    {
      get
      {
        return _InstanceKeyNotReadyException.InnerException;
      }
    }


    [System.Runtime.InteropServices.DispId( 6 )]
    public VallaRel.Reflection.MethodBase TargetSite
    {
      get
      {
        return _InstanceKeyNotReadyException.TargetSite;
      }
    }


    [System.Runtime.InteropServices.DispId( 7 )]
    public string StackTrace
    {
      get
      {
        return _InstanceKeyNotReadyException.StackTrace;
      }
    }


    /// <summary>
    /// Setting this changes the inner exception itself, not a copy.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 8 )]
    public string HelpLink
    {
      get
      {
        return _InstanceKeyNotReadyException.HelpLink;
      }
      set
      {
        _InstanceKeyNotReadyException.HelpLink = value;
      }
    }


    [System.Runtime.InteropServices.DispId( 9 )]
    public string Source
    {
      get
      {
        return _InstanceKeyNotReadyException.Source;
      }
      set
      {
        _InstanceKeyNotReadyException.Source = value;
      }
    }


    [System.Runtime.InteropServices.DispId( 10 )]
    public int HResult
    {
      get
      {
        return _InstanceKeyNotReadyException.HResult;
      }
    }



    [System.Runtime.InteropServices.DispId( 11 )]
    public void GetObjectData( VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context )
    {
      _InstanceKeyNotReadyException.GetObjectData( info, context );
    }


    [System.Runtime.InteropServices.DispId( 12 )]
    public Exception GetBaseException()
    {
      return _InstanceKeyNotReadyException.GetBaseException();
    }


    [System.Runtime.InteropServices.DispId( 13 )]
    override public string ToString()
    {
      return _InstanceKeyNotReadyException.ToString();
    }


    /// <summary>
    /// The argument is unwrapped first, so comparing with a wrapper of the same inner object
    /// compares that object with itself; GetHashCode also comes from the inner object.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 14 )]
    override public bool Equals( object obj )
    {
      return _InstanceKeyNotReadyException.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
    }
    [System.Runtime.InteropServices.DispId( 15 )]
    public bool Equals( ClrObject obj )
    {
      return _InstanceKeyNotReadyException.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
    }

    [System.Runtime.InteropServices.DispId( 16 )]
    override public int GetHashCode()
    {
      return _InstanceKeyNotReadyException.GetHashCode();
    }


    /// <summary>
    /// Wraps the same inner object as its base type; AsISerializable and AsIException give the
    /// interface views the same way.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 17 )]
    public InstancePersistenceCommandException AsInstancePersistenceCommandException()
    {
      return VallaRel.Common.ClrUtils.Wrap<InstancePersistenceCommandException>( _InstanceKeyNotReadyException );
    }

    [System.Runtime.InteropServices.DispId( 18 )]
    public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>( _InstanceKeyNotReadyException );
    }

    [System.Runtime.InteropServices.DispId( 19 )]
    public VallaRel.Runtime.InteropServices._Exception AsIException()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>( _InstanceKeyNotReadyException );
    }

    // *** REVERSE-INTEROP METHODS ***
    [System.Runtime.InteropServices.DispId( 20 )]
    public new Type GetType()
    {
      // Hides object.GetType and reports the inner framework exception's type.
      return _InstanceKeyNotReadyException.GetType();
    }

    [System.Runtime.InteropServices.DispId( 21 )]
    public Type GetWrappedType()
    {
      // Through base this is object.GetType, which returns the wrapper class's own type.
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId( 22 )]
    public object Unwrap()
    {
      return _InstanceKeyNotReadyException;
    }

    [System.Runtime.InteropServices.DispId( 23 )]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer( _InstanceKeyNotReadyException );
    }

    [System.Runtime.InteropServices.DispId( 24 )]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject( _InstanceKeyNotReadyException );
    }
    // *** END REVERSE-INTEROP METHODS ***
  }
}
