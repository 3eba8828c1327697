/*
 * Wraps three COM interop structs from System.Runtime.InteropServices.ComTypes in classes so they
 * can travel as IClrObject instances and be read or written field by field. Each wrapper keeps its
 * own copy of the struct in a private field. Property setters change that copy, and the implicit
 * conversions copy values in and out, so an edit made through a wrapper reaches another struct
 * only when converted back. Conversions to and from ClrObject, pointers and value-type views all
 * go through ClrUtils.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    
    /// <summary>
    /// The framework declares BINDPTR with all three pointer fields at one offset, so they share
    /// storage and writing one changes what the other two read.
    /// </summary>
    public class BINDPTR: IClrObject
    {
        
        /// <summary>
        /// Because this is a value type, the property accessors below change this field in place
        /// and never the struct the wrapper was built from.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.BINDPTR _BINDPTR;
        	/// <summary>
        	/// The argument is copied by value, so later changes to the caller's variable are not
        	/// seen here, and edits made through this wrapper are not seen there.
        	/// </summary>
        	public BINDPTR(System.Runtime.InteropServices.ComTypes.BINDPTR bINDPTR)
        	{
        		_BINDPTR = bINDPTR;
        	}
        
        	public static implicit operator BINDPTR(System.Runtime.InteropServices.ComTypes.BINDPTR bINDPTR)
        	{
        		return new BINDPTR(bINDPTR);
        	}
        
        	public static implicit operator System.Runtime.InteropServices.ComTypes.BINDPTR(BINDPTR bINDPTR)
        	{
        		// A null wrapper becomes the default struct, with every pointer zero, instead of
        		// throwing, so a missing wrapper and an empty binding look alike after conversion.
        		if (bINDPTR != null) return bINDPTR._BINDPTR;
        		return default(System.Runtime.InteropServices.ComTypes.BINDPTR);
        	}

        
            public static implicit operator BINDPTR(ClrObject rObject)
            {
                // Null maps to null. Otherwise the unwrapped value is cast to BINDPTR, which
                // throws InvalidCastException when it holds another type.
                if (rObject != default(ClrObject)) return new BINDPTR((System.Runtime.InteropServices.ComTypes.BINDPTR)ClrUtils.UnwrapObject(rObject));
                return null;
            }

            public static implicit operator ClrObject(BINDPTR bINDPTR)
            {
                // This passes the stored struct, including edits made through the setters. A null
                // wrapper gives a null ClrObject here, unlike the conversion to BINDPTR above,
                // which gives a default struct.
                if (bINDPTR != null) return ClrUtils.AsClrObject(bINDPTR._BINDPTR);
                return null;
            }
             

        
        /// <summary>
        /// DispId values run from 0 in declaration order. Inserting a member shifts the ids of the
        /// members after it, and late-bound callers resolve members by those ids.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public IntPtr/*delphi pointer*/ lpfuncdesc { get { return _BINDPTR.lpfuncdesc; } set { _BINDPTR.lpfuncdesc = value; } }

        
        /// <summary>
        /// Which of the three overlapping pointers is meaningful depends on where the struct came
        /// from; the wrapper does not record that and never frees the memory they address.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public IntPtr/*delphi pointer*/ lpvardesc { get { return _BINDPTR.lpvardesc; } set { _BINDPTR.lpvardesc = value; } }

        
        [System.Runtime.InteropServices.DispId(2)]
        public IntPtr/*delphi pointer*/ lptcomp { get { return _BINDPTR.lptcomp; } set { _BINDPTR.lptcomp = value; } }

        
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // Equality comes from the struct's own Equals against the unwrapped argument, so field
            // values are compared rather than wrapper identity.
            return _BINDPTR.Equals(ClrUtils.UnwrapObject(obj));
        }

        
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject/*delphi type*/ obj)
        {
            return _BINDPTR.Equals(ClrUtils.UnwrapObject(obj));
        }

        
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // The hash comes from the struct, so it stays consistent with the Equals overloads
            // above.
            return _BINDPTR.GetHashCode();
        }

        
        [System.Runtime.InteropServices.DispId(6)]
        public override string/*delphi type*/ ToString()
        {
            return _BINDPTR.ToString();
        }

        
        [System.Runtime.InteropServices.DispId(7)]
        public ValueType/*delphi type*/ AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_BINDPTR);
        }

        
        [System.Runtime.InteropServices.DispId(8)]
        public Type/*delphi type*/ GetType()
        {
            // This returns the wrapped struct's type, not this class's, and hides object.GetType
            // for callers that hold the wrapper type.
            return (Type/*delphi type*/)_BINDPTR.GetType();
        }

        
        [System.Runtime.InteropServices.DispId(9)]
        public Type/*delphi type*/ GetWrappedType()
        {
            // base.GetType reaches object.GetType and bypasses the hiding method above, so the
            // result is the wrapper class.
            return (Type/*delphi type*/)base.GetType();
        }

        
        [System.Runtime.InteropServices.DispId(10)]
        public object/*delphi type*/ Unwrap()
        {
            // Returning through object boxes a copy of the struct, so changing the returned value
            // leaves this wrapper untouched.
            return _BINDPTR;
        }

        
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BINDPTR);
        }

        
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject/*delphi type*/ AsClrObject()
        {
            return ClrUtils.AsClrObject(_BINDPTR);
        }
    }

    
    /// <summary>
    /// Same copy-in, copy-out pattern as BINDPTR, but these four int fields are independent of one
    /// another.
    /// </summary>
    public class BIND_OPTS: IClrObject
    {
        
        private System.Runtime.InteropServices.ComTypes.BIND_OPTS _BIND_OPTS;
        	public BIND_OPTS(System.Runtime.InteropServices.ComTypes.BIND_OPTS bIND_OPTS)
        	{
        		_BIND_OPTS = bIND_OPTS;
        	}
        
        	public static implicit operator BIND_OPTS(System.Runtime.InteropServices.ComTypes.BIND_OPTS bIND_OPTS)
        	{
        		return new BIND_OPTS(bIND_OPTS);
        	}
        
        	public static implicit operator System.Runtime.InteropServices.ComTypes.BIND_OPTS(BIND_OPTS bIND_OPTS)
        	{
        		if (bIND_OPTS != null) return bIND_OPTS._BIND_OPTS;
        		return default(System.Runtime.InteropServices.ComTypes.BIND_OPTS);
        	}

        
            public static implicit operator BIND_OPTS(ClrObject rObject)
            {
                if (rObject != default(ClrObject)) return new BIND_OPTS((System.Runtime.InteropServices.ComTypes.BIND_OPTS)ClrUtils.UnwrapObject(rObject));
                return null;
            }

            public static implicit operator ClrObject(BIND_OPTS bIND_OPTS)
            {
                if (bIND_OPTS != null) return ClrUtils.AsClrObject(bIND_OPTS._BIND_OPTS);
                return null;
            }
             

        
        /// <summary>
        /// By COM convention cbStruct holds the structure's byte size. This class never fills it
        /// in, so it keeps whatever the caller supplied, and it is zero for a default struct.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int/*delphi type*/ cbStruct { get { return _BIND_OPTS.cbStruct; } set { _BIND_OPTS.cbStruct = value; } }

        
        [System.Runtime.InteropServices.DispId(1)]
        public int/*delphi type*/ grfFlags { get { return _BIND_OPTS.grfFlags; } set { _BIND_OPTS.grfFlags = value; } }

        
        [System.Runtime.InteropServices.DispId(2)]
        public int/*delphi type*/ grfMode { get { return _BIND_OPTS.grfMode; } set { _BIND_OPTS.grfMode = value; } }

        
        [System.Runtime.InteropServices.DispId(3)]
        public int/*delphi type*/ dwTickCountDeadline { get { return _BIND_OPTS.dwTickCountDeadline; } set { _BIND_OPTS.dwTickCountDeadline = value; } }

        
        /// <summary>
        /// With four properties, the shared methods here sit one DispId later than in BINDPTR:
        /// Equals is 4 here and 3 there, AsClrObject is 13 here and 12 there. Ids are per class and
        /// cannot be swapped between wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return _BIND_OPTS.Equals(ClrUtils.UnwrapObject(obj));
        }

        
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject/*delphi type*/ obj)
        {
            return _BIND_OPTS.Equals(ClrUtils.UnwrapObject(obj));
        }

        
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _BIND_OPTS.GetHashCode();
        }

        
        [System.Runtime.InteropServices.DispId(7)]
        public override string/*delphi type*/ ToString()
        {
            return _BIND_OPTS.ToString();
        }

        
        [System.Runtime.InteropServices.DispId(8)]
        public ValueType/*delphi type*/ AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_BIND_OPTS);
        }

        
        [System.Runtime.InteropServices.DispId(9)]
        public Type/*delphi type*/ GetType()
        {
            return (Type/*delphi type*/)_BIND_OPTS.GetType();
        }

        
        [System.Runtime.InteropServices.DispId(10)]
        public Type/*delphi type*/ GetWrappedType()
        {
            return (Type/*delphi type*/)base.GetType();
        }

        
        [System.Runtime.InteropServices.DispId(11)]
        public object/*delphi type*/ Unwrap()
        {
            return _BIND_OPTS;
        }

        
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BIND_OPTS);
        }

        
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject/*delphi type*/ AsClrObject()
        {
            return ClrUtils.AsClrObject(_BIND_OPTS);
        }
    }

    
    /// <summary>
    /// Wrapper for CONNECTDATA, whose pUnk field holds an object reference rather than a pointer
    /// and is exposed in two forms.
    /// </summary>
    public class CONNECTDATA: IClrObject
    {
        
        private System.Runtime.InteropServices.ComTypes.CONNECTDATA _CONNECTDATA;
        	public CONNECTDATA(System.Runtime.InteropServices.ComTypes.CONNECTDATA cONNECTDATA)
        	{
        		_CONNECTDATA = cONNECTDATA;
        	}
        
        	public static implicit operator CONNECTDATA(System.Runtime.InteropServices.ComTypes.CONNECTDATA cONNECTDATA)
        	{
        		return new CONNECTDATA(cONNECTDATA);
        	}
        
        	public static implicit operator System.Runtime.InteropServices.ComTypes.CONNECTDATA(CONNECTDATA cONNECTDATA)
        	{
        		if (cONNECTDATA != null) return cONNECTDATA._CONNECTDATA;
        		return default(System.Runtime.InteropServices.ComTypes.CONNECTDATA);
        	}

        
            public static implicit operator CONNECTDATA(ClrObject rObject)
            {
                if (rObject != default(ClrObject)) return new CONNECTDATA((System.Runtime.InteropServices.ComTypes.CONNECTDATA)ClrUtils.UnwrapObject(rObject));
                return null;
            }

            public static implicit operator ClrObject(CONNECTDATA cONNECTDATA)
            {
                if (cONNECTDATA != null) return ClrUtils.AsClrObject(cONNECTDATA._CONNECTDATA);
                return null;
            }
             

        
        [System.Runtime.InteropServices.DispId(0)]
        public object/*delphi type*/ pUnk { get { return _CONNECTDATA.pUnk; } set { _CONNECTDATA.pUnk = value; } }

        
        /// <summary>
        /// This is the same field as pUnk under its own DispId. The getter wraps the current
        /// reference and the setter unwraps before storing, so setting either property changes what
        /// both return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject/*delphi type*/ pUnk_ { get { return ClrUtils.AsClrObject(_CONNECTDATA.pUnk); } set { _CONNECTDATA.pUnk = ClrUtils.UnwrapObject(value); } }

        
        [System.Runtime.InteropServices.DispId(2)]
        public int/*delphi type*/ dwCookie { get { return _CONNECTDATA.dwCookie; } set { _CONNECTDATA.dwCookie = value; } }

        
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // pUnk is a reference, so the struct comparison compares that field with the
            // referenced object's own Equals.
            return _CONNECTDATA.Equals(ClrUtils.UnwrapObject(obj));
        }

        
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject/*delphi type*/ obj)
        {
            return _CONNECTDATA.Equals(ClrUtils.UnwrapObject(obj));
        }

        
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _CONNECTDATA.GetHashCode();
        }

        
        [System.Runtime.InteropServices.DispId(6)]
        public override string/*delphi type*/ ToString()
        {
            return _CONNECTDATA.ToString();
        }

        
        [System.Runtime.InteropServices.DispId(7)]
        public ValueType/*delphi type*/ AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_CONNECTDATA);
        }

        
        [System.Runtime.InteropServices.DispId(8)]
        public Type/*delphi type*/ GetType()
        {
            return (Type/*delphi type*/)_CONNECTDATA.GetType();
        }

        
        [System.Runtime.InteropServices.DispId(9)]
        public Type/*delphi type*/ GetWrappedType()
        {
            return (Type/*delphi type*/)base.GetType();
        }

        
        [System.Runtime.InteropServices.DispId(10)]
        public object/*delphi type*/ Unwrap()
        {
            // Boxing copies only the reference in pUnk, so the boxed copy and this wrapper still
            // point at the same object.
            return _CONNECTDATA;
        }

        
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CONNECTDATA);
        }

        
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject/*delphi type*/ AsClrObject()
        {
            return ClrUtils.AsClrObject(_CONNECTDATA);
        }
    }
}
