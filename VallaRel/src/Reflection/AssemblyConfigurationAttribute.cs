using System;
using System.Reflection;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Reflection
{
	/// <summary>
	/// Defines an assembly build configuration attribute, such as "retail" or "debug", for an assembly manifest.
	/// </summary>
	public class AssemblyConfigurationAttribute : IClrObject
	{
		// Essential 
	
		private System.Reflection.AssemblyConfigurationAttribute _AssemblyConfigurationAttribute;

		/// <summary>
		/// This constructor stores the framework attribute without checking it.
		/// </summary>
		public AssemblyConfigurationAttribute(System.Reflection.AssemblyConfigurationAttribute assemblyConfigurationAttribute)
		{
			_AssemblyConfigurationAttribute = assemblyConfigurationAttribute;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="N:System.Reflection.AssemblyConfigurationAttribute" /> class.
		/// </summary>
		/// <param name="configuration">The assembly build configuration.</param>
		public AssemblyConfigurationAttribute(string configuration)
		{
			// The configuration text is stored as given, for example "debug", and Configuration
			// and ToString read it back.
			_AssemblyConfigurationAttribute = new System.Reflection.AssemblyConfigurationAttribute(configuration);
		}

		/// <summary>
		/// The wrapped Attribute must hold an AssemblyConfigurationAttribute, or the conversion
		/// fails.
		/// </summary>
		public AssemblyConfigurationAttribute(Attribute attribute)
			: this(ClrUtils.UnWrap<System.Reflection.AssemblyConfigurationAttribute>(attribute)) { }

		/// <summary>
		/// Null maps to null; otherwise each conversion creates a fresh wrapper around the same
		/// inner attribute.
		/// </summary>
		public static implicit operator AssemblyConfigurationAttribute(System.Reflection.AssemblyConfigurationAttribute assemblyConfigurationAttribute)
		{
			if (assemblyConfigurationAttribute != null)
			{
				return new AssemblyConfigurationAttribute(assemblyConfigurationAttribute);
			}
			return null;
		}

		/// <summary>
		/// Returns the shared inner reference.
		/// </summary>
		public static implicit operator System.Reflection.AssemblyConfigurationAttribute(AssemblyConfigurationAttribute assemblyConfigurationAttribute)
		{
			if (assemblyConfigurationAttribute != null)
			{
				return assemblyConfigurationAttribute._AssemblyConfigurationAttribute;
			}
			return null;
		}

		/// <summary>
		/// The cast throws when the ClrObject holds a different type.
		/// </summary>
		public static implicit operator AssemblyConfigurationAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new AssemblyConfigurationAttribute((System.Reflection.AssemblyConfigurationAttribute)rObject.UnwrapObject());
			}
			return null;
		}

		/// <summary>
		/// The ClrObject is taken from the inner attribute, not from this wrapper.
		/// </summary>
		public static implicit operator ClrObject(AssemblyConfigurationAttribute assemblyConfigurationAttribute)
		{
			if (assemblyConfigurationAttribute != null)
			{
				return assemblyConfigurationAttribute._AssemblyConfigurationAttribute.AsClrObject();
			}
			return null;
		}


		// Methods and Properties
		/// <summary>
		/// Gets the assembly build configuration.
		/// </summary>
		[DispId(0)]
		public string Configuration => _AssemblyConfigurationAttribute.Configuration;

		/// <summary>
		/// Gets the TypeId when implemented in a derived class.
		/// </summary>
		/// <returns>The unique identifier for this attribute.</returns>
		[DispId(1)]
		public object TypeId => _AssemblyConfigurationAttribute.TypeId;

		/// <summary>
		/// Gets the TypeId when implemented in a derived class.
		/// </summary>
		/// <returns>The unique identifier for this attribute.</returns>
		[DispId(2)]
		public ClrObject TypeId_ => _AssemblyConfigurationAttribute.TypeId.AsClrObject();

		/// <summary>
		/// Determines whether the specified <see cref="VallaRel.System.Object" /> is equal to the current <see cref="VallaRel.System.Object" />.
		/// </summary>
		/// <returns>
		/// true if the specified <see cref="VallaRel.System.Object" /> is equal to the current <see cref="VallaRel.System.Object" />; otherwise, false.
		/// </returns>
		/// <param name="obj">The <see cref="VallaRel.System.Object" /> to compare with the current <see cref="VallaRel.System.Object" />.</param>
		/// <filterpriority>2</filterpriority>
		[DispId(3)]
		public override bool Equals(object obj) => _AssemblyConfigurationAttribute.Equals(obj.UnwrapObject()); 

		/// <summary>
		/// Determines whether the specified <see cref="ClrObject" /> is equal to the current <see cref="VallaRel.System.Object" />.
		/// </summary>
		/// <returns>
		/// true if the specified <see cref="ClrObject" /> is equal to the current <see cref="VallaRel.System.Object" />; otherwise, false.
		/// </returns>
		/// <param name="obj">The <see cref="ClrObject" /> to compare with the current <see cref="VallaRel.System.Object" />.</param>
		/// <filterpriority>2</filterpriority>
		[DispId(4)]
		public bool Equals(ClrObject obj) => _AssemblyConfigurationAttribute.Equals(obj.UnwrapObject());

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="VallaRel.System.Object" />.</returns>
		/// <filterpriority>2</filterpriority>
		[DispId(5)]
		public override int GetHashCode() => _AssemblyConfigurationAttribute.GetHashCode();

		/// <summary>
		/// When implemented in a derived class, returns a value indicating whether this instance equals a specified object.
		/// </summary>
		/// <returns>true if <paramref name="obj">obj</paramref> equals the type and value of this instance; otherwise, false.</returns>
		/// <param name="obj">An <see cref="T:System.Object" /> to compare with this instance, or null.
		/// </param>
		[DispId(6)]
		public bool Match(object obj) => _AssemblyConfigurationAttribute.Match(obj.UnwrapObject());

		/// <summary>
		/// When implemented in a derived class, returns a value indicating whether this instance equals a specified object.
		/// </summary>
		/// <returns>true if <paramref name="obj">obj</paramref> equals the type and value of this instance; otherwise, false.</returns>
		/// <param name="obj">An <see cref="T:System.Object" /> to compare with this instance, or null.
		/// </param>
		[DispId(7)]
		public bool Match(ClrObject obj) => _AssemblyConfigurationAttribute.Match(obj.UnwrapObject());

		/// <summary>
		/// When implemented in a derived class, indicates whether the value of this instance is the default value for the derived class.
		/// </summary>
		/// <returns>true if this instance is the default attribute for the class; otherwise, false.</returns>
		[DispId(8)]
		public bool IsDefaultAttribute() => _AssemblyConfigurationAttribute.IsDefaultAttribute();

		/// <summary>
		/// Obtains the value of the <see cref="P:System.Reflection.AssemblyConfigurationAttribute.Configuration" /> property.
		/// </summary>
		/// <returns>Returns the value of the <see cref="P:System.Reflection.AssemblyConfigurationAttribute.Configuration" /> property.</returns>
		[DispId(9)]
		public override string ToString() => _AssemblyConfigurationAttribute.ToString();

		/// <summary>
		/// Gets the type of the object encapsulated as a Attribute.
		/// </summary>
		/// <returns>
		/// A Attribute instance.
		/// </returns>
		[DispId(10)]
		public Attribute AsAttribute() => _AssemblyConfigurationAttribute.Wrap<Attribute>();

		/// <summary>
		/// Gets the type of the object encapsulated as an _Attribute.
		/// </summary>
		/// <returns>
		/// An _Attribute instance.
		/// </returns>
		[DispId(11)]
		public _Attribute AsIAttribute() => _AssemblyConfigurationAttribute.Wrap<_Attribute>();
		
		/// <summary>
        /// Gets the <see cref="T:VallaRel.System.Type" /> for the current instance.
        /// </summary>
        /// <returns>
        /// The <see cref="T:VallaRel.System.Type" /> for the current instance.
        /// </returns>
		[DispId(12)]
		public new Type GetType() => _AssemblyConfigurationAttribute.GetType();

		/// <summary>
        /// Gets the <see cref="T:VallaRel.System.Type" /> for the wrapping object instance.
        /// </summary>
        /// <returns>
        /// The <see cref="T:VallaRel.System.Type" /> for the wrapping object instance.
        /// </returns>
		[DispId(13)]
		public Type GetWrappedType() => base.GetType();

		/// <summary>
        /// Gets the encapsulated object instance.
        /// </summary>
        /// <returns>
        /// The encapsulated object instance.
        /// </returns>
		[DispId(14)]
		public object Unwrap() => _AssemblyConfigurationAttribute;

		/// <summary>
        /// Gets the pointer to the backing C# instance.
        /// </summary>
        /// <returns>
        /// The pointer to the C# object.
        /// </returns>
		[DispId(15)]
		public IntPtr AsPointer() => _AssemblyConfigurationAttribute.AsPointer();

		/// <summary>
        /// Gets the strongly typed instance.
        /// </summary>
        /// <returns>
        /// The strongly typed instance.
        /// </returns>
		[DispId(16)]
		public ClrObject AsClrObject() => _AssemblyConfigurationAttribute.AsClrObject();
	}
}
