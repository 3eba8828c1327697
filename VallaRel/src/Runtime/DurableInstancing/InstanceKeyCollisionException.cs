/*
 * Wraps one framework InstanceKeyCollisionException, held in a private field, and forwards every
 * constructor, property and method to it. Callers either build a new inner exception through the
 * constructors or wrap an existing one. The implicit operators convert between this wrapper, the
 * framework type and ClrObject, and map null to null in each direction. Each public member has a
 * DispId, so late-bound callers reach it by a fixed number. The reverse-interop group returns the
 * inner object as a raw object, a pointer or a ClrObject.
 */
using System;
using System.Runtime.DurableInstancing;

namespace VallaRel.Runtime.DurableInstancing
{

  public class InstanceKeyCollisionException
    : IClrObject
  {
    /// <summary>
    /// Set once in each constructor and read by every member, so a wrapper built around a null
    /// reference throws NullReferenceException on its first member access.
    /// </summary>
    private System.Runtime.DurableInstancing.InstanceKeyCollisionException _InstanceKeyCollisionException;

    /// <summary>
    /// Stores the given reference without copying it, so the wrapper and the caller share one
    /// exception object.
    /// </summary>
    public InstanceKeyCollisionException( System.Runtime.DurableInstancing.InstanceKeyCollisionException instanceKeyCollisionException )
    {
      _InstanceKeyCollisionException = instanceKeyCollisionException;
    }

    public InstanceKeyCollisionException()
    {
      _InstanceKeyCollisionException = new System.Runtime.DurableInstancing.InstanceKeyCollisionException();
    }

    public InstanceKeyCollisionException( string message )
    {
      _InstanceKeyCollisionException = new System.Runtime.DurableInstancing.InstanceKeyCollisionException( message );
    }

    public InstanceKeyCollisionException( string message, Exception innerException )
    {
      _InstanceKeyCollisionException = new System.Runtime.DurableInstancing.InstanceKeyCollisionException( message, innerException );
    }

    /// <summary>
    /// The VallaRel XName argument goes to a framework constructor that takes the framework XName,
    /// so this call relies on an implicit conversion between the two.
    /// </summary>
    public InstanceKeyCollisionException( VallaRel.Xml.Linq.XName commandName, Guid instanceId, InstanceKey instanceKey, Guid conflictingInstanceId )
    {
      _InstanceKeyCollisionException = new System.Runtime.DurableInstancing.InstanceKeyCollisionException( commandName, instanceId, instanceKey, conflictingInstanceId );
    }

    public InstanceKeyCollisionException( VallaRel.Xml.Linq.XName commandName, Guid instanceId, InstanceKey instanceKey, Guid conflictingInstanceId, Exception innerException )
    {
      _InstanceKeyCollisionException = new System.Runtime.DurableInstancing.InstanceKeyCollisionException( commandName, instanceId, instanceKey, conflictingInstanceId, innerException );
    }

    public InstanceKeyCollisionException( VallaRel.Xml.Linq.XName commandName, Guid instanceId, InstanceKey instanceKey, Guid conflictingInstanceId, string message, Exception innerException )
    {
      _InstanceKeyCollisionException = new System.Runtime.DurableInstancing.InstanceKeyCollisionException( commandName, instanceId, instanceKey, conflictingInstanceId, message, innerException );
    }

    /// <summary>
    /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap returns for the base-type
    /// wrapper, typed as the framework collision exception.
    /// </summary>
    public InstanceKeyCollisionException( InstancePersistenceCommandException instancePersistenceCommandException )
      : this( VallaRel.Common.ClrUtils.UnWrap<System.Runtime.DurableInstancing.InstanceKeyCollisionException>( instancePersistenceCommandException ) )
    {
    }

    /// <summary>
    /// A null input gives null rather than a wrapper around null, so null checks still hold after
    /// conversion.
    /// </summary>
    public static implicit operator InstanceKeyCollisionException( System.Runtime.DurableInstancing.InstanceKeyCollisionException instanceKeyCollisionException )
    {
      if ( instanceKeyCollisionException != null )
      {
        return new InstanceKeyCollisionException( instanceKeyCollisionException );
      }

      return null;
    }

    /// <summary>
    /// Returns the stored reference itself, so a wrapper made from a framework exception converts
    /// back to that same object.
    /// </summary>
    public static implicit operator System.Runtime.DurableInstancing.InstanceKeyCollisionException( InstanceKeyCollisionException instanceKeyCollisionException )
    {
      if ( instanceKeyCollisionException != null )
      {
        return instanceKeyCollisionException._InstanceKeyCollisionException;
      }

      return null;
    }

    /// <summary>
    /// The explicit cast throws InvalidCastException when the object from UnwrapObject is not a
    /// framework InstanceKeyCollisionException.
    /// </summary>
    public static implicit operator InstanceKeyCollisionException( ClrObject rObject )
    {
      if ( rObject != null )
      {
        return new InstanceKeyCollisionException( ( System.Runtime.DurableInstancing.InstanceKeyCollisionException ) VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
      }

      return null;
    }

    public static implicit operator ClrObject( InstanceKeyCollisionException instanceKeyCollisionException )
    {
      if ( instanceKeyCollisionException != null )
      {
        return VallaRel.Common.ClrUtils.AsClrObject( instanceKeyCollisionException._InstanceKeyCollisionException );
      }

      return null;
    }



    /// <summary>
    /// Numbering starts with ConflictingInstanceId at 0, so every later DispId here is one higher
    /// than in the two sibling wrappers; changing a number changes what late-bound callers reach.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 0 )]
    public Guid ConflictingInstanceId
    {
      get
      {
        return _InstanceKeyCollisionException.ConflictingInstanceId;
      }
    }


    [System.Runtime.InteropServices.DispId( 1 )]
    public InstanceKey InstanceKey
    {
      get
      {
        return _InstanceKeyCollisionException.InstanceKey;
      }
    }


    [System.Runtime.InteropServices.DispId( 2 )]
    public Guid InstanceId
    {
      get
      {
        return _InstanceKeyCollisionException.InstanceId;
      }
    }


    [System.Runtime.InteropServices.DispId( 3 )]
    public VallaRel.Xml.Linq.XName CommandName
    {
      get
      {
        return _InstanceKeyCollisionException.CommandName;
      }
    }


    [System.Runtime.InteropServices.DispId( 4 )]
    public string Message
    {
      get
      {
        return _InstanceKeyCollisionException.Message;
      }
    }


    /// <summary>
    /// Data is the only property passed through ClrUtils.Wrap; CommandName and TargetSite rely on
    /// implicit conversions to the VallaRel types, and the rest return framework values directly.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 5 )]
    public VallaRel.Collections.IDictionary Data
    {
      get
      {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>( _InstanceKeyCollisionException.Data );
      }
    }


    [System.Runtime.InteropServices.DispId( 6 )]
    public Exception InnerException
    {
      get
      {
        return _InstanceKeyCollisionException.InnerException;
      }
    }


    [System.Runtime.InteropServices.DispId( 7 )]
    public VallaRel.Reflection.MethodBase TargetSite
    {
      get
      {
        return _InstanceKeyCollisionException.TargetSite;
      }
    }


    [System.Runtime.InteropServices.DispId( 8 )]
    public string StackTrace
    {
      get
      {
        return _InstanceKeyCollisionException.StackTrace;
      }
    }


    /// <summary>
    /// HelpLink and Source are the only writable properties, and they write to the shared inner
    /// exception, so anyone holding the framework object sees the change.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 9 )]
    public string HelpLink
    {
      get
      {
        return _InstanceKeyCollisionException.HelpLink;
      }
      set
      {
        _InstanceKeyCollisionException.HelpLink = value;
      }
    }


    [System.Runtime.InteropServices.DispId( 10 )]
    public string Source
    {
      get
      {
        return _InstanceKeyCollisionException.Source;
      }
      set
      {
        _InstanceKeyCollisionException.Source = value;
      }
    }


    [System.Runtime.InteropServices.DispId( 11 )]
    public int HResult
    {
      get
      {
        return _InstanceKeyCollisionException.HResult;
      }
    }



    [System.Runtime.InteropServices.DispId( 12 )]
    public void GetObjectData( VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context )
    {
      _InstanceKeyCollisionException.GetObjectData( info, context );
    }


    [System.Runtime.InteropServices.DispId( 13 )]
    public Exception GetBaseException()
    {
      return _InstanceKeyCollisionException.GetBaseException();
    }


    [System.Runtime.InteropServices.DispId( 14 )]
    override public string ToString()
    {
      return _InstanceKeyCollisionException.ToString();
    }


    /// <summary>
    /// Passes the argument through UnwrapObject before comparing, so a wrapper is compared as the
    /// object it holds; GetHashCode also comes from the inner object, which keeps equal objects on
    /// equal hash codes.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 15 )]
    override public bool Equals( object obj )
    {
      return _InstanceKeyCollisionException.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
    }
    [System.Runtime.InteropServices.DispId( 16 )]
    public bool Equals( ClrObject obj )
    {
      return _InstanceKeyCollisionException.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
    }

    [System.Runtime.InteropServices.DispId( 17 )]
    override public int GetHashCode()
    {
      return _InstanceKeyCollisionException.GetHashCode();
    }


    /// <summary>
    /// Wraps the same inner object as its base type; the two methods after it do the same for the
    /// serialization and _Exception interfaces.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 18 )]
    public InstancePersistenceCommandException AsInstancePersistenceCommandException()
    {
      return VallaRel.Common.ClrUtils.Wrap<InstancePersistenceCommandException>( _InstanceKeyCollisionException );
    }

    [System.Runtime.InteropServices.DispId( 19 )]
    public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>( _InstanceKeyCollisionException );
    }

    [System.Runtime.InteropServices.DispId( 20 )]
    public VallaRel.Runtime.InteropServices._Exception AsIException()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>( _InstanceKeyCollisionException );
    }

    // *** REVERSE-INTEROP METHODS ***
    [System.Runtime.InteropServices.DispId( 21 )]
    public new Type GetType()
    {
      // Hides object.GetType with new and returns the type of the inner framework exception, not
      // that of this wrapper.
      return _InstanceKeyCollisionException.GetType();
    }

    [System.Runtime.InteropServices.DispId( 22 )]
    public Type GetWrappedType()
    {
      // base.GetType resolves to object.GetType, so this returns the wrapper class's own type.
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId( 23 )]
    public object Unwrap()
    {
      return _InstanceKeyCollisionException;
    }

    [System.Runtime.InteropServices.DispId( 24 )]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer( _InstanceKeyCollisionException );
    }

    [System.Runtime.InteropServices.DispId( 25 )]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject( _InstanceKeyCollisionException );
    }
    // *** END REVERSE-INTEROP METHODS ***
  }
}
