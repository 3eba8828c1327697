/*
 * Wraps a Microsoft.VisualBasic.Devices.ComputerInfo so it can be reached through dispatch ids and
 * through ClrObject. Every property and method reads from, or forwards to, the single wrapped
 * instance in _ComputerInfo, which only a constructor assigns. Implicit operators convert in both
 * directions between the wrapper, the runtime type and ClrObject, and each of them maps null to
 * null. Memory and OS figures are read from the wrapped instance on every access and are never
 * cached here.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Threading;
using System.Runtime.InteropServices;
using CC = VallaRel.Common;
using System.Runtime.CompilerServices;
using VallaRel.VisualBasic.Devices;
using Microsoft.VisualBasic.Devices;
using VallaRel.Globalization;
using VallaRel.Reflection;
using System;
using VallaRel.IO;

    namespace VallaRel.VisualBasic.Devices
    {
   public class ComputerInfo : IClrObject
   {
      private Microsoft.VisualBasic.Devices.ComputerInfo _ComputerInfo;

      /// <summary>
      /// Stores the given instance as is. A null argument is not rejected, so later member calls on
      /// that wrapper throw NullReferenceException.
      /// </summary>
      public ComputerInfo(Microsoft.VisualBasic.Devices.ComputerInfo computerInfo)
         : base()
      {
         this._ComputerInfo = computerInfo;
      }

      // default constructor
      public ComputerInfo()
         : base()
      {
         this._ComputerInfo = new Microsoft.VisualBasic.Devices.ComputerInfo();
      }

      /// <summary>
      /// Builds a new wrapper on every conversion, so two conversions of the same runtime object
      /// yield distinct wrappers.
      /// </summary>
      public static implicit operator ComputerInfo(Microsoft.VisualBasic.Devices.ComputerInfo computerInfo)
      {
         if (computerInfo != null)
         {
            return new ComputerInfo(computerInfo);
         }
         return null;
      }

      public static implicit operator Microsoft.VisualBasic.Devices.ComputerInfo(ComputerInfo computerInfo)
      {
         return computerInfo != null ? computerInfo._ComputerInfo : null;
      }

      /// <summary>
      /// Casts whatever UnwrapObject returns to the runtime ComputerInfo. If that is an object of
      /// another type, the cast throws InvalidCastException.
      /// </summary>
      public static implicit operator ComputerInfo(ClrObject rObject)
      {
         if (rObject != null)
         {
            return new ComputerInfo((Microsoft.VisualBasic.Devices.ComputerInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
         }
         return null;
      }

      public static implicit operator ClrObject(ComputerInfo computerInfo)
      {
         if (computerInfo != null)
         {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(computerInfo._ComputerInfo);
         }
         return (ClrObject)null;
      }

      [DispId(0)]
      public ulong TotalPhysicalMemory
      {
         get { return this._ComputerInfo.TotalPhysicalMemory; }
      }

      [DispId(1)]
      public ulong AvailablePhysicalMemory
      {
         get { return this._ComputerInfo.AvailablePhysicalMemory; }
      }

      [DispId(2)]
      public ulong TotalVirtualMemory
      {
         get { return this._ComputerInfo.TotalVirtualMemory; }
      }

      [DispId(3)]
      public ulong AvailableVirtualMemory
      {
         get { return this._ComputerInfo.AvailableVirtualMemory; }
      }

      [DispId(4)]
      public VallaRel.Globalization.CultureInfo InstalledUICulture
      {
         // Casts the runtime CultureInfo to the VallaRel wrapper type, which depends on a
         // conversion declared by that type.
         get { return (VallaRel.Globalization.CultureInfo)this._ComputerInfo.InstalledUICulture; }
      }

      [DispId(5)]
      public string OSFullName
      {
         get { return this._ComputerInfo.OSFullName; }
      }

      [DispId(6)]
      public string OSPlatform
      {
         get { return this._ComputerInfo.OSPlatform; }
      }

      [DispId(7)]
      public string OSVersion
      {
         get { return this._ComputerInfo.OSVersion; }
      }

      [DispId(8)]
      public override string ToString()
      {
         return ((object)this._ComputerInfo).ToString();
      }

      [DispId(9)]
      public override bool Equals(object obj)
      {
         // Equality and hashing delegate to the wrapped instance, and the argument is unwrapped
         // first, so the result follows the runtime type's own Equals.
         return ((object)this._ComputerInfo).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }

      [DispId(10)]
      public bool Equals(ClrObject obj)
      {
         return ((object)this._ComputerInfo).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }

      [DispId(11)]
      public override int GetHashCode()
      {
         return ((object)this._ComputerInfo).GetHashCode();
      }

      [DispId(12)]
      public Type GetType()
      {
         // Reports the runtime type of the wrapped instance, while GetWrappedType below returns
         // the type of this wrapper itself through base.GetType.
         return (Type)((object)this._ComputerInfo).GetType();
      }

      [DispId(13)]
      public Type GetWrappedType()
      {
         return (Type)base.GetType();
      }

      [DispId(14)]
      public object Unwrap()
      {
         return this._ComputerInfo;
      }

      [DispId(15)]
      public IntPtr AsPointer()
      {
         return VallaRel.Common.ClrUtils.AsPointer(this._ComputerInfo);
      }

      [DispId(16)]
      public ClrObject AsClrObject()
      {
         return VallaRel.Common.ClrUtils.AsClrObject(this._ComputerInfo);
      }
   }
}
