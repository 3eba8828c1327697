/*
 * Wraps a WCF EndpointCollectionElement configuration object so that its endpoint name, endpoint
 * type, configured endpoints and inherited locking and metadata properties can be reached through
 * VallaRel types. The single field holds the framework element, and every member forwards to it.
 * Base-class members are reached by casting to System.Configuration.ConfigurationElement, and
 * their results are converted to VallaRel wrappers. The implicit conversions map null to null in
 * each direction and otherwise share the underlying element rather than copying it.
 */
namespace VallaRel.ServiceModel.Configuration {
	using CNClrLib = VallaRel;

	using System.Runtime.InteropServices;
	using VallaRel.Common;
	using VallaRel.Collections;
	using VallaRel.Collections.Generic;

	/// <summary>
	///	CNClrLib.ServiceModel.Configuration.EndpointCollectionElement
	/// 	This class represents an endpoint in an WCF application configuration.
	/// 
	/// 	This class is used to represent an endpoint in an application configuration.
	/// 	The endpoint property of the System.ServiceModel.Configuration.ServiceClientElement
	/// 	class is a collection of EndpointCollectionElement objects. In this case,
	/// 	a statically assigned addressing requirement for endpoints is enforced.
	/// 	
	/// </summary>
	public class EndpointCollectionElement : IClrObject {
		/// <summary>
		/// The wrapped framework element may be null if a constructor received null, in which case
		/// any member that reads it throws NullReferenceException.
		/// </summary>
		private System.ServiceModel.Configuration.EndpointCollectionElement _EndpointCollectionElement;

		/// <summary>
		///	Initializes a new instance of the <see cref="EndpointCollectionElement"/>
		/// 	class.
		/// </summary>
		/// <param name="endpointCollectionElement">
		///	The endpointCollectionElement.
		/// </param>
		public EndpointCollectionElement (System.ServiceModel.Configuration.EndpointCollectionElement endpointCollectionElement) {
			// Stored without a null check, and shared with whoever passed it in.
			_EndpointCollectionElement = endpointCollectionElement;
		}

		/// <summary>
		///	Initializes a new instance of the <see cref="EndpointCollectionElement"/>
		/// 	class.
		/// </summary>
		/// <param name="configurationelement">
		///	The Configuration.ConfigurationElement.
		/// </param>
		public EndpointCollectionElement (VallaRel.Configuration.ConfigurationElement configurationelement) :
			this(ClrUtils.UnWrap<System.ServiceModel.Configuration.EndpointCollectionElement> (configurationelement)) {}

		public static implicit operator EndpointCollectionElement (System.ServiceModel.Configuration.EndpointCollectionElement endpointCollectionElement) {
			if ( endpointCollectionElement != null )
				return new EndpointCollectionElement (endpointCollectionElement);
			else
				return null;
		}

		public static implicit operator System.ServiceModel.Configuration.EndpointCollectionElement (EndpointCollectionElement endpointCollectionElement) {
			if ( endpointCollectionElement != null )
				return endpointCollectionElement._EndpointCollectionElement;
			else
				return null;
		}

		public static implicit operator EndpointCollectionElement (ClrObject rObject) {
			// Unwraps the ClrObject to the raw framework object and casts it, so an unwrapped
			// object of another type cannot pass the cast.
			if ( rObject != null )
				return new EndpointCollectionElement ((System.ServiceModel.Configuration.EndpointCollectionElement) ClrUtils.UnwrapObject (rObject));
			else
				return null;
		}

		public static implicit operator ClrObject (EndpointCollectionElement endpointCollectionElement) {
			if ( endpointCollectionElement != null )
				return ClrUtils.AsClrObject ( endpointCollectionElement._EndpointCollectionElement );
			else
				return null;
		}

		[DispId (0)]
		public string EndpointName {
			get {
				return _EndpointCollectionElement.EndpointName;

			}
		}


		[DispId (1)]
		public Type EndpointType {
			get {
				return _EndpointCollectionElement.EndpointType;

			}
		}


		[DispId (2)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredEndpoints {
			get {
				// Exposes the element's configured endpoints wrapped as a read-only collection.
				return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection> (_EndpointCollectionElement.ConfiguredEndpoints);

			}
		}


		[DispId (3)]
		public VallaRel.Configuration.ConfigurationLockCollection  LockAttributes {
			get {
				// The cast to the base ConfigurationElement reaches the inherited lock collection,
				// and the outer cast converts it to the VallaRel wrapper type. The same pattern is
				// used by the other lock properties, ElementInformation and CurrentConfiguration.
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_EndpointCollectionElement).LockAttributes;

			}
		}


		[DispId (4)]
		public VallaRel.Configuration.ConfigurationLockCollection  LockAllAttributesExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_EndpointCollectionElement).LockAllAttributesExcept;

			}
		}


		[DispId (5)]
		public VallaRel.Configuration.ConfigurationLockCollection  LockElements {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_EndpointCollectionElement).LockElements;

			}
		}


		[DispId (6)]
		public VallaRel.Configuration.ConfigurationLockCollection  LockAllElementsExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_EndpointCollectionElement).LockAllElementsExcept;

			}
		}


		[DispId (7)]
		public bool LockItem {
			get {
				return ((System.Configuration.ConfigurationElement)_EndpointCollectionElement).LockItem;

			}
			// Writes through to the shared framework element, so every holder of that element sees
			// the lock.
			set {
				((System.Configuration.ConfigurationElement)_EndpointCollectionElement).LockItem = value;

			}
		}


		[DispId (8)]
		public VallaRel.Configuration.ElementInformation  ElementInformation {
			get {
				return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)_EndpointCollectionElement).ElementInformation;

			}
		}


		[DispId (9)]
		public VallaRel.Configuration.Configuration  CurrentConfiguration {
			get {
				return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_EndpointCollectionElement).CurrentConfiguration;

			}
		}


		[DispId (10)]
		public bool ContainsKey (string name) {
			return _EndpointCollectionElement.ContainsKey (name);
		}

		[DispId (11)]
		public bool IsReadOnly () {
			return ((System.Configuration.ConfigurationElement)_EndpointCollectionElement).IsReadOnly ();
		}

		[DispId (12)]
		public override bool Equals (object compareTo) {
			// Unwraps compareTo first, so a VallaRel wrapper and its raw framework element give
			// the same result. GetHashCode below hashes the same underlying element, so equal
			// objects hash alike.
			return _EndpointCollectionElement.Equals ( ClrUtils.UnwrapObject ( compareTo ));
		}

		[DispId (13)]
		public bool Equals (ClrObject compareTo) {
			return _EndpointCollectionElement.Equals ( ClrUtils.UnwrapObject ( compareTo ));
		}

		[DispId (14)]
		public override int GetHashCode () {
			return _EndpointCollectionElement.GetHashCode ();
		}

		[DispId (15)]
		public override string ToString () {
			return _EndpointCollectionElement.ToString ();
		}

		[DispId (16)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement () {
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement> (_EndpointCollectionElement);
		}


		[DispId (17)]
		public Type GetType () {
			// Returns the framework element's type, while GetWrappedType returns this wrapper's
			// own type.
			return _EndpointCollectionElement.GetType ();
		}


		[DispId (18)]
		public Type GetWrappedType () {
			return base.GetType ();
		}

		[DispId (19)]
		public object Unwrap () {
			return _EndpointCollectionElement;
		}

		[DispId (20)]
		public IntPtr AsPointer () {
			return ClrUtils.AsPointer (_EndpointCollectionElement);
		}

		[DispId (21)]
		public ClrObject AsClrObject () {
			return ClrUtils.AsClrObject (_EndpointCollectionElement);
		}
	}

}
