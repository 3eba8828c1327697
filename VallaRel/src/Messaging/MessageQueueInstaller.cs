/*
 * Exposes a framework System.Messaging.MessageQueueInstaller to the VallaRel layer. It holds one
 * instance in a private field and forwards properties, methods and events to it. Values crossing
 * that boundary are converted both ways: framework results are cast or passed through
 * Common.ClrUtils into VallaRel wrapper types on the way out, and arguments are unwrapped on the
 * way in. Implicit operators let the wrapper, the framework instance and ClrObject stand in for
 * one another, and each maps null to null. Event subscriptions go through the shared
 * ClrEventCallbacks.Instance registry, keyed by the framework event name, in three forms per
 * event.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Messaging
{
    /// <summary>
    /// Wrapper around one framework installer instance. Every public property and method carries a
    /// DispId, numbered in sequence from 0x0 to 0x60. Late-bound callers that dispatch by id rely
    /// on those numbers, so inserting, removing or renumbering a member shifts what an existing id
    /// reaches.
    /// </summary>
    public class MessageQueueInstaller :
        IClrObject
    {
        #region Fields and Properties

        /// <summary>
        /// The single wrapped instance. Every member dereferences it without a null check, so it
        /// must be non-null before any property or method is used. It is assigned once, by the
        /// wrapping constructor, and is never reassigned in this class.
        /// </summary>
        private System.Messaging.MessageQueueInstaller _MessageQueueInstaller;
        /// <summary>
        /// Returns the wrapped reference itself, the same object Unwrap gives. A null wrapper
        /// yields null instead of throwing.
        /// </summary>
        public static implicit operator System.Messaging.MessageQueueInstaller(MessageQueueInstaller messageQueueInstaller)
        {
            if (messageQueueInstaller != null)
            {
                return messageQueueInstaller._MessageQueueInstaller;
            }
            return null;
        }

        /// <summary>
        /// Builds a new wrapper on every conversion, so converting the same framework instance
        /// twice gives two distinct wrapper objects. Compare them with Equals, which compares the
        /// wrapped instances, rather than by reference.
        /// </summary>
        public static implicit operator MessageQueueInstaller(System.Messaging.MessageQueueInstaller messageQueueInstaller)
        {
            if (messageQueueInstaller != null)
            {
                return new MessageQueueInstaller(messageQueueInstaller);
            }
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework installer type. If the
        /// object inside is some other type, the cast throws InvalidCastException. A null ClrObject
        /// yields null.
        /// </summary>
        public static implicit operator MessageQueueInstaller(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new MessageQueueInstaller((System.Messaging.MessageQueueInstaller)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Wraps the held framework instance, not this wrapper, so a round trip back through the
        /// ClrObject operator produces a fresh wrapper over the same instance.
        /// </summary>
        public static implicit operator ClrObject(MessageQueueInstaller messageQueueInstaller)
        {
            if (messageQueueInstaller != null)
            {
                return Common.ClrUtils.AsClrObject(messageQueueInstaller._MessageQueueInstaller);
            }
            return null;
        }

        #region Properties
        /// <summary>
        /// Each simple property reads and writes the framework property of the same name directly.
        /// Range checks and other validation are left to the framework setter, so invalid values
        /// surface as its exceptions here.
        /// </summary>
        [DispId(0x0)]
        public bool Authenticate
        {
            get
            {
                return _MessageQueueInstaller.Authenticate;
            }
            set
            {
                _MessageQueueInstaller.Authenticate = value;
            }
        }

        [DispId(0x1)]
        public short BasePriority
        {
            get
            {
                return _MessageQueueInstaller.BasePriority;
            }
            set
            {
                _MessageQueueInstaller.BasePriority = value;
            }
        }

        /// <summary>
        /// Casts on both sides convert between the framework Guid and the Guid type visible in this
        /// namespace. A value read here and written back is therefore passed through the same
        /// conversion twice.
        /// </summary>
        [DispId(0x2)]
        public Guid Category
        {
            get
            {
                return (Guid)_MessageQueueInstaller.Category;
            }
            set
            {
                _MessageQueueInstaller.Category = (System.Guid)value;
            }
        }

        /// <summary>
        /// Exposes the framework enum type directly, so callers pass
        /// System.Messaging.EncryptionRequired values without any wrapper conversion.
        /// </summary>
        [DispId(0x3)]
        public System.Messaging.EncryptionRequired EncryptionRequired
        {
            get
            {
                return _MessageQueueInstaller.EncryptionRequired;
            }
            set
            {
                _MessageQueueInstaller.EncryptionRequired = value;
            }
        }

        [DispId(0x4)]
        public string Label
        {
            get
            {
                return _MessageQueueInstaller.Label;
            }
            set
            {
                _MessageQueueInstaller.Label = value;
            }
        }

        [DispId(0x5)]
        public long MaximumJournalSize
        {
            get
            {
                return _MessageQueueInstaller.MaximumJournalSize;
            }
            set
            {
                _MessageQueueInstaller.MaximumJournalSize = value;
            }
        }

        [DispId(0x6)]
        public long MaximumQueueSize
        {
            get
            {
                return _MessageQueueInstaller.MaximumQueueSize;
            }
            set
            {
                _MessageQueueInstaller.MaximumQueueSize = value;
            }
        }

        [DispId(0x7)]
        public string MulticastAddress
        {
            get
            {
                return _MessageQueueInstaller.MulticastAddress;
            }
            set
            {
                _MessageQueueInstaller.MulticastAddress = value;
            }
        }

        /// <summary>
        /// Queue path the installer acts on. Install and Uninstall use this value, so it should be
        /// set before either is called.
        /// </summary>
        [DispId(0x8)]
        public string Path
        {
            get
            {
                return _MessageQueueInstaller.Path;
            }
            set
            {
                _MessageQueueInstaller.Path = value;
            }
        }

        /// <summary>
        /// Converts the framework access list to the AccessControlList wrapper with an explicit
        /// cast on read. On write, the wrapper is cast back to System.Messaging.AccessControlList.
        /// </summary>
        [DispId(0x9)]
        public AccessControlList Permissions
        {
            get
            {
                return (AccessControlList)_MessageQueueInstaller.Permissions;
            }
            set
            {
                _MessageQueueInstaller.Permissions = (System.Messaging.AccessControlList)value;
            }
        }

        [DispId(0xa)]
        public bool Transactional
        {
            get
            {
                return _MessageQueueInstaller.Transactional;
            }
            set
            {
                _MessageQueueInstaller.Transactional = value;
            }
        }

        /// <summary>
        /// Exposes the framework enum directly. It decides what Uninstall does with the queue, so
        /// it must be set before Uninstall runs.
        /// </summary>
        [DispId(0xb)]
        public System.Configuration.Install.UninstallAction UninstallAction
        {
            get
            {
                return _MessageQueueInstaller.UninstallAction;
            }
            set
            {
                _MessageQueueInstaller.UninstallAction = value;
            }
        }

        [DispId(0xc)]
        public bool UseJournalQueue
        {
            get
            {
                return _MessageQueueInstaller.UseJournalQueue;
            }
            set
            {
                _MessageQueueInstaller.UseJournalQueue = value;
            }
        }

        /// <summary>
        /// Context is declared on System.Configuration.Install.Installer, so the field is viewed
        /// through that base type. On the way out, the framework context is cast to the VallaRel
        /// InstallContext wrapper.
        /// </summary>
        [DispId(0xd)]
        public Configuration.Install.InstallContext Context
        {
            get
            {
                // A null framework context passes through the wrapper cast unchanged only if that
                // type's conversion operator handles null. This getter does no null check of its
                // own.
                return (Configuration.Install.InstallContext)((System.Configuration.Install.Installer)_MessageQueueInstaller).Context;
            }
            set
            {
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).Context = (System.Configuration.Install.InstallContext)value;
            }
        }

        /// <summary>
        /// Read-only, with no setter; the text comes straight from the base Installer.
        /// </summary>
        [DispId(0xe)]
        public string HelpText
        {
            get
            {
                return ((System.Configuration.Install.Installer)_MessageQueueInstaller).HelpText;
            }
        }

        /// <summary>
        /// Read-only. The cast yields a wrapper over the framework's child collection, so
        /// installers added through that wrapper reach the collection the framework itself walks
        /// during Install.
        /// </summary>
        [DispId(0xf)]
        public Configuration.Install.InstallerCollection Installers
        {
            get
            {
                return (Configuration.Install.InstallerCollection)((System.Configuration.Install.Installer)_MessageQueueInstaller).Installers;
            }
        }

        /// <summary>
        /// Setting Parent casts the wrapper back to the framework Installer. The framework then
        /// links this installer under that parent.
        /// </summary>
        [DispId(0x10)]
        public Configuration.Install.Installer Parent
        {
            get
            {
                return (Configuration.Install.Installer)((System.Configuration.Install.Installer)_MessageQueueInstaller).Parent;
            }
            set
            {
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).Parent = (System.Configuration.Install.Installer)value;
            }
        }

        /// <summary>
        /// Site and Container are declared on System.ComponentModel.Component, hence that base-type
        /// view. ClrUtils.Wrap and UnWrap convert between the framework interface and its VallaRel
        /// counterpart, unlike the plain casts used for Context and Parent.
        /// </summary>
        [DispId(0x11)]
        public ComponentModel.ISite Site
        {
            get
            {
                return Common.ClrUtils.Wrap<ComponentModel.ISite>(((System.ComponentModel.Component)_MessageQueueInstaller).Site);
            }
            set
            {
                ((System.ComponentModel.Component)_MessageQueueInstaller).Site = Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        /// <summary>
        /// Read-only. It returns whatever container the component was added to, wrapped.
        /// </summary>
        [DispId(0x12)]
        public ComponentModel.IContainer Container
        {
            get
            {
                return Common.ClrUtils.Wrap<ComponentModel.IContainer>(((System.ComponentModel.Component)_MessageQueueInstaller).Container);
            }
        }
        #endregion


        #endregion
        #region Constructors

        #region Generic Overloads

        /// <summary>
        /// Stores the given instance as is and does not check it. Passing null gives a wrapper
        /// whose every member throws NullReferenceException. The other constructors all chain here.
        /// </summary>
        public MessageQueueInstaller(System.Messaging.MessageQueueInstaller messageQueueInstaller)
        {
            this._MessageQueueInstaller = messageQueueInstaller;
        }
        #endregion

        /// <summary>
        /// Creates a fresh framework installer with the framework's default settings and wraps it.
        /// </summary>
        public MessageQueueInstaller() : this(new System.Messaging.MessageQueueInstaller())
        {
        }

        /// <summary>
        /// The explicit cast turns the MessageQueue wrapper into the framework queue. The framework
        /// constructor then takes the installer's settings from that queue component.
        /// </summary>
        public MessageQueueInstaller(MessageQueue componentToCopy) : this(new System.Messaging.MessageQueueInstaller((System.Messaging.MessageQueue)componentToCopy))
        {
        }

        /// <summary>
        /// Wraps whatever ClrUtils.UnWrap returns for the given ComponentInstaller, typed as a
        /// framework MessageQueueInstaller. The argument should therefore wrap a message queue
        /// installer, not some other ComponentInstaller.
        /// </summary>
        public MessageQueueInstaller(Configuration.Install.ComponentInstaller componentinstaller) : this(Common.ClrUtils.UnWrap<System.Messaging.MessageQueueInstaller>(componentinstaller))
        {
        }
        #endregion
        #region UnderLying Methods
        /// <summary>
        /// Managed handler form. The lambda adapts the framework signature by casting
        /// InstallEventArgs to the VallaRel wrapper type. The sender is passed on as the raw
        /// framework object, not wrapped. A null handler is ignored silently.
        /// </summary>
        [DispId(0x13)]
        public void Add_Committed(Configuration.Install.InstallEventHandler Event)
        {
            // A new lambda is created on every call, so it can never equal one created earlier.
            // KeepHandler is handed the event name, the source and the caller's handler, and its
            // return value is what gets subscribed.
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).Committed += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committed", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        /// <summary>
        /// Removal builds another lambda, but C# removes a handler only when the delegate given to
        /// -= equals one that was added. Unsubscribing therefore works only if TakeHandler returns
        /// the delegate KeepHandler supplied for the same name, source and handler.
        /// </summary>
        [DispId(0x14)]
        public void Remove_Committed(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).Committed -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committed", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        /// <summary>
        /// Pointer form. It does not touch the framework event itself; it records the event name,
        /// the wrapped instance, DelphiObject and FunctionPointer in the shared registry. The name
        /// string must match the framework event name exactly.
        /// </summary>
        [DispId(0x15)]
        public void Add_Committed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _MessageQueueInstaller, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Identified only by event name, instance and FunctionPointer. DelphiObject is not passed,
        /// so this call cannot distinguish one pointer registered under two different DelphiObject
        /// values.
        /// </summary>
        [DispId(0x16)]
        public void Remove_Committed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _MessageQueueInstaller, FunctionPointer);
        }

        /// <summary>
        /// Same as the pointer form, but it registers a Delegate instead of a raw function pointer.
        /// </summary>
        [DispId(0x17)]
        public void Add_Committed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _MessageQueueInstaller, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Matches on event name, instance and the delegate. The delegate passed should therefore
        /// be the one given to the add call.
        /// </summary>
        [DispId(0x18)]
        public void Remove_Committed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _MessageQueueInstaller, ADelegate);
        }

        /// <summary>
        /// The pattern from Committed repeats for AfterInstall: a managed form that ignores null,
        /// then pointer and delegate forms through the registry, each keyed by this event name.
        /// </summary>
        [DispId(0x19)]
        public void Add_AfterInstall(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).AfterInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        [DispId(0x1a)]
        public void Remove_AfterInstall(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).AfterInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        [DispId(0x1b)]
        public void Add_AfterInstall(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _MessageQueueInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(0x1c)]
        public void Remove_AfterInstall(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _MessageQueueInstaller, FunctionPointer);
        }

        [DispId(0x1d)]
        public void Add_AfterInstall(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _MessageQueueInstaller, DelphiObject, ADelegate);
        }

        [DispId(0x1e)]
        public void Remove_AfterInstall(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _MessageQueueInstaller, ADelegate);
        }

        /// <summary>
        /// The same three add/remove forms, keyed by the name AfterRollback.
        /// </summary>
        [DispId(0x1f)]
        public void Add_AfterRollback(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).AfterRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        [DispId(0x20)]
        public void Remove_AfterRollback(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).AfterRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        [DispId(0x21)]
        public void Add_AfterRollback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _MessageQueueInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(0x22)]
        public void Remove_AfterRollback(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _MessageQueueInstaller, FunctionPointer);
        }

        [DispId(0x23)]
        public void Add_AfterRollback(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _MessageQueueInstaller, DelphiObject, ADelegate);
        }

        [DispId(0x24)]
        public void Remove_AfterRollback(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _MessageQueueInstaller, ADelegate);
        }

        /// <summary>
        /// The same three add/remove forms, keyed by the name AfterUninstall.
        /// </summary>
        [DispId(0x25)]
        public void Add_AfterUninstall(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).AfterUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        [DispId(0x26)]
        public void Remove_AfterUninstall(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).AfterUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        [DispId(0x27)]
        public void Add_AfterUninstall(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _MessageQueueInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(0x28)]
        public void Remove_AfterUninstall(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _MessageQueueInstaller, FunctionPointer);
        }

        [DispId(0x29)]
        public void Add_AfterUninstall(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _MessageQueueInstaller, DelphiObject, ADelegate);
        }

        [DispId(0x2a)]
        public void Remove_AfterUninstall(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _MessageQueueInstaller, ADelegate);
        }

        /// <summary>
        /// The same three add/remove forms for Committing, which the framework raises before
        /// Committed during Commit.
        /// </summary>
        [DispId(0x2b)]
        public void Add_Committing(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).Committing += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committing", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        [DispId(0x2c)]
        public void Remove_Committing(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).Committing -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committing", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        [DispId(0x2d)]
        public void Add_Committing(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _MessageQueueInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(0x2e)]
        public void Remove_Committing(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _MessageQueueInstaller, FunctionPointer);
        }

        [DispId(0x2f)]
        public void Add_Committing(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _MessageQueueInstaller, DelphiObject, ADelegate);
        }

        [DispId(0x30)]
        public void Remove_Committing(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _MessageQueueInstaller, ADelegate);
        }

        /// <summary>
        /// The same three add/remove forms for BeforeInstall, which the framework raises before
        /// Install does its work.
        /// </summary>
        [DispId(0x31)]
        public void Add_BeforeInstall(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).BeforeInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        [DispId(0x32)]
        public void Remove_BeforeInstall(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).BeforeInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        [DispId(0x33)]
        public void Add_BeforeInstall(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _MessageQueueInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(0x34)]
        public void Remove_BeforeInstall(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _MessageQueueInstaller, FunctionPointer);
        }

        [DispId(0x35)]
        public void Add_BeforeInstall(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _MessageQueueInstaller, DelphiObject, ADelegate);
        }

        [DispId(0x36)]
        public void Remove_BeforeInstall(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _MessageQueueInstaller, ADelegate);
        }

        /// <summary>
        /// The same three add/remove forms, keyed by the name BeforeRollback.
        /// </summary>
        [DispId(0x37)]
        public void Add_BeforeRollback(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).BeforeRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        [DispId(0x38)]
        public void Remove_BeforeRollback(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).BeforeRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        [DispId(0x39)]
        public void Add_BeforeRollback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _MessageQueueInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(0x3a)]
        public void Remove_BeforeRollback(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _MessageQueueInstaller, FunctionPointer);
        }

        [DispId(0x3b)]
        public void Add_BeforeRollback(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _MessageQueueInstaller, DelphiObject, ADelegate);
        }

        [DispId(0x3c)]
        public void Remove_BeforeRollback(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _MessageQueueInstaller, ADelegate);
        }

        /// <summary>
        /// The same three add/remove forms, keyed by the name BeforeUninstall.
        /// </summary>
        [DispId(0x3d)]
        public void Add_BeforeUninstall(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).BeforeUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        [DispId(0x3e)]
        public void Remove_BeforeUninstall(Configuration.Install.InstallEventHandler Event)
        {
            if (Event != null)
                ((System.Configuration.Install.Installer)_MessageQueueInstaller).BeforeUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", ((System.Configuration.Install.Installer)_MessageQueueInstaller), Event, (object sender, System.Configuration.Install.InstallEventArgs e) => { Event(sender, (Configuration.Install.InstallEventArgs)e); });
        }

        [DispId(0x3f)]
        public void Add_BeforeUninstall(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _MessageQueueInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(0x40)]
        public void Remove_BeforeUninstall(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _MessageQueueInstaller, FunctionPointer);
        }

        [DispId(0x41)]
        public void Add_BeforeUninstall(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _MessageQueueInstaller, DelphiObject, ADelegate);
        }

        [DispId(0x42)]
        public void Remove_BeforeUninstall(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _MessageQueueInstaller, ADelegate);
        }

        /// <summary>
        /// Disposed is declared on System.ComponentModel.Component rather than Installer, so both
        /// the subscription and the source passed to KeepHandler use that base-type view. Its args
        /// are cast to EventArgs rather than to an install type.
        /// </summary>
        [DispId(0x43)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                ((System.ComponentModel.Component)_MessageQueueInstaller).Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)_MessageQueueInstaller), Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); });
        }

        [DispId(0x44)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                ((System.ComponentModel.Component)_MessageQueueInstaller).Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)_MessageQueueInstaller), Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// The registry receives the field itself, not a base-type view, for Disposed as for the
        /// install events. The key is the event name plus that instance.
        /// </summary>
        [DispId(0x45)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _MessageQueueInstaller, DelphiObject, FunctionPointer);
        }

        [DispId(0x46)]
        public void Remove_Disposed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _MessageQueueInstaller, FunctionPointer);
        }

        [DispId(0x47)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _MessageQueueInstaller, DelphiObject, ADelegate);
        }

        [DispId(0x48)]
        public void Remove_Disposed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _MessageQueueInstaller, ADelegate);
        }

        /// <summary>
        /// Unwraps the caller's dictionary and hands it to Installer.Commit. The framework expects
        /// the same state dictionary that Install filled, so pass that one here.
        /// </summary>
        [DispId(0x49)]
        public void Commit(Collections.IDictionary savedState)
        {
            ((System.Configuration.Install.Installer)_MessageQueueInstaller).Commit(Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
        }

        /// <summary>
        /// Viewed as ComponentInstaller. This copies the queue settings from the unwrapped
        /// component into this installer's properties, overwriting values set earlier.
        /// </summary>
        [DispId(0x4a)]
        public void CopyFromComponent(ComponentModel.IComponent component)
        {
            ((System.Configuration.Install.ComponentInstaller)_MessageQueueInstaller).CopyFromComponent(Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        /// <summary>
        /// Runs the framework install step for the queue at Path. The unwrapped dictionary receives
        /// state that Commit, Rollback or Uninstall later need, so callers must keep the dictionary
        /// and pass it back to them.
        /// </summary>
        [DispId(0x4b)]
        public void Install(Collections.IDictionary stateSaver)
        {
            ((System.Configuration.Install.Installer)_MessageQueueInstaller).Install(Common.ClrUtils.UnWrap<System.Collections.IDictionary>(stateSaver));
        }

        /// <summary>
        /// The explicit cast converts the VallaRel ComponentInstaller into the framework type
        /// before the framework comparison runs.
        /// </summary>
        [DispId(0x4c)]
        public bool IsEquivalentInstaller(Configuration.Install.ComponentInstaller otherInstaller)
        {
            return ((System.Configuration.Install.ComponentInstaller)_MessageQueueInstaller).IsEquivalentInstaller((System.Configuration.Install.ComponentInstaller)otherInstaller);
        }

        /// <summary>
        /// Undoes an Install using the dictionary that Install filled. Passing a different
        /// dictionary leaves the framework without the state it recorded.
        /// </summary>
        [DispId(0x4d)]
        public void Rollback(Collections.IDictionary savedState)
        {
            ((System.Configuration.Install.Installer)_MessageQueueInstaller).Rollback(Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
        }

        /// <summary>
        /// Unwraps the dictionary and calls the framework Uninstall. What happens to the queue
        /// depends on UninstallAction as it stands at call time.
        /// </summary>
        [DispId(0x4e)]
        public void Uninstall(Collections.IDictionary savedState)
        {
            ((System.Configuration.Install.Installer)_MessageQueueInstaller).Uninstall(Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
        }

        /// <summary>
        /// Disposes the wrapped component, which raises Disposed to any handlers added above. The
        /// wrapper keeps its reference afterwards, so later calls still reach the disposed
        /// instance.
        /// </summary>
        [DispId(0x4f)]
        public void Dispose()
        {
            ((System.ComponentModel.Component)_MessageQueueInstaller).Dispose();
        }

        /// <summary>
        /// Returns the framework instance's text, not anything about the wrapper.
        /// </summary>
        [DispId(0x50)]
        public override string ToString()
        {
            return _MessageQueueInstaller.ToString();
        }

        /// <summary>
        /// Returns the lifetime object raw. The variant suffixed with an underscore returns the
        /// same result wrapped as ClrObject.
        /// </summary>
        [DispId(0x51)]
        public object GetLifetimeService()
        {
            return ((System.MarshalByRefObject)_MessageQueueInstaller).GetLifetimeService();
        }

        /// <summary>
        /// Same call as GetLifetimeService, wrapped for callers that need a ClrObject.
        /// </summary>
        [DispId(0x52)]
        public ClrObject GetLifetimeService_()
        {
            return Common.ClrUtils.AsClrObject(((System.MarshalByRefObject)_MessageQueueInstaller).GetLifetimeService());
        }

        /// <summary>
        /// Raw result; the underscore variant below wraps it as ClrObject.
        /// </summary>
        [DispId(0x53)]
        public object InitializeLifetimeService()
        {
            return ((System.MarshalByRefObject)_MessageQueueInstaller).InitializeLifetimeService();
        }

        [DispId(0x54)]
        public ClrObject InitializeLifetimeService_()
        {
            return Common.ClrUtils.AsClrObject(((System.MarshalByRefObject)_MessageQueueInstaller).InitializeLifetimeService());
        }

        /// <summary>
        /// Casts the framework Type the caller supplied and converts the returned ObjRef to the
        /// wrapper type with an explicit cast.
        /// </summary>
        [DispId(0x55)]
        public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (Runtime.Remoting.ObjRef)((System.MarshalByRefObject)_MessageQueueInstaller).CreateObjRef((System.Type)requestedType);
        }

        /// <summary>
        /// Unwraps the argument before comparing, so equality is decided by the framework instance.
        /// Two distinct wrappers over one instance therefore compare equal.
        /// </summary>
        [DispId(0x56)]
        public override bool Equals(object obj)
        {
            return _MessageQueueInstaller.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload for ClrObject arguments. It unwraps the argument the same way as the object
        /// overload, so both give the same answer for the same inner object.
        /// </summary>
        [DispId(0x57)]
        public bool Equals(ClrObject obj)
        {
            return _MessageQueueInstaller.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Uses the framework instance's hash. This keeps it consistent with Equals, which also
        /// compares the wrapped instance, so wrappers over one instance hash alike.
        /// </summary>
        [DispId(0x58)]
        public override int GetHashCode()
        {
            return _MessageQueueInstaller.GetHashCode();
        }

        /// <summary>
        /// Wraps the same framework instance under a different VallaRel view; no new framework
        /// object is created.
        /// </summary>
        [DispId(0x59)]
        public Configuration.Install.ComponentInstaller AsComponentInstaller()
        {
            return Common.ClrUtils.Wrap<Configuration.Install.ComponentInstaller>(_MessageQueueInstaller);
        }

        [DispId(0x5a)]
        public ComponentModel.IComponent AsIComponent()
        {
            return Common.ClrUtils.Wrap<ComponentModel.IComponent>(_MessageQueueInstaller);
        }

        [DispId(0x5b)]
        public IDisposable AsIDisposable()
        {
            return Common.ClrUtils.Wrap<IDisposable>(_MessageQueueInstaller);
        }

        /// <summary>
        /// Declares a GetType that hides object.GetType and returns the type of the wrapped
        /// framework instance. Calls made through an object reference still reach object.GetType
        /// and get the wrapper's type.
        /// </summary>
        [DispId(0x5c)]
        public Type GetType()
        {
            return (Type)_MessageQueueInstaller.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on this wrapper, so this returns the wrapper class's
        /// own type, the opposite of GetType above.
        /// </summary>
        [DispId(0x5d)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held reference, the same one the implicit conversion to the framework type
        /// gives.
        /// </summary>
        [DispId(0x5e)]
        public object Unwrap()
        {
            return _MessageQueueInstaller;
        }

        /// <summary>
        /// Delegates to ClrUtils.AsPointer for the wrapped instance, not for this wrapper.
        /// </summary>
        [DispId(0x5f)]
        public VallaRel.IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_MessageQueueInstaller);
        }

        /// <summary>
        /// Equivalent to the implicit conversion to ClrObject, except that it is called on an
        /// instance and so has no null case.
        /// </summary>
        [DispId(0x60)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_MessageQueueInstaller);
        }
        #endregion

    }
}
