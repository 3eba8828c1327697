using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design.Serialization {
	/// <summary>
	/// Wraps a CodeDOM component serialization service for the native host.
	/// </summary>
	public class CodeDomComponentSerializationService : IClrObject {
		private System.ComponentModel.Design.Serialization.CodeDomComponentSerializationService _CodeDomComponentSerializationService; // Wrapped object

		public CodeDomComponentSerializationService(System.ComponentModel.Design.Serialization.CodeDomComponentSerializationService codeDomComponentSerializationService) {
			_CodeDomComponentSerializationService = codeDomComponentSerializationService;
		}

		#region Constructors

		/// <summary>
		/// Makes a new service with no service provider.
		/// </summary>
		public CodeDomComponentSerializationService() {
			_CodeDomComponentSerializationService = new System.ComponentModel.Design.Serialization.CodeDomComponentSerializationService();
		}

		public CodeDomComponentSerializationService(IServiceProvider provider) {
			// The provider wrapper is unwrapped so the service is built with the framework
			// provider.
			_CodeDomComponentSerializationService = new System.ComponentModel.Design.Serialization.CodeDomComponentSerializationService(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider));
		}
		/// <summary>
		/// Accepts a base serialization service wrapper, which must hold a CodeDOM service or the
		/// unwrap fails.
		/// </summary>
		public CodeDomComponentSerializationService(ComponentSerializationService componentserializationservice) : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.CodeDomComponentSerializationService>(componentserializationservice)) { }
		
		#endregion

		#region Wrapping Operators

		public static implicit operator CodeDomComponentSerializationService(System.ComponentModel.Design.Serialization.CodeDomComponentSerializationService codeDomComponentSerializationService) {
			if (codeDomComponentSerializationService != null) {
				return new CodeDomComponentSerializationService(codeDomComponentSerializationService);
			}
			return null;
		}

		public static implicit operator System.ComponentModel.Design.Serialization.CodeDomComponentSerializationService(CodeDomComponentSerializationService codeDomComponentSerializationService) {
			if (codeDomComponentSerializationService != null) {
				return codeDomComponentSerializationService._CodeDomComponentSerializationService;
			}
			return null;
		}

		public static implicit operator CodeDomComponentSerializationService(ClrObject rObject) {
			if (rObject != null) {
				// The cast throws if the handle does not hold a CodeDOM serialization service.
				return new CodeDomComponentSerializationService((System.ComponentModel.Design.Serialization.CodeDomComponentSerializationService)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(CodeDomComponentSerializationService codeDomComponentSerializationService) {
			if (codeDomComponentSerializationService != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(codeDomComponentSerializationService._CodeDomComponentSerializationService);
			}
			return null;
		}

		#endregion

		#region Properties
		
		#endregion

		#region Event Wiring
		#endregion

		#region Methods
		/// <summary>
        /// <para>Creates a new serialization store.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public SerializationStore CreateStore() {
			// The returned store is passed straight back without wrapping.
			return _CodeDomComponentSerializationService.CreateStore();
		} 		
	// end function CreateStore
		/// <summary>
        /// <para>Loads a stream into a serialization store object.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public SerializationStore LoadStore(VallaRel.IO.Stream stream) {
			// The stream parameter is handed to the service as is, with no unwrap step.
			return _CodeDomComponentSerializationService.LoadStore(stream);
		} 		
	// end function LoadStore
		/// <summary>
        /// <para>Serializes the given object into a CodeDOM tree.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public void Serialize(SerializationStore store, object value) {
			// Values arriving as plain objects may still be wrappers, so they are unwrapped before
			// serializing.
			_CodeDomComponentSerializationService.Serialize(store, VallaRel.Common.ClrUtils.UnwrapObject(value));
		} 		
	// end function Serialize
		/// <summary>
        /// <para>Serializes the given object into a CodeDOM tree.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public void Serialize(SerializationStore store, ClrObject value) {
			// Handle overload; unwraps the same way as the object overload above it.
			_CodeDomComponentSerializationService.Serialize(store, VallaRel.Common.ClrUtils.UnwrapObject(value));
		} 		
	// end function Serialize
		/// <summary>
        /// <para>Serializes the given object into a CodeDOM tree.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void SerializeAbsolute(SerializationStore store, object value) {
			// Absolute form of Serialize; the value is unwrapped the same way.
			_CodeDomComponentSerializationService.SerializeAbsolute(store, VallaRel.Common.ClrUtils.UnwrapObject(value));
		} 		
	// end function SerializeAbsolute
		/// <summary>
        /// <para>Serializes the given object into a CodeDOM tree.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void SerializeAbsolute(SerializationStore store, ClrObject value) {
			_CodeDomComponentSerializationService.SerializeAbsolute(store, VallaRel.Common.ClrUtils.UnwrapObject(value));
		} 		
	// end function SerializeAbsolute
		/// <summary>
        /// <para>Serializes the given member of the given object.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void SerializeMember(SerializationStore store, object owningObject, MemberDescriptor member) {
			// The owning object is unwrapped, but the member descriptor is passed through as
			// given.
			_CodeDomComponentSerializationService.SerializeMember(store, VallaRel.Common.ClrUtils.UnwrapObject(owningObject), member);
		} 		
	// end function SerializeMember
		/// <summary>
        /// <para>Serializes the given member of the given object.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void SerializeMember(SerializationStore store, ClrObject owningObject, MemberDescriptor member) {
			_CodeDomComponentSerializationService.SerializeMember(store, VallaRel.Common.ClrUtils.UnwrapObject(owningObject), member);
		} 		
	// end function SerializeMember
		/// <summary>
        /// <para>Serializes the given member of the given object.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public void SerializeMemberAbsolute(SerializationStore store, object owningObject, MemberDescriptor member) {
			// Absolute member form; only the owning object is unwrapped.
			_CodeDomComponentSerializationService.SerializeMemberAbsolute(store, VallaRel.Common.ClrUtils.UnwrapObject(owningObject), member);
		} 		
	// end function SerializeMemberAbsolute
		/// <summary>
        /// <para>Serializes the given member of the given object.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void SerializeMemberAbsolute(SerializationStore store, ClrObject owningObject, MemberDescriptor member) {
			_CodeDomComponentSerializationService.SerializeMemberAbsolute(store, VallaRel.Common.ClrUtils.UnwrapObject(owningObject), member);
		} 		
	// end function SerializeMemberAbsolute
		/// <summary>
        /// <para>Deserializes the last serialized state from the serialization store.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Collections.ICollection Deserialize(SerializationStore store) {
			// The returned collection is wrapped so the host gets a dispatch object, not a raw
			// collection.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CodeDomComponentSerializationService.Deserialize(store));
		} 		
	// end function Deserialize
		/// <summary>
        /// <para>Deserializes the last serialized state from the serialization store
        ///    into the given container.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Collections.ICollection Deserialize(SerializationStore store, IContainer container) {
			// The container is unwrapped on the way in and the result wrapped on the way out.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CodeDomComponentSerializationService.Deserialize(store, VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IContainer>(container)));
		} 		
	// end function Deserialize
		/// <summary>
        /// <para>
        /// Deserializes the last serialized state from the serialization
        /// store into the given container.
        /// </para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public void DeserializeTo(SerializationStore store, IContainer container, bool validateRecycledTypes, bool applyDefaults) {
			// Full overload; the two shorter DeserializeTo forms pass fewer flags through to the
			// service.
			_CodeDomComponentSerializationService.DeserializeTo(store, VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IContainer>(container), validateRecycledTypes, applyDefaults);
		} 		
	// end function DeserializeTo
		/// <summary>
        /// <para>
        /// Deserializes the last serialized state from the serialization
        /// store into the given container.
        /// </para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void DeserializeTo(SerializationStore store, IContainer container) {
			// Short overload, forwarding only the store and unwrapped container.
			_CodeDomComponentSerializationService.DeserializeTo(store, VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IContainer>(container));
		} 		
	// end function DeserializeTo
		/// <summary>
        /// <para>
        /// Deserializes the last serialized state from the serialization
        /// store into the given container.
        /// </para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public void DeserializeTo(SerializationStore store, IContainer container, bool validateRecycledTypes) {
			// Passes the recycled-type flag without the defaults flag.
			_CodeDomComponentSerializationService.DeserializeTo(store, VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IContainer>(container), validateRecycledTypes);
		} 		
	// end function DeserializeTo
		
		[System.Runtime.InteropServices.DispId(15)]
		public override string ToString() {
			return _CodeDomComponentSerializationService.ToString();
    	}
  
    	[System.Runtime.InteropServices.DispId(16)]
		public override bool Equals(object obj) {
			// The argument is unwrapped so wrappers of one service compare equal.
			return _CodeDomComponentSerializationService.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
   		[System.Runtime.InteropServices.DispId(17)]
		public bool Equals(ClrObject obj) {
			return _CodeDomComponentSerializationService.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

        [System.Runtime.InteropServices.DispId(18)]
		public override int GetHashCode() {
			return _CodeDomComponentSerializationService.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public ComponentSerializationService AsComponentSerializationService() {
			// Rewraps the same service under its base-class view.
			return VallaRel.Common.ClrUtils.Wrap<ComponentSerializationService>(_CodeDomComponentSerializationService);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Type GetType(){
			return _CodeDomComponentSerializationService.GetType();
		}

    	[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Type GetWrappedType(){
			// Gives the wrapper class, while GetType gives the wrapped service's type.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(22)]
		public object Unwrap(){
			return _CodeDomComponentSerializationService;
		}

		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_CodeDomComponentSerializationService);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_CodeDomComponentSerializationService);
		}
#endregion
	} // end class CodeDomComponentSerializationService
}
