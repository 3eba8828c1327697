/*
 * Wraps a framework System.ServiceModel.Configuration.MessageSecurityOverTcpElement so it can be
 * handled as a VallaRel object and reached through COM dispatch IDs. Every property and method
 * forwards to the one held instance in _MessageSecurityOverTcpElement. Values are converted
 * between framework types and VallaRel wrapper types on the way in and out. Instances come from
 * the three constructors or from the implicit conversions, which map null to null in both
 * directions instead of wrapping it. Unwrap, AsPointer and AsClrObject hand the held instance back
 * out in different forms.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
  public class MessageSecurityOverTcpElement : IClrObject
  {
       /// <summary>
       /// The framework element that every member reads and writes. Only the constructors set it,
       /// and nothing checks it for null, so a wrapper built around null throws
       /// NullReferenceException from any member that dereferences it.
       /// </summary>
       private System.ServiceModel.Configuration.MessageSecurityOverTcpElement _MessageSecurityOverTcpElement;
       public MessageSecurityOverTcpElement(System.ServiceModel.Configuration.MessageSecurityOverTcpElement messageSecurityOverTcpElement){_MessageSecurityOverTcpElement = messageSecurityOverTcpElement;}
       /// <summary>
       /// The parameterless form creates a fresh framework element, so a wrapper made this way
       /// starts with the framework's default settings rather than with null.
       /// </summary>
       public MessageSecurityOverTcpElement(){_MessageSecurityOverTcpElement = new System.ServiceModel.Configuration.MessageSecurityOverTcpElement();}
       /// <summary>
       /// Recovers the framework element from a ServiceModelConfigurationElement wrapper with
       /// ClrUtils.UnWrap, then chains to the first constructor so that both paths store the field
       /// the same way.
       /// </summary>
       public MessageSecurityOverTcpElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.MessageSecurityOverTcpElement>(servicemodelconfigurationelement)){}
       /// <summary>
       /// A null element yields null rather than a wrapper around null. A non-null element gets a
       /// new wrapper on every conversion, so two conversions of one element give distinct wrappers
       /// that still compare equal through Equals.
       /// </summary>
       public static implicit operator MessageSecurityOverTcpElement (System.ServiceModel.Configuration.MessageSecurityOverTcpElement messageSecurityOverTcpElement){ if (messageSecurityOverTcpElement != null) { return new MessageSecurityOverTcpElement(messageSecurityOverTcpElement);  } return null;}
       public static implicit operator System.ServiceModel.Configuration.MessageSecurityOverTcpElement(MessageSecurityOverTcpElement messageSecurityOverTcpElement){ if (messageSecurityOverTcpElement != null) { return messageSecurityOverTcpElement._MessageSecurityOverTcpElement;  } return null;}
       /// <summary>
       /// Unwraps the ClrObject and casts the result to the framework type. If the unwrapped object
       /// is some other type, the cast throws InvalidCastException.
       /// </summary>
       public static implicit operator MessageSecurityOverTcpElement(ClrObject rObject){ if (rObject != (ClrObject)null) { return new MessageSecurityOverTcpElement((System.ServiceModel.Configuration.MessageSecurityOverTcpElement)ClrUtils.UnwrapObject(rObject));  } else { return null;} }
       public static implicit operator ClrObject(MessageSecurityOverTcpElement messageSecurityOverTcpElement){ if (messageSecurityOverTcpElement != null) { return ClrUtils.AsClrObject(messageSecurityOverTcpElement._MessageSecurityOverTcpElement);  } return null;}

       
       /// <summary>
       /// DispId numbers the members 0 to 19 in declaration order, giving COM late-bound callers
       /// fixed dispatch identifiers. Renumbering or reordering them changes what callers that bind
       /// by these IDs reach.
       /// </summary>
       [System.Runtime.InteropServices.DispId(0)]
       public System.ServiceModel.MessageCredentialType ClientCredentialType
       {
            get
            {
                 return _MessageSecurityOverTcpElement.ClientCredentialType;
            }
            set
            {
                 _MessageSecurityOverTcpElement.ClientCredentialType = value;
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(1)]
       public  VallaRel.ServiceModel.Security.SecurityAlgorithmSuite AlgorithmSuite
       {
            get
            {
                 // The getter casts the framework suite to the VallaRel type and the setter casts
                 // it back, so both directions depend on conversions between the two suite types.
                 return (VallaRel.ServiceModel.Security.SecurityAlgorithmSuite)(_MessageSecurityOverTcpElement.AlgorithmSuite);
            }
            set
            {
                 _MessageSecurityOverTcpElement.AlgorithmSuite = (System.ServiceModel.Security.SecurityAlgorithmSuite)( value);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(2)]
       public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
       {
            get
            {
                 // This lock collection and the other inherited settings below are reached by
                 // casting to System.Configuration.ConfigurationElement, the base class that
                 // declares them. Each result is then converted to its VallaRel wrapper type.
                 return (VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)_MessageSecurityOverTcpElement).LockAttributes);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(3)]
       public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
       {
            get
            {
                 return (VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)_MessageSecurityOverTcpElement).LockAllAttributesExcept);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(4)]
       public VallaRel.Configuration.ConfigurationLockCollection LockElements
       {
            get
            {
                 return (VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)_MessageSecurityOverTcpElement).LockElements);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(5)]
       public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
       {
            get
            {
                 return (VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)_MessageSecurityOverTcpElement).LockAllElementsExcept);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(6)]
       public  bool LockItem
       {
            get
            {
                 return (bool)(((System.Configuration.ConfigurationElement)_MessageSecurityOverTcpElement).LockItem);
            }
            set
            {
                 ((System.Configuration.ConfigurationElement)_MessageSecurityOverTcpElement).LockItem = (bool)( value);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(7)]
       public VallaRel.Configuration.ElementInformation ElementInformation
       {
            get
            {
                 return (VallaRel.Configuration.ElementInformation)(((System.Configuration.ConfigurationElement)_MessageSecurityOverTcpElement).ElementInformation);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(8)]
       public VallaRel.Configuration.Configuration CurrentConfiguration
       {
            get
            {
                 return (VallaRel.Configuration.Configuration)(((System.Configuration.ConfigurationElement)_MessageSecurityOverTcpElement).CurrentConfiguration);
            }
       }
       
       [System.Runtime.InteropServices.DispId(9)]
       public bool IsReadOnly ()
       {
            return ((System.Configuration.ConfigurationElement)_MessageSecurityOverTcpElement).IsReadOnly();
       }
       
       [System.Runtime.InteropServices.DispId(10)]
       public override bool Equals ( System.Object compareTo)
       {
            // compareTo passes through ClrUtils.UnwrapObject first, and the held element's own
            // Equals then decides the result, rather than wrapper identity.
            return ((object)_MessageSecurityOverTcpElement).Equals(ClrUtils.UnwrapObject(compareTo));
       }
       
       [System.Runtime.InteropServices.DispId(11)]
       public bool Equals ( VallaRel.ClrObject compareTo)
       {
            return ((object)_MessageSecurityOverTcpElement).Equals(ClrUtils.UnwrapObject(compareTo));
       }
       
       [System.Runtime.InteropServices.DispId(12)]
       public override int GetHashCode ()
       {
            // Hashes the held element, matching Equals, so that wrappers around one element hash
            // alike.
            return ((object)_MessageSecurityOverTcpElement).GetHashCode();
       }
       
       [System.Runtime.InteropServices.DispId(13)]
       public override string ToString ()
       {
            return ((object)_MessageSecurityOverTcpElement).ToString();
       }
       
       [System.Runtime.InteropServices.DispId(14)]
       public ServiceModelConfigurationElement AsServiceModelConfigurationElement ()
       {
            return ClrUtils.Wrap<ServiceModelConfigurationElement>(_MessageSecurityOverTcpElement);
       }
       
       [System.Runtime.InteropServices.DispId(15)]
       public new Type GetType ()
       {
            // Hides object.GetType and reports the held framework element's runtime type rather
            // than the wrapper's.
            return  (Type)((object)_MessageSecurityOverTcpElement).GetType();
       }
       
       [System.Runtime.InteropServices.DispId(16)]
       public Type GetWrappedType ()
       {
            // base.GetType() is object.GetType called on this wrapper, so this returns the
            // wrapper's own runtime type, which GetType above hides.
            return  (Type)base.GetType();
       }
       
       [System.Runtime.InteropServices.DispId(17)]
       public System.Object Unwrap ()
       {
            // Returns the held reference itself.
            return _MessageSecurityOverTcpElement;
       }
       
       [System.Runtime.InteropServices.DispId(18)]
       public VallaRel.IntPtr AsPointer ()
       {
            return ClrUtils.AsPointer(_MessageSecurityOverTcpElement);
       }
       
       [System.Runtime.InteropServices.DispId(19)]
       public VallaRel.ClrObject AsClrObject ()
       {
            return ClrUtils.AsClrObject(_MessageSecurityOverTcpElement);
       }
       }
    }
