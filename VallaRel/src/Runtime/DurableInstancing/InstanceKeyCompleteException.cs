/*
 * Wraps one framework InstanceKeyCompleteException and forwards constructors, property reads and
 * method calls to it. Wrappers are made either around an existing framework object or around a new
 * one built from the constructor arguments. The implicit operators pass between the wrapper, the
 * framework type and ClrObject, and return null for null. Fixed DispIds let late-bound callers
 * reach each member by number, and the reverse-interop methods return the inner object in raw,
 * pointer or ClrObject form.
 */
using System;
using System.Runtime.DurableInstancing;

namespace VallaRel.Runtime.DurableInstancing
{

  public class InstanceKeyCompleteException
    : IClrObject
  {
    /// <summary>
    /// The single shared state; every member reads it, so a wrapper constructed around null fails
    /// with NullReferenceException on first use.
    /// </summary>
    private System.Runtime.DurableInstancing.InstanceKeyCompleteException _InstanceKeyCompleteException;

    /// <summary>
    /// Keeps the caller's reference, so setting HelpLink or Source through the wrapper changes that
    /// same object.
    /// </summary>
    public InstanceKeyCompleteException( System.Runtime.DurableInstancing.InstanceKeyCompleteException instanceKeyCompleteException )
    {
      _InstanceKeyCompleteException = instanceKeyCompleteException;
    }

    public InstanceKeyCompleteException()
    {
      _InstanceKeyCompleteException = new System.Runtime.DurableInstancing.InstanceKeyCompleteException();
    }

    public InstanceKeyCompleteException( string message )
    {
      _InstanceKeyCompleteException = new System.Runtime.DurableInstancing.InstanceKeyCompleteException( message );
    }

    public InstanceKeyCompleteException( string message, Exception innerException )
    {
      _InstanceKeyCompleteException = new System.Runtime.DurableInstancing.InstanceKeyCompleteException( message, innerException );
    }

    /// <summary>
    /// The VallaRel XName passes to the framework constructor through an implicit conversion to the
    /// framework XName.
    /// </summary>
    public InstanceKeyCompleteException( VallaRel.Xml.Linq.XName commandName, InstanceKey instanceKey )
    {
      _InstanceKeyCompleteException = new System.Runtime.DurableInstancing.InstanceKeyCompleteException( commandName, instanceKey );
    }

    public InstanceKeyCompleteException( VallaRel.Xml.Linq.XName commandName, InstanceKey instanceKey, Exception innerException )
    {
      _InstanceKeyCompleteException = new System.Runtime.DurableInstancing.InstanceKeyCompleteException( commandName, instanceKey, innerException );
    }

    /// <summary>
    /// The only creating constructor that also takes an instanceId and a message; the others leave
    /// those to the framework's own constructors.
    /// </summary>
    public InstanceKeyCompleteException( VallaRel.Xml.Linq.XName commandName, Guid instanceId, InstanceKey instanceKey, string message, Exception innerException )
    {
      _InstanceKeyCompleteException = new System.Runtime.DurableInstancing.InstanceKeyCompleteException( commandName, instanceId, instanceKey, message, innerException );
    }

    /// <summary>
    /// Delegates to the wrapping constructor, using ClrUtils.UnWrap to get the framework
    /// key-complete exception from the base-type wrapper.
    /// </summary>
    public InstanceKeyCompleteException( InstancePersistenceCommandException instancePersistenceCommandException )
      : this( VallaRel.Common.ClrUtils.UnWrap<System.Runtime.DurableInstancing.InstanceKeyCompleteException>( instancePersistenceCommandException ) )
    {
    }

    /// <summary>
    /// Maps null to null instead of producing a wrapper whose field is null.
    /// </summary>
    public static implicit operator InstanceKeyCompleteException( System.Runtime.DurableInstancing.InstanceKeyCompleteException instanceKeyCompleteException )
    {
      if ( instanceKeyCompleteException != null )
      {
        return new InstanceKeyCompleteException( instanceKeyCompleteException );
      }

      return null;
    }

    /// <summary>
    /// Returns the stored field, not a copy, so the round trip through this wrapper gives back the
    /// original framework object.
    /// </summary>
    public static implicit operator System.Runtime.DurableInstancing.InstanceKeyCompleteException( InstanceKeyCompleteException instanceKeyCompleteException )
    {
      if ( instanceKeyCompleteException != null )
      {
        return instanceKeyCompleteException._InstanceKeyCompleteException;
      }

      return null;
    }

    /// <summary>
    /// The explicit cast of the UnwrapObject result throws InvalidCastException when the object is
    /// another framework type.
    /// </summary>
    public static implicit operator InstanceKeyCompleteException( ClrObject rObject )
    {
      if ( rObject != null )
      {
        return new InstanceKeyCompleteException( ( System.Runtime.DurableInstancing.InstanceKeyCompleteException ) VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
      }

      return null;
    }

    /// <summary>
    /// Built from the inner framework object, so the ClrObject refers to the exception, not to this
    /// wrapper.
    /// </summary>
    public static implicit operator ClrObject( InstanceKeyCompleteException instanceKeyCompleteException )
    {
      if ( instanceKeyCompleteException != null )
      {
        return VallaRel.Common.ClrUtils.AsClrObject( instanceKeyCompleteException._InstanceKeyCompleteException );
      }

      return null;
    }



    /// <summary>
    /// DispIds run from 0 in declaration order and match those in the not-ready wrapper;
    /// renumbering changes what late-bound callers get.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 0 )]
    public InstanceKey InstanceKey
    {
      get
      {
        return _InstanceKeyCompleteException.InstanceKey;
      }
    }


    [System.Runtime.InteropServices.DispId( 1 )]
    public Guid InstanceId
    {
      get
      {
        return _InstanceKeyCompleteException.InstanceId;
      }
    }


    [System.Runtime.InteropServices.DispId( 2 )]
    public VallaRel.Xml.Linq.XName CommandName
    {
      get
      {
        return _InstanceKeyCompleteException.CommandName;
      }
    }


    [System.Runtime.InteropServices.DispId( 3 )]
    public string Message
    {
      get
      {
        return _InstanceKeyCompleteException.Message;
      }
    }


    /// <summary>
    /// Unlike the other properties, Data goes through ClrUtils.Wrap to become the VallaRel
    /// dictionary type.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 4 )]
    public VallaRel.Collections.IDictionary Data
    {
      get
      {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>( _InstanceKeyCompleteException.Data );
      }
    }


    [System.Runtime.InteropServices.DispId( 5 )]
    public Exception InnerException
    {
      get
      {
        return _InstanceKeyCompleteException.InnerException;
      }
    }


    [System.Runtime.InteropServices.DispId( 6 )]
    public VallaRel.Reflection.MethodBase TargetSite
    {
      get
      {
        return _InstanceKeyCompleteException.TargetSite;
      }
    }


    [System.Runtime.InteropServices.DispId( 7 )]
    public string StackTrace
    {
      get
      {
        return _InstanceKeyCompleteException.StackTrace;
      }
    }


    /// <summary>
    /// Writes go to the inner exception, so the change is visible through any reference to it.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 8 )]
    public string HelpLink
    {
      get
      {
        return _InstanceKeyCompleteException.HelpLink;
      }
      set
      {
        _InstanceKeyCompleteException.HelpLink = value;
      }
    }


    [System.Runtime.InteropServices.DispId( 9 )]
    public string Source
    {
      get
      {
        return _InstanceKeyCompleteException.Source;
      }
      set
      {
        _InstanceKeyCompleteException.Source = value;
      }
    }


    [System.Runtime.InteropServices.DispId( 10 )]
    public int HResult
    {
      get
      {
        return _InstanceKeyCompleteException.HResult;
      }
    }



    [System.Runtime.InteropServices.DispId( 11 )]
    public void GetObjectData( VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context )
    {
      _InstanceKeyCompleteException.GetObjectData( info, context );
    }


    [System.Runtime.InteropServices.DispId( 12 )]
    public Exception GetBaseException()
    {
      return _InstanceKeyCompleteException.GetBaseException();
    }


    [System.Runtime.InteropServices.DispId( 13 )]
    override public string ToString()
    {
      return _InstanceKeyCompleteException.ToString();
    }


    /// <summary>
    /// UnwrapObject runs on the argument first, so a wrapper is compared by the object it holds;
    /// GetHashCode comes from the same inner object.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 14 )]
    override public bool Equals( object obj )
    {
      return _InstanceKeyCompleteException.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
    }
    [System.Runtime.InteropServices.DispId( 15 )]
    public bool Equals( ClrObject obj )
    {
      return _InstanceKeyCompleteException.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
    }

    [System.Runtime.InteropServices.DispId( 16 )]
    override public int GetHashCode()
    {
      return _InstanceKeyCompleteException.GetHashCode();
    }


    /// <summary>
    /// Presents the same inner object as its base type; the two interface views after it work the
    /// same way.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 17 )]
    public InstancePersistenceCommandException AsInstancePersistenceCommandException()
    {
      return VallaRel.Common.ClrUtils.Wrap<InstancePersistenceCommandException>( _InstanceKeyCompleteException );
    }

    [System.Runtime.InteropServices.DispId( 18 )]
    public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>( _InstanceKeyCompleteException );
    }

    [System.Runtime.InteropServices.DispId( 19 )]
    public VallaRel.Runtime.InteropServices._Exception AsIException()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>( _InstanceKeyCompleteException );
    }

    // *** REVERSE-INTEROP METHODS ***
    [System.Runtime.InteropServices.DispId( 20 )]
    public new Type GetType()
    {
      // The new modifier hides object.GetType, so this reports the inner exception's type.
      return _InstanceKeyCompleteException.GetType();
    }

    [System.Runtime.InteropServices.DispId( 21 )]
    public Type GetWrappedType()
    {
      // Calls object.GetType through base, which gives this wrapper class's type.
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId( 22 )]
    public object Unwrap()
    {
      return _InstanceKeyCompleteException;
    }

    [System.Runtime.InteropServices.DispId( 23 )]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer( _InstanceKeyCompleteException );
    }

    [System.Runtime.InteropServices.DispId( 24 )]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject( _InstanceKeyCompleteException );
    }
    // *** END REVERSE-INTEROP METHODS ***
  }
}
