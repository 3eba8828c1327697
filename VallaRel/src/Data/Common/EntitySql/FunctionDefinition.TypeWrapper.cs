/*
 * Wraps a System.Data.Common.EntitySql.FunctionDefinition so it can travel as a VallaRel object
 * and be converted back. Implicit operators move between the raw object, this wrapper and
 * ClrObject, each turning null into null, and every member forwards to the held instance.
 */
using VallaRel.Common;
using VallaRel.Data.Common.CommandTrees;
namespace VallaRel.Data.Common.EntitySql
{
	

	

	public class FunctionDefinition : IClrObject
	{
		/// <summary>
		/// Nothing checks this for null, so a wrapper built around null throws
		/// NullReferenceException from the properties, ToString, Equals, GetHashCode and GetType.
		/// </summary>
		private System.Data.Common.EntitySql.FunctionDefinition _FunctionDefinition;
		public FunctionDefinition(System.Data.Common.EntitySql.FunctionDefinition functionDefinition)
		{
			_FunctionDefinition = functionDefinition;
		}
		public static implicit operator FunctionDefinition(System.Data.Common.EntitySql.FunctionDefinition functionDefinition)
		{
			return functionDefinition != null ? new FunctionDefinition(functionDefinition) : (FunctionDefinition)null;
		}
		public static implicit operator System.Data.Common.EntitySql.FunctionDefinition(FunctionDefinition functionDefinition)
		{
			return functionDefinition != null ? functionDefinition._FunctionDefinition : (System.Data.Common.EntitySql.FunctionDefinition)null;
		}
		public static implicit operator FunctionDefinition(ClrObject rObject)
		{
			// The unwrapped value is cast to the raw type, so a ClrObject holding some other kind
			// of non-null object throws InvalidCastException here instead of giving a wrapper.
			return rObject != (ClrObject)null ? new FunctionDefinition((System.Data.Common.EntitySql.FunctionDefinition)ClrUtils.UnwrapObject(rObject)) : (FunctionDefinition)null;
		}
		public static implicit operator ClrObject(FunctionDefinition functionDefinition)
		{
			// Builds the ClrObject from the held instance, not from this wrapper.
			return functionDefinition != null ? ClrUtils.AsClrObject(functionDefinition._FunctionDefinition) : (ClrObject)null;
		}
		[System.Runtime.InteropServices.DispId(0)]
		public System.String Name { get { return _FunctionDefinition.Name; } }
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Data.Common.CommandTrees.DbLambda Lambda { get { return (VallaRel.Data.Common.CommandTrees.DbLambda)_FunctionDefinition.Lambda; } }
		[System.Runtime.InteropServices.DispId(2)]
		public System.Int32 StartPosition { get { return _FunctionDefinition.StartPosition; } }
		[System.Runtime.InteropServices.DispId(3)]
		public System.Int32 EndPosition { get { return _FunctionDefinition.EndPosition; } }
		[System.Runtime.InteropServices.DispId(4)]
		public override System.String ToString()
		{
			return _FunctionDefinition.ToString();
		}
		[System.Runtime.InteropServices.DispId(5)]
		public override System.Boolean Equals(System.Object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject first, and the result is decided by
			// the held instance's own Equals.
			return _FunctionDefinition.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(6)]
		public System.Boolean Equals(ClrObject obj)
		{
			return _FunctionDefinition.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(7)]
		public override System.Int32 GetHashCode()
		{
			// Defers to the held instance, as Equals does.
			return _FunctionDefinition.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public Type GetType()
		{
			// Reports the held instance's runtime type.
			return (Type)_FunctionDefinition.GetType();
		}
		[System.Runtime.InteropServices.DispId(9)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType on this wrapper, so this returns the wrapper
			// class's own type.
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public object Unwrap()
		{
			return _FunctionDefinition;
		}
		[System.Runtime.InteropServices.DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_FunctionDefinition);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FunctionDefinition);
		}
	}
}
