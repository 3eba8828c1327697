using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;

namespace VallaRel.Data.Mapping
{
	/// <summary>
	/// Wraps a framework EntityViewContainer for a scripting host; the setters write straight
	/// through to the wrapped container, so host changes apply to the framework object.
	/// </summary>
	public class EntityViewContainer : IClrObject
	{
		/// <summary>
		/// Name of the EdmEntityContainer this EntityViewContainer corresponds to.
		/// </summary>

		[DispId(0)]
		public string EdmEntityContainerName { get => _EntityViewContainer.EdmEntityContainerName; set => _EntityViewContainer.EdmEntityContainerName = value; }

		/// <summary>
		/// Name of the StoreEntityContainer this EntityViewContainer corresponds to.
		/// </summary>
		
		[DispId(1)]
		public string StoreEntityContainerName { get => _EntityViewContainer.StoreEntityContainerName; set => _EntityViewContainer.StoreEntityContainerName = value; }

		///	<summary>
		///	Gets or sets the hash over the definition of the mapping closure from which the view container was generated.
		///	</summary>
		///	<returns>The hash over the definition of the mapping closure from which the view container was generated.</returns>
		
		[DispId(2)]
		public string HashOverMappingClosure { get => _EntityViewContainer.HashOverMappingClosure; set => _EntityViewContainer.HashOverMappingClosure = value; }

		///	<summary>
		///	Gets or sets the hash over the entity views and the mapping view for the model side.
		///	</summary>
		///	<returns>The hash over the entity views and the mapping view for the model side.</returns>
		
		[DispId(3)]
		public string HashOverAllExtentViews { get => _EntityViewContainer.HashOverAllExtentViews; set => _EntityViewContainer.HashOverAllExtentViews = value; }

		/// <summary>
		/// Returns the total number of extent view instances available in this container.
		/// </summary>
		
		[DispId(4)]
		public int ViewCount => _EntityViewContainer.ViewCount;

		/// <summary>
		/// Convert to string.
		/// </summary>
		
		[DispId(5)]
		public override string ToString() => _EntityViewContainer.ToString();

		///	<summary>
		///	Determines whether the specified <seealso cref="object"/> is equal to the current object.
		///	</summary>
		///	<param name="obj">The <seealso cref="object"/> to compare with the current object.</param>
		///	<returns>
		///	true if the specified <seealso cref="object"/> is equal to the current object;
		///	otherwise, false.
		///	</returns>
		
		[DispId(6)]
		public override bool Equals(object obj) => _EntityViewContainer.Equals(obj.UnwrapObject());

		///	<summary>
		///	Determines whether the specified <see cref="EntityViewContainer"/> is equal to the current <see cref="EntityViewContainer"/>.
		///	</summary>
		///	<param name="obj">The <see cref="EntityViewContainer"/> to compare with the current <see cref="EntityViewContainer"/>.</param>
		///	<returns>
		///	true if the specified <see cref="EntityViewContainer"/> is equal to the current <see cref="EntityViewContainer"/>;
		///	otherwise, false.
		///	</returns>
		
		[DispId(7)]
		public bool Equals(ClrObject obj) => _EntityViewContainer.Equals(obj.UnwrapObject());

		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current System.Object.</returns>
		[DispId(8)]
		public override int GetHashCode() => _EntityViewContainer.GetHashCode();

		#region "IClrObject"

		
		/// <summary>
		/// Hides object.GetType so the host sees the wrapped framework type rather than the
		/// wrapper.
		/// </summary>
		[DispId(9)]
		public new VallaRel.Type GetType()
		{
			return _EntityViewContainer.GetType();
		}

		
		/// <summary>
		/// Reports this wrapper's own type through base.GetType, which the new GetType above hides.
		/// </summary>
		[DispId(10)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}

		
		/// <summary>
		/// Returns the framework object itself, so callers share state with this wrapper.
		/// </summary>
		[DispId(11)]
		public object Unwrap()
		{
			return _EntityViewContainer;
		}

		
		[DispId(12)]
		public VallaRel.IntPtr AsPointer()
		{
			return _EntityViewContainer.AsPointer();
		}

		
		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return _EntityViewContainer.AsClrObject();
		}
		#endregion

		#region "Implict Operators"
		/// <summary>
		/// Null maps to null in each conversion, so an absent container reaches the host as null
		/// rather than as an empty wrapper.
		/// </summary>
		public static implicit operator EntityViewContainer(System.Data.Mapping.EntityViewContainer entityViewContainer)
		{
			if (entityViewContainer != null)
				return new EntityViewContainer(entityViewContainer);
			else
				return null;
		}

		public static implicit operator System.Data.Mapping.EntityViewContainer(EntityViewContainer entityViewContainer)
		{
			if (entityViewContainer != null)
				return entityViewContainer._EntityViewContainer;
			else
				return null;
		}

		/// <summary>
		/// The unwrapped value is cast to the framework EntityViewContainer, so a ClrObject holding
		/// any other type throws InvalidCastException.
		/// </summary>
		public static implicit operator EntityViewContainer(ClrObject rObject)
		{
			if (rObject != null)
				return new EntityViewContainer((System.Data.Mapping.EntityViewContainer)rObject.UnwrapObject());
			else
				return null;
		}

		public static implicit operator ClrObject(EntityViewContainer entityViewContainer)
		{
			if (entityViewContainer != null)
				return entityViewContainer._EntityViewContainer.AsClrObject();
			else
				return null;
		}
		#endregion

		#region "Constructor"

		/// <summary>
		/// Set only by the constructor; every member forwards to this reference.
		/// </summary>
		private System.Data.Mapping.EntityViewContainer _EntityViewContainer;

		/// <summary>
		/// A null argument is stored as is, and later member calls then throw
		/// NullReferenceException.
		/// </summary>
		public EntityViewContainer(System.Data.Mapping.EntityViewContainer entityViewContainer)
		{
			_EntityViewContainer = entityViewContainer;
		}
		#endregion
	}
}
