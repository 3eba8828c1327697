namespace VallaRel.IdentityModel.Metadata
{
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Description;
	using System.Runtime.InteropServices;
	//
	using VallaRel.Common;
	using VallaRel.Collections.Generic;
	using VallaRel.Collections.ObjectModel;
	using VallaRel.IdentityModel;
	using System.IdentityModel.Metadata;
	//

	/// <summary
	/// Wraps an <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor"/>
	/// </summary
	public class IdentityProviderSingleSignOnDescriptor : IClrObject
	{
		#region PROPERTIES

		/// <summary>
		/// The wrapped WIF descriptor. Every property reads from or writes to it directly, with no
		/// caching.
		/// </summary>
		private System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor _IdentityProviderSingleSignOnDescriptor;
		#endregion

		#region Constructor

		#region IdentityProviderSingleSignOnDescriptor(System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor)

		/// <summary
		/// Initializes an instance of the <see cref="IdentityProviderSingleSignOnDescriptor"/> class with a generated instance of 
		/// <see cref="System.IdentityModel.Metadata.SingleSignOnDescriptor"/>
		/// </summary>
		/// <param name="identityProviderSingleSignOnDescriptor">The identity provider single sign on descriptor.</param>
		/// <seealso cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor"/>
		public IdentityProviderSingleSignOnDescriptor(System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor identityProviderSingleSignOnDescriptor)
		{
			// The reference is stored as given, with no null check. A null here fails only later,
			// on the first member access.
			_IdentityProviderSingleSignOnDescriptor = identityProviderSingleSignOnDescriptor;
		}
		#endregion IdentityProviderSingleSignOnDescriptor(System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor)

		#region IdentityProviderSingleSignOnDescriptor()

		/// <summary
		/// Initializes a new instance of the <see cref="IdentityProviderSingleSignOnDescriptor"/> class.
		/// </summary
		/// <seealso cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor"/>
		public IdentityProviderSingleSignOnDescriptor()
		{
			// Creates an empty descriptor. The collection properties below then start out empty.
			_IdentityProviderSingleSignOnDescriptor = new System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor();
		}
		#endregion IdentityProviderSingleSignOnDescriptor()


		#region IdentityProviderSingleSignOnDescriptor(SingleSignOnDescriptor)

		/// <summary>
		/// Constructs a new instance of <see cref="IdentityProviderSingleSignOnDescriptor"/> using a wrapped <see cref="SingleSignOnDescriptor"/>
		/// </summary>
		/// <param name="singlesignondescriptor">The <see cref="SingleSignOnDescriptor"/> that will be unwrap</param>
		/// <exception cref="ApplicationException">
		/// <paramref name="singlesignondescriptor"/> is not an instance of SingleSignOnDescriptor 
		/// --or--
		/// object is not of type 'System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor'
		/// </exception>		
		/// <seealso cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor"/>
		public IdentityProviderSingleSignOnDescriptor(SingleSignOnDescriptor singlesignondescriptor) : this(ClrUtils.UnWrap<System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor>(singlesignondescriptor)) { }
		#endregion IdentityProviderSingleSignOnDescriptor(SingleSignOnDescriptor)
		#endregion Constructor

		
		#region IMPLICIT

		#region implicit operator IdentityProviderSingleSignOnDescriptor(System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor)

		///<summary>
        /// Unwrap System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor into IdentityProviderSingleSignOnDescriptor
		///</summary>
        /// <param name="identityProviderSingleSignOnDescriptor">The <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor"/> that wraps System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor</param>
        public static implicit operator IdentityProviderSingleSignOnDescriptor(System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor identityProviderSingleSignOnDescriptor)
		{
            // A null CLR descriptor converts to a null wrapper rather than to a wrapper around
            // null.
            return identityProviderSingleSignOnDescriptor != null ? new IdentityProviderSingleSignOnDescriptor(identityProviderSingleSignOnDescriptor) : null;
		}

		#endregion implicit operator IdentityProviderSingleSignOnDescriptor(System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor)

		#region implicit operator System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor(IdentityProviderSingleSignOnDescriptor)

        ///<summary>
        /// Unwrap IdentityProviderSingleSignOnDescriptor into System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor
        ///</summary>
        /// <param name="identityProviderSingleSignOnDescriptor">The <see cref="IdentityProviderSingleSignOnDescriptor"/> that wraps System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor</param>
        public static implicit operator System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor(IdentityProviderSingleSignOnDescriptor identityProviderSingleSignOnDescriptor)
        {
            // Returns the held reference itself, so changes made through either side are visible
            // on the other.
            return identityProviderSingleSignOnDescriptor != null ? identityProviderSingleSignOnDescriptor._IdentityProviderSingleSignOnDescriptor : null;
        }
        #endregion implicit operator System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor(IdentityProviderSingleSignOnDescriptor)


        #region implicit operator IdentityProviderSingleSignOnDescriptor(ClrObject)

        ///<summary>
        /// Unwrap ClrObject into IdentityProviderSingleSignOnDescriptor
        ///</summary>
        /// <param name="rObject">The <see cref="ClrObject"/> that wraps System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor</param>
        public static implicit operator IdentityProviderSingleSignOnDescriptor(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the ClrObject wraps some other type. A null
            // ClrObject yields null.
            return rObject != (ClrObject)null ? new IdentityProviderSingleSignOnDescriptor((System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor)ClrUtils.UnwrapObject(rObject)) : null;
        }
        #endregion implicit operator IdentityProviderSingleSignOnDescriptor(ClrObject)

        #region implicit operator ClrObject(IdentityProviderSingleSignOnDescriptor)

        ///<summary>
        /// Unwrap IdentityProviderSingleSignOnDescriptor into ClrObject
        ///</summary>
        /// <param name="identityProviderSingleSignOnDescriptor">The <see cref="IdentityProviderSingleSignOnDescriptor"/> that wraps System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor</param>
        public static implicit operator ClrObject(IdentityProviderSingleSignOnDescriptor identityProviderSingleSignOnDescriptor)
        {
            // Each conversion builds a new ClrObject around the same descriptor.
            return (identityProviderSingleSignOnDescriptor != null ? ClrUtils.AsClrObject(identityProviderSingleSignOnDescriptor._IdentityProviderSingleSignOnDescriptor) : null);
        }

        #endregion implicit operator ClrObject

        #endregion IMPLICIT

        #region PROPERTIES

        #region SingleSignOnServices
        /// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.SingleSignOnServices"/>
		[DispId(0)]
		public GenericICollection SingleSignOnServices
		{
			// The returned view wraps the live collection, so adding to it changes this
			// descriptor.
			get { return ClrUtils.Wrap<GenericICollection>(_IdentityProviderSingleSignOnDescriptor.SingleSignOnServices); }
		}
		#endregion

		#region SupportedAttributes
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.SupportedAttributes"/>
        [DispId(1)]
        public GenericICollection SupportedAttributes
		{
			get { return ClrUtils.Wrap<GenericICollection>(_IdentityProviderSingleSignOnDescriptor.SupportedAttributes); }
		}
		#endregion

		#region WantAuthenticationRequestsSigned
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.WantAuthenticationRequestsSigned"/>

		[DispId(2)]
		public bool WantAuthenticationRequestsSigned
		{
            get { return _IdentityProviderSingleSignOnDescriptor.WantAuthenticationRequestsSigned; }
            // Writes straight through to the descriptor; nothing is validated here.
            set { _IdentityProviderSingleSignOnDescriptor.WantAuthenticationRequestsSigned = value; }
		}
		#endregion

		#region NameIdentifierFormats
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.NameIdentifierFormats"/>
		[DispId(3)]
		public GenericICollection NameIdentifierFormats
		{
			get { return ClrUtils.Wrap<GenericICollection>(_IdentityProviderSingleSignOnDescriptor.NameIdentifierFormats); }
		}
        #endregion
        #region ArtifactResolutionServices
        /// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.ArtifactResolutionServices"/>

        [DispId(4)]
		public IndexedProtocolEndpointDictionary ArtifactResolutionServices
		{
            // Returned as-is, unlike the collection properties, which are wrapped as
            // GenericICollection.
            get { return _IdentityProviderSingleSignOnDescriptor.ArtifactResolutionServices; }
		}
		#endregion

		#region SingleLogoutServices
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.SingleLogoutServices"/>

        [DispId(5)]
        public GenericCollection SingleLogoutServices
		{
			// This is wrapped as a GenericCollection rather than a GenericICollection, so the type
			// it presents differs from the sibling collections.
			get { return ClrUtils.Wrap<GenericCollection>(_IdentityProviderSingleSignOnDescriptor.SingleLogoutServices); }
		}
		#endregion

		#region Contacts
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.Contacts"/>

		[DispId(6)]
		public GenericICollection Contacts
		{
			get { return ClrUtils.Wrap<GenericICollection>(_IdentityProviderSingleSignOnDescriptor.Contacts); }
		}
		#endregion

		#region ErrorUrl
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.ErrorUrl"/>
		[DispId(7)]
		public Uri ErrorUrl
		{
			get { return _IdentityProviderSingleSignOnDescriptor.ErrorUrl; }
			// Null and relative URIs are passed through unchecked; the descriptor decides what it
			// accepts.
			set { _IdentityProviderSingleSignOnDescriptor.ErrorUrl = value; }
		}
		#endregion

		#region Keys
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.Keys"/>
		[DispId(8)]
		public GenericICollection Keys
		{
			get { return ClrUtils.Wrap<GenericICollection>(_IdentityProviderSingleSignOnDescriptor.Keys); }
		}
		#endregion

		#region Organization
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.Organization"/>
		[DispId(9)]
		public Organization Organization
		{
			get { return _IdentityProviderSingleSignOnDescriptor.Organization; }
			// The Organization wrapper is converted implicitly on both the get and the set, so a
			// null value in either direction stays null.
			set { _IdentityProviderSingleSignOnDescriptor.Organization = value; }
		}
		#endregion

		#region ProtocolsSupported
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.ProtocolsSupported"/>
		[DispId(10)]
        public GenericICollection ProtocolsSupported
		{
			get { return ClrUtils.Wrap<GenericICollection>(_IdentityProviderSingleSignOnDescriptor.ProtocolsSupported); }
		}
		#endregion

		#region ValidUntil
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.ValidUntil"/>
		[DispId(11)]
		public System.DateTime ValidUntil
		{
			get { return _IdentityProviderSingleSignOnDescriptor.ValidUntil; }
			// The DateTime is stored as given. Its Kind is not normalized.
			set { _IdentityProviderSingleSignOnDescriptor.ValidUntil = value; }
		}
		#endregion
		#endregion PROPERTIES


		#region METHODS

		#region ToString
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.ToString"/>
		[DispId(12)]
		public override string ToString()
		{
			return _IdentityProviderSingleSignOnDescriptor.ToString();
		}
		#endregion

		#region Equals
		#region Equals(Object)
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.Equals(object)"/>
		[DispId(13)]
		public override bool Equals(object obj)
		{
			// obj is unwrapped first, so comparing against another wrapper compares the underlying
			// descriptors.
			return _IdentityProviderSingleSignOnDescriptor.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		#region Equals(ClrObject)
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.Equals(object)"/>
		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			// This overload applies the same unwrapping to callers that hold a ClrObject.
			return _IdentityProviderSingleSignOnDescriptor.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		#endregion

		#region GetHashCode
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.GetHashCode"/>
		[DispId(15)]
		public override int GetHashCode()
		{
			// Taken from the descriptor, which keeps it consistent with Equals.
			return _IdentityProviderSingleSignOnDescriptor.GetHashCode();
		}
		#endregion

		#region AsSingleSignOnDescriptor

		///<see cref="SingleSignOnDescriptor"/>
        [DispId(16)]
        public SingleSignOnDescriptor AsSingleSignOnDescriptor()
        {
            // Gives a base-class view over the same instance, not a copy.
            return ClrUtils.Wrap<SingleSignOnDescriptor>(_IdentityProviderSingleSignOnDescriptor);
        }
		#endregion

		#region GetType
		/// <see cref="System.IdentityModel.Metadata.IdentityProviderSingleSignOnDescriptor.GetType"/>
		[DispId(17)]
		public new Type GetType()
		{
			// Returns the runtime type of the wrapped descriptor, which may be a subclass.
			return (Type)_IdentityProviderSingleSignOnDescriptor.GetType();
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
		[DispId(18)]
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
		[DispId(19)]
        public new object Unwrap()
        {
            // Returns the live descriptor, so changes made through it show in this wrapper.
            return _IdentityProviderSingleSignOnDescriptor;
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
		[DispId(20)]
        public new IntPtr AsPointer()
        {
            // The pointer refers to the wrapped descriptor, not to this wrapper.
            return ClrUtils.AsPointer(_IdentityProviderSingleSignOnDescriptor);
        }
        #endregion

        #region AsClrObject

        /// <summary>
        /// Retrieves a IClrObject interface that points to the same object as this class points to.
        /// </summary>
        /// <returns>Returns a lazy loaded interface that can be used to reference the same object as
        /// this class is referencing.</returns>
		[DispId(21)]
        public new ClrObject AsClrObject()
        {
            // Each call builds a ClrObject over the same descriptor.
            return ClrUtils.AsClrObject(_IdentityProviderSingleSignOnDescriptor);
        }
        #endregion
        #endregion

	}
}
