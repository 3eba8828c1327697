/*
 * Exposes a WCF ServiceThrottle to late-bound callers. Its three concurrency limits can be read
 * and written, and the other members give identity, type and raw-object access, all forwarding to
 * the object in _ServiceThrottle. Conversions to and from the raw throttle and ClrObject map null
 * to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;
using System.Threading.Tasks;
using System.ServiceModel;
using System.Runtime.Remoting.Messaging;
using System.Windows.Threading;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Web;
namespace VallaRel.ServiceModel.Dispatcher
{
     public class ServiceThrottle : IClrObject
     {
          /// <summary>
          /// Only the constructor assigns this field. Every property read and write goes to this
          /// referenced object, so a change takes effect on the throttle itself.
          /// </summary>
          private System.ServiceModel.Dispatcher.ServiceThrottle _ServiceThrottle;
          public ServiceThrottle(System.ServiceModel.Dispatcher.ServiceThrottle serviceThrottle)
          {
               _ServiceThrottle = serviceThrottle;
          }

          public static implicit operator ServiceThrottle(System.ServiceModel.Dispatcher.ServiceThrottle serviceThrottle)
          {

               return serviceThrottle != null ? new ServiceThrottle(serviceThrottle) : null;
          }

          public static implicit operator System.ServiceModel.Dispatcher.ServiceThrottle(ServiceThrottle serviceThrottle)
          {

               return serviceThrottle != null ? serviceThrottle._ServiceThrottle : null;
          }

          public static implicit operator ServiceThrottle(ClrObject rObject)
          {

               // A ClrObject holding something other than a ServiceThrottle throws
               // InvalidCastException on this cast.
               return rObject != null ? new ServiceThrottle((System.ServiceModel.Dispatcher.ServiceThrottle)rObject.Unwrap()) : null;
          }

          public static implicit operator ClrObject(ServiceThrottle serviceThrottle)
          {

               return serviceThrottle != null ? serviceThrottle._ServiceThrottle.AsClrObject() : null;
          }

          [DispId(0)]
          public int MaxConcurrentCalls
          {
               get
               {
                    return _ServiceThrottle.MaxConcurrentCalls;
               }
               set
               {
                    // No range check is done here. Whatever the WCF throttle does with the value,
                    // including rejecting it, is what the caller sees.
                    _ServiceThrottle.MaxConcurrentCalls = value;
               }
          }

          [DispId(1)]
          public int MaxConcurrentSessions
          {
               get
               {
                    return _ServiceThrottle.MaxConcurrentSessions;
               }
               set
               {
                    // Same pass-through as MaxConcurrentCalls, and the wrapper adds no validation.
                    _ServiceThrottle.MaxConcurrentSessions = value;
               }
          }

          [DispId(2)]
          public int MaxConcurrentInstances
          {
               get
               {
                    return _ServiceThrottle.MaxConcurrentInstances;
               }
               set
               {
                    // Same pass-through for the instance limit.
                    _ServiceThrottle.MaxConcurrentInstances = value;
               }
          }
          [DispId(3)]
          public override string ToString()
          {
               return _ServiceThrottle.ToString();
          }

          [DispId(4)]
          public override bool Equals(object obj)
          {
               // Equality, like hashing below, is decided by the wrapped throttle after
               // UnwrapObject is applied to the argument.
               return _ServiceThrottle.Equals(obj.UnwrapObject());
          }

          [DispId(5)]
          public bool Equals(VallaRel.ClrObject obj)
          {
               return _ServiceThrottle.Equals(obj.UnwrapObject());
          }

          [DispId(6)]
          public override int GetHashCode()
          {
               return _ServiceThrottle.GetHashCode();
          }

          [DispId(7)]
          public new Type GetType()
          {
               // Reports the throttle's type. GetWrappedType reports this wrapper class instead.
               return _ServiceThrottle.GetType();
          }

          [DispId(8)]
          public Type GetWrappedType()
          {
               return base.GetType();
          }

          [DispId(9)]
          public object Unwrap()
          {
               return _ServiceThrottle;
          }

          [DispId(10)]
          public IntPtr AsPointer()
          {
               // AsPointer and AsClrObject are extension helpers called on the raw throttle, not
               // on this wrapper.
               return _ServiceThrottle.AsPointer();
          }

          [DispId(11)]
          public VallaRel.ClrObject AsClrObject()
          {
               return _ServiceThrottle.AsClrObject();
          }
     }
}
