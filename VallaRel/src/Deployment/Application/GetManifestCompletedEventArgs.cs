/*
 * Wraps a framework GetManifestCompletedEventArgs for COM callers through AutoDispatch, with
 * DispIds fixing the dispatch slot of each member. Every property and method reads from the one
 * inner instance stored at construction. The implicit operators convert between the wrapper, the
 * framework type and ClrObject, so values can cross that boundary without explicit calls.
 * AsAsyncCompletedEventArgs and the AsyncCompletedEventArgs constructor convert in opposite
 * directions between this view and the base async-completed view.
 */
namespace VallaRel.Deployment.Application{
    #region Imports

    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.ComponentModel;
    using VallaRel.Deployment.Application;
    using VallaRel.Xml;
    #endregion

    /// <summary>
    /// COM-visible wrapper over the framework's manifest-completed event args, carrying the
    /// identity, version and manifests read during the manifest step.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("489f7fc7-49cd-5175-8485-11bfe8bd8130")]
    public class GetManifestCompletedEventArgs: IClrObject
    {        
        #region Internal Variables

        /// <summary>
        /// Set only by the constructors and never reassigned; every member dereferences it, so a
        /// wrapper built around null throws NullReferenceException on the first member access.
        /// </summary>
        private readonly System.Deployment.Application.GetManifestCompletedEventArgs _GetManifestCompletedEventArgs;

        #endregion 

        #region Constuctors

        /// <summary>
        /// Stores the argument without a null check.
        /// </summary>
        public GetManifestCompletedEventArgs(System.Deployment.Application.GetManifestCompletedEventArgs getManifestCompletedEventArgs)
        {
            _GetManifestCompletedEventArgs = getManifestCompletedEventArgs;
        }

        /// <summary>
        /// Unwraps the generic async-completed wrapper; it must hold a manifest-completed instance.
        /// </summary>
        public GetManifestCompletedEventArgs(AsyncCompletedEventArgs asynccompletedeventargs):
            this(ClrUtils.UnWrap<System.Deployment.Application.GetManifestCompletedEventArgs>(asynccompletedeventargs))
        {}

        #endregion

        #region Properties Methods

		[DispId(0)]
		public ApplicationIdentity ApplicationIdentity 
		{
			// These casts go through the implicit conversions of the wrapper types, so a null
			// framework value comes back as null.
			get { return (ApplicationIdentity) _GetManifestCompletedEventArgs.ApplicationIdentity; }
		}

		[DispId(1)]
		public Version Version 
		{
			get { return (Version) _GetManifestCompletedEventArgs.Version; }
		}
		[DispId(2)]
		public bool IsCached{
			get { return _GetManifestCompletedEventArgs.IsCached; }
		}
		[DispId(3)]
		public string ProductName{
			get { return _GetManifestCompletedEventArgs.ProductName; }
		}

		[DispId(4)]
		public Uri SupportUri 
		{
			// Goes through the implicit conversion of the Uri wrapper type, like the other casts
			// in this class.
			get { return (Uri) _GetManifestCompletedEventArgs.SupportUri; }
		}
		[DispId(5)]
		public string LogFilePath{
			get { return _GetManifestCompletedEventArgs.LogFilePath; }
		}

		[DispId(6)]
		public XmlReader DeploymentManifest 
		{
			// The manifest readers are shared with the framework object; reading one advances it
			// for every holder.
			get { return (XmlReader) _GetManifestCompletedEventArgs.DeploymentManifest; }
		}

		[DispId(7)]
		public XmlReader ApplicationManifest 
		{
			get { return (XmlReader) _GetManifestCompletedEventArgs.ApplicationManifest; }
		}

		[DispId(8)]
		public ActivationContext ActivationContext 
		{
			get { return (ActivationContext) _GetManifestCompletedEventArgs.ActivationContext; }
		}
		[DispId(9)]
		public string SubscriptionIdentity{
			get { return _GetManifestCompletedEventArgs.SubscriptionIdentity; }
		}
		[DispId(10)]
		public bool Cancelled{
			get { return _GetManifestCompletedEventArgs.Cancelled; }
		}
		[DispId(11)]
		public Exception Error 
		{
			// Check Cancelled and Error before reading the manifest members, since the framework
			// may refuse to return them after a failed or cancelled fetch.
			get { return (Exception) _GetManifestCompletedEventArgs.Error; }
		}
		[DispId(12)]
		public object UserState 
		{
			get { return _GetManifestCompletedEventArgs.UserState; }
		}
		[DispId(13)]
		public ClrObject UserState_ 
		{
			// Wraps the user state as a ClrObject for COM callers, while UserState hands back the
			// raw object.
			get { return _GetManifestCompletedEventArgs.UserState.AsClrObject(); }
		}
	#endregion

		#region Methods

		[DispId(14)]
	    public override string ToString() 
		{
		return _GetManifestCompletedEventArgs.ToString();
		}
		[DispId(15)]
	    public override bool Equals(object obj) 
		{
		// The argument is passed through UnwrapObject before the inner object's Equals runs, so
		// the result is whatever that Equals gives for the unwrapped value.
		return _GetManifestCompletedEventArgs.Equals(obj.UnwrapObject());
		}
		[DispId(16)]
		public bool Equals (ClrObject obj) 
		{
		return _GetManifestCompletedEventArgs.Equals(obj.UnwrapObject());
		}
		[DispId(17)]
	    public override int GetHashCode() 
		{
		// The hash comes from the inner object, in line with Equals, which also defers to it.
		return _GetManifestCompletedEventArgs.GetHashCode();
		}
		[DispId(18)]
		 public AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
		{
			// Exposes the same inner object through the base async-completed wrapper; passing the
			// result to this class's AsyncCompletedEventArgs constructor gives back a wrapper over
			// the same instance.
			return VallaRel.Common.ClrUtils.Wrap<AsyncCompletedEventArgs>(_GetManifestCompletedEventArgs);
		}
		[DispId(19)]
		public VallaRel.Type GetType()
		{
		// This public method hides object.GetType and reports the inner object's runtime type.
		return _GetManifestCompletedEventArgs.GetType();
		}
		[DispId(20)]
		public Type GetWrappedType() 
		{
		// base.GetType reports this wrapper class itself, not the framework type.
		return base.GetType();
		}
		[DispId(21)]
		public object Unwrap()
		{
		// Returns the held reference, so callers share the same framework instance as this
		// wrapper.
		return _GetManifestCompletedEventArgs;
		}
		[DispId(22)]
		public VallaRel.IntPtr AsPointer()
		{
		return _GetManifestCompletedEventArgs.AsPointer();
		}
		[DispId(23)]
		public ClrObject AsClrObject()
		{
		return _GetManifestCompletedEventArgs.AsClrObject();
		}
	

		#endregion

		#region Operators

		/// <summary>
		/// A null framework value gives a null wrapper.
		/// </summary>
		public static implicit operator GetManifestCompletedEventArgs(System.Deployment.Application.GetManifestCompletedEventArgs getManifestCompletedEventArgs)
        {
            return getManifestCompletedEventArgs != null ? new GetManifestCompletedEventArgs(getManifestCompletedEventArgs) : null;
        }
        public static implicit operator System.Deployment.Application.GetManifestCompletedEventArgs(GetManifestCompletedEventArgs getManifestCompletedEventArgs)
        {
            // A null wrapper gives null; otherwise the inner instance comes back as is.
            return getManifestCompletedEventArgs!=null?getManifestCompletedEventArgs._GetManifestCompletedEventArgs:null;
        }


		public static implicit operator GetManifestCompletedEventArgs(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject holds another type.
            return (rObject == null) ? null : new GetManifestCompletedEventArgs((System.Deployment.Application.GetManifestCompletedEventArgs)(rObject.UnwrapObject()));
        }

        public static implicit operator ClrObject(GetManifestCompletedEventArgs getManifestCompletedEventArgs)
        {
            // Reads the inner field directly, so a wrapper built around null throws here rather
            // than returning null.
            return (getManifestCompletedEventArgs != null) ? getManifestCompletedEventArgs._GetManifestCompletedEventArgs.AsClrObject() : null;
        }
		#endregion
    }
}
