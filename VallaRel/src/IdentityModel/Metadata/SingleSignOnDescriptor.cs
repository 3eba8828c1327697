namespace VallaRel.IdentityModel.Metadata
{
	using System.IdentityModel.Metadata;
	using System.Runtime.InteropServices;
	//
	using VallaRel.Common;
	using VallaRel.Collections.Generic;
	using VallaRel.Collections.ObjectModel;
	//


	/// <summary
	/// Wraps an <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor"/>
	/// </summary
    public class SingleSignOnDescriptor : IClrObject
	{
		#region PROPERTIES

        /// <summary>
        /// The wrapped descriptor. The object held may be a derived type such as
        /// IdentityProviderSingleSignOnDescriptor, and members dispatch on it directly.
        /// </summary>
        private System.IdentityModel.Metadata.SingleSignOnDescriptor _SingleSignOnDescriptor;
		#endregion

		#region Constructor

		#region SingleSignOnDescriptor(System.IdentityModel.Metadata.SingleSignOnDescriptor)

		/// <summary
		/// Initializes an instance of the <see cref="SingleSignOnDescriptor"/> class with a generated instance of 
		/// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor"/>
		/// </summary>
        /// <param name="singleSignOnDescriptor">The single sign on descriptor.</param>
        /// <seealso cref="System.IdentityModel.Metadata.SingleSignOnDescriptor"/>
        public SingleSignOnDescriptor(System.IdentityModel.Metadata.SingleSignOnDescriptor singleSignOnDescriptor)
		{
            // The reference is stored unchecked. A null surfaces only on the first member access.
            _SingleSignOnDescriptor = singleSignOnDescriptor;
		}
		#endregion SingleSignOnDescriptor(System.IdentityModel.Metadata.SingleSignOnDescriptor)

		#region SingleSignOnDescriptor()

		/// <summary
        /// Initializes a new instance of the <see cref="SingleSignOnDescriptor"/> class.
		/// </summary
		public SingleSignOnDescriptor()
		{
            // Creates an empty descriptor whose collections start out empty.
            _SingleSignOnDescriptor = new System.IdentityModel.Metadata.SingleSignOnDescriptor();
		}
        #endregion SingleSignOnDescriptor()


		#region SingleSignOnDescriptor(RoleDescriptor)

		/// <summary>
		/// Constructs a new instance of <see cref="SingleSignOnDescriptor"/> using a wrapped <see cref="RoleDescriptor"/>
		/// </summary>
		/// <param name="roledescriptor">The <see cref="RoleDescriptor"/> that will be unwrap</param>
		/// <exception cref="ApplicationException">
		/// <paramref name="roledescriptor"/> is not an instance of RoleDescriptor 
		/// --or--
		/// object is not of type 'System.IdentityModel.Metadata.SingleSignOnDescriptor'
		/// </exception>		
        /// <seealso cref="System.IdentityModel.Metadata.SingleSignOnDescriptor"/>
        public SingleSignOnDescriptor(RoleDescriptor roledescriptor)
            : this(ClrUtils.UnWrap<System.IdentityModel.Metadata.SingleSignOnDescriptor>(roledescriptor)) { }
		#endregion SingleSignOnDescriptor(RoleDescriptor)
		
		#endregion Constructor

		
		#region IMPLICIT

		#region implicit operator SingleSignOnDescriptor(System.IdentityModel.Metadata.SingleSignOnDescriptor)

		///<summary>
		/// Unwrap System.IdentityModel.Metadata.SingleSignOnDescriptor into SingleSignOnDescriptor
		///</summary>
		/// <param name="singleSignOnDescriptor">The <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor"/> that wraps System.IdentityModel.Metadata.SingleSignOnDescriptor</param>
		public static implicit operator SingleSignOnDescriptor(System.IdentityModel.Metadata.SingleSignOnDescriptor singleSignOnDescriptor)
		{
            // A null CLR descriptor maps to a null wrapper.
            return singleSignOnDescriptor != null ? new SingleSignOnDescriptor(singleSignOnDescriptor) : null;
		}

		#endregion implicit operator SingleSignOnDescriptor(System.IdentityModel.Metadata.SingleSignOnDescriptor)

		#region implicit operator System.IdentityModel.Metadata.SingleSignOnDescriptor(SingleSignOnDescriptor)

		///<summary>
		/// Unwrap SingleSignOnDescriptor into System.IdentityModel.Metadata.SingleSignOnDescriptor
		///</summary>
        /// <param name="singleSignOnDescriptor">The <see cref="SingleSignOnDescriptor"/> that wraps System.IdentityModel.Metadata.SingleSignOnDescriptor</param>
        public static implicit operator System.IdentityModel.Metadata.SingleSignOnDescriptor(SingleSignOnDescriptor singleSignOnDescriptor)
		{
            // Returns the held reference itself, not a copy.
            return singleSignOnDescriptor != null ? singleSignOnDescriptor._SingleSignOnDescriptor : null;
        }
        #endregion implicit operator System.IdentityModel.Metadata.SingleSignOnDescriptor(SingleSignOnDescriptor)


        #region implicit operator SingleSignOnDescriptor(ClrObject)

        ///<summary>
        /// Unwrap ClrObject into SingleSignOnDescriptor
        ///</summary>
        /// <param name="rObject">The <see cref="ClrObject"/> that wraps System.IdentityModel.Metadata.SingleSignOnDescriptor</param>
        public static implicit operator SingleSignOnDescriptor(ClrObject rObject)
        {
            // The cast accepts any SingleSignOnDescriptor subclass and throws for unrelated types.
            // A null ClrObject yields null.
            return rObject != (ClrObject)null ? new SingleSignOnDescriptor((System.IdentityModel.Metadata.SingleSignOnDescriptor)ClrUtils.UnwrapObject(rObject)) : null;
        }
        #endregion implicit operator SingleSignOnDescriptor(ClrObject)

        #region implicit operator ClrObject(SingleSignOnDescriptor)

        ///<summary>
        /// Unwrap SingleSignOnDescriptor into ClrObject
        ///</summary>
        /// <param name="singleSignOnDescriptor">The <see cref="SingleSignOnDescriptor"/> that wraps System.IdentityModel.Metadata.SingleSignOnDescriptor</param>
        public static implicit operator ClrObject(SingleSignOnDescriptor singleSignOnDescriptor)
        {
            return singleSignOnDescriptor != null ? ClrUtils.AsClrObject(singleSignOnDescriptor._SingleSignOnDescriptor) : null;
        }

        #endregion implicit operator ClrObject

        #endregion IMPLICIT


        #region PROPERTIES

        #region NameIdentifierFormats
        /// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor.NameIdentifierFormats"/>
		[DispId(0)]
        public GenericICollection NameIdentifierFormats
		{
            // A live view, so edits through it change the descriptor.
            get { return ClrUtils.Wrap<GenericICollection>(_SingleSignOnDescriptor.NameIdentifierFormats); }
		}
        #endregion
        #region ArtifactResolutionServices
        /// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor.ArtifactResolutionServices"/>
        [DispId(1)]
        public IndexedProtocolEndpointDictionary ArtifactResolutionServices
		{
            // Returned directly, without collection wrapping.
            get { return _SingleSignOnDescriptor.ArtifactResolutionServices; }
		}
		#endregion

		#region SingleLogoutServices
		/// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor.SingleLogoutServices"/>
		[DispId(2)]
        public GenericCollection SingleLogoutServices
		{
            // This is wrapped as a GenericCollection, unlike the GenericICollection siblings.
            get { return ClrUtils.Wrap<GenericCollection>(_SingleSignOnDescriptor.SingleLogoutServices); }
		}
		#endregion

		#region Contacts
		/// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor.Contacts"/>
		[DispId(3)]
		public GenericICollection Contacts
		{
            get { return ClrUtils.Wrap<GenericICollection>(_SingleSignOnDescriptor.Contacts); }
		}
		#endregion

		#region ErrorUrl
		/// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor.ErrorUrl"/>
        [DispId(4)]
		public Uri ErrorUrl
		{
            get { return _SingleSignOnDescriptor.ErrorUrl; }
            // Passed through unchecked.
            set { _SingleSignOnDescriptor.ErrorUrl = value; }
		}
        #endregion
        #region Keys
        /// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor.Keys"/>

		[DispId(5)]
		public GenericICollection Keys
		{
            get { return ClrUtils.Wrap<GenericICollection>(_SingleSignOnDescriptor.Keys); }
		}
		#endregion

		#region Organization
		/// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor.Organization"/>
		[DispId(6)]
		public Organization Organization
		{
            get { return _SingleSignOnDescriptor.Organization; }
            // Converted implicitly in both directions, with null preserved.
            set { _SingleSignOnDescriptor.Organization = value; }
		}
		#endregion

		#region ProtocolsSupported
		/// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor.ProtocolsSupported"/>
		[DispId(7)]
        public GenericICollection ProtocolsSupported
		{
            get { return ClrUtils.Wrap<GenericICollection>(_SingleSignOnDescriptor.ProtocolsSupported); }
		}
		#endregion

		#region ValidUntil
		/// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor.ValidUntil"/>
		[DispId(8)]
		public System.DateTime ValidUntil
		{
            get { return _SingleSignOnDescriptor.ValidUntil; }
            // Stored as given. The DateTime Kind is not adjusted.
            set { _SingleSignOnDescriptor.ValidUntil = value; }
		}
		#endregion
		#endregion PROPERTIES


		#region METHODS

		#region ToString
		/// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor.ToString"/>
		[DispId(9)]
		public override string ToString()
		{
            return _SingleSignOnDescriptor.ToString();
		}
		#endregion

		#region Equals
		#region Equals(Object)
		/// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor.Equals(object)"/>
		[DispId(10)]
		public override bool Equals(object obj)
		{
            // obj is unwrapped first, so two wrappers over one descriptor compare equal when the
            // descriptor's own Equals says so.
            return _SingleSignOnDescriptor.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		#region Equals(ClrObject)
		/// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor.Equals(object)"/>
		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
            return _SingleSignOnDescriptor.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		#endregion

		#region GetHashCode
		/// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor.GetHashCode"/>
		[DispId(12)]
		public override int GetHashCode()
		{
            // Taken from the descriptor, which keeps it consistent with Equals.
            return _SingleSignOnDescriptor.GetHashCode();
        }
        #endregion

        #region AsRoleDescriptor

        ///<see cref="RoleDescriptor"/>
        [DispId(13)]
        public RoleDescriptor AsRoleDescriptor()
        {
            // Gives a RoleDescriptor view over the same instance.
            return ClrUtils.Wrap<RoleDescriptor>(_SingleSignOnDescriptor);
        }
		#endregion

		#region GetType
		/// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor.GetType"/>
		[DispId(14)]
		public new Type GetType()
		{
            // Reports the runtime type, which may be a derived descriptor type.
            return (Type)_SingleSignOnDescriptor.GetType();
		}
        #endregion

        #region GetWrappedType

        /// <summary>
        /// Retrieves the <see cref="Type"/> of this class
        /// <para />In most cases this <em>is</em> the <see cref="Type"/> of the underlying corresponding
        /// CLR class, <strong>except</strong> when that class object is <see langword="static"/> or <see langword="sealed readonly" /> in .Net 
        /// </summary>
        /// <remarks>Please keep in mind that most of the classes within, is a direct wrapper of another class in the corresponding
        /// CLR version of this library.
        /// <para>For Example: if you use <strong>OpenFileDialog</strong> class and call the method <strong>GetWrappedType</strong> 
        /// it will return the <strong>System.Windows.Form.OpenFileDialog</strong> type.</para>
        /// </remarks>
        /// <returns>The <see cref="Type"/> of the underlying wrapped CLR code class</returns>
		[DispId(15)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        #endregion
		#endregion METHODS



        #region IClrObject Members

        #region Unwrap

        /// <summary>
        /// Unwraps an object from a class representing it in this library and returns the actual CLR version of it.
        /// <para />Use this class if you need to debug or interact with another CLR class
        /// </summary>
        /// <returns>CLR object represented by the class wrapping it in this library</returns>
		[DispId(16)]
        public new object Unwrap()
        {
            // Returns the live descriptor, not a copy.
            return _SingleSignOnDescriptor;
        }
        #endregion

        #region AsPointer

        /// <summary>
        /// Retrieves the ptr to the C++/CLI(CppCLR) handle for this object.
        /// </summary>
        ///<remarks>This function is generally used to connect C++ to C#. The returned value
        /// is the GCHandle.ptr that was pinned during the construction of this object. 
        /// In C++, use a command like this to convert it back into an objec </remarks>
        /// <returns>C++/CLI(CppCLR) handle as a pointer <see cref="IntPtr"/></returns>
		[DispId(17)]
        public new IntPtr AsPointer()
        {
            // The pointer refers to the wrapped descriptor.
            return ClrUtils.AsPointer(_SingleSignOnDescriptor);
        }
        #endregion

        #region AsClrObject

        /// <summary>
        /// Retrieves a IClrObject interface that points to the same object as this class points to.
        /// </summary>
        /// <returns>Returns a lazy loaded interface that can be used to reference the same object as
        /// this class is referencing.</returns>
		[DispId(18)]
        public new ClrObject AsClrObject()
        {
            // Each call builds a new ClrObject over the same descriptor.
            return ClrUtils.AsClrObject(_SingleSignOnDescriptor);
        }
        #endregion
        #endregion
	}
}
