/*
 * Wraps a System.Deployment.Application.DownloadApplicationCompletedEventArgs so that a late-bound
 * dispatch client can read it. Every property and method forwards to the single readonly inner
 * instance. Conversions run in and out of that instance, the base AsyncCompletedEventArgs wrapper,
 * and ClrObject. The inner instance is fixed at construction and never replaced, so a wrapper
 * always reflects that one object.
 */
namespace VallaRel.Deployment.Application{
    #region Imports

    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.ComponentModel;
    using VallaRel.Deployment.Application;
    #endregion

    /// <summary>
    /// AutoDispatch exposes only a late-bound dispatch interface, so clients reach members through
    /// the DispId values below; renumbering or reusing an id changes which member an existing
    /// caller invokes.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("2b5e8bb7-a0eb-5281-9031-3d4cb8e435a2")]
    public class DownloadApplicationCompletedEventArgs: IClrObject
    {        
        #region Internal Variables

        private readonly System.Deployment.Application.DownloadApplicationCompletedEventArgs _DownloadApplicationCompletedEventArgs;

        #endregion 

        #region Constuctors

        public DownloadApplicationCompletedEventArgs(System.Deployment.Application.DownloadApplicationCompletedEventArgs downloadApplicationCompletedEventArgs)
        {
            _DownloadApplicationCompletedEventArgs = downloadApplicationCompletedEventArgs;
        }

        /// <summary>
        /// Accepts a wrapped base-class event-args object, recovers the inner download-completed
        /// instance through ClrUtils.UnWrap, and chains to the first constructor, so both paths end
        /// with the same field set.
        /// </summary>
        public DownloadApplicationCompletedEventArgs(AsyncCompletedEventArgs asynccompletedeventargs):
            this(ClrUtils.UnWrap<System.Deployment.Application.DownloadApplicationCompletedEventArgs>(asynccompletedeventargs))
        {}

        #endregion

        #region Properties Methods


		[DispId(0)]
		public string LogFilePath{
			get { return _DownloadApplicationCompletedEventArgs.LogFilePath; }
		}
		[DispId(1)]
		public string ShortcutAppId{
			get { return _DownloadApplicationCompletedEventArgs.ShortcutAppId; }
		}
		[DispId(2)]
		public bool Cancelled{
			get { return _DownloadApplicationCompletedEventArgs.Cancelled; }
		}
		[DispId(3)]
		public Exception Error 
		{
			// The inner Error is returned through a cast to Exception; it is null when the
			// download finished without an error.
			get { return (Exception) _DownloadApplicationCompletedEventArgs.Error; }
		}
		[DispId(4)]
		public object UserState 
		{
			get { return _DownloadApplicationCompletedEventArgs.UserState; }
		}
		/// <summary>
		/// A second view of the same UserState, converted through AsClrObject for callers that need
		/// a ClrObject rather than a raw object; the trailing underscore keeps it apart from the
		/// plain property.
		/// </summary>
		[DispId(5)]
		public ClrObject UserState_ 
		{
			get { return _DownloadApplicationCompletedEventArgs.UserState.AsClrObject(); }
		}
	#endregion

		#region Methods

		[DispId(6)]
	    public override string ToString() 
		{
		return _DownloadApplicationCompletedEventArgs.ToString();
		}
		[DispId(7)]
	    public override bool Equals(object obj) 
		{
		// obj is unwrapped first, so comparing against another wrapper compares the inner
		// instances rather than the wrapper references.
		return _DownloadApplicationCompletedEventArgs.Equals(obj.UnwrapObject());
		}
		[DispId(8)]
		public bool Equals (ClrObject obj) 
		{
		return _DownloadApplicationCompletedEventArgs.Equals(obj.UnwrapObject());
		}
		[DispId(9)]
	    public override int GetHashCode() 
		{
		return _DownloadApplicationCompletedEventArgs.GetHashCode();
		}
		/// <summary>
		/// Wraps the same inner instance as the base AsyncCompletedEventArgs wrapper type, the
		/// reverse of the second constructor.
		/// </summary>
		[DispId(10)]
		 public AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
		{
			return VallaRel.Common.ClrUtils.Wrap<AsyncCompletedEventArgs>(_DownloadApplicationCompletedEventArgs);
		}
		/// <summary>
		/// Returns the inner instance's runtime type as VallaRel.Type. GetWrappedType instead calls
		/// base.GetType(), which resolves to object.GetType and so gives this wrapper class's own
		/// type.
		/// </summary>
		[DispId(11)]
		public VallaRel.Type GetType()
		{
		return _DownloadApplicationCompletedEventArgs.GetType();
		}
		[DispId(12)]
		public Type GetWrappedType() 
		{
		return base.GetType();
		}
		[DispId(13)]
		public object Unwrap()
		{
		return _DownloadApplicationCompletedEventArgs;
		}
		[DispId(14)]
		public VallaRel.IntPtr AsPointer()
		{
		return _DownloadApplicationCompletedEventArgs.AsPointer();
		}
		[DispId(15)]
		public ClrObject AsClrObject()
		{
		return _DownloadApplicationCompletedEventArgs.AsClrObject();
		}
	

		#endregion

		#region Operators

		/// <summary>
		/// Null maps to null in both directions, so these conversions never build a wrapper around
		/// a null instance.
		/// </summary>
		public static implicit operator DownloadApplicationCompletedEventArgs(System.Deployment.Application.DownloadApplicationCompletedEventArgs downloadApplicationCompletedEventArgs)
        {
            return downloadApplicationCompletedEventArgs != null ? new DownloadApplicationCompletedEventArgs(downloadApplicationCompletedEventArgs) : null;
        }
        public static implicit operator System.Deployment.Application.DownloadApplicationCompletedEventArgs(DownloadApplicationCompletedEventArgs downloadApplicationCompletedEventArgs)
        {
            return downloadApplicationCompletedEventArgs!=null?downloadApplicationCompletedEventArgs._DownloadApplicationCompletedEventArgs:null;
        }


		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding anything other than a
		/// download-completed event args throws InvalidCastException here.
		/// </summary>
		public static implicit operator DownloadApplicationCompletedEventArgs(ClrObject rObject)
        {
            return (rObject == null) ? null : new DownloadApplicationCompletedEventArgs((System.Deployment.Application.DownloadApplicationCompletedEventArgs)(rObject.UnwrapObject()));
        }

        public static implicit operator ClrObject(DownloadApplicationCompletedEventArgs downloadApplicationCompletedEventArgs)
        {
            return (downloadApplicationCompletedEventArgs != null) ? downloadApplicationCompletedEventArgs._DownloadApplicationCompletedEventArgs.AsClrObject() : null;
        }
		#endregion
    }
}
