using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.Metadata.Edm
{
	/// <summary>
	/// Stateless helper giving the host access to the static TypeUsage factory methods, which a
	/// dispatch interface cannot call directly.
	/// </summary>
	public class TypeUsageHelper
	{
		///	<summary>
		///	Creates a string TypeUsage with the specified facet values.
		///	</summary>
		///	<returns>string TypeUsage with the specified facet values.</returns>

		[DispId(0)]
		public TypeUsage CreateStringTypeUsage(PrimitiveType primitiveType, bool isUnicode, bool isFixedLength, int maxLength) => System.Data.Metadata.Edm.TypeUsage.CreateStringTypeUsage(primitiveType, isUnicode, isFixedLength, maxLength);

		///	<summary>
		///	Creates a string TypeUsage with the specified facet values.
		///	</summary>
		///	<returns>string TypeUsage with the specified facet values.</returns>
		
		[DispId(1)]
		public TypeUsage CreateStringTypeUsage(PrimitiveType primitiveType, bool isUnicode, bool isFixedLength) => System.Data.Metadata.Edm.TypeUsage.CreateStringTypeUsage(primitiveType, isUnicode, isFixedLength);

		///	<summary>
		///	Creates a binary TypeUsage with the specified facet values.
		///	</summary>
		///	<returns>binary TypeUsage with the specified facet values.</returns>
		
		[DispId(2)]
		public TypeUsage CreateBinaryTypeUsage(PrimitiveType primitiveType, bool isFixedLength, int maxLength) => System.Data.Metadata.Edm.TypeUsage.CreateBinaryTypeUsage(primitiveType, isFixedLength, maxLength);

		///	<summary>
		///	Creates a DateTime TypeUsage with the specified facet values.
		///	</summary>
		///	<returns>DateTime valued TypeUsage with the specified facet values.</returns>
		
		[DispId(3)]
		public TypeUsage CreateDateTimeTypeUsage(PrimitiveType primitiveType, GenericNullable precision) => System.Data.Metadata.Edm.TypeUsage.CreateDateTimeTypeUsage(primitiveType, (byte?)precision.UnwrapObject());

		///	<summary>
		///	Creates a decimal valued type usage from a given primitive type with the specified precision and scale.
		///	</summary>
		///	<param name="primitiveType">primitive type to create type usage from</param>
		///	<param name="precision">column type precision</param>
		///	<param name="scale">column type scale</param>
		///	<returns>decimal valued type usage</returns>
		
		[DispId(4)]
		public TypeUsage CreateDecimalTypeUsage(PrimitiveType primitiveType, byte precision, byte scale) => System.Data.Metadata.Edm.TypeUsage.CreateDecimalTypeUsage(primitiveType, precision, scale);

		///	<summary>
		///	Creates a "model" type usage for the specified primitive type.
		///	</summary>
		///	<param name="edmType">Primitive type kind.</param>
		///	<returns>Type usage with default facet values. Null if <code>edmType.PrimitiveTypeKind</code> is invalid.</returns>
		
		[DispId(5)]
		public TypeUsage CreateDefaultTypeUsage(EdmType edmType) => System.Data.Metadata.Edm.TypeUsage.CreateDefaultTypeUsage(edmType);

		/// <summary>
		/// Creates a binary TypeUsage with the specified facet values.
		/// </summary>
		
		[DispId(6)]
		public TypeUsage CreateBinaryTypeUsage(PrimitiveType primitiveType, bool isFixedLength) => System.Data.Metadata.Edm.TypeUsage.CreateBinaryTypeUsage(primitiveType, isFixedLength);

		/// <summary>
		/// Creates a DateTimeOffset TypeUsage with the specified facet values.
		/// </summary>
		/// <returns>DateTimeOffset valued TypeUsage with the specified facet values.</returns>
		
		[DispId(7)]
		public TypeUsage CreateDateTimeOffsetTypeUsage(PrimitiveType primitiveType, GenericNullable precision) => System.Data.Metadata.Edm.TypeUsage.CreateDateTimeOffsetTypeUsage(primitiveType, (byte?)precision.UnwrapObject());

		/// <summary>
		///	 Creates a Time TypeUsage with the specified facet values.
		/// </summary>
		/// <returns>Time valued TypeUsage with the specified facet values.</returns>
		
		[DispId(8)]
		public TypeUsage CreateTimeTypeUsage(PrimitiveType primitiveType, GenericNullable precision) => System.Data.Metadata.Edm.TypeUsage.CreateTimeTypeUsage(primitiveType, (byte?)precision.UnwrapObject());

		/// <summary>
		/// Creates a decimal valued type usage from a given primitive type with the default precision and scale.
		/// </summary>
		
		[DispId(9)]
		public TypeUsage CreateDecimalTypeUsage(PrimitiveType primitiveType) => System.Data.Metadata.Edm.TypeUsage.CreateDecimalTypeUsage(primitiveType);
	}
}
