using System;
using System.Reflection;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Reflection
{
	/// <summary>
	/// Specifies the hash algorithm that is used to generate the file hash in a multifile assembly.
	/// </summary>
	public class AssemblyAlgorithmIdAttribute : IClrObject
	{
		// Essential 
	
		private System.Reflection.AssemblyAlgorithmIdAttribute _AssemblyAlgorithmIdAttribute;

		/// <summary>
		/// This constructor stores the given framework attribute as the inner instance and does not
		/// check it for null.
		/// </summary>
		public AssemblyAlgorithmIdAttribute(System.Reflection.AssemblyAlgorithmIdAttribute assemblyAlgorithmIdAttribute)
		{
			_AssemblyAlgorithmIdAttribute = assemblyAlgorithmIdAttribute;
		}

		/// <summary>
		/// Initializes an instance of the <see cref="N:System.Reflection.AssemblyAlgorithmIdAttribute" /> class with the specified hash algorithm.
		/// </summary>
		/// <param name="algorithmId">The <see cref="N:VallaRel.System.Configuration.Assemblies.AssemblyHashAlgorithm" /> that is used when hashing the files that make up the multifile assembly.</param>
		public AssemblyAlgorithmIdAttribute(System.Configuration.Assemblies.AssemblyHashAlgorithm algorithmId)
		{
			// The enum value is passed through to the framework attribute; its numeric value
			// becomes AlgorithmId.
			_AssemblyAlgorithmIdAttribute = new System.Reflection.AssemblyAlgorithmIdAttribute(algorithmId);
		}

		/// <summary>
		/// Initializes an instance of the <see cref="N:System.Reflection.AssemblyAlgorithmIdAttribute" /> class with the specified hash algorithm.
		/// </summary>
		/// <param name="algorithmId">The hash algorithm used when hashing the files that make up the multifile assembly.</param>
		public AssemblyAlgorithmIdAttribute(uint algorithmId)
		{
			// The raw uint is stored without any range check by this wrapper, so any value is
			// accepted.
			_AssemblyAlgorithmIdAttribute = new System.Reflection.AssemblyAlgorithmIdAttribute(algorithmId);
		}

		/// <summary>
		/// This constructor adapts an Attribute wrapper. Its inner object must be an
		/// AssemblyAlgorithmIdAttribute, or the conversion fails.
		/// </summary>
		public AssemblyAlgorithmIdAttribute(Attribute attribute)
			: this(ClrUtils.UnWrap<System.Reflection.AssemblyAlgorithmIdAttribute>(attribute)) { }

		/// <summary>
		/// Null passes through as null, and a non-null attribute gets a new wrapper each time, so
		/// two wrappers can share one inner attribute.
		/// </summary>
		public static implicit operator AssemblyAlgorithmIdAttribute(System.Reflection.AssemblyAlgorithmIdAttribute assemblyAlgorithmIdAttribute)
		{
			if (assemblyAlgorithmIdAttribute != null)
			{
				return new AssemblyAlgorithmIdAttribute(assemblyAlgorithmIdAttribute);
			}
			return null;
		}

		/// <summary>
		/// Returns the same inner reference and does not make a copy.
		/// </summary>
		public static implicit operator System.Reflection.AssemblyAlgorithmIdAttribute(AssemblyAlgorithmIdAttribute assemblyAlgorithmIdAttribute)
		{
			if (assemblyAlgorithmIdAttribute != null)
			{
				return assemblyAlgorithmIdAttribute._AssemblyAlgorithmIdAttribute;
			}
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds another attribute type.
		/// </summary>
		public static implicit operator AssemblyAlgorithmIdAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new AssemblyAlgorithmIdAttribute((System.Reflection.AssemblyAlgorithmIdAttribute)rObject.UnwrapObject());
			}
			return null;
		}

		/// <summary>
		/// The conversion goes through the inner attribute, so the ClrObject identifies the
		/// framework object.
		/// </summary>
		public static implicit operator ClrObject(AssemblyAlgorithmIdAttribute assemblyAlgorithmIdAttribute)
		{
			if (assemblyAlgorithmIdAttribute != null)
			{
				return assemblyAlgorithmIdAttribute._AssemblyAlgorithmIdAttribute.AsClrObject();
			}
			return null;
		}


		// Methods and Properties
		/// <summary>
		/// Gets the hash algorithm ID.
		/// </summary>
		[DispId(0)]
		public uint AlgorithmId => _AssemblyAlgorithmIdAttribute.AlgorithmId;

		/// <summary>
		/// Gets the TypeId when implemented in a derived class.
		/// </summary>
		/// <returns>The unique identifier for this attribute.</returns>
		[DispId(1)]
		public object TypeId => _AssemblyAlgorithmIdAttribute.TypeId;

		/// <summary>
		/// Gets the TypeId when implemented in a derived class.
		/// </summary>
		/// <returns>The unique identifier for this attribute.</returns>
		[DispId(2)]
		public ClrObject TypeId_ => _AssemblyAlgorithmIdAttribute.TypeId.AsClrObject();

		/// <summary>
		/// Determines whether the specified <see cref="VallaRel.System.Object" /> is equal to the current <see cref="VallaRel.System.Object" />.
		/// </summary>
		/// <returns>
		/// true if the specified <see cref="VallaRel.System.Object" /> is equal to the current <see cref="VallaRel.System.Object" />; otherwise, false.
		/// </returns>
		/// <param name="obj">The <see cref="VallaRel.System.Object" /> to compare with the current <see cref="VallaRel.System.Object" />.</param>
		/// <filterpriority>2</filterpriority>
		[DispId(3)]
		public override bool Equals(object obj) => _AssemblyAlgorithmIdAttribute.Equals(obj.UnwrapObject()); 

		/// <summary>
		/// Determines whether the specified <see cref="ClrObject" /> is equal to the current <see cref="VallaRel.System.Object" />.
		/// </summary>
		/// <returns>
		/// true if the specified <see cref="ClrObject" /> is equal to the current <see cref="VallaRel.System.Object" />; otherwise, false.
		/// </returns>
		/// <param name="obj">The <see cref="ClrObject" /> to compare with the current <see cref="VallaRel.System.Object" />.</param>
		/// <filterpriority>2</filterpriority>
		[DispId(4)]
		public bool Equals(ClrObject obj) => _AssemblyAlgorithmIdAttribute.Equals(obj.UnwrapObject());

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="VallaRel.System.Object" />.</returns>
		/// <filterpriority>2</filterpriority>
		[DispId(5)]
		public override int GetHashCode() => _AssemblyAlgorithmIdAttribute.GetHashCode();

		/// <summary>
		/// When implemented in a derived class, returns a value indicating whether this instance equals a specified object.
		/// </summary>
		/// <returns>true if <paramref name="obj">obj</paramref> equals the type and value of this instance; otherwise, false.</returns>
		/// <param name="obj">An <see cref="T:System.Object" /> to compare with this instance, or null.
		/// </param>
		[DispId(6)]
		public bool Match(object obj) => _AssemblyAlgorithmIdAttribute.Match(obj.UnwrapObject());

		/// <summary>
		/// When implemented in a derived class, returns a value indicating whether this instance equals a specified object.
		/// </summary>
		/// <returns>true if <paramref name="obj">obj</paramref> equals the type and value of this instance; otherwise, false.</returns>
		/// <param name="obj">An <see cref="T:System.Object" /> to compare with this instance, or null.
		/// </param>
		[DispId(7)]
		public bool Match(ClrObject obj) => _AssemblyAlgorithmIdAttribute.Match(obj.UnwrapObject());

		/// <summary>
		/// When implemented in a derived class, indicates whether the value of this instance is the default value for the derived class.
		/// </summary>
		/// <returns>true if this instance is the default attribute for the class; otherwise, false.</returns>
		[DispId(8)]
		public bool IsDefaultAttribute() => _AssemblyAlgorithmIdAttribute.IsDefaultAttribute();

		/// <summary>
		/// Returns the name of the <see cref="N:System.Reflection.AssemblyAlgorithmIdAttribute.AlgorithmId" /> property.
		/// </summary>
		/// <returns>The name of the <see cref="N:System.Reflection.AssemblyAlgorithmIdAttribute.AlgorithmId" /> property.</returns>
		[DispId(9)]
		public override string ToString() => _AssemblyAlgorithmIdAttribute.ToString();

		/// <summary>
		/// Gets the type of the object encapsulated as a Attribute.
		/// </summary>
		/// <returns>
		/// A Attribute instance.
		/// </returns>
		[DispId(10)]
		public Attribute AsAttribute() => _AssemblyAlgorithmIdAttribute.Wrap<Attribute>();

		/// <summary>
		/// Gets the type of the object encapsulated as an _Attribute.
		/// </summary>
		/// <returns>
		/// An _Attribute instance.
		/// </returns>
		[DispId(11)]
		public _Attribute AsIAttribute() => _AssemblyAlgorithmIdAttribute.Wrap<_Attribute>();
		
		/// <summary>
        /// Gets the <see cref="T:VallaRel.System.Type" /> for the current instance.
        /// </summary>
        /// <returns>
        /// The <see cref="T:VallaRel.System.Type" /> for the current instance.
        /// </returns>
		[DispId(12)]
		public new Type GetType() => _AssemblyAlgorithmIdAttribute.GetType();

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
		public object Unwrap() => _AssemblyAlgorithmIdAttribute;

		/// <summary>
        /// Gets the pointer to the backing C# instance.
        /// </summary>
        /// <returns>
        /// The pointer to the C# object.
        /// </returns>
		[DispId(15)]
		public IntPtr AsPointer() => _AssemblyAlgorithmIdAttribute.AsPointer();

		/// <summary>
        /// Gets the strongly typed instance.
        /// </summary>
        /// <returns>
        /// The strongly typed instance.
        /// </returns>
		[DispId(16)]
		public ClrObject AsClrObject() => _AssemblyAlgorithmIdAttribute.AsClrObject();
	}
}
