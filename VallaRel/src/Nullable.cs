/*
 * Exposes System.Nullable helpers. Compare goes through a ClrObject built once from
 * typeof(System.Nullable) with a zero pointer, while GetUnderlyingType calls the library directly.
 */
using System;
namespace VallaRel
{
    public class Nullable
    {
        #region Singleton

        static ClrObject _Instance;

        internal static ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new ClrObject(typeof(System.Nullable), System.IntPtr.Zero);

                return _Instance;
            }
        }
        #endregion

		[System.Runtime.InteropServices.DispId(0)]
		public int Compare(Type T, GenericNullable n1, GenericNullable n2)
		{
			// Looks up Compare by name with T as its type argument and the open Nullable<> type
			// for both parameters.
			return _instance.InvokeGenericMethod<int>("Compare",Common.ClrUtils.CreateTypeArray(T),Common.ClrUtils.CreateTypeArray(typeof(Nullable<>), typeof(Nullable<>)), n1, n2);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public Type GetUnderlyingType(Type nullableType)
		{
			// Returns null when the type is not a closed nullable type.
			return System.Nullable.GetUnderlyingType((System.Type)nullableType);
		}

    }
}
