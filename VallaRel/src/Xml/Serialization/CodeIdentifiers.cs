/*
 * Wraps a System.Xml.Serialization.CodeIdentifiers table, which hands out unique, case-adjusted
 * identifiers for generated classes and members and keeps a value for each name added. Callers
 * wrap an existing table or create one, shape names with MakeRightCase, reserve names with
 * AddReserved, and register them with Add or AddUnique; ToArray later gathers the stored values.
 * Object arguments pass through ClrUtils.UnwrapObject before storage. The implicit operators map
 * between the wrapper, the library table and ClrObject, with null mapping to null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
    //
    // Summary:
    //     Keeps track of identifiers used for strong class generation, and provides a
    //     valid identifier for classes and class members based on the name passed in.
    public class CodeIdentifiers : IClrObject
    {
        private System.Xml.Serialization.CodeIdentifiers _CodeIdentifiers;

        public CodeIdentifiers(System.Xml.Serialization.CodeIdentifiers codeIdentifiers)
        {
            _CodeIdentifiers = codeIdentifiers;
        }

        /// <summary>
        /// The library's parameterless constructor creates a case-sensitive table.
        /// </summary>
        public CodeIdentifiers()
        {
            _CodeIdentifiers = new System.Xml.Serialization.CodeIdentifiers();
        }

        /// <summary>
        /// With caseSensitive false, names that differ only in case collide. After Add("Name", x),
        /// MakeUnique("name") returns "name1" rather than "name".
        /// </summary>
        public CodeIdentifiers(bool caseSensitive)
        {
            _CodeIdentifiers = new System.Xml.Serialization.CodeIdentifiers(caseSensitive);
        }

        public static implicit operator CodeIdentifiers(System.Xml.Serialization.CodeIdentifiers codeIdentifiers)
        {
            return codeIdentifiers != null
                ? new CodeIdentifiers(codeIdentifiers)
                : (CodeIdentifiers) null;
        }

        /// <summary>
        /// Returns the held table itself, which is how ImportContext hands this same table to the
        /// library context.
        /// </summary>
        public static implicit operator System.Xml.Serialization.CodeIdentifiers(CodeIdentifiers codeIdentifiers)
        {
            return codeIdentifiers != null
                ? (System.Xml.Serialization.CodeIdentifiers) codeIdentifiers._CodeIdentifiers
                : (System.Xml.Serialization.CodeIdentifiers) null;
        }

        public static implicit operator CodeIdentifiers(ClrObject rObject)
        {
            return rObject != null
                ? new CodeIdentifiers((System.Xml.Serialization.CodeIdentifiers) ClrUtils.UnwrapObject(rObject))
                : (CodeIdentifiers) null;
        }

        public static implicit operator ClrObject(CodeIdentifiers codeIdentifiers)
        {
            return codeIdentifiers != null
                ? ClrUtils.AsClrObject(codeIdentifiers._CodeIdentifiers)
                : (ClrObject) null;
        }


        /// <summary>
        /// When true, MakeRightCase camel-cases its input; otherwise it Pascal-cases it. Names
        /// already stored are not changed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool UseCamelCasing { get => _CodeIdentifiers.UseCamelCasing; set => _CodeIdentifiers.UseCamelCasing = value; }
        /// <summary>
        /// Returns an unused name as it is; otherwise it appends 1, 2 and so on until the result is
        /// free, counting reserved names as used. For example, with "Item" and "Item1" taken it
        /// returns "Item2". It does not record the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string MakeUnique(string identifier) => _CodeIdentifiers.MakeUnique(identifier);

        [System.Runtime.InteropServices.DispId(2)]
        public void Clear() => _CodeIdentifiers.Clear();

        [System.Runtime.InteropServices.DispId(3)]
        public string MakeRightCase(string identifier) => _CodeIdentifiers.MakeRightCase(identifier);

        /// <summary>
        /// Reserved names block MakeUnique and IsInUse but carry no value, so they never appear in
        /// ToArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void AddReserved(string identifier) => _CodeIdentifiers.AddReserved(identifier);

        [System.Runtime.InteropServices.DispId(5)]
        public void RemoveReserved(string identifier) => _CodeIdentifiers.RemoveReserved(identifier);

        /// <summary>
        /// Makes the name unique as MakeUnique does, stores the value under it, and returns the
        /// name actually used. Callers must keep that name, since it may differ from the input.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public string AddUnique(string identifier, object value) => _CodeIdentifiers.AddUnique(identifier, ClrUtils.UnwrapObject(value));

        [System.Runtime.InteropServices.DispId(7)]
        public string AddUnique(string identifier, ClrObject value) => _CodeIdentifiers.AddUnique(identifier, ClrUtils.UnwrapObject(value));

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsInUse(string identifier) => _CodeIdentifiers.IsInUse(identifier);

        /// <summary>
        /// Add does not resolve clashes; storing a name already present throws ArgumentException
        /// from the library's table.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Add(string identifier, object value) => _CodeIdentifiers.Add(identifier, ClrUtils.UnwrapObject(value));

        [System.Runtime.InteropServices.DispId(10)]
        public void Add(string identifier, ClrObject value) => _CodeIdentifiers.Add(identifier, ClrUtils.UnwrapObject(value));

        [System.Runtime.InteropServices.DispId(11)]
        public void Remove(string identifier) => _CodeIdentifiers.Remove(identifier);

        /// <summary>
        /// Builds an array of the given element type from the stored values, in the order they were
        /// added; a value not assignable to that type makes the library throw. ToArray_ returns the
        /// same array as a ClrObject and needs its own name because C# cannot overload on return
        /// type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object ToArray(Type type) => _CodeIdentifiers.ToArray((System.Type) type);

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject ToArray_(Type type) => ClrUtils.AsClrObject(_CodeIdentifiers.ToArray((System.Type) type));

        #region Overrides



        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString() => _CodeIdentifiers.ToString();
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj) => _CodeIdentifiers.Equals(ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj) => _CodeIdentifiers.Equals(ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode() => _CodeIdentifiers.GetHashCode();


        #endregion




        [System.Runtime.InteropServices.DispId(18)]
        public new Type GetType() => (Type) _CodeIdentifiers.GetType();

        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType() => (Type) base.GetType();

        [System.Runtime.InteropServices.DispId(20)]
        public new object Unwrap() => _CodeIdentifiers;

        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_CodeIdentifiers);

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_CodeIdentifiers);

    }
}
