/*
 * Exposes a System.Deployment.Application.DownloadProgressChangedEventArgs to dispatch clients by
 * holding one readonly inner instance and forwarding every read and method to it. Construction
 * takes either the library object itself or a wrapped base ProgressChangedEventArgs, which is
 * unwrapped first. Implicit conversions let the wrapper, the library object and ClrObject stand in
 * for one another, with null carried through as null.
 */
namespace VallaRel.Deployment.Application{
    #region Imports

    using System;
    using System.Runtime.InteropServices;
    using VallaRel.ComponentModel;
    using VallaRel.Deployment.Application;
    using VallaRel.Common;
    #endregion

    /// <summary>
    /// The Guid fixes the class identity for dispatch clients, and the DispId numbers below fix
    /// each member's; both must stay unchanged for existing callers to keep working.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("f3e97067-59f5-5488-9de0-ef5e053b82e0")]
    public class DownloadProgressChangedEventArgs: IClrObject
    {        
        #region Internal Variables

        private readonly System.Deployment.Application.DownloadProgressChangedEventArgs _DownloadProgressChangedEventArgs;

        #endregion 

        #region Constuctors

        public DownloadProgressChangedEventArgs(System.Deployment.Application.DownloadProgressChangedEventArgs downloadProgressChangedEventArgs)
        {
            _DownloadProgressChangedEventArgs = downloadProgressChangedEventArgs;
        }

        /// <summary>
        /// The base ProgressChangedEventArgs wrapper is unwrapped through ClrUtils.UnWrap into the
        /// derived library type before chaining, so the field always holds the download-progress
        /// instance itself.
        /// </summary>
        public DownloadProgressChangedEventArgs(ProgressChangedEventArgs progresschangedeventargs):
            this(ClrUtils.UnWrap<System.Deployment.Application.DownloadProgressChangedEventArgs>(progresschangedeventargs))
        {}

        #endregion

        #region Properties Methods


		[DispId(0)]
		public long BytesDownloaded{
			get { return _DownloadProgressChangedEventArgs.BytesDownloaded; }
		}
		[DispId(1)]
		public long TotalBytesToDownload{
			get { return _DownloadProgressChangedEventArgs.TotalBytesToDownload; }
		}
		/// <summary>
		/// Returns the library's DeploymentProgressState enum unchanged; unlike the object-valued
		/// members, no wrapping is applied.
		/// </summary>
		[DispId(2)]
		public System.Deployment.Application.DeploymentProgressState State{
			get { return _DownloadProgressChangedEventArgs.State; }
		}
		/// <summary>
		/// Read from the inner instance rather than computed here from BytesDownloaded and
		/// TotalBytesToDownload.
		/// </summary>
		[DispId(3)]
		public int ProgressPercentage{
			get { return _DownloadProgressChangedEventArgs.ProgressPercentage; }
		}
		[DispId(4)]
		public object UserState 
		{
			get { return _DownloadProgressChangedEventArgs.UserState; }
		}
		/// <summary>
		/// Gives the same UserState as the property above, but converted through AsClrObject for
		/// callers working with ClrObject values.
		/// </summary>
		[DispId(5)]
		public ClrObject UserState_ 
		{
			get { return _DownloadProgressChangedEventArgs.UserState.AsClrObject(); }
		}
	#endregion

		#region Methods

		[DispId(6)]
	    public override string ToString() 
		{
		return _DownloadProgressChangedEventArgs.ToString();
		}
		[DispId(7)]
	    public override bool Equals(object obj) 
		{
		// The argument is unwrapped before comparison, so two wrappers around the same inner
		// instance compare equal through the inner object's Equals.
		return _DownloadProgressChangedEventArgs.Equals(obj.UnwrapObject());
		}
		[DispId(8)]
		public bool Equals (ClrObject obj) 
		{
		return _DownloadProgressChangedEventArgs.Equals(obj.UnwrapObject());
		}
		[DispId(9)]
	    public override int GetHashCode() 
		{
		return _DownloadProgressChangedEventArgs.GetHashCode();
		}
		/// <summary>
		/// Returns the inner instance wrapped as its base ProgressChangedEventArgs type, the
		/// counterpart of the second constructor.
		/// </summary>
		[DispId(10)]
		 public ProgressChangedEventArgs AsProgressChangedEventArgs()
		{
			return VallaRel.Common.ClrUtils.Wrap<ProgressChangedEventArgs>(_DownloadProgressChangedEventArgs);
		}
		[DispId(11)]
		public VallaRel.Type GetType()
		{
		return _DownloadProgressChangedEventArgs.GetType();
		}
		/// <summary>
		/// base.GetType() resolves to object.GetType, so this returns the wrapper's own class,
		/// while GetType above returns the inner instance's type.
		/// </summary>
		[DispId(12)]
		public Type GetWrappedType() 
		{
		return base.GetType();
		}
		[DispId(13)]
		public object Unwrap()
		{
		return _DownloadProgressChangedEventArgs;
		}
		[DispId(14)]
		public VallaRel.IntPtr AsPointer()
		{
		return _DownloadProgressChangedEventArgs.AsPointer();
		}
		[DispId(15)]
		public ClrObject AsClrObject()
		{
		return _DownloadProgressChangedEventArgs.AsClrObject();
		}
	

		#endregion

		#region Operators

		public static implicit operator DownloadProgressChangedEventArgs(System.Deployment.Application.DownloadProgressChangedEventArgs downloadProgressChangedEventArgs)
        {
            return downloadProgressChangedEventArgs != null ? new DownloadProgressChangedEventArgs(downloadProgressChangedEventArgs) : null;
        }
        public static implicit operator System.Deployment.Application.DownloadProgressChangedEventArgs(DownloadProgressChangedEventArgs downloadProgressChangedEventArgs)
        {
            return downloadProgressChangedEventArgs!=null?downloadProgressChangedEventArgs._DownloadProgressChangedEventArgs:null;
        }


		/// <summary>
		/// A ClrObject whose unwrapped value is not a download-progress event args makes the direct
		/// cast throw InvalidCastException; a null ClrObject yields null without unwrapping.
		/// </summary>
		public static implicit operator DownloadProgressChangedEventArgs(ClrObject rObject)
        {
            return (rObject == null) ? null : new DownloadProgressChangedEventArgs((System.Deployment.Application.DownloadProgressChangedEventArgs)(rObject.UnwrapObject()));
        }

        public static implicit operator ClrObject(DownloadProgressChangedEventArgs downloadProgressChangedEventArgs)
        {
            return (downloadProgressChangedEventArgs != null) ? downloadProgressChangedEventArgs._DownloadProgressChangedEventArgs.AsClrObject() : null;
        }
		#endregion
    }
}
