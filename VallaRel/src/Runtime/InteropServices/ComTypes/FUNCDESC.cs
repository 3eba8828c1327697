/*
 * Wraps the interop FUNCDESC struct in a class so that its fields, equality and type information
 * can be reached through dispatch ids. Implicit conversions move values between the raw struct,
 * this wrapper and ClrObject, using ClrUtils to wrap and unwrap. Every property reads or writes
 * one field of the struct held inside the wrapper. Changes made through the wrapper are seen
 * outside only after converting back to the struct.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using VallaRel.Common;
using ComFUNCDESC = System.Runtime.InteropServices.ComTypes.FUNCDESC;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
	public class FUNCDESC : IClrObject
	{
		/// <summary>
		/// The struct is a value type, so this field is a separate copy. Setters change only this
		/// copy and never the struct that was passed to the constructor.
		/// </summary>
		private ComFUNCDESC _FUNCDESC;

		/// <summary>
		/// Преобразует _FUNCDESC в FUNCDESC
		/// </summary>
		/// <param name="_FUNCDESC">Значение для преобразования</param>
		public FUNCDESC(ComFUNCDESC _FUNCDESC) 
		{
			this._FUNCDESC = _FUNCDESC;
		}

		/// <summary>
		/// Преобразование _FUNCDESC в FUNCDESC
		/// </summary>
		/// <param name="_FUNCDESC">Экземпляр структуры для преобразования</param>
		public static implicit operator FUNCDESC(ComFUNCDESC _FUNCDESC)
		{
			return new FUNCDESC(_FUNCDESC);
		}

		/// <summary>
		/// Преобразование FUNCDESC в _FUNCDESC
		/// </summary>
		/// <param name="_FUNCDESC">Экземпляр структуры для преобразования</param>
		public static implicit operator ComFUNCDESC(FUNCDESC _FUNCDESC)
		{
			// A null wrapper becomes a struct whose fields are all zero instead of throwing, so
			// callers cannot tell null apart from an empty description.
			if (_FUNCDESC == null)
			{
				return default(ComFUNCDESC);
			}
			else
			{
				// Returns a copy, so later changes to the returned struct do not reach this
				// wrapper.
				return _FUNCDESC._FUNCDESC;
			}
		}

		/// <summary>
		/// Оболачивание объекта типа ClrObject
		/// </summary>
		/// <param name="rObject">Объект для оборачивания</param>
		public static implicit operator FUNCDESC(ClrObject rObject)
		{
			if (rObject == null)
			{
				return null;
			}
			else
			{
				// The cast requires the unwrapped value to be a ComFUNCDESC. If it is not, the
				// conversion fails here instead of producing a wrapper.
				return new FUNCDESC((ComFUNCDESC) ClrUtils.UnwrapObject(rObject));
			}
		}

		/// <summary>
		/// Возвращает обернутый объект
		/// </summary>
		/// <param name="_FUNCDESC">Объект для оборачивания</param>
		public static implicit operator ClrObject(FUNCDESC _FUNCDESC)
		{
			if (_FUNCDESC == null)
			{
				return null;
			}
			else
			{
				return ClrUtils.AsClrObject(_FUNCDESC._FUNCDESC);
			}
		}

		/// <summary>
		/// The ids run from 0 through 21 in declaration order, so a late-bound caller can reach
		/// each member by a fixed number.
		/// </summary>
		[DispId(0)]
		public int memid
		{
			get => _FUNCDESC.memid;
			// Like every setter here, this changes only the wrapper's copy. Convert back to
			// ComFUNCDESC to get a struct that includes the change.
			set => _FUNCDESC.memid = value;
		}

		[DispId(1)]
		public IntPtr lprgscode
		{
			get => (IntPtr) _FUNCDESC.lprgscode;
			set => _FUNCDESC.lprgscode = (System.IntPtr) value;
		}

		[DispId(2)]
		public IntPtr lprgelemdescParam
		{
			get => (IntPtr) _FUNCDESC.lprgelemdescParam;
			set => _FUNCDESC.lprgelemdescParam = (System.IntPtr) value;
		}

		[DispId(3)]
		public System.Runtime.InteropServices.ComTypes.FUNCKIND funckind
		{
			get => _FUNCDESC.funckind;
			set => _FUNCDESC.funckind = value;
		}

		[DispId(4)]
		public System.Runtime.InteropServices.ComTypes.INVOKEKIND invkind
		{
			get => _FUNCDESC.invkind;
			set => _FUNCDESC.invkind = value;
		}

		[DispId(5)]
		public System.Runtime.InteropServices.ComTypes.CALLCONV callconv
		{
			get => _FUNCDESC.callconv;
			set => _FUNCDESC.callconv = value;
		}

		[DispId(6)]
		public short cParams
		{
			get => _FUNCDESC.cParams;
			set => _FUNCDESC.cParams = value;
		}

		[DispId(7)]
		public short cParamsOpt
		{
			get => _FUNCDESC.cParamsOpt;
			set => _FUNCDESC.cParamsOpt = value;
		}

		[DispId(8)]
		public short oVft
		{
			get => _FUNCDESC.oVft;
			set => _FUNCDESC.oVft = value;
		}

		[DispId(9)]
		public short cScodes
		{
			get => _FUNCDESC.cScodes;
			set => _FUNCDESC.cScodes = value;
		}

		[DispId(10)]
		public ELEMDESC elemdescFunc
		{
			get => (ELEMDESC) _FUNCDESC.elemdescFunc;
			set => _FUNCDESC.elemdescFunc = (System.Runtime.InteropServices.ComTypes.ELEMDESC) value;
		}

		[DispId(11)]
		public short wFuncFlags
		{
			get => _FUNCDESC.wFuncFlags;
			set => _FUNCDESC.wFuncFlags = value;
		}

		[DispId(12)]
		public override bool Equals(object obj) => _FUNCDESC.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(13)]
		public bool Equals(ClrObject obj) => _FUNCDESC.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(14)]
		public override int GetHashCode() => _FUNCDESC.GetHashCode();

		[DispId(15)]
		public override string ToString() => _FUNCDESC.ToString();

		[DispId(16)]
		public ValueType AsValueType() => ClrUtils.Wrap<ValueType>(_FUNCDESC);

		/// <summary>
		/// Hides object.GetType and reports the wrapped struct's type. GetWrappedType reports this
		/// wrapper class's own type.
		/// </summary>
		[DispId(17)]
		public new Type GetType() => (Type) ((object) _FUNCDESC).GetType();

		[DispId(18)]
		public new Type GetWrappedType() => (Type) base.GetType();

		/// <summary>
		/// Returns the struct boxed, so each call gives a new copy that is separate from this
		/// wrapper.
		/// </summary>
		[DispId(19)]
		public object Unwrap() => _FUNCDESC;

		/// <summary>
		/// Возвращает указатель для данного объекта
		/// </summary>
		[DispId(20)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_FUNCDESC);

		/// <summary>
		/// Возвращает значение экземпляра как типа ClrObject
		/// </summary>
		[DispId(21)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_FUNCDESC);
	}

}
