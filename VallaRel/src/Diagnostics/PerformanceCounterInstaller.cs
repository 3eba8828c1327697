/*
 * Exposes a System.Diagnostics.PerformanceCounterInstaller through a wrapper in which every
 * property, event and method forwards to one held instance. Values that cross the boundary are
 * converted on the way in and out, by casts or by ClrUtils helpers, so callers work with VallaRel
 * types while the library object receives System types. Each event can be subscribed three ways,
 * all through the shared ClrEventCallbacks.Instance registry, which is given the event name and
 * the wrapped instance: with a typed handler adapted by a lambda, with a pair of raw pointers, or
 * with a delegate. Implicit conversions move between the wrapper, the System type and ClrObject,
 * and null maps to null in every direction.
 */
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Collections;
using VallaRel.Configuration.Install;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;
using VallaRel.Globalization;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics
{
   /// <summary>
   /// The only state is the wrapped instance. Several wrappers built over the same instance share
   /// every property value, event subscription and the disposal of that instance, and each implicit
   /// conversion builds a new wrapper.
   /// </summary>
   public class PerformanceCounterInstaller: IClrObject
   {
     /// <summary>
     /// Set once by the primary constructor and never reassigned in this class. The constructor
     /// does not reject null, and members read properties or call methods on this field directly,
     /// so a wrapper over null throws NullReferenceException from those members.
     /// </summary>
     private System.Diagnostics.PerformanceCounterInstaller _PerformanceCounterInstaller;

     /// <summary>
     /// Every other constructor chains here. The reference is stored as given, so a change made
     /// through the wrapper shows on the caller's instance, and a change made on that instance
     /// shows through the wrapper.
     /// </summary>
     public PerformanceCounterInstaller(System.Diagnostics.PerformanceCounterInstaller performanceCounterInstaller)
     {
       _PerformanceCounterInstaller = performanceCounterInstaller;
     }

     /// <summary>
     /// Wraps a newly created library installer. No other reference to it exists until Unwrap,
     /// AsPointer or a conversion hands one out.
     /// </summary>
     public PerformanceCounterInstaller() : this(new System.Diagnostics.PerformanceCounterInstaller())
     {
     }

     /// <summary>
     /// Accepts a ComponentInstaller wrapper and asks ClrUtils.UnWrap for the performance counter
     /// installer type, so the argument must hold one of those underneath.
     /// </summary>
     public PerformanceCounterInstaller(ComponentInstaller componentinstaller) : this(ClrUtils.UnWrap<System.Diagnostics.PerformanceCounterInstaller>(componentinstaller))
     {
     }

     /// <summary>
     /// Allocates a new wrapper on every conversion. Converting the same instance twice gives two
     /// wrapper objects that differ by reference, while Equals, which forwards, compares them
     /// through the wrapped instance.
     /// </summary>
     public static implicit operator PerformanceCounterInstaller(System.Diagnostics.PerformanceCounterInstaller performanceCounterInstaller)
     {
       if (performanceCounterInstaller != null)
       {
         return new PerformanceCounterInstaller(performanceCounterInstaller);
       }
       return null;
     }

     /// <summary>
     /// Returns the held reference itself, so the code on the library side and the wrapper act on
     /// the same object.
     /// </summary>
     public static implicit operator System.Diagnostics.PerformanceCounterInstaller(PerformanceCounterInstaller performanceCounterInstaller)
     {
       if (performanceCounterInstaller != null)
       {
         return performanceCounterInstaller._PerformanceCounterInstaller;
       }
       return null;
     }

     /// <summary>
     /// The direct cast after ClrUtils.UnwrapObject throws InvalidCastException when the ClrObject
     /// holds any other type. A null ClrObject yields null before the cast is reached.
     /// </summary>
     public static implicit operator PerformanceCounterInstaller(ClrObject rObject)
     {
       if (rObject != null)
       {
         return new PerformanceCounterInstaller((System.Diagnostics.PerformanceCounterInstaller) ClrUtils.UnwrapObject(rObject));
       }
       return null;
     }

     /// <summary>
     /// Passes the inner instance to ClrUtils.AsClrObject, not the wrapper, so the resulting
     /// ClrObject refers to the library object.
     /// </summary>
     public static implicit operator ClrObject(PerformanceCounterInstaller performanceCounterInstaller)
     {
       if (performanceCounterInstaller != null)
       {
         return ClrUtils.AsClrObject(performanceCounterInstaller._PerformanceCounterInstaller);
       }
       return null;
     }

    #region Properties

        /// <summary>
        /// DispId values run from 0 to 88 across all members in declaration order. Late-bound COM
        /// callers identify members by these numbers, so a new member needs an unused number and
        /// existing members should keep theirs.
        /// </summary>
        [DispId(0)]
        public string CategoryName
        {
            get
            {
                return this._PerformanceCounterInstaller.CategoryName;
            }
             set
            {
                this._PerformanceCounterInstaller.CategoryName = value;
            }
        }

        [DispId(1)]
        public string CategoryHelp
        {
            get
            {
                return this._PerformanceCounterInstaller.CategoryHelp;
            }
             set
            {
                this._PerformanceCounterInstaller.CategoryHelp = value;
            }
        }

        /// <summary>
        /// The System enum passes through in both directions without conversion.
        /// </summary>
        [DispId(2)]
        public System.Diagnostics.PerformanceCounterCategoryType CategoryType
        {
            get
            {
                return this._PerformanceCounterInstaller.CategoryType;
            }
             set
            {
                this._PerformanceCounterInstaller.CategoryType = value;
            }
        }

        /// <summary>
        /// Only a getter is exposed, so the collection can be read but not replaced through the
        /// wrapper.
        /// </summary>
        [DispId(3)]
        public CounterCreationDataCollection Counters
        {
            get
            {
                return (CounterCreationDataCollection) this._PerformanceCounterInstaller.Counters;
            }
        }

        /// <summary>
        /// Like CategoryType, this System enum is passed through unconverted.
        /// </summary>
        [DispId(4)]
        public System.Configuration.Install.UninstallAction UninstallAction
        {
            get
            {
                return this._PerformanceCounterInstaller.UninstallAction;
            }
             set
            {
                this._PerformanceCounterInstaller.UninstallAction = value;
            }
        }

        /// <summary>
        /// Unlike Site, this property converts with explicit casts in both directions rather than
        /// with ClrUtils helpers.
        /// </summary>
        [DispId(5)]
        public InstallContext Context
        {
            get
            {
                return (InstallContext) this._PerformanceCounterInstaller.Context;
            }
             set
            {
                this._PerformanceCounterInstaller.Context = (System.Configuration.Install.InstallContext) value;
            }
        }

        /// <summary>
        /// Read-only here as it is in the library installer, so no setter is forwarded.
        /// </summary>
        [DispId(6)]
        public string HelpText
        {
            get
            {
                return this._PerformanceCounterInstaller.HelpText;
            }
        }

        /// <summary>
        /// Child installers of the wrapped instance, exposed read-only. The cast converts the
        /// library collection on each read.
        /// </summary>
        [DispId(7)]
        public InstallerCollection Installers
        {
            get
            {
                return (InstallerCollection) this._PerformanceCounterInstaller.Installers;
            }
        }

        /// <summary>
        /// Cast to the System Installer on write and back to the VallaRel Installer on read, so the
        /// library sees a real System parent.
        /// </summary>
        [DispId(8)]
        public Installer Parent
        {
            get
            {
                return (Installer) this._PerformanceCounterInstaller.Parent;
            }
             set
            {
                this._PerformanceCounterInstaller.Parent = (System.Configuration.Install.Installer) value;
            }
        }

        /// <summary>
        /// Wrapped on read and unwrapped on write through ClrUtils, so the value stored on the
        /// library component is a System.ComponentModel.ISite.
        /// </summary>
        [DispId(9)]
        public ISite Site
        {
            get
            {
                return ClrUtils.Wrap<ISite>(this._PerformanceCounterInstaller.Site);
            }
             set
            {
                this._PerformanceCounterInstaller.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        /// <summary>
        /// Read-only and wrapped through ClrUtils on each read, so the getter produces a separate
        /// result on each call.
        /// </summary>
        [DispId(10)]
        public IContainer Container
        {
            get
            {
                return ClrUtils.Wrap<IContainer>(this._PerformanceCounterInstaller.Container);
            }
        }
    #endregion

    #region Event registration methods

        /// <summary>
        /// Ignores a null handler. The lambda casts the library's InstallEventArgs to the VallaRel
        /// InstallEventArgs before calling Event. KeepHandler receives the event name, the
        /// instance, Event and that lambda, and its return value is the delegate attached to the
        /// event.
        /// </summary>
        [DispId(11)]
        public void Add_Committed(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.Committed += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committed", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        /// <summary>
        /// Ignores a null handler. The lambda built here is a new delegate object, distinct from
        /// the one Add_Committed attached, and -= removes only a delegate equal to one already on
        /// the event, doing nothing otherwise. Unsubscribing therefore depends on TakeHandler,
        /// given the same name, instance and Event, returning the attached delegate.
        /// </summary>
        [DispId(12)]
        public void Remove_Committed(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.Committed -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committed", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        /// <summary>
        /// Subscribes with raw pointers: the callback goes into ClrEventCallbacks under the event
        /// name and the wrapped instance. Neither pointer is checked here.
        /// </summary>
        [DispId(13)]
        public void Add_Committed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", this._PerformanceCounterInstaller, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal takes only FunctionPointer, not DelphiObject. The registration is therefore
        /// identified again by the name, the instance and the function pointer alone.
        /// </summary>
        [DispId(14)]
        public void Remove_Committed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", this._PerformanceCounterInstaller, FunctionPointer);
        }

        /// <summary>
        /// Uses the same registry as the pointer overload, but with a managed Delegate as the
        /// callback. The matching removal is Remove_Committed(Delegate).
        /// </summary>
        [DispId(15)]
        public void Add_Committed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", this._PerformanceCounterInstaller, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The name string must match the one used in Add_Committed exactly. Together with the
        /// instance, that string is what ties the add call to the remove call.
        /// </summary>
        [DispId(16)]
        public void Remove_Committed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", this._PerformanceCounterInstaller, ADelegate);
        }

        /// <summary>
        /// Follows the Committed pattern, with AfterInstall as the event and its name string. Add_
        /// and Remove_ must pass the same string, because KeepHandler and TakeHandler both receive
        /// it.
        /// </summary>
        [DispId(17)]
        public void Add_AfterInstall(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.AfterInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        /// <summary>
        /// Builds a fresh adapter lambda and relies on TakeHandler to return the delegate that
        /// Add_AfterInstall attached, as in Remove_Committed.
        /// </summary>
        [DispId(18)]
        public void Remove_AfterInstall(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.AfterInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        /// <summary>
        /// Pointer registration for AfterInstall. The library raises this event once its Install
        /// work has run.
        /// </summary>
        [DispId(19)]
        public void Add_AfterInstall(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", this._PerformanceCounterInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(20)]
        public void Remove_AfterInstall(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", this._PerformanceCounterInstaller, FunctionPointer);
        }

        [DispId(21)]
        public void Add_AfterInstall(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", this._PerformanceCounterInstaller, DelphiObject, ADelegate);
        }

        [DispId(22)]
        public void Remove_AfterInstall(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", this._PerformanceCounterInstaller, ADelegate);
        }

        /// <summary>
        /// Same three-way pattern for AfterRollback, which the library raises after Rollback has
        /// undone an installation.
        /// </summary>
        [DispId(23)]
        public void Add_AfterRollback(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.AfterRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        /// <summary>
        /// Null Event is ignored, so removal with null never reaches TakeHandler.
        /// </summary>
        [DispId(24)]
        public void Remove_AfterRollback(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.AfterRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        [DispId(25)]
        public void Add_AfterRollback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", this._PerformanceCounterInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(26)]
        public void Remove_AfterRollback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", this._PerformanceCounterInstaller, FunctionPointer);
        }

        [DispId(27)]
        public void Add_AfterRollback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", this._PerformanceCounterInstaller, DelphiObject, ADelegate);
        }

        [DispId(28)]
        public void Remove_AfterRollback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", this._PerformanceCounterInstaller, ADelegate);
        }

        /// <summary>
        /// Same pattern for AfterUninstall, which the library raises after Uninstall completes.
        /// </summary>
        [DispId(29)]
        public void Add_AfterUninstall(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.AfterUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        [DispId(30)]
        public void Remove_AfterUninstall(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.AfterUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        [DispId(31)]
        public void Add_AfterUninstall(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", this._PerformanceCounterInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(32)]
        public void Remove_AfterUninstall(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", this._PerformanceCounterInstaller, FunctionPointer);
        }

        [DispId(33)]
        public void Add_AfterUninstall(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", this._PerformanceCounterInstaller, DelphiObject, ADelegate);
        }

        [DispId(34)]
        public void Remove_AfterUninstall(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", this._PerformanceCounterInstaller, ADelegate);
        }

        /// <summary>
        /// Same pattern for Committing, which the library raises before Commit runs. Committed,
        /// handled above, follows it.
        /// </summary>
        [DispId(35)]
        public void Add_Committing(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.Committing += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committing", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        [DispId(36)]
        public void Remove_Committing(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.Committing -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committing", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        [DispId(37)]
        public void Add_Committing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", this._PerformanceCounterInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(38)]
        public void Remove_Committing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", this._PerformanceCounterInstaller, FunctionPointer);
        }

        [DispId(39)]
        public void Add_Committing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", this._PerformanceCounterInstaller, DelphiObject, ADelegate);
        }

        [DispId(40)]
        public void Remove_Committing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", this._PerformanceCounterInstaller, ADelegate);
        }

        /// <summary>
        /// Same pattern for BeforeInstall, which the library raises before Install does its work.
        /// </summary>
        [DispId(41)]
        public void Add_BeforeInstall(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.BeforeInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        [DispId(42)]
        public void Remove_BeforeInstall(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.BeforeInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        [DispId(43)]
        public void Add_BeforeInstall(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", this._PerformanceCounterInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(44)]
        public void Remove_BeforeInstall(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", this._PerformanceCounterInstaller, FunctionPointer);
        }

        [DispId(45)]
        public void Add_BeforeInstall(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", this._PerformanceCounterInstaller, DelphiObject, ADelegate);
        }

        [DispId(46)]
        public void Remove_BeforeInstall(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", this._PerformanceCounterInstaller, ADelegate);
        }

        /// <summary>
        /// Same pattern for BeforeRollback, which the library raises before Rollback begins.
        /// </summary>
        [DispId(47)]
        public void Add_BeforeRollback(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.BeforeRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        [DispId(48)]
        public void Remove_BeforeRollback(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.BeforeRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        [DispId(49)]
        public void Add_BeforeRollback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", this._PerformanceCounterInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(50)]
        public void Remove_BeforeRollback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", this._PerformanceCounterInstaller, FunctionPointer);
        }

        [DispId(51)]
        public void Add_BeforeRollback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", this._PerformanceCounterInstaller, DelphiObject, ADelegate);
        }

        [DispId(52)]
        public void Remove_BeforeRollback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", this._PerformanceCounterInstaller, ADelegate);
        }

        /// <summary>
        /// Same pattern for BeforeUninstall, which the library raises before Uninstall does its
        /// work.
        /// </summary>
        [DispId(53)]
        public void Add_BeforeUninstall(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.BeforeUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        [DispId(54)]
        public void Remove_BeforeUninstall(InstallEventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.BeforeUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", this._PerformanceCounterInstaller, Event, (object sender, System.Configuration.Install.InstallEventArgs e) =>
                {
                    Event(sender, (InstallEventArgs) e);
                });
            }
        }

        [DispId(55)]
        public void Add_BeforeUninstall(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", this._PerformanceCounterInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(56)]
        public void Remove_BeforeUninstall(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", this._PerformanceCounterInstaller, FunctionPointer);
        }

        [DispId(57)]
        public void Add_BeforeUninstall(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", this._PerformanceCounterInstaller, DelphiObject, ADelegate);
        }

        [DispId(58)]
        public void Remove_BeforeUninstall(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", this._PerformanceCounterInstaller, ADelegate);
        }

        /// <summary>
        /// Uses System.EventHandler instead of InstallEventHandler. Apart from that type and the
        /// name, it follows the same pattern, and the lambda casts e to EventArgs before calling
        /// Event.
        /// </summary>
        [DispId(59)]
        public void Add_Disposed(EventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._PerformanceCounterInstaller, Event, (object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs) e);
                });
            }
        }

        /// <summary>
        /// As with the install events, the new lambda here differs from the attached one, so
        /// removal depends on what TakeHandler returns.
        /// </summary>
        [DispId(60)]
        public void Remove_Disposed(EventHandler Event)
        {
            if(Event != null)
            {
                this._PerformanceCounterInstaller.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._PerformanceCounterInstaller, Event, (object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs) e);
                });
            }
        }

        [DispId(61)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._PerformanceCounterInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(62)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._PerformanceCounterInstaller, FunctionPointer);
        }

        [DispId(63)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._PerformanceCounterInstaller, DelphiObject, ADelegate);
        }

        [DispId(64)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._PerformanceCounterInstaller, ADelegate);
        }
    #endregion

    #region Methods


        /// <summary>
        /// Unwraps the component before the call, so the library receives a System IComponent. What
        /// gets copied, and which component types are accepted, are decided by the library
        /// installer.
        /// </summary>
        [DispId(65)]
        public void CopyFromComponent(IComponent component)
        {
            this._PerformanceCounterInstaller.CopyFromComponent(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        /// <summary>
        /// Unwraps stateSaver to a System IDictionary before the call. The library installer
        /// records its state into that dictionary, so the same dictionary should later go to
        /// Commit, Rollback or Uninstall.
        /// </summary>
        [DispId(66)]
        public void Install(IDictionary stateSaver)
        {
            this._PerformanceCounterInstaller.Install(ClrUtils.UnWrap<System.Collections.IDictionary>(stateSaver));
        }

        /// <summary>
        /// Unwraps savedState the same way as Install. It should be the dictionary that Install
        /// filled, so the library can undo what that call recorded.
        /// </summary>
        [DispId(67)]
        public void Rollback(IDictionary savedState)
        {
            this._PerformanceCounterInstaller.Rollback(ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
        }

        /// <summary>
        /// Also unwraps savedState before forwarding, so state saved by Install reaches the
        /// library's own uninstall logic.
        /// </summary>
        [DispId(68)]
        public void Uninstall(IDictionary savedState)
        {
            this._PerformanceCounterInstaller.Uninstall(ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
        }

        /// <summary>
        /// Converts with a direct cast, unlike the ComponentInstaller constructor, which goes
        /// through ClrUtils.UnWrap.
        /// </summary>
        [DispId(69)]
        public bool IsEquivalentInstaller(ComponentInstaller otherInstaller)
        {
            return this._PerformanceCounterInstaller.IsEquivalentInstaller((System.Configuration.Install.ComponentInstaller) otherInstaller);
        }

        /// <summary>
        /// Forwards after unwrapping savedState. In the library sequence, Commit follows a
        /// successful Install, while Rollback follows a failed one.
        /// </summary>
        [DispId(70)]
        public void Commit(IDictionary savedState)
        {
            this._PerformanceCounterInstaller.Commit(ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
        }

        /// <summary>
        /// Disposes the wrapped instance, which raises its Disposed event to handlers attached
        /// through Add_Disposed. Every other wrapper over the same instance then holds a disposed
        /// object.
        /// </summary>
        [DispId(71)]
        public void Dispose()
        {
            this._PerformanceCounterInstaller.Dispose();
        }

        /// <summary>
        /// Returns the wrapped instance's text, not a description of the wrapper.
        /// </summary>
        [DispId(72)]
        public override System.String ToString()
        {
            return this._PerformanceCounterInstaller.ToString();
        }

        /// <summary>
        /// Returns the raw lifetime object. The GetLifetimeService_ variant below returns it as a
        /// ClrObject instead.
        /// </summary>
        [DispId(73)]
        public object GetLifetimeService()
        {
            return this._PerformanceCounterInstaller.GetLifetimeService();
        }

        /// <summary>
        /// The trailing underscore is needed because C# overloads cannot differ only by return
        /// type. The call is the same as in GetLifetimeService.
        /// </summary>
        [DispId(74)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._PerformanceCounterInstaller.GetLifetimeService());
        }

        /// <summary>
        /// Returns the raw object, like GetLifetimeService. InitializeLifetimeService_ wraps the
        /// same result as a ClrObject.
        /// </summary>
        [DispId(75)]
        public object InitializeLifetimeService()
        {
            return this._PerformanceCounterInstaller.InitializeLifetimeService();
        }

        [DispId(76)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._PerformanceCounterInstaller.InitializeLifetimeService());
        }

        /// <summary>
        /// Both the argument and the result are converted by cast, so requestedType must convert to
        /// System.Type.
        /// </summary>
        [DispId(77)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return (ObjRef) this._PerformanceCounterInstaller.CreateObjRef((System.Type) requestedType);
        }

        /// <summary>
        /// Unwraps the argument and compares it with the inner instance. Equality therefore depends
        /// on the wrapped object, not on wrapper identity.
        /// </summary>
        [DispId(78)]
        public override bool Equals(object obj)
        {
            return this._PerformanceCounterInstaller.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// A separate overload, so an argument whose compile-time type is ClrObject binds here. It
        /// unwraps through the same ClrUtils.UnwrapObject call as the object overload.
        /// </summary>
        [DispId(79)]
        public bool Equals(ClrObject obj)
        {
            return this._PerformanceCounterInstaller.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwarded together with Equals, so wrappers that compare equal through their wrapped
        /// instance also produce the same hash, which hash-based collections need.
        /// </summary>
        [DispId(80)]
        public override System.Int32 GetHashCode()
        {
            return this._PerformanceCounterInstaller.GetHashCode();
        }

        /// <summary>
        /// Returns a ComponentInstaller view built by ClrUtils.Wrap over the same inner instance,
        /// not over this wrapper.
        /// </summary>
        [DispId(81)]
        public ComponentInstaller AsComponentInstaller()
        {
            return ClrUtils.Wrap<ComponentInstaller>(this._PerformanceCounterInstaller);
        }

        /// <summary>
        /// Same approach as AsComponentInstaller, but the view exposes only IComponent.
        /// </summary>
        [DispId(82)]
        public IComponent AsIComponent()
        {
            return ClrUtils.Wrap<IComponent>(this._PerformanceCounterInstaller);
        }

        /// <summary>
        /// Same approach again, with only IDisposable exposed. Disposing through it affects the
        /// shared inner instance.
        /// </summary>
        [DispId(83)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._PerformanceCounterInstaller);
        }

        /// <summary>
        /// Hides object.GetType instead of overriding it and returns the wrapped instance's type. A
        /// caller holding the wrapper typed as object still gets the wrapper's own type.
        /// </summary>
        [DispId(84)]
        public Type GetType()
        {
            return (Type) this._PerformanceCounterInstaller.GetType();
        }

        /// <summary>
        /// base.GetType() reaches object.GetType and bypasses the hiding member above, so this
        /// returns the runtime type of the wrapper object itself.
        /// </summary>
        [DispId(85)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        /// <summary>
        /// Returns the inner reference directly, so changes made through it show through this
        /// wrapper and through any other wrapper over the same instance.
        /// </summary>
        [DispId(86)]
        public object Unwrap()
        {
            return this._PerformanceCounterInstaller;
        }

        /// <summary>
        /// Passes the inner instance, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(87)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._PerformanceCounterInstaller);
        }

        /// <summary>
        /// Same result as the implicit conversion to ClrObject, but callable as a method without a
        /// null check, since this instance exists.
        /// </summary>
        [DispId(88)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._PerformanceCounterInstaller);
        }
    #endregion
   }
}
