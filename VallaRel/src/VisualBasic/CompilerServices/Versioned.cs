/*
 * Exposes VB's late-bound helpers from the library Versioned class as instance methods with fixed
 * DispIds: CallByName, IsNumeric, and the two-way mapping between VB and System type names. Object
 * and ClrObject overloads come in pairs. Each passes its input through ClrUtils.UnwrapObject, so
 * the library works on that result.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.CompilerServices
{
	public class Versioned
	{
		[System.Runtime.InteropServices.DispId(0)]
		public object CallByName(object Instance, string MethodName, Microsoft.VisualBasic.CallType UseCallType, ObjectArray Arguments)
		{
			// Calls the member named MethodName on the unwrapped Instance, with UseCallType
			// choosing a method call, property get, let or set. Arguments is cast to object[]
			// without unwrapping its elements.
			return Microsoft.VisualBasic.CompilerServices.Versioned.CallByName(ClrUtils.UnwrapObject(Instance), MethodName, UseCallType, (object[])Arguments);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject CallByName(ClrObject Instance, string MethodName, Microsoft.VisualBasic.CallType UseCallType, ObjectArray Arguments)
		{
			// Same call as above, with the result returned through ClrUtils.AsClrObject.
			return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Versioned.CallByName(ClrUtils.UnwrapObject(Instance), MethodName, UseCallType, (object[])Arguments));
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsNumeric(object Expression)
		{
			// Tests whether the unwrapped value can be read as a number under VB rules, so a
			// numeric string counts as well as a number.
			return Microsoft.VisualBasic.CompilerServices.Versioned.IsNumeric(ClrUtils.UnwrapObject(Expression));
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool IsNumeric(ClrObject Expression)
		{
			return Microsoft.VisualBasic.CompilerServices.Versioned.IsNumeric(ClrUtils.UnwrapObject(Expression));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public string TypeName(object Expression)
		{
			// Gives the VB type name of the unwrapped value, such as "Integer" for an int.
			return Microsoft.VisualBasic.CompilerServices.Versioned.TypeName(ClrUtils.UnwrapObject(Expression));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public string TypeName(ClrObject Expression)
		{
			return Microsoft.VisualBasic.CompilerServices.Versioned.TypeName(ClrUtils.UnwrapObject(Expression));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public string SystemTypeName(string VbName)
		{
			// Maps a VB type name to the System one, such as "Integer" to "System.Int32";
			// VbTypeName below maps the other way.
			return Microsoft.VisualBasic.CompilerServices.Versioned.SystemTypeName(VbName);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public string VbTypeName(string SystemName)
		{
			return Microsoft.VisualBasic.CompilerServices.Versioned.VbTypeName(SystemName);
		}
	}
}
