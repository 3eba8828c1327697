/*
 * Wraps four System.IdentityModel types (a cookie handler configuration element, a custom type
 * element, error event arguments and the static federated authentication entry point) so callers
 * can reach them through VallaRel wrapper types. Each instance wrapper keeps one private reference
 * to the framework object and forwards every property and method to it, converting values at the
 * boundary with casts between wrapper and framework types. Implicit operators move values between
 * a wrapper, its framework object and a ClrObject, mapping null to null in each direction. The
 * static entry-point class reads framework statics, registers event callbacks by name through
 * ClrEventCallbacks and reaches a generic method through a cached ClrObject.
 */
namespace VallaRel.IdentityModel.Services
{
  /// <summary>
  /// Every member reads or writes the one framework element held in the field below, so a change
  /// made through the wrapper is seen by any other code holding that framework object.
  /// </summary>
  public class CookieHandlerElement : IClrObject
  {
    /// <summary>
    /// Only the constructors assign this field. No member checks it for null, so a wrapper built
    /// around null throws on its first property access.
    /// </summary>
    private System.IdentityModel.Services.CookieHandlerElement _CookieHandlerElement;
    public CookieHandlerElement(System.IdentityModel.Services.CookieHandlerElement cookieHandlerElement)
    {
      _CookieHandlerElement = cookieHandlerElement;
    }

    /// <summary>
    /// Builds a fresh framework element with its default values, so the wrapper holds an object
    /// that no other code references yet.
    /// </summary>
    public CookieHandlerElement()
    {
       _CookieHandlerElement = new System.IdentityModel.Services.CookieHandlerElement();
	}

    /// <summary>
    /// Chains to the typed constructor, so ClrUtils.UnWrap runs first and its result becomes the
    /// held element. AsConfigurationElement performs the reverse step.
    /// </summary>
    public CookieHandlerElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.CookieHandlerElement>(configurationelement))
    {}
    /// <summary>
    /// Null yields null rather than a wrapper around null. Each non-null conversion builds a new
    /// wrapper, so converting the same framework object twice gives two distinct wrappers that
    /// share one underlying element.
    /// </summary>
    public static implicit operator CookieHandlerElement(System.IdentityModel.Services.CookieHandlerElement cookieHandlerElement)
    {
      if (cookieHandlerElement != null)
        return new CookieHandlerElement(cookieHandlerElement);
      
      return null;
    }
    
    /// <summary>
    /// Returns the held reference itself, so converting a wrapper to the framework type and back
    /// reaches the same element.
    /// </summary>
    public static implicit operator System.IdentityModel.Services.CookieHandlerElement(CookieHandlerElement cookieHandlerElement)
    {
      if (cookieHandlerElement != null)
        return cookieHandlerElement._CookieHandlerElement;
      
      return null;          
    }
  
    /// <summary>
    /// The value from ClrUtils.UnwrapObject is cast to the framework type, so a ClrObject that
    /// unwraps to some other kind of object throws InvalidCastException here instead of producing a
    /// wrapper.
    /// </summary>
    public static implicit operator CookieHandlerElement(ClrObject rObject)
    {
      if (!(rObject == null))
        return new CookieHandlerElement((System.IdentityModel.Services.CookieHandlerElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      
      return null;
    }
  
    /// <summary>
    /// Null stays null. Otherwise the held element, not the wrapper, is what ClrUtils.AsClrObject
    /// receives.
    /// </summary>
    public static implicit operator ClrObject(CookieHandlerElement cookieHandlerElement)
    {
      if (cookieHandlerElement != null)
        return VallaRel.Common.ClrUtils.AsClrObject(cookieHandlerElement._CookieHandlerElement);
      
      return null;
    }

    /// <summary>
    /// DispId values in this class run consecutively from 0 through 27. Late-bound callers locate
    /// members by these numbers, so inserting or renumbering one changes which member an existing
    /// caller reaches.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public System.IdentityModel.Services.CookieHandlerMode Mode
    {
      get
      {
        return _CookieHandlerElement.Mode;
      }
      set
      {
        _CookieHandlerElement.Mode = value;
      }
    }

    /// <summary>
    /// The getter's cast turns the framework child element into its wrapper type, and the setter's
    /// cast turns a wrapper back into the framework type. Both directions therefore depend on
    /// conversions that the chunked handler wrapper defines.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public ChunkedCookieHandlerElement ChunkedCookieHandler
    {
      get
      {
        return (ChunkedCookieHandlerElement) _CookieHandlerElement.ChunkedCookieHandler;
      }
      set
      {
        _CookieHandlerElement.ChunkedCookieHandler = (System.IdentityModel.Services.ChunkedCookieHandlerElement) value;
      }
    }

    /// <summary>
    /// Both casts use the CustomTypeElement operators in this file. Reading wraps the framework
    /// element in a new wrapper, or gives null for null. Assigning null stores null on the
    /// framework element.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.IdentityModel.Configuration.CustomTypeElement CustomCookieHandler
    {
      get
      {
        return (VallaRel.IdentityModel.Configuration.CustomTypeElement) _CookieHandlerElement.CustomCookieHandler;
      }
      set
      {
        _CookieHandlerElement.CustomCookieHandler = (System.IdentityModel.Configuration.CustomTypeElement) value;
      }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public string Domain
    {
      get
      {
        return _CookieHandlerElement.Domain;
      }
      set
      {
        _CookieHandlerElement.Domain = value;
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public bool HideFromScript
    {
      get
      {
        return _CookieHandlerElement.HideFromScript;
      }
      set
      {
        _CookieHandlerElement.HideFromScript = value;
      }
    }

    [System.Runtime.InteropServices.DispId(5)]
    public string Name
    {
      get
      {
        return _CookieHandlerElement.Name;
      }
      set
      {
        _CookieHandlerElement.Name = value;
      }
    }

    [System.Runtime.InteropServices.DispId(6)]
    public string Path
    {
      get
      {
        return _CookieHandlerElement.Path;
      }
      set
      {
        _CookieHandlerElement.Path = value;
      }
    }

    /// <summary>
    /// The casts convert between this property's TimeSpan type and System.TimeSpan on every read
    /// and every write.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public TimeSpan PersistentSessionLifetime
    {
      get
      {
        return (TimeSpan) _CookieHandlerElement.PersistentSessionLifetime;
      }
      set
      {
        _CookieHandlerElement.PersistentSessionLifetime = (System.TimeSpan) value;
      }
    }

    [System.Runtime.InteropServices.DispId(8)]
    public bool RequireSsl
    {
      get
      {
        return _CookieHandlerElement.RequireSsl;
      }
      set
      {
        _CookieHandlerElement.RequireSsl = value;
      }
    }

    /// <summary>
    /// The four lock collections have getters only, so callers change locking through the returned
    /// collection rather than by assignment.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection) _CookieHandlerElement.LockAttributes;
      }
    }

    [System.Runtime.InteropServices.DispId(10)]
    public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection) _CookieHandlerElement.LockAllAttributesExcept;
      }
    }

    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.Configuration.ConfigurationLockCollection LockElements
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection) _CookieHandlerElement.LockElements;
      }
    }

    [System.Runtime.InteropServices.DispId(12)]
    public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection) _CookieHandlerElement.LockAllElementsExcept;
      }
    }

    /// <summary>
    /// Unlike the lock collections, LockItem has a setter that writes straight through to the
    /// framework element.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public bool LockItem
    {
      get
      {
        return _CookieHandlerElement.LockItem;
      }
      set
      {
        _CookieHandlerElement.LockItem = value;
      }
    }

    [System.Runtime.InteropServices.DispId(14)]
    public VallaRel.Configuration.ElementInformation ElementInformation
    {
      get
      {
        return (VallaRel.Configuration.ElementInformation) _CookieHandlerElement.ElementInformation;
      }
    }

    [System.Runtime.InteropServices.DispId(15)]
    public VallaRel.Configuration.Configuration CurrentConfiguration
    {
      get
      {
        return (VallaRel.Configuration.Configuration) _CookieHandlerElement.CurrentConfiguration;
      }
    }



    /// <summary>
    /// Asks the framework element to build its configured handler and casts the result to the
    /// CookieHandler wrapper. No exception is caught, so any exception from the framework call
    /// reaches the caller unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public CookieHandler GetConfiguredCookieHandler()
    {
      return (CookieHandler) _CookieHandlerElement.GetConfiguredCookieHandler();
    }


    [System.Runtime.InteropServices.DispId(17)]
    public bool IsReadOnly()
    {
      return _CookieHandlerElement.IsReadOnly();
    }


    /// <summary>
    /// The argument passes through ClrUtils.UnwrapObject before the comparison, so equality is
    /// decided by the framework element's Equals against whatever that helper returns.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public override bool Equals(object compareTo)
    {
      return _CookieHandlerElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
    }

    /// <summary>
    /// A separate overload lets a ClrObject argument bind here at compile time. It performs the
    /// same unwrap-then-compare steps as the object overload.
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    public bool Equals(ClrObject compareTo)
    {
      return _CookieHandlerElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
    }


    /// <summary>
    /// Delegating to the held element keeps hashing in line with Equals, which also delegates. Two
    /// wrappers around one element therefore produce the same hash.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public override int GetHashCode()
    {
      return _CookieHandlerElement.GetHashCode();
    }


    [System.Runtime.InteropServices.DispId(21)]
    public override string ToString()
    {
      return _CookieHandlerElement.ToString();
    }
	
    /// <summary>
    /// Presents the same held element through the ConfigurationElement wrapper. This is the reverse
    /// of the constructor that accepts a ConfigurationElement.
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
    {
      return (VallaRel.Configuration.ConfigurationElement) VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_CookieHandlerElement);
    }


    /// <summary>
    /// Declared without override, this hides object.GetType and reports the held framework object's
    /// type. Code calling GetType through this class therefore sees the framework type, not the
    /// wrapper's type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(23)]
    public Type GetType()
    {
      return (Type) _CookieHandlerElement.GetType();
    }
    /// <summary>
    /// The base class here is object, so base.GetType() returns the wrapper's own runtime type, the
    /// opposite of what GetType above returns.
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)]
    public Type GetWrappedType()
    {
      return (Type) base.GetType();
    }
    /// <summary>
    /// Returns the held reference directly, so any change made through it is also visible through
    /// this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    public object Unwrap()
    {
      return _CookieHandlerElement;
    }
    /// <summary>
    /// This method and AsClrObject both pass the held element, not the wrapper, to ClrUtils, so the
    /// pointer and the ClrObject they return refer to the framework object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(26)]
    public VallaRel.IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_CookieHandlerElement);
    }
    [System.Runtime.InteropServices.DispId(27)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_CookieHandlerElement);
    }
  }
}



namespace VallaRel.IdentityModel.Configuration
{
  /// <summary>
  /// Follows the same forwarding pattern for the framework custom type element. It adds a lazily
  /// cached ClrObject view of the held element.
  /// </summary>
  public class CustomTypeElement : IClrObject
  {
    private System.IdentityModel.Configuration.CustomTypeElement _CustomTypeElement;
    public CustomTypeElement(System.IdentityModel.Configuration.CustomTypeElement customTypeElement)
    {
      _CustomTypeElement = customTypeElement;
    }

    public CustomTypeElement()
    {
       _CustomTypeElement = new System.IdentityModel.Configuration.CustomTypeElement();
	}

    /// <summary>
    /// Chains through ClrUtils.UnWrap to the typed constructor. AsConfigurationElementInterceptor
    /// performs the reverse step.
    /// </summary>
    public CustomTypeElement(ConfigurationElementInterceptor configurationelementinterceptor) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Configuration.CustomTypeElement>(configurationelementinterceptor))
    {}
    public static implicit operator CustomTypeElement(System.IdentityModel.Configuration.CustomTypeElement customTypeElement)
    {
      if (customTypeElement != null)
        return new CustomTypeElement(customTypeElement);
      
      return null;
    }
    
    public static implicit operator System.IdentityModel.Configuration.CustomTypeElement(CustomTypeElement customTypeElement)
    {
      if (customTypeElement != null)
        return customTypeElement._CustomTypeElement;
      
      return null;          
    }
  
    /// <summary>
    /// As with the cookie handler wrapper, a ClrObject whose unwrapped value is not the framework
    /// type throws InvalidCastException at this cast.
    /// </summary>
    public static implicit operator CustomTypeElement(ClrObject rObject)
    {
      if (!(rObject == null))
        return new CustomTypeElement((System.IdentityModel.Configuration.CustomTypeElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      
      return null;
    }
  
    public static implicit operator ClrObject(CustomTypeElement customTypeElement)
    {
      if (customTypeElement != null)
        return VallaRel.Common.ClrUtils.AsClrObject(customTypeElement._CustomTypeElement);
      
      return null;
    }

     //Private Variables//
     private VallaRel.ClrObject _Instance;

    /// <summary>
    /// Read-only: it reports the framework element's state and cannot be set from the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool IsConfigured
    {
      get
      {
        return _CustomTypeElement.IsConfigured;
      }
    }

    /// <summary>
    /// The setter casts to System.Type before storing the value on the framework element, and the
    /// getter casts back on every read.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public Type Type
    {
      get
      {
        return (Type) _CustomTypeElement.Type;
      }
      set
      {
        _CustomTypeElement.Type = (System.Type) value;
      }
    }

    /// <summary>
    /// ElementAsXml and ChildNodes are read-only views of the framework element, each cast to a
    /// VallaRel Xml wrapper type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Xml.XmlElement ElementAsXml
    {
      get
      {
        return (VallaRel.Xml.XmlElement) _CustomTypeElement.ElementAsXml;
      }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public VallaRel.Xml.XmlNodeList ChildNodes
    {
      get
      {
        return (VallaRel.Xml.XmlNodeList) _CustomTypeElement.ChildNodes;
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection) _CustomTypeElement.LockAttributes;
      }
    }

    [System.Runtime.InteropServices.DispId(5)]
    public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection) _CustomTypeElement.LockAllAttributesExcept;
      }
    }

    [System.Runtime.InteropServices.DispId(6)]
    public VallaRel.Configuration.ConfigurationLockCollection LockElements
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection) _CustomTypeElement.LockElements;
      }
    }

    [System.Runtime.InteropServices.DispId(7)]
    public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection) _CustomTypeElement.LockAllElementsExcept;
      }
    }

    [System.Runtime.InteropServices.DispId(8)]
    public bool LockItem
    {
      get
      {
        return _CustomTypeElement.LockItem;
      }
      set
      {
        _CustomTypeElement.LockItem = value;
      }
    }

    [System.Runtime.InteropServices.DispId(9)]
    public VallaRel.Configuration.ElementInformation ElementInformation
    {
      get
      {
        return (VallaRel.Configuration.ElementInformation) _CustomTypeElement.ElementInformation;
      }
    }

    [System.Runtime.InteropServices.DispId(10)]
    public VallaRel.Configuration.Configuration CurrentConfiguration
    {
      get
      {
        return (VallaRel.Configuration.Configuration) _CustomTypeElement.CurrentConfiguration;
      }
    }



    /// <summary>
    /// Built from AsClrObject on the first read and kept in the private field, so later reads
    /// return that same ClrObject. Only the constructors assign the held element, so the cached
    /// view stays tied to the element it was built from.
    /// </summary>
    internal ClrObject _instance
    {
      get
      {
        if (_Instance == null)
          _Instance = this.AsClrObject();
        return _Instance;
      }
    }

    [System.Runtime.InteropServices.DispId(11)]
    public bool IsReadOnly()
    {
      return _CustomTypeElement.IsReadOnly();
    }


    [System.Runtime.InteropServices.DispId(12)]
    public override bool Equals(object compareTo)
    {
      return _CustomTypeElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
    }

    [System.Runtime.InteropServices.DispId(13)]
    public bool Equals(ClrObject compareTo)
    {
      return _CustomTypeElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
    }


    [System.Runtime.InteropServices.DispId(14)]
    public override int GetHashCode()
    {
      return _CustomTypeElement.GetHashCode();
    }


    [System.Runtime.InteropServices.DispId(15)]
    public override string ToString()
    {
      return _CustomTypeElement.ToString();
    }
	
    [System.Runtime.InteropServices.DispId(16)]
    public ConfigurationElementInterceptor AsConfigurationElementInterceptor()
    {
      return (ConfigurationElementInterceptor) VallaRel.Common.ClrUtils.Wrap<ConfigurationElementInterceptor>(_CustomTypeElement);
    }


    /// <summary>
    /// Same split as in the cookie handler wrapper: GetType reports the framework object's type,
    /// while GetWrappedType reports the wrapper's own type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public Type GetType()
    {
      return (Type) _CustomTypeElement.GetType();
    }
    [System.Runtime.InteropServices.DispId(18)]
    public Type GetWrappedType()
    {
      return (Type) base.GetType();
    }
    [System.Runtime.InteropServices.DispId(19)]
    public object Unwrap()
    {
      return _CustomTypeElement;
    }
    [System.Runtime.InteropServices.DispId(20)]
    public VallaRel.IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_CustomTypeElement);
    }
    [System.Runtime.InteropServices.DispId(21)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_CustomTypeElement);
    }
  }
}



namespace VallaRel.IdentityModel.Services
{
  /// <summary>
  /// Wraps framework error event arguments. Cancel is the only writable member, and writes to it go
  /// to the shared framework object.
  /// </summary>
  public class ErrorEventArgs : IClrObject
  {
    private System.IdentityModel.Services.ErrorEventArgs _ErrorEventArgs;
    public ErrorEventArgs(System.IdentityModel.Services.ErrorEventArgs errorEventArgs)
    {
      _ErrorEventArgs = errorEventArgs;
    }

    /// <summary>
    /// The exception is cast to System.Exception before the framework constructor receives it.
    /// </summary>
    public ErrorEventArgs(Exception exception)
    {
       _ErrorEventArgs = new System.IdentityModel.Services.ErrorEventArgs((System.Exception) exception);
	}

    /// <summary>
    /// Passes cancel as the initial Cancel value, together with the cast exception.
    /// </summary>
    public ErrorEventArgs(bool cancel, Exception exception)
    {
       _ErrorEventArgs = new System.IdentityModel.Services.ErrorEventArgs(cancel, (System.Exception) exception);
	}

    /// <summary>
    /// Chains through ClrUtils.UnWrap from a CancelEventArgs wrapper. AsCancelEventArgs performs
    /// the reverse step.
    /// </summary>
    public ErrorEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.ErrorEventArgs>(canceleventargs))
    {}
    public static implicit operator ErrorEventArgs(System.IdentityModel.Services.ErrorEventArgs errorEventArgs)
    {
      if (errorEventArgs != null)
        return new ErrorEventArgs(errorEventArgs);
      
      return null;
    }
    
    public static implicit operator System.IdentityModel.Services.ErrorEventArgs(ErrorEventArgs errorEventArgs)
    {
      if (errorEventArgs != null)
        return errorEventArgs._ErrorEventArgs;
      
      return null;          
    }
  
    public static implicit operator ErrorEventArgs(ClrObject rObject)
    {
      if (!(rObject == null))
        return new ErrorEventArgs((System.IdentityModel.Services.ErrorEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      
      return null;
    }
  
    public static implicit operator ClrObject(ErrorEventArgs errorEventArgs)
    {
      if (errorEventArgs != null)
        return VallaRel.Common.ClrUtils.AsClrObject(errorEventArgs._ErrorEventArgs);
      
      return null;
    }

    /// <summary>
    /// Read-only: the exception is fixed when the framework arguments are created.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public Exception Exception
    {
      get
      {
        return (Exception) _ErrorEventArgs.Exception;
      }
    }

    /// <summary>
    /// Because the wrapper shares the framework object, setting Cancel here changes the value that
    /// any other holder of that object reads.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public bool Cancel
    {
      get
      {
        return _ErrorEventArgs.Cancel;
      }
      set
      {
        _ErrorEventArgs.Cancel = value;
      }
    }



    [System.Runtime.InteropServices.DispId(2)]
    public override string ToString()
    {
      return _ErrorEventArgs.ToString();
    }


    [System.Runtime.InteropServices.DispId(3)]
    public override bool Equals(object obj)
    {
      return _ErrorEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(4)]
    public bool Equals(ClrObject obj)
    {
      return _ErrorEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }


    [System.Runtime.InteropServices.DispId(5)]
    public override int GetHashCode()
    {
      return _ErrorEventArgs.GetHashCode();
    }
	
    /// <summary>
    /// Presents the same framework object through the CancelEventArgs wrapper, without creating a
    /// new set of arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
    {
      return (VallaRel.ComponentModel.CancelEventArgs) VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(_ErrorEventArgs);
    }


    [System.Runtime.InteropServices.DispId(7)]
    public Type GetType()
    {
      return (Type) _ErrorEventArgs.GetType();
    }
    [System.Runtime.InteropServices.DispId(8)]
    public Type GetWrappedType()
    {
      return (Type) base.GetType();
    }
    [System.Runtime.InteropServices.DispId(9)]
    public object Unwrap()
    {
      return _ErrorEventArgs;
    }
    [System.Runtime.InteropServices.DispId(10)]
    public VallaRel.IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_ErrorEventArgs);
    }
    [System.Runtime.InteropServices.DispId(11)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_ErrorEventArgs);
    }
  }
}



namespace VallaRel.IdentityModel.Services
{
  /// <summary>
  /// Exposes the framework's static FederatedAuthentication through instance members. Every
  /// instance reads the same statics, so all instances return the same values at a given moment.
  /// </summary>
  public class FederatedAuthentication
  {
    #pragma warning disable 0067
    /// <summary>
    /// Shared by all instances. It is built on the first read of _instance and reused for every
    /// GetHttpModule call after that.
    /// </summary>
    private static ClrObject _Instance;
    internal static ClrObject _instance
    {
       get 
       { 
         if (_Instance == null)
           _Instance = new ClrObject(typeof(System.IdentityModel.Services.FederatedAuthentication), System.IntPtr.Zero);
		 return _Instance;       
	   }
    }

    /// <summary>
    /// Each read goes to the framework static and casts the result to the wrapper type, so nothing
    /// is cached here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.IdentityModel.Services.Configuration.FederationConfiguration FederationConfiguration
    {
      get
      {
        return (VallaRel.IdentityModel.Services.Configuration.FederationConfiguration) System.IdentityModel.Services.FederatedAuthentication.FederationConfiguration;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public ClaimsAuthorizationModule ClaimsAuthorizationModule
    {
      get
      {
        return (ClaimsAuthorizationModule) System.IdentityModel.Services.FederatedAuthentication.ClaimsAuthorizationModule;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public SessionAuthenticationModule SessionAuthenticationModule
    {
      get
      {
        return (SessionAuthenticationModule) System.IdentityModel.Services.FederatedAuthentication.SessionAuthenticationModule;
      }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public WSFederationAuthenticationModule WSFederationAuthenticationModule
    {
      get
      {
        return (WSFederationAuthenticationModule) System.IdentityModel.Services.FederatedAuthentication.WSFederationAuthenticationModule;
      }
    }

 #pragma warning restore 0067
    /// <summary>
    /// The event name literal and the framework type identify the static event the callback
    /// attaches to. All four add and remove methods repeat that literal, so a change must be made
    /// to every one of them. The first pointer argument is passed to the registry unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public void Add_FederationConfigurationCreated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterStaticEventCallBack(@"FederationConfigurationCreated",typeof(System.IdentityModel.Services.FederatedAuthentication), DelphiObject,FunctionPointer);
    }

    /// <summary>
    /// Removal receives only the function pointer, so it must be the same pointer that was given
    /// when registering.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public void Remove_FederationConfigurationCreated(System.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(@"FederationConfigurationCreated",typeof(System.IdentityModel.Services.FederatedAuthentication),FunctionPointer);
    }

    /// <summary>
    /// Delegate form of registration. Removing the callback later requires passing this same
    /// delegate to the delegate-based remove method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public void Add_FederationConfigurationCreated(System.IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterStaticEventCallBack(@"FederationConfigurationCreated",typeof(System.IdentityModel.Services.FederatedAuthentication), DelphiObject,ADelegate);
    }

    [System.Runtime.InteropServices.DispId(7)]
    public void Remove_FederationConfigurationCreated(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(@"FederationConfigurationCreated",typeof(System.IdentityModel.Services.FederatedAuthentication), ADelegate);
    }




    /// <summary>
    /// Calls the framework's generic GetHttpModule with T as its single type argument, through the
    /// cached ClrObject. The result comes back typed as object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public object GetHttpModule(Type T)
    {
      return _instance.InvokeGenericMethod<object>(@"GetHttpModule",VallaRel.Common.ClrUtils.CreateTypeArray(T));
    }	


    /// <summary>
    /// Makes the same call as GetHttpModule but asks InvokeGenericMethod for a ClrObject result.
    /// The trailing underscore is needed because C# cannot overload two methods that differ only in
    /// return type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public ClrObject GetHttpModule_(Type T)
    {
      return _instance.InvokeGenericMethod<ClrObject>(@"GetHttpModule",VallaRel.Common.ClrUtils.CreateTypeArray(T));
    }

  }
}
