/*
 * Wraps several COM interop structs from System.Runtime.InteropServices.ComTypes in reference-type
 * classes that implement IClrObject, one class per struct, all built on the same pattern. Each
 * class holds a private copy of its struct, exposes the struct's fields as get/set properties, and
 * converts implicitly to and from both the raw struct and ClrObject, mapping null to the default
 * struct or to null. Nested structs come back as fresh wrappers built from copies, so an edited
 * nested value only reaches its parent when it is assigned back through the parent's setter.
 * Equality, hashing and text come from the held struct, and DispId attributes number each class's
 * members for late-bound callers.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    /// <summary>
    /// Only tdesc is surfaced as a property; the struct's desc union can be reached by unwrapping
    /// and passing its desc field to ELEMDESC_DESCUNION.
    /// </summary>
    public class ELEMDESC : IClrObject
    {

        /// <summary>
        /// Held by value: the constructor and every setter work on this private copy, so changes
        /// here never reach the struct a caller passed in, and later changes to the caller's struct
        /// never reach this one.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.ELEMDESC _ELEMDESC;

        #region defaults

        public ELEMDESC(System.Runtime.InteropServices.ComTypes.ELEMDESC eLEMDESC)
        {
            // Copies the struct, so after w = new ELEMDESC(s) and w.tdesc = t, the caller's s
            // still holds its old tdesc.
            _ELEMDESC = eLEMDESC;
        }

        /// <summary>
        /// Lets a raw struct be passed wherever the wrapper is expected; each conversion allocates
        /// a new wrapper, so two conversions of the same struct give two distinct objects.
        /// </summary>
        public static implicit operator ELEMDESC(System.Runtime.InteropServices.ComTypes.ELEMDESC eLEMDESC)
        {
            return new ELEMDESC(eLEMDESC);
        }
        public static implicit operator System.Runtime.InteropServices.ComTypes.ELEMDESC(ELEMDESC eLEMDESC)
        {
            // A null wrapper converts to default(ELEMDESC) instead of throwing; a non-null one
            // yields a copy, so editing the result leaves the wrapper unchanged.
            return eLEMDESC != null ? eLEMDESC._ELEMDESC : default(System.Runtime.InteropServices.ComTypes.ELEMDESC);
        }


        public static implicit operator ELEMDESC(ClrObject rObject)
        {
            // Null stays null; otherwise the unwrapped object is unboxed by cast, which throws
            // InvalidCastException when it is another type and NullReferenceException when
            // unwrapping yields null.
            return rObject != null ? new ELEMDESC((System.Runtime.InteropServices.ComTypes.ELEMDESC)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(ELEMDESC eLEMDESC)
        {
            // Null maps to null rather than to a ClrObject around a default struct, so a round
            // trip through ClrObject keeps nullness, unlike the struct conversion above.
            return eLEMDESC != null ? ClrUtils.AsClrObject(eLEMDESC._ELEMDESC) : null;
        }


        #endregion

        #region Core Properties and fields

        /// <summary>
        /// Properties take the lowest DispIds and methods follow in declaration order; late-bound
        /// callers reach members by these numbers, so renumbering or reordering changes what an
        /// existing numeric call lands on.
        /// </summary>
        [DispId(0)]
        public TYPEDESC tdesc
        {
            // The nested struct becomes a new TYPEDESC wrapper on each read, so e.tdesc.vt = x
            // edits a throwaway copy; read it into a variable, change it, then assign it back
            // through the setter.
            get { return _ELEMDESC.tdesc; }
            // A null value arrives here as default(TYPEDESC) through the implicit conversion,
            // clearing both vt and lpValue.
            set { _ELEMDESC.tdesc = value; }
        }
        #endregion

        #region ComTypes replacements for Interface methods in base types/interfaces

        [DispId(1)]
        public override bool Equals(object obj) { return _ELEMDESC.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(2)]
        public bool Equals(ClrObject obj) { return _ELEMDESC.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(3)]
        public override int GetHashCode() { return _ELEMDESC.GetHashCode(); }
        [DispId(4)]
        public override string ToString() { return _ELEMDESC.ToString(); }

        #endregion

        #region ComTypes or ClrObject helper methods


        /// <summary>
        /// Hands ClrUtils.Wrap a copy of the held struct, so setter calls made afterwards on this
        /// wrapper are not seen in what was passed.
        /// </summary>
        [DispId(5)]
        public System.ValueType AsValueType() { return ClrUtils.Wrap<System.ValueType>(_ELEMDESC); }

        /// <summary>
        /// Hides object.GetType and reports the held struct's type, while GetWrappedType reports
        /// this wrapper class; a call made through an object-typed reference still reaches
        /// object.GetType.
        /// </summary>
        [DispId(6)]
        public VallaRel.Type GetType() { return _ELEMDESC.GetType(); }
        /// <summary>
        /// base.GetType() resolves to object.GetType, which returns this wrapper's own runtime
        /// class, not the struct's type.
        /// </summary>
        [DispId(7)]
        public System.Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Boxes a copy of the struct; later changes to the boxed value or to this wrapper are not
        /// shared between them.
        /// </summary>
        [DispId(8)]
        public object Unwrap() { return _ELEMDESC; }
        /// <summary>
        /// ClrUtils.AsPointer receives the struct by value, so it works from a copy and not from
        /// this object's field.
        /// </summary>
        [DispId(9)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_ELEMDESC); }


        /// <summary>
        /// Same result as the implicit ClrObject conversion for a non-null wrapper.
        /// </summary>
        [DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ELEMDESC); }

        #endregion


    }




    /// <summary>
    /// vt holds the variant type code and lpValue's meaning depends on it; only the pointer value
    /// is stored, and nothing here follows, allocates or frees what it points to.
    /// </summary>
    public class TYPEDESC : IClrObject
    {

        private System.Runtime.InteropServices.ComTypes.TYPEDESC _TYPEDESC;

        #region defaults

        public TYPEDESC(System.Runtime.InteropServices.ComTypes.TYPEDESC tYPEDESC)
        {
            _TYPEDESC = tYPEDESC;
        }

        public static implicit operator TYPEDESC(System.Runtime.InteropServices.ComTypes.TYPEDESC tYPEDESC)
        {
            return new TYPEDESC(tYPEDESC);
        }
        public static implicit operator System.Runtime.InteropServices.ComTypes.TYPEDESC(TYPEDESC tYPEDESC)
        {
            // Null yields vt 0 and lpValue IntPtr.Zero, which is exactly what ELEMDESC.tdesc =
            // null stores.
            return tYPEDESC != null ? tYPEDESC._TYPEDESC : default(System.Runtime.InteropServices.ComTypes.TYPEDESC);
        }


        public static implicit operator TYPEDESC(ClrObject rObject)
        {
            return rObject != null ? new TYPEDESC((System.Runtime.InteropServices.ComTypes.TYPEDESC)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(TYPEDESC tYPEDESC)
        {
            return tYPEDESC != null ? ClrUtils.AsClrObject(tYPEDESC._TYPEDESC) : null;
        }


        #endregion

        #region Core Properties and fields

        /// <summary>
        /// Setting lpValue only copies the address into this wrapper's struct; the memory behind it
        /// must stay valid for as long as the value is used.
        /// </summary>
        [DispId(0)]
        public System.IntPtr lpValue
        {
            get { return _TYPEDESC.lpValue; }
            set { _TYPEDESC.lpValue = value; }
        }

        /// <summary>
        /// Stored as a signed short, so a code with the top bit set reads back negative, e.g.
        /// 0x8000 shows as -32768; mask with 0xFFFF before comparing against unsigned values.
        /// </summary>
        [DispId(1)]
        public short vt
        {
            get { return _TYPEDESC.vt; }
            set { _TYPEDESC.vt = value; }
        }
        #endregion

        #region ComTypes replacements for Interface methods in base types/interfaces

        /// <summary>
        /// DispIds run one higher than in ELEMDESC because this class has two properties, so
        /// members with the same name do not share numbers across classes.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj) { return _TYPEDESC.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(3)]
        public bool Equals(ClrObject obj) { return _TYPEDESC.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(4)]
        public override int GetHashCode() { return _TYPEDESC.GetHashCode(); }
        [DispId(5)]
        public override string ToString() { return _TYPEDESC.ToString(); }

        #endregion

        #region ComTypes or ClrObject helper methods


        [DispId(6)]
        public System.ValueType AsValueType() { return ClrUtils.Wrap<System.ValueType>(_TYPEDESC); }

        [DispId(7)]
        public VallaRel.Type GetType() { return _TYPEDESC.GetType(); }
        [DispId(8)]
        public System.Type GetWrappedType() { return base.GetType(); }

        [DispId(9)]
        public object Unwrap() { return _TYPEDESC; }
        [DispId(10)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_TYPEDESC); }


        [DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_TYPEDESC); }

        #endregion


    }




    /// <summary>
    /// The framework union lays idldesc and paramdesc over the same storage, so both properties
    /// read the same bytes and writing one changes what the other returns.
    /// </summary>
    public class ELEMDESC_DESCUNION : IClrObject
    {

        /// <summary>
        /// A union taken from an ELEMDESC's desc field is a copy; a changed union has to be written
        /// back to that field to take effect.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.ELEMDESC.DESCUNION _DESCUNION;

        #region defaults

        public ELEMDESC_DESCUNION(System.Runtime.InteropServices.ComTypes.ELEMDESC.DESCUNION eLEMDESC_DESCUNION)
        {
            _DESCUNION = eLEMDESC_DESCUNION;
        }

        public static implicit operator ELEMDESC_DESCUNION(System.Runtime.InteropServices.ComTypes.ELEMDESC.DESCUNION eLEMDESC_DESCUNION)
        {
            return new ELEMDESC_DESCUNION(eLEMDESC_DESCUNION);
        }
        public static implicit operator System.Runtime.InteropServices.ComTypes.ELEMDESC.DESCUNION(ELEMDESC_DESCUNION eLEMDESC_DESCUNION)
        {
            return eLEMDESC_DESCUNION != null ? eLEMDESC_DESCUNION._DESCUNION : default(System.Runtime.InteropServices.ComTypes.ELEMDESC.DESCUNION);
        }


        public static implicit operator ELEMDESC_DESCUNION(ClrObject rObject)
        {
            return rObject != null ? new ELEMDESC_DESCUNION((System.Runtime.InteropServices.ComTypes.ELEMDESC.DESCUNION)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(ELEMDESC_DESCUNION eLEMDESC_DESCUNION)
        {
            return eLEMDESC_DESCUNION != null ? ClrUtils.AsClrObject(eLEMDESC_DESCUNION._DESCUNION) : null;
        }


        #endregion

        #region Core Properties and fields

        [DispId(0)]
        public IDLDESC idldesc
        {
            // Returns a new IDLDESC wrapper over a copy; the same read, change, assign-back rule
            // as ELEMDESC.tdesc applies.
            get { return _DESCUNION.idldesc; }
            // Writing idldesc rewrites the storage behind paramdesc too; null writes
            // default(IDLDESC), zeroing both views.
            set { _DESCUNION.idldesc = value; }
        }


        [DispId(1)]
        public PARAMDESC paramdesc
        {
            get { return _DESCUNION.paramdesc; }
            // Writing paramdesc likewise overwrites what idldesc returns; null writes
            // default(PARAMDESC).
            set { _DESCUNION.paramdesc = value; }
        }
        #endregion

        #region ComTypes replacements for Interface methods in base types/interfaces

        [DispId(2)]
        public override bool Equals(object obj) { return _DESCUNION.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(3)]
        public bool Equals(ClrObject obj) { return _DESCUNION.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(4)]
        public override int GetHashCode() { return _DESCUNION.GetHashCode(); }
        [DispId(5)]
        public override string ToString() { return _DESCUNION.ToString(); }

        #endregion

        #region ComTypes or ClrObject helper methods


        [DispId(6)]
        public System.ValueType AsValueType() { return ClrUtils.Wrap<System.ValueType>(_DESCUNION); }

        [DispId(7)]
        public VallaRel.Type GetType() { return _DESCUNION.GetType(); }
        [DispId(8)]
        public System.Type GetWrappedType() { return base.GetType(); }

        [DispId(9)]
        public object Unwrap() { return _DESCUNION; }
        [DispId(10)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_DESCUNION); }


        [DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DESCUNION); }

        #endregion


    }




    /// <summary>
    /// Holds a reserved pointer and IDLFLAG bits; inside ELEMDESC_DESCUNION it shares storage with
    /// PARAMDESC.
    /// </summary>
    public class IDLDESC : IClrObject
    {

        private System.Runtime.InteropServices.ComTypes.IDLDESC _IDLDESC;

        #region defaults

        public IDLDESC(System.Runtime.InteropServices.ComTypes.IDLDESC iDLDESC)
        {
            _IDLDESC = iDLDESC;
        }

        public static implicit operator IDLDESC(System.Runtime.InteropServices.ComTypes.IDLDESC iDLDESC)
        {
            return new IDLDESC(iDLDESC);
        }
        public static implicit operator System.Runtime.InteropServices.ComTypes.IDLDESC(IDLDESC iDLDESC)
        {
            return iDLDESC != null ? iDLDESC._IDLDESC : default(System.Runtime.InteropServices.ComTypes.IDLDESC);
        }


        public static implicit operator IDLDESC(ClrObject rObject)
        {
            return rObject != null ? new IDLDESC((System.Runtime.InteropServices.ComTypes.IDLDESC)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(IDLDESC iDLDESC)
        {
            return iDLDESC != null ? ClrUtils.AsClrObject(iDLDESC._IDLDESC) : null;
        }


        #endregion

        #region Core Properties and fields

        [DispId(0)]
        public System.IntPtr dwReserved
        {
            get { return _IDLDESC.dwReserved; }
            set { _IDLDESC.dwReserved = value; }
        }

        [DispId(1)]
        public System.Runtime.InteropServices.ComTypes.IDLFLAG wIDLFlags
        {
            // IDLFLAG is a flags enum, so values combine with | and are tested with &; the setter
            // stores any combination as given without checking it.
            get { return _IDLDESC.wIDLFlags; }
            set { _IDLDESC.wIDLFlags = value; }
        }
        #endregion

        #region ComTypes replacements for Interface methods in base types/interfaces

        [DispId(2)]
        public override bool Equals(object obj) { return _IDLDESC.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(3)]
        public bool Equals(ClrObject obj) { return _IDLDESC.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(4)]
        public override int GetHashCode() { return _IDLDESC.GetHashCode(); }
        [DispId(5)]
        public override string ToString() { return _IDLDESC.ToString(); }

        #endregion

        #region ComTypes or ClrObject helper methods


        [DispId(6)]
        public System.ValueType AsValueType() { return ClrUtils.Wrap<System.ValueType>(_IDLDESC); }

        [DispId(7)]
        public VallaRel.Type GetType() { return _IDLDESC.GetType(); }
        [DispId(8)]
        public System.Type GetWrappedType() { return base.GetType(); }

        [DispId(9)]
        public object Unwrap() { return _IDLDESC; }
        [DispId(10)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_IDLDESC); }


        [DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IDLDESC); }

        #endregion


    }




    /// <summary>
    /// Holds PARAMFLAG bits and a pointer; inside ELEMDESC_DESCUNION it shares storage with
    /// IDLDESC.
    /// </summary>
    public class PARAMDESC : IClrObject
    {

        private System.Runtime.InteropServices.ComTypes.PARAMDESC _PARAMDESC;

        #region defaults

        public PARAMDESC(System.Runtime.InteropServices.ComTypes.PARAMDESC pARAMDESC)
        {
            _PARAMDESC = pARAMDESC;
        }

        public static implicit operator PARAMDESC(System.Runtime.InteropServices.ComTypes.PARAMDESC pARAMDESC)
        {
            return new PARAMDESC(pARAMDESC);
        }
        public static implicit operator System.Runtime.InteropServices.ComTypes.PARAMDESC(PARAMDESC pARAMDESC)
        {
            return pARAMDESC != null ? pARAMDESC._PARAMDESC : default(System.Runtime.InteropServices.ComTypes.PARAMDESC);
        }


        public static implicit operator PARAMDESC(ClrObject rObject)
        {
            return rObject != null ? new PARAMDESC((System.Runtime.InteropServices.ComTypes.PARAMDESC)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(PARAMDESC pARAMDESC)
        {
            return pARAMDESC != null ? ClrUtils.AsClrObject(pARAMDESC._PARAMDESC) : null;
        }


        #endregion

        #region Core Properties and fields

        [DispId(0)]
        public System.IntPtr lpVarValue
        {
            // Only the address is stored, copied along with the struct; nothing in this class
            // reads or frees the memory behind it.
            get { return _PARAMDESC.lpVarValue; }
            set { _PARAMDESC.lpVarValue = value; }
        }

        [DispId(1)]
        public System.Runtime.InteropServices.ComTypes.PARAMFLAG wParamFlags
        {
            // Test single flags with (wParamFlags & flag) != 0; a default PARAMDESC produced from
            // a null wrapper has no flags set.
            get { return _PARAMDESC.wParamFlags; }
            set { _PARAMDESC.wParamFlags = value; }
        }
        #endregion

        #region ComTypes replacements for Interface methods in base types/interfaces

        [DispId(2)]
        public override bool Equals(object obj) { return _PARAMDESC.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(3)]
        public bool Equals(ClrObject obj) { return _PARAMDESC.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(4)]
        public override int GetHashCode() { return _PARAMDESC.GetHashCode(); }
        [DispId(5)]
        public override string ToString() { return _PARAMDESC.ToString(); }

        #endregion

        #region ComTypes or ClrObject helper methods


        [DispId(6)]
        public System.ValueType AsValueType() { return ClrUtils.Wrap<System.ValueType>(_PARAMDESC); }

        [DispId(7)]
        public VallaRel.Type GetType() { return _PARAMDESC.GetType(); }
        [DispId(8)]
        public System.Type GetWrappedType() { return base.GetType(); }

        [DispId(9)]
        public object Unwrap() { return _PARAMDESC; }
        [DispId(10)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_PARAMDESC); }


        [DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_PARAMDESC); }

        #endregion


    }




    /// <summary>
    /// Carries COM exception details: text fields for source, description and help file, a help
    /// context, two codes and two pointers.
    /// </summary>
    public class EXCEPINFO : IClrObject
    {

        private System.Runtime.InteropServices.ComTypes.EXCEPINFO _EXCEPINFO;

        #region defaults

        public EXCEPINFO(System.Runtime.InteropServices.ComTypes.EXCEPINFO eXCEPINFO)
        {
            _EXCEPINFO = eXCEPINFO;
        }

        public static implicit operator EXCEPINFO(System.Runtime.InteropServices.ComTypes.EXCEPINFO eXCEPINFO)
        {
            return new EXCEPINFO(eXCEPINFO);
        }
        public static implicit operator System.Runtime.InteropServices.ComTypes.EXCEPINFO(EXCEPINFO eXCEPINFO)
        {
            return eXCEPINFO != null ? eXCEPINFO._EXCEPINFO : default(System.Runtime.InteropServices.ComTypes.EXCEPINFO);
        }


        public static implicit operator EXCEPINFO(ClrObject rObject)
        {
            return rObject != null ? new EXCEPINFO((System.Runtime.InteropServices.ComTypes.EXCEPINFO)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(EXCEPINFO eXCEPINFO)
        {
            return eXCEPINFO != null ? ClrUtils.AsClrObject(eXCEPINFO._EXCEPINFO) : null;
        }


        #endregion

        #region Core Properties and fields

        /// <summary>
        /// Stored as a signed short, so values above 32767 read back negative.
        /// </summary>
        [DispId(0)]
        public short wCode
        {
            get { return _EXCEPINFO.wCode; }
            set { _EXCEPINFO.wCode = value; }
        }

        [DispId(1)]
        public short wReserved
        {
            get { return _EXCEPINFO.wReserved; }
            set { _EXCEPINFO.wReserved = value; }
        }

        [DispId(2)]
        public string bstrSource
        {
            // Plain managed strings; a default EXCEPINFO, such as one converted from a null
            // wrapper, holds null here, so check before use.
            get { return _EXCEPINFO.bstrSource; }
            set { _EXCEPINFO.bstrSource = value; }
        }

        [DispId(3)]
        public string bstrDescription
        {
            get { return _EXCEPINFO.bstrDescription; }
            set { _EXCEPINFO.bstrDescription = value; }
        }

        [DispId(4)]
        public string bstrHelpFile
        {
            get { return _EXCEPINFO.bstrHelpFile; }
            set { _EXCEPINFO.bstrHelpFile = value; }
        }

        [DispId(5)]
        public int dwHelpContext
        {
            get { return _EXCEPINFO.dwHelpContext; }
            set { _EXCEPINFO.dwHelpContext = value; }
        }

        [DispId(6)]
        public System.IntPtr pvReserved
        {
            get { return _EXCEPINFO.pvReserved; }
            set { _EXCEPINFO.pvReserved = value; }
        }

        [DispId(7)]
        public System.IntPtr pfnDeferredFillIn
        {
            // Kept only as an address; nothing in this class calls through it.
            get { return _EXCEPINFO.pfnDeferredFillIn; }
            set { _EXCEPINFO.pfnDeferredFillIn = value; }
        }

        [DispId(8)]
        public int scode
        {
            // Stored as int, so a code with the high bit set reads negative, e.g. 0x80000001 comes
            // back as -2147483647; cast to uint to see the hex form.
            get { return _EXCEPINFO.scode; }
            set { _EXCEPINFO.scode = value; }
        }
        #endregion

        #region ComTypes replacements for Interface methods in base types/interfaces

        /// <summary>
        /// DispIds start at 9 here because the nine properties take 0 through 8.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj) { return _EXCEPINFO.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(10)]
        public bool Equals(ClrObject obj) { return _EXCEPINFO.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(11)]
        public override int GetHashCode() { return _EXCEPINFO.GetHashCode(); }
        [DispId(12)]
        public override string ToString() { return _EXCEPINFO.ToString(); }

        #endregion

        #region ComTypes or ClrObject helper methods


        [DispId(13)]
        public System.ValueType AsValueType() { return ClrUtils.Wrap<System.ValueType>(_EXCEPINFO); }

        [DispId(14)]
        public VallaRel.Type GetType() { return _EXCEPINFO.GetType(); }
        [DispId(15)]
        public System.Type GetWrappedType() { return base.GetType(); }

        [DispId(16)]
        public object Unwrap() { return _EXCEPINFO; }
        [DispId(17)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_EXCEPINFO); }


        [DispId(18)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_EXCEPINFO); }

        #endregion
    }

    /// <summary>
    /// Holds a 64-bit value split into two signed 32-bit halves.
    /// </summary>
    public class FILETIME : IClrObject
    {
        private System.Runtime.InteropServices.ComTypes.FILETIME _FILETIME;

        #region defaults

        public FILETIME(System.Runtime.InteropServices.ComTypes.FILETIME fILETIME)
        {
            _FILETIME = fILETIME;
        }

        public static implicit operator FILETIME(System.Runtime.InteropServices.ComTypes.FILETIME fILETIME)
        {
            return new FILETIME(fILETIME);
        }
        public static implicit operator System.Runtime.InteropServices.ComTypes.FILETIME(FILETIME fILETIME)
        {
            return fILETIME != null ? fILETIME._FILETIME : default(System.Runtime.InteropServices.ComTypes.FILETIME);
        }


        public static implicit operator FILETIME(ClrObject rObject)
        {
            return rObject != null ? new FILETIME((System.Runtime.InteropServices.ComTypes.FILETIME)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(FILETIME fILETIME)
        {
            return fILETIME != null ? ClrUtils.AsClrObject(fILETIME._FILETIME) : null;
        }


        #endregion


        #region Core Properties and fields

        [DispId(0)]
        public int dwLowDateTime
        {
            // The low half is signed, so cast it to uint before combining: ((long)dwHighDateTime
            // << 32) | (uint)dwLowDateTime, e.g. high 1 and low -1 give 4294967296 + 4294967295 =
            // 8589934591.
            get { return _FILETIME.dwLowDateTime; }
            set { _FILETIME.dwLowDateTime = value; }
        }

        [DispId(1)]
        public int dwHighDateTime
        {
            // Writing one half leaves the other untouched, so setting both from a long takes two
            // assignments: high = (int)(v >> 32) and low = (int)v.
            get { return _FILETIME.dwHighDateTime; }
            set { _FILETIME.dwHighDateTime = value; }
        }
        #endregion

        #region ComTypes replacements for Interface methods in base types/interfaces
        /// <summary>
        /// Two wrappers whose held values match in both halves compare equal.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj) { return _FILETIME.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(3)]
        public bool Equals(ClrObject obj) { return _FILETIME.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(4)]
        public override int GetHashCode() { return _FILETIME.GetHashCode(); }
        [DispId(5)]
        public override string ToString() { return _FILETIME.ToString(); }

        #endregion

        #region ComTypes or ClrObject helper methods


        [DispId(6)]
        public System.ValueType AsValueType() { return ClrUtils.Wrap<System.ValueType>(_FILETIME); }

        [DispId(7)]
        public VallaRel.Type GetType() { return _FILETIME.GetType(); }
        [DispId(8)]
        public System.Type GetWrappedType() { return base.GetType(); }

        [DispId(9)]
        public object Unwrap() { return _FILETIME; }
        [DispId(10)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_FILETIME); }


        [DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_FILETIME); }
        #endregion
    }

    /// <summary>
    /// Holds a data format description: a format id, a target device pointer, an aspect, an index
    /// and storage medium flags.
    /// </summary>
    public class FORMATETC : IClrObject
    {

        private System.Runtime.InteropServices.ComTypes.FORMATETC _FORMATETC;

        #region defaults

        public FORMATETC(System.Runtime.InteropServices.ComTypes.FORMATETC fORMATETC)
        {
            _FORMATETC = fORMATETC;
        }

        public static implicit operator FORMATETC(System.Runtime.InteropServices.ComTypes.FORMATETC fORMATETC)
        {
            return new FORMATETC(fORMATETC);
        }
        public static implicit operator System.Runtime.InteropServices.ComTypes.FORMATETC(FORMATETC fORMATETC)
        {
            return fORMATETC != null ? fORMATETC._FORMATETC : default(System.Runtime.InteropServices.ComTypes.FORMATETC);
        }


        public static implicit operator FORMATETC(ClrObject rObject)
        {
            return rObject != null ? new FORMATETC((System.Runtime.InteropServices.ComTypes.FORMATETC)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(FORMATETC fORMATETC)
        {
            return fORMATETC != null ? ClrUtils.AsClrObject(fORMATETC._FORMATETC) : null;
        }


        #endregion

        #region Core Properties and fields

        [DispId(0)]
        public short cfFormat
        {
            // Stored signed, so ids above 32767 read back negative; cast through ushort to
            // compare, e.g. (ushort)cfFormat turns -16384 into 49152.
            get { return _FORMATETC.cfFormat; }
            set { _FORMATETC.cfFormat = value; }
        }

        [DispId(1)]
        public System.IntPtr ptd
        {
            // Only the device pointer value is copied; nothing here allocates, reads or frees the
            // structure it points to.
            get { return _FORMATETC.ptd; }
            set { _FORMATETC.ptd = value; }
        }


        [DispId(2)]
        public System.Runtime.InteropServices.ComTypes.DVASPECT dwAspect
        {
            get { return _FORMATETC.dwAspect; }
            set { _FORMATETC.dwAspect = value; }
        }

        [DispId(3)]
        public int lindex
        {
            get { return _FORMATETC.lindex; }
            set { _FORMATETC.lindex = value; }
        }

        [DispId(4)]
        public System.Runtime.InteropServices.ComTypes.TYMED tymed
        {
            // TYMED is a flags enum, so several media can be combined with | and checked with &.
            get { return _FORMATETC.tymed; }
            set { _FORMATETC.tymed = value; }
        }
        #endregion

        #region ComTypes replacements for Interface methods in base types/interfaces

        /// <summary>
        /// Equality compares all five fields, including the ptd address, so two descriptions
        /// pointing at different but identical device structures compare unequal.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj) { return _FORMATETC.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(6)]
        public bool Equals(ClrObject obj) { return _FORMATETC.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(7)]
        public override int GetHashCode() { return _FORMATETC.GetHashCode(); }
        [DispId(8)]
        public override string ToString() { return _FORMATETC.ToString(); }

        #endregion

        #region ComTypes or ClrObject helper methods


        [DispId(9)]
        public System.ValueType AsValueType() { return ClrUtils.Wrap<System.ValueType>(_FORMATETC); }

        [DispId(10)]
        public VallaRel.Type GetType() { return _FORMATETC.GetType(); }
        [DispId(11)]
        public System.Type GetWrappedType() { return base.GetType(); }

        [DispId(12)]
        public object Unwrap() { return _FORMATETC; }
        [DispId(13)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_FORMATETC); }


        /// <summary>
        /// DispIds end at 14 here because five properties shift each helper method up compared with
        /// the two-property classes.
        /// </summary>
        [DispId(14)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_FORMATETC); }

        #endregion


    }

}
