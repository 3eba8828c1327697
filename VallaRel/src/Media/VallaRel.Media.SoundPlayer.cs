/*
 * Wraps a System.Media.SoundPlayer so that late-bound callers can drive it through a fixed,
 * numbered dispatch surface. Every property and method forwards to the one private player,
 * converting arguments and results between VallaRel types and their System counterparts through
 * Common.ClrUtils or explicit casts. Event subscription goes through the shared
 * ClrEventCallbacks.Instance registry, which receives the event name and the wrapped player with
 * each call. Each event offers three forms: a managed handler, a native object with a function
 * pointer, and a native object with a delegate. The implicit operators let the wrapper, the raw
 * player and ClrObject stand in for one another, and map null to null in each direction.
 */
namespace VallaRel.Media
{
    /// <summary>
    /// The wrapper holds no state beyond the reference in _SoundPlayer, so two wrappers around the
    /// same player read and change the same location, stream, tag and event subscriptions.
    /// </summary>
    public class SoundPlayer : IClrObject
    {
        /// <summary>
        /// Set by a constructor and never reassigned. No member checks it for null, so a wrapper
        /// built around a null player throws NullReferenceException on the first member that
        /// touches it.
        /// </summary>
        private System.Media.SoundPlayer _SoundPlayer;

        /// <summary>
        /// The conversion operators and the Component constructor come through here, so the wrapper
        /// refers to whatever player reference they pass rather than creating a fresh one.
        /// </summary>
        public SoundPlayer(System.Media.SoundPlayer soundPlayer)
        {
            _SoundPlayer = soundPlayer;
        }
        /// <summary>
        /// Creates a fresh player with neither a location nor a stream set; either one can be
        /// assigned later through SoundLocation or Stream.
        /// </summary>
        public SoundPlayer()
        {
            _SoundPlayer = new System.Media.SoundPlayer();
        }
        /// <summary>
        /// The location is handed straight to the framework constructor with no check here, so a
        /// path or URL that cannot be read only fails later, when the sound is loaded or played.
        /// </summary>
        public SoundPlayer(string soundLocation)
        {
            _SoundPlayer = new System.Media.SoundPlayer(soundLocation);
        }
        /// <summary>
        /// Turns the VallaRel stream into a System.IO.Stream through an explicit conversion before
        /// handing it to the framework player.
        /// </summary>
        public SoundPlayer(VallaRel.IO.Stream stream)
        {
            _SoundPlayer = new System.Media.SoundPlayer((System.IO.Stream)stream);
        }
        /// <summary>
        /// Recovers the framework player from a generic component wrapper with ClrUtils.UnWrap,
        /// then chains to the adopting constructor. This lets a value held as a Component be used
        /// as a sound player again.
        /// </summary>
        public SoundPlayer(VallaRel.ComponentModel.Component component)
            : this(Common.ClrUtils.UnWrap<System.Media.SoundPlayer>(component))
        {
        }
        /// <summary>
        /// Builds a new wrapper on every conversion. Converting the same player twice therefore
        /// gives two distinct wrapper objects that share one player.
        /// </summary>
        public static implicit operator SoundPlayer(System.Media.SoundPlayer soundPlayer)
        {
            if (soundPlayer != null)
                return new SoundPlayer(soundPlayer);
            else
                return null;
        }
        /// <summary>
        /// Hands back the wrapped player reference itself, so a wrapper can be passed wherever the
        /// framework type is expected.
        /// </summary>
        public static implicit operator System.Media.SoundPlayer(SoundPlayer soundPlayer)
        {
            if (soundPlayer != null)
                return soundPlayer._SoundPlayer;
            else
                return null;
        }
        /// <summary>
        /// The unwrapped object is cast directly. If the ClrObject holds anything other than a
        /// System.Media.SoundPlayer, the cast throws InvalidCastException instead of returning
        /// null.
        /// </summary>
        public static implicit operator SoundPlayer(ClrObject rObject)
        {
            if (rObject != null)
                return new SoundPlayer((System.Media.SoundPlayer)Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        /// <summary>
        /// Converts the inner player, not this wrapper, so the resulting ClrObject refers to the
        /// framework object.
        /// </summary>
        public static implicit operator ClrObject(SoundPlayer soundPlayer)
        {
            if (soundPlayer != null)
                return Common.ClrUtils.AsClrObject(soundPlayer._SoundPlayer);
            else
                return null;
        }

        /// <summary>
        /// The DispId values give each member a fixed dispatch identifier for late-bound callers.
        /// Here they run from 0 upward in declaration order, and renumbering them changes which
        /// member a caller's stored identifier reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int LoadTimeout
        {
            get
            {
                // This is the number of milliseconds the framework player allows a load to take.
                // Both the getter and the setter go straight to the player, with no range check
                // here.
                return _SoundPlayer.LoadTimeout;
            }
            set
            {
                _SoundPlayer.LoadTimeout = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string SoundLocation
        {
            get
            {
                return _SoundPlayer.SoundLocation;
            }
            // When the value changes, the framework player raises SoundLocationChanged, which
            // reaches handlers attached through Add_SoundLocationChanged.
            set
            {
                _SoundPlayer.SoundLocation = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.IO.Stream Stream
        {
            get
            {
                // Uses an explicit conversion in each direction between VallaRel.IO.Stream and
                // System.IO.Stream. When the setter replaces the stream, the player raises
                // StreamChanged.
                return (VallaRel.IO.Stream)_SoundPlayer.Stream;
            }
            set
            {
                _SoundPlayer.Stream = (System.IO.Stream)value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool IsLoadCompleted
        {
            get
            {
                // Read-only. It becomes true once the player finishes loading, whether the load
                // came from Load or from LoadAsync.
                return _SoundPlayer.IsLoadCompleted;
            }
        }

        /// <summary>
        /// Stores and returns the value exactly as given, with no unwrapping. Tag_ reads and writes
        /// the same slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public object Tag
        {
            get
            {
                return _SoundPlayer.Tag;
            }
            set
            {
                _SoundPlayer.Tag = value;
            }
        }

        /// <summary>
        /// Shares the player's single Tag slot with Tag. The setter unwraps a ClrObject before
        /// storing it and the getter wraps whatever is stored, so a value set through either
        /// property can be read through the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject Tag_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_SoundPlayer.Tag);
            }
            set
            {
                _SoundPlayer.Tag = Common.ClrUtils.UnwrapObject(value);
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                // The getter wraps the framework ISite as the VallaRel interface, and the setter
                // unwraps it back before assigning it to the player.
                return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_SoundPlayer.Site);
            }
            set
            {
                _SoundPlayer.Site = Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                // Read-only, because the container is set when the player is added to one. The
                // getter only wraps it.
                return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_SoundPlayer.Container);
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void Add_LoadCompleted(VallaRel.ComponentModel.AsyncCompletedEventHandler Event)
        {
            // Null handlers are ignored without error. KeepHandler receives the event name, the
            // player, the caller's handler and an adapter lambda that casts the framework
            // arguments to the VallaRel AsyncCompletedEventArgs. The delegate it returns is the
            // one attached to LoadCompleted.
            if (Event != null)
            {
                _SoundPlayer.LoadCompleted += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.AsyncCompletedEventHandler>("LoadCompleted", _SoundPlayer, Event, (sender, e) =>
                {
                    Event((object)sender, (VallaRel.ComponentModel.AsyncCompletedEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Remove_LoadCompleted(VallaRel.ComponentModel.AsyncCompletedEventHandler Event)
        {
            if (Event != null)
            {
                // The adapter lambda built here is a new closure, and by the language's delegate
                // equality it would not match the one attached in Add_LoadCompleted. Detaching
                // therefore depends on TakeHandler returning the delegate kept for this event
                // name, player and handler.
                _SoundPlayer.LoadCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.AsyncCompletedEventHandler>("LoadCompleted", _SoundPlayer, Event, (sender, e) =>
                {
                    Event((object)sender, (VallaRel.ComponentModel.AsyncCompletedEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Add_LoadCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native subscription: registers a function pointer together with its owning object
            // under the event name and the player. Neither pointer is checked here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LoadCompleted", _SoundPlayer, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_LoadCompleted(IntPtr FunctionPointer)
        {
            // Identifies the subscription by the function pointer alone, so the caller must pass
            // the same pointer it gave to the two-pointer Add_LoadCompleted.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LoadCompleted", _SoundPlayer, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Add_LoadCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Takes a managed Delegate in place of a raw function pointer.
            // Remove_LoadCompleted(Delegate) undoes it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LoadCompleted", _SoundPlayer, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_LoadCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LoadCompleted", _SoundPlayer, ADelegate);
        }

        /// <summary>
        /// Follows the same three-form subscription pattern as LoadCompleted under the name
        /// "SoundLocationChanged". The adapter forwards sender and e with plain casts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void Add_SoundLocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _SoundPlayer.SoundLocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SoundLocationChanged", _SoundPlayer, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void Remove_SoundLocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The event-name string must be the same as in Add_SoundLocationChanged, because
                // both calls hand it to the registry together with the player.
                _SoundPlayer.SoundLocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SoundLocationChanged", _SoundPlayer, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Add_SoundLocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SoundLocationChanged", _SoundPlayer, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Remove_SoundLocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SoundLocationChanged", _SoundPlayer, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Add_SoundLocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SoundLocationChanged", _SoundPlayer, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Remove_SoundLocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SoundLocationChanged", _SoundPlayer, ADelegate);
        }

        /// <summary>
        /// Raised by the player when its Stream property is replaced. Subscriptions use the same
        /// managed, pointer and delegate forms as the other events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void Add_StreamChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _SoundPlayer.StreamChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StreamChanged", _SoundPlayer, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Remove_StreamChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _SoundPlayer.StreamChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StreamChanged", _SoundPlayer, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void Add_StreamChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StreamChanged", _SoundPlayer, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void Remove_StreamChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StreamChanged", _SoundPlayer, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void Add_StreamChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StreamChanged", _SoundPlayer, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void Remove_StreamChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StreamChanged", _SoundPlayer, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // Handlers attached here run when the wrapped player is disposed, which Dispose on
                // this wrapper triggers.
                _SoundPlayer.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _SoundPlayer, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _SoundPlayer.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _SoundPlayer, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(28)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SoundPlayer, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SoundPlayer, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SoundPlayer, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SoundPlayer, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public void LoadAsync()
        {
            // Starts loading on another thread and returns at once. Completion is reported through
            // LoadCompleted and IsLoadCompleted.
            _SoundPlayer.LoadAsync();
        }

        [System.Runtime.InteropServices.DispId(33)]
        public void Load()
        {
            // Loads synchronously, blocking the caller until the sound has been read or
            // LoadTimeout has elapsed.
            _SoundPlayer.Load();
        }

        [System.Runtime.InteropServices.DispId(34)]
        public void Play()
        {
            // Plays on a separate thread, loading first if needed, and returns immediately. A
            // later Play, PlayLooping or Stop cuts the sound off.
            _SoundPlayer.Play();
        }

        [System.Runtime.InteropServices.DispId(35)]
        public void PlaySync()
        {
            // Blocks the calling thread until the sound has finished.
            _SoundPlayer.PlaySync();
        }

        [System.Runtime.InteropServices.DispId(36)]
        public void PlayLooping()
        {
            // Repeats the sound until Stop is called or another play call replaces it.
            _SoundPlayer.PlayLooping();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public void Stop()
        {
            _SoundPlayer.Stop();
        }

        [System.Runtime.InteropServices.DispId(38)]
        public void Dispose()
        {
            // Disposes the wrapped player; the wrapper holds nothing else to release.
            _SoundPlayer.Dispose();
        }

        [System.Runtime.InteropServices.DispId(39)]
        public override string ToString()
        {
            return _SoundPlayer.ToString();
        }

        [System.Runtime.InteropServices.DispId(40)]
        public object GetLifetimeService()
        {
            return _SoundPlayer.GetLifetimeService();
        }

        /// <summary>
        /// This twin and InitializeLifetimeService_ return the same value as the members without
        /// the underscore, converted by ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public ClrObject GetLifetimeService_()
        {
            return Common.ClrUtils.AsClrObject(_SoundPlayer.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(42)]
        public object InitializeLifetimeService()
        {
            return _SoundPlayer.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(43)]
        public ClrObject InitializeLifetimeService_()
        {
            return Common.ClrUtils.AsClrObject(_SoundPlayer.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The requested type is cast to System.Type before the call, and the resulting
            // remoting reference is cast back to the VallaRel ObjRef type.
            return (VallaRel.Runtime.Remoting.ObjRef)_SoundPlayer.CreateObjRef((System.Type)requestedType);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped player with the unwrapped form of obj, not with this wrapper,
            // so the result depends on what UnwrapObject returns for obj.
            return _SoundPlayer.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(46)]
        public bool Equals(ClrObject obj)
        {
            return _SoundPlayer.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(47)]
        public override int GetHashCode()
        {
            // Taken from the wrapped player so that it agrees with Equals, which also compares
            // through the wrapped player.
            return _SoundPlayer.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(48)]
        public VallaRel.ComponentModel.Component AsComponent()
        {
            // The As* methods pass the same player to ClrUtils.Wrap, typed as one of the framework
            // types it derives from or implements.
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_SoundPlayer);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_SoundPlayer);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public IDisposable AsIDisposable()
        {
            return Common.ClrUtils.Wrap<IDisposable>(_SoundPlayer);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SoundPlayer);
        }

        /// <summary>
        /// Declared without override or new, so it hides object.GetType. A call on a
        /// SoundPlayer-typed reference gets the wrapped player's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public Type GetType()
        {
            return (Type)_SoundPlayer.GetType();
        }

        [System.Runtime.InteropServices.DispId(53)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType, so this returns the wrapper class's own runtime
            // type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(54)]
        public object Unwrap()
        {
            return _SoundPlayer;
        }

        [System.Runtime.InteropServices.DispId(55)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_SoundPlayer);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_SoundPlayer);
        }
    }
}
