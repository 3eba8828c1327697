/*
 * Exposes the static DynamicMetaObject helpers as DispId-numbered instance members. The property
 * returns the shared empty meta-object array. Both Create overloads pass the value through
 * ClrUtils.UnwrapObject and convert the expression to its System.Linq.Expressions form before
 * calling DynamicMetaObject.Create.
 */
using System.Runtime.InteropServices;
using System.Dynamic;
using Expression = VallaRel.Linq.Expressions.Expression;
using VallaRel.Common;
using VallaRel.Linq.Expressions;

	
namespace VallaRel.Dynamic
	{
		public class DynamicMetaObjectHelper
			{
				#region Properties

					[DispId(0)]public DynamicMetaObjectArray EmptyMetaObjects { get { return System.Dynamic.DynamicMetaObject.EmptyMetaObjects; } }

				#endregion

				#region Methods

					[DispId(1)]public DynamicMetaObject Create(object value,Expression expression) { return System.Dynamic.DynamicMetaObject.Create(ClrUtils.UnwrapObject(value),(System.Linq.Expressions.Expression)expression); }
					
					
					[DispId(2)]
					public DynamicMetaObject Create(ClrObject value,Expression expression)
						{
							return System.Dynamic.DynamicMetaObject.Create(ClrUtils.UnwrapObject(value),(System.Linq.Expressions.Expression)expression);
						}
				#endregion
			}
	}
