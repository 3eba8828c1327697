/*
 * Wraps a Microsoft.VisualBasic.Devices.NetworkAvailableEventArgs so it can be reached through
 * dispatch ids and ClrObject, keeping the single runtime instance in _NetworkAvailableEventArgs. A
 * wrapper can be built from an existing instance, from a bool that creates a new runtime instance,
 * or from an EventArgs converted through ClrUtils.UnWrap. Implicit operators translate between the
 * wrapper, the runtime class and ClrObject, mapping null to null, and AsEventArgs goes the other
 * way through ClrUtils.Wrap. Apart from the constructors, members only read from or forward to the
 * wrapped instance.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Threading;
using System.Runtime.InteropServices;
using CC = VallaRel.Common;
using System.Runtime.CompilerServices;
using VallaRel.VisualBasic.Devices;
using Microsoft.VisualBasic.Devices;
using VallaRel.Net.NetworkInformation;
using VallaRel.Security;
using VallaRel.Net;
using VallaRel.Security.AccessControl;
using VallaRel.Reflection;
using System;
using VallaRel.IO;

   namespace VallaRel.VisualBasic.Devices
   {
   public class NetworkAvailableEventArgs : IClrObject
   {
      private Microsoft.VisualBasic.Devices.NetworkAvailableEventArgs _NetworkAvailableEventArgs;

      public NetworkAvailableEventArgs(Microsoft.VisualBasic.Devices.NetworkAvailableEventArgs networkAvailableEventArgs)
         : base()
      {
         this._NetworkAvailableEventArgs = networkAvailableEventArgs;
      }

      /// <summary>
      /// Creates a fresh runtime instance, so IsNetworkAvailable on this wrapper returns
      /// networkAvailable unchanged.
      /// </summary>
      public NetworkAvailableEventArgs(bool networkAvailable)
         : base()
      {
         this._NetworkAvailableEventArgs = new Microsoft.VisualBasic.Devices.NetworkAvailableEventArgs(networkAvailable);
      }

      /// <summary>
      /// Chains to the instance constructor with the result of ClrUtils.UnWrap, and whatever UnWrap
      /// returns is stored without a null check.
      /// </summary>
      public NetworkAvailableEventArgs(EventArgs eventargs)
         : this(VallaRel.Common.ClrUtils.UnWrap<Microsoft.VisualBasic.Devices.NetworkAvailableEventArgs>(eventargs))
      {
      }

      public static implicit operator NetworkAvailableEventArgs(Microsoft.VisualBasic.Devices.NetworkAvailableEventArgs networkAvailableEventArgs)
      {
         if (networkAvailableEventArgs != null)
         {
            return new NetworkAvailableEventArgs(networkAvailableEventArgs);
         }
         return null;
      }

      public static implicit operator Microsoft.VisualBasic.Devices.NetworkAvailableEventArgs(NetworkAvailableEventArgs networkAvailableEventArgs)
      {
         return (networkAvailableEventArgs != null) ? networkAvailableEventArgs._NetworkAvailableEventArgs : null;
      }

      /// <summary>
      /// If the unwrapped value is not a runtime NetworkAvailableEventArgs, the cast throws
      /// InvalidCastException.
      /// </summary>
      public static implicit operator NetworkAvailableEventArgs(ClrObject rObject)
      {
         if (rObject != null)
         {
            return new NetworkAvailableEventArgs((Microsoft.VisualBasic.Devices.NetworkAvailableEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
         }
         return null;
      }

      public static implicit operator ClrObject(NetworkAvailableEventArgs networkAvailableEventArgs)
      {
         if (networkAvailableEventArgs != null)
         {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(networkAvailableEventArgs._NetworkAvailableEventArgs);
         }
         return (ClrObject)null;
      }

      [DispId(0)]
      public bool IsNetworkAvailable
      {
         // Reads the flag from the wrapped instance on every access. A wrapper holding null throws
         // NullReferenceException here.
         get { return this._NetworkAvailableEventArgs.IsNetworkAvailable; }
      }

      [DispId(1)]
      public override string ToString()
      {
         return ((object)this._NetworkAvailableEventArgs).ToString();
      }

      [DispId(2)]
      public override bool Equals(object obj)
      {
         return ((object)this._NetworkAvailableEventArgs).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }

      [DispId(3)]
      public bool Equals(ClrObject obj)
      {
         return ((object)this._NetworkAvailableEventArgs).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }

      [DispId(4)]
      public override int GetHashCode()
      {
         return ((object)this._NetworkAvailableEventArgs).GetHashCode();
      }

      /// <summary>
      /// Passes the wrapped runtime instance, not this wrapper, to ClrUtils.Wrap&lt;EventArgs&gt;,
      /// the counterpart of the EventArgs constructor.
      /// </summary>
      [DispId(5)]
      public EventArgs AsEventArgs()
      {
         return VallaRel.Common.ClrUtils.Wrap<EventArgs>(this._NetworkAvailableEventArgs);
      }

      [DispId(6)]
      public Type GetType()
      {
         return (Type)((object)this._NetworkAvailableEventArgs).GetType();
      }

      /// <summary>
      /// Returns the wrapper's own type through base.GetType, whereas GetType above reports the
      /// type of the wrapped instance.
      /// </summary>
      [DispId(7)]
      public Type GetWrappedType()
      {
         return (Type)base.GetType();
      }

      [DispId(8)]
      public object Unwrap()
      {
         return this._NetworkAvailableEventArgs;
      }

      [DispId(9)]
      public IntPtr AsPointer()
      {
         return VallaRel.Common.ClrUtils.AsPointer(this._NetworkAvailableEventArgs);
      }

      [DispId(10)]
      public ClrObject AsClrObject()
      {
         return VallaRel.Common.ClrUtils.AsClrObject(this._NetworkAvailableEventArgs);
      }
   }
}
