using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Reflection
{
	/// <summary>
	/// Defines a company name custom attribute for an assembly manifest.
	/// </summary>
	public class AssemblyCompanyAttribute : IClrObject
	{
		// Essential 
	
		private System.Reflection.AssemblyCompanyAttribute _AssemblyCompanyAttribute;

		/// <summary>
		/// This constructor stores the framework attribute as given.
		/// </summary>
		public AssemblyCompanyAttribute(System.Reflection.AssemblyCompanyAttribute assemblyCompanyAttribute)
		{
			_AssemblyCompanyAttribute = assemblyCompanyAttribute;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:System.Reflection.AssemblyCompanyAttribute" /> class.
		/// </summary>
		/// <param name="company">Company name information.</param>
		public AssemblyCompanyAttribute(string company)
		{
			// The company string is passed through unchanged, including null, and Company returns
			// it.
			_AssemblyCompanyAttribute = new System.Reflection.AssemblyCompanyAttribute(company);
		}

		/// <summary>
		/// The wrapped Attribute must hold an AssemblyCompanyAttribute, or the conversion fails.
		/// </summary>
		public AssemblyCompanyAttribute(Attribute attribute)
			: this(ClrUtils.UnWrap<System.Reflection.AssemblyCompanyAttribute>(attribute)) { }

		/// <summary>
		/// A null input gives null; otherwise a new wrapper is created on every conversion.
		/// </summary>
		public static implicit operator AssemblyCompanyAttribute(System.Reflection.AssemblyCompanyAttribute assemblyCompanyAttribute)
		{
			if (assemblyCompanyAttribute != null)
			{
				return new AssemblyCompanyAttribute(assemblyCompanyAttribute);
			}
			return null;
		}

		/// <summary>
		/// The unwrapped value is the shared inner instance.
		/// </summary>
		public static implicit operator System.Reflection.AssemblyCompanyAttribute(AssemblyCompanyAttribute assemblyCompanyAttribute)
		{
			if (assemblyCompanyAttribute != null)
			{
				return assemblyCompanyAttribute._AssemblyCompanyAttribute;
			}
			return null;
		}

		/// <summary>
		/// A ClrObject holding any other type makes this cast throw.
		/// </summary>
		public static implicit operator AssemblyCompanyAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new AssemblyCompanyAttribute((System.Reflection.AssemblyCompanyAttribute)rObject.UnwrapObject());
			}
			return null;
		}

		/// <summary>
		/// The ClrObject is taken from the inner attribute.
		/// </summary>
		public static implicit operator ClrObject(AssemblyCompanyAttribute assemblyCompanyAttribute)
		{
			if (assemblyCompanyAttribute != null)
			{
				return assemblyCompanyAttribute._AssemblyCompanyAttribute.AsClrObject();
			}
			return null;
		}


		// Methods and Properties
		/// <summary>
		/// Gets company name information.
		/// </summary>
		[DispId(0)]
		public string Company => _AssemblyCompanyAttribute.Company;

		/// <summary>
		/// Gets the TypeId when implemented in a derived class.
		/// </summary>
		/// <returns>The unique identifier for this attribute.</returns>
		[DispId(1)]
		public object TypeId => _AssemblyCompanyAttribute.TypeId;

		/// <summary>
		/// Gets the TypeId when implemented in a derived class.
		/// </summary>
		/// <returns>The unique identifier for this attribute.</returns>
		[DispId(2)]
		public ClrObject TypeId_ => _AssemblyCompanyAttribute.TypeId.AsClrObject();

		/// <summary>
		/// Determines whether the specified <see cref="VallaRel.System.Object" /> is equal to the current <see cref="VallaRel.System.Object" />.
		/// </summary>
		/// <returns>
		/// true if the specified <see cref="VallaRel.System.Object" /> is equal to the current <see cref="VallaRel.System.Object" />; otherwise, false.
		/// </returns>
		/// <param name="obj">The <see cref="VallaRel.System.Object" /> to compare with the current <see cref="VallaRel.System.Object" />.</param>
		/// <filterpriority>2</filterpriority>
		[DispId(3)]
		public override bool Equals(object obj) => _AssemblyCompanyAttribute.Equals(obj.UnwrapObject()); 

		/// <summary>
		/// Determines whether the specified <see cref="ClrObject" /> is equal to the current <see cref="VallaRel.System.Object" />.
		/// </summary>
		/// <returns>
		/// true if the specified <see cref="ClrObject" /> is equal to the current <see cref="VallaRel.System.Object" />; otherwise, false.
		/// </returns>
		/// <param name="obj">The <see cref="ClrObject" /> to compare with the current <see cref="VallaRel.System.Object" />.</param>
		/// <filterpriority>2</filterpriority>
		[DispId(4)]
		public bool Equals(ClrObject obj) => _AssemblyCompanyAttribute.Equals(obj.UnwrapObject());

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="VallaRel.System.Object" />.</returns>
		/// <filterpriority>2</filterpriority>
		[DispId(5)]
		public override int GetHashCode() => _AssemblyCompanyAttribute.GetHashCode();

		/// <summary>
		/// When implemented in a derived class, returns a value indicating whether this instance equals a specified object.
		/// </summary>
		/// <returns>true if <paramref name="obj">obj</paramref> equals the type and value of this instance; otherwise, false.</returns>
		/// <param name="obj">An <see cref="T:System.Object" /> to compare with this instance, or null.
		/// </param>
		[DispId(6)]
		public bool Match(object obj) => _AssemblyCompanyAttribute.Match(obj.UnwrapObject());

		/// <summary>
		/// When implemented in a derived class, returns a value indicating whether this instance equals a specified object.
		/// </summary>
		/// <returns>true if <paramref name="obj">obj</paramref> equals the type and value of this instance; otherwise, false.</returns>
		/// <param name="obj">An <see cref="T:System.Object" /> to compare with this instance, or null.
		/// </param>
		[DispId(7)]
		public bool Match(ClrObject obj) => _AssemblyCompanyAttribute.Match(obj.UnwrapObject());

		/// <summary>
		/// When implemented in a derived class, indicates whether the value of this instance is the default value for the derived class.
		/// </summary>
		/// <returns>true if this instance is the default attribute for the class; otherwise, false.</returns>
		[DispId(8)]
		public bool IsDefaultAttribute() => _AssemblyCompanyAttribute.IsDefaultAttribute();

		/// <summary>
		/// Returns the <see cref="P:System.Reflection.AssemblyCompanyAttribute.Company" />.
		/// </summary>
		/// <returns>The <see cref="P:System.Reflection.AssemblyCompanyAttribute.Company" />.</returns>
		[DispId(9)]
		public override string ToString() => _AssemblyCompanyAttribute.ToString();

		/// <summary>
		/// Gets the type of the object encapsulated as a Attribute.
		/// </summary>
		/// <returns>
		/// A Attribute instance.
		/// </returns>
		[DispId(10)]
		public Attribute AsAttribute() => _AssemblyCompanyAttribute.Wrap<Attribute>();

		/// <summary>
		/// Gets the type of the object encapsulated as an _Attribute.
		/// </summary>
		/// <returns>
		/// An _Attribute instance.
		/// </returns>
		[DispId(11)]
		public _Attribute AsIAttribute() => _AssemblyCompanyAttribute.Wrap<_Attribute>();
		
		/// <summary>
        /// Gets the <see cref="T:VallaRel.System.Type" /> for the current instance.
        /// </summary>
        /// <returns>
        /// The <see cref="T:VallaRel.System.Type" /> for the current instance.
        /// </returns>
		[DispId(12)]
		public new Type GetType() => _AssemblyCompanyAttribute.GetType();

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
		public object Unwrap() => _AssemblyCompanyAttribute;

		/// <summary>
        /// Gets the pointer to the backing C# instance.
        /// </summary>
        /// <returns>
        /// The pointer to the C# object.
        /// </returns>
		[DispId(15)]
		public IntPtr AsPointer() => _AssemblyCompanyAttribute.AsPointer();

		/// <summary>
        /// Gets the strongly typed instance.
        /// </summary>
        /// <returns>
        /// The strongly typed instance.
        /// </returns>
		[DispId(16)]
		public ClrObject AsClrObject() => _AssemblyCompanyAttribute.AsClrObject();
	}
}
