namespace VallaRel.Data.Objects.DataClasses {
	/// <summary>
	///   Defines members that are required to support explicit state management by an entity.
	/// </summary>
	
	public class IEntityChangeTracker: IClrObject {    //interface
        
		/// <summary>
		/// The native interface reference; every member calls through it with no null check.
		/// </summary>
		private System.Data.Objects.DataClasses.IEntityChangeTracker _IEntityChangeTracker;
		
		/// <summary>
		/// No null check is made here, so a null tracker only fails when a member is first used.
		/// </summary>
		public IEntityChangeTracker(System.Data.Objects.DataClasses.IEntityChangeTracker iEntityChangeTracker) {
			
				_IEntityChangeTracker = iEntityChangeTracker;
		}

		/// <summary>
		/// The unwrapped object must implement the native change tracker interface or the cast
		/// throws.
		/// </summary>
		public static implicit operator IEntityChangeTracker(ClrObject rObject) {
			
			if (rObject != null) {
				return new IEntityChangeTracker((System.Data.Objects.DataClasses.IEntityChangeTracker) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			else {
				return null;
			}
		}
		
		public static implicit operator ClrObject(IEntityChangeTracker iEntityChangeTracker) {
			
			if (iEntityChangeTracker != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(iEntityChangeTracker._IEntityChangeTracker);
			}
			else {
				return null;
			}
		}

		/// <summary>
		/// Gives other library code the native tracker without the COM-visible Unwrap.
		/// </summary>
		internal System.Data.Objects.DataClasses.IEntityChangeTracker AsObject => _IEntityChangeTracker;

		/// <summary>
		///   Gets the states of an entity.
		/// </summary>
		/// <value>The state.</value>
		
		[System.Runtime.InteropServices.DispId(0)]
		public System.Data.EntityState EntityState {
			get {
				return _IEntityChangeTracker.EntityState;
			}
		}
		
		/// <summary>
		///   Defines the behavior required for a class to notify service when entity property value is changing.
		/// </summary>
		/// <param name="entityMemberName">Name of the entity member.</param>
		
		[System.Runtime.InteropServices.DispId(1)]
		public void EntityMemberChanging(string entityMemberName) {
			
			// Call this before changing the member and EntityMemberChanged after it, in that
			// order, for the native tracker to record the change correctly.
			_IEntityChangeTracker.EntityMemberChanging(entityMemberName);
		}
		
		/// <summary>
		///   Defines the behavior required for a class to notify service when entity property value has changed.
		/// </summary>
		/// <param name="entityMemberName">Name of the entity member.</param>
		
		[System.Runtime.InteropServices.DispId(2)]
		public void EntityMemberChanged(string entityMemberName) {
			
			_IEntityChangeTracker.EntityMemberChanged(entityMemberName);
		}
		
		/// <summary>
		///   Defines the behavior required for a class to notify service when entity's complex property value is changing.
		/// </summary>
		/// <param name="entityMemberName">Name of the entity member.</param>
		/// <param name="complexObject">The complex object.</param>
		/// <param name="complexObjectMemberName">Name of the complex object member.</param>
		
		[System.Runtime.InteropServices.DispId(3)]
		public void EntityComplexMemberChanging(string entityMemberName, object complexObject, string complexObjectMemberName) {
			
			// The complex object is unwrapped so the native tracker gets the native instance it
			// already knows about, not a library wrapper.
			_IEntityChangeTracker.EntityComplexMemberChanging(entityMemberName, VallaRel.Common.ClrUtils.UnwrapObject(complexObject), complexObjectMemberName);
		}
		
		/// <summary>
		///   Defines the behavior required for a class to notify service when entity's complex property value is changing.
		/// </summary>
		/// <param name="entityMemberName">Name of the entity member.</param>
		/// <param name="complexObject">The complex object.</param>
		/// <param name="complexObjectMemberName">Name of the complex object member.</param>
		
		[System.Runtime.InteropServices.DispId(4)]
		public void EntityComplexMemberChanging(string entityMemberName, ClrObject complexObject, string complexObjectMemberName) {
			
			// ClrObject overload of the same call; it unwraps in the same way so both overloads
			// behave alike.
			_IEntityChangeTracker.EntityComplexMemberChanging(entityMemberName, VallaRel.Common.ClrUtils.UnwrapObject(complexObject), complexObjectMemberName);
		}
		
		/// <summary>
		///   Defines the behavior required for a class to notify service when entity's complex property has changed.
		/// </summary>
		/// <param name="entityMemberName">Name of the entity member.</param>
		/// <param name="complexObject">The complex object.</param>
		/// <param name="complexObjectMemberName">Name of the complex object member.</param>
		
		[System.Runtime.InteropServices.DispId(5)]
		public void EntityComplexMemberChanged(string entityMemberName, object complexObject, string complexObjectMemberName) {
			
			// Pair this with the earlier Changing call for the same member and complex object.
			_IEntityChangeTracker.EntityComplexMemberChanged(entityMemberName, VallaRel.Common.ClrUtils.UnwrapObject(complexObject), complexObjectMemberName);
		}
		
		/// <summary>
		///   Defines the behavior required for a class to notify service when entity's complex property value has changed.
		/// </summary>
		/// <param name="entityMemberName">Name of the entity member.</param>
		/// <param name="complexObject">The complex object.</param>
		/// <param name="complexObjectMemberName">Name of the complex object member.</param>
		
		[System.Runtime.InteropServices.DispId(6)]
		public void EntityComplexMemberChanged(string entityMemberName, ClrObject complexObject, string complexObjectMemberName) {
			
			_IEntityChangeTracker.EntityComplexMemberChanged(entityMemberName, VallaRel.Common.ClrUtils.UnwrapObject(complexObject), complexObjectMemberName);
		}
		
		/// <summary>
		///   Gets the <see cref="System.Type" /> of the current instance.
		/// </summary>
		/// <returns>
		///   The exact runtime type of the current instance.
		/// </returns>

		[System.Runtime.InteropServices.DispId(7)]
		public Type GetType() {
			// Returns the runtime type of the native tracker implementation, not of this wrapper.
			return (Type) _IEntityChangeTracker.GetType();
		}
		
		/// <summary>
		///   Gets the wrapped type of the current instance.
		/// </summary>

		[System.Runtime.InteropServices.DispId(8)]
		public Type GetWrappedType() {
			// base.GetType gives this wrapper's class.
			return (Type) base.GetType();
		}
		
		/// <summary>
		///   Unwraps the current instance, giving back the native object.
		/// </summary>

		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap() {
			return _IEntityChangeTracker;
		}
		
		/// <summary>
		///   Gives back a native pointer.
		/// </summary>

		[System.Runtime.InteropServices.DispId(10)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_IEntityChangeTracker);
		}
		
		/// <summary>
		///   Represents the current <see cref="IEntityChangeTracker" /> as an instance of <see cref="ClrObject" />.
		/// </summary>
		/// <returns>
		///   The current instance of <see cref="ClrObject" />.
		/// </returns>

		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_IEntityChangeTracker);
		}
	}
}
