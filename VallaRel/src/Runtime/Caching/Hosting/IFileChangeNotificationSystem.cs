using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Runtime.Caching.Hosting
{
    /// <summary>
    /// Wrapper for the caching host file-monitoring interface. Each overload forwards to the held
    /// implementation.
    /// </summary>
    public class IFileChangeNotificationSystem : IClrObject
    {
      #region Fields
      /// <summary>
      /// The wrapped implementation. It is set once in the constructor.
      /// </summary>
      private System.Runtime.Caching.Hosting.IFileChangeNotificationSystem _IFileChangeNotificationSystem;
      #endregion
      #region Constructors
        public IFileChangeNotificationSystem(System.Runtime.Caching.Hosting.IFileChangeNotificationSystem iFileChangeNotificationSystem)
        {
          _IFileChangeNotificationSystem = iFileChangeNotificationSystem;
        }
      #endregion
      #region Operators
        /// <summary>
        /// The handle must unwrap to an implementation of the interface, otherwise the cast throws.
        /// </summary>
        public static implicit operator IFileChangeNotificationSystem(VallaRel.ClrObject rObject)
        {
          return rObject != null ? 
                  new IFileChangeNotificationSystem((System.Runtime.Caching.Hosting.IFileChangeNotificationSystem)rObject.UnwrapObject()) :
                  (IFileChangeNotificationSystem)null;
        }
        public static implicit operator VallaRel.ClrObject(IFileChangeNotificationSystem iFileChangeNotificationSystem)
        {
          return iFileChangeNotificationSystem != null ? iFileChangeNotificationSystem._IFileChangeNotificationSystem.AsClrObject() : (VallaRel.ClrObject)null;
        }
      #endregion
      /// <summary>
      /// Internal access to the raw interface for use inside this assembly.
      /// </summary>
      internal System.Runtime.Caching.Hosting.IFileChangeNotificationSystem AsObject { get { return _IFileChangeNotificationSystem; } }
      #region Properties
      #endregion
      #region Methods
        /// <summary>
        /// Start monitoring the specified file for changes.
        /// </summary>
        /// <param name="filePath">File path of the file to monitor.</param>
        /// <param name="onChangedCallback">Callback to be invoked in case of a file change notification.</param>
        /// <param name="state">State object that is supplied by dependency object.</param>
        /// <param name="lastWriteTime">Last write time for the specified file path.</param>
        /// <param name="fileSize">File size for the specified fileSize.</param>
        [DispId(0)]
        public void StartMonitoring(string filePath, OnChangedCallback onChangedCallback, out object state, out DateTimeOffset lastWriteTime, out long fileSize)
        {
            // An out parameter must be assigned before the method returns, so it starts at its
            // default value and is overwritten after the call.
            lastWriteTime = ClrUtils.GetDefault<DateTimeOffset>();
            System.DateTimeOffset lastWriteTimeLocal_ = ClrUtils.GetDefault<System.DateTimeOffset>();
            // The host callback is wrapped in a framework OnChangedCallback, so a change
            // notification reaches onChangedCallback with the state object unchanged.
            _IFileChangeNotificationSystem.StartMonitoring(filePath, new System.Runtime.Caching.OnChangedCallback(delegate (Object state_) { onChangedCallback(state_); }), out state, out lastWriteTimeLocal_, out fileSize);
            // Copies the out value the implementation produced back to the caller.
            lastWriteTime = (DateTimeOffset)lastWriteTimeLocal_;
        }
        /// <summary>
        /// Start monitoring the specified file for changes.
        /// </summary>
        /// <param name="filePath">File path of the file to monitor.</param>
        /// <param name="onChangedCallback">Callback to be invoked in case of a file change notification.</param>
        /// <param name="state">State object that is supplied by dependency object.</param>
        /// <param name="lastWriteTime">Last write time for the specified file path.</param>
        /// <param name="fileSize">File size for the specified fileSize.</param>
        [DispId(1)]
        public void StartMonitoring(string filePath, OnChangedCallback onChangedCallback, out ClrObject state, out DateTimeOffset lastWriteTime, out long fileSize)
        {
            // Locals receive the framework out values so the state can be converted to a handle
            // afterwards.
            object stateLocal_;
            System.DateTimeOffset lastWriteTimeLocal_;
            // Same callback adaptation as the object overload; only the way state is returned
            // differs.
            _IFileChangeNotificationSystem.StartMonitoring(filePath, new System.Runtime.Caching.OnChangedCallback(delegate (Object stateA) { onChangedCallback(stateA); }), out stateLocal_, out lastWriteTimeLocal_, out fileSize);
            // The state is returned as a handle so the host can keep it and pass it back to
            // StopMonitoring.
            state = stateLocal_.AsClrObject();
            lastWriteTime = (DateTimeOffset)lastWriteTimeLocal_;
        }
        /// <summary>
        /// Stop monitoring the specified file for changes.
        /// </summary>
        /// <param name="filePath">File path of the file to track.</param>
        /// <param name="state">State object that is supplied by dependency object.</param>
        [DispId(2)]
        public void StopMonitoring(string filePath, Object state)
        {
            // The state is unwrapped so the implementation receives the object it produced in
            // StartMonitoring, not a wrapper around it.
            _IFileChangeNotificationSystem.StopMonitoring(filePath, state.UnwrapObject());
        }
        /// <summary>
        /// Stop monitoring the specified file for changes.
        /// </summary>
        /// <param name="filePath">File path of the file to track.</param>
        /// <param name="state">State object that is supplied by dependency object.</param>
        [DispId(3)]
        public void StopMonitoring(string filePath, ClrObject state)
        {
            // Handle variant. The handle is unwrapped back to the original state object before it
            // is forwarded.
            _IFileChangeNotificationSystem.StopMonitoring(filePath, state.UnwrapObject());
        }
        [DispId(4)]
        public new Type GetType()
        {
            return _IFileChangeNotificationSystem.GetType();
        }
        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(6)]
        public object Unwrap()
        {
            return _IFileChangeNotificationSystem;
        }
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return	_IFileChangeNotificationSystem.AsPointer();
        }
        [DispId(8)]
        public VallaRel.ClrObject AsClrObject()
        {
            return	_IFileChangeNotificationSystem.AsClrObject();
        }
      #endregion
    }
}
