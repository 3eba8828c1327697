/*
 * Wraps a System.ComponentModel.MemberDescriptor so its metadata can be read through the shared
 * IClrObject surface. Implicit conversions move between the raw descriptor, this wrapper and
 * ClrObject, and each maps null to null. Every member forwards to the one wrapped field. Equals
 * and GetHashCode defer to the wrapped descriptor after unwrapping the argument, so equality is
 * decided by the descriptor and not by the wrapper.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.ComponentModel
{
    public class MemberDescriptor:IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so a wrapper built around null throws
        /// NullReferenceException on first use.
        /// </summary>
        private System.ComponentModel.MemberDescriptor _MemberDescriptor;

        public MemberDescriptor(System.ComponentModel.MemberDescriptor memberDescriptor)
        {
            this._MemberDescriptor = memberDescriptor;
		}

        /// <summary>
        /// Each conversion from a raw descriptor allocates a new wrapper, and the class declares no
        /// == operator. Converting the same descriptor twice therefore gives two wrappers that are
        /// not == to each other.
        /// </summary>
        public static implicit operator MemberDescriptor(System.ComponentModel.MemberDescriptor memberDescriptor) => memberDescriptor != null ?new MemberDescriptor(memberDescriptor):null;
        public static implicit operator System.ComponentModel.MemberDescriptor(MemberDescriptor memberDescriptor) => memberDescriptor != null ? memberDescriptor._MemberDescriptor : null;
        /// <summary>
        /// The unwrapped value is cast to the framework descriptor type, so a ClrObject holding any
        /// other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator MemberDescriptor(ClrObject rObject) => rObject != null ? new MemberDescriptor((System.ComponentModel.MemberDescriptor)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(MemberDescriptor memberDescriptor) => memberDescriptor != null ? ClrUtils.AsClrObject(memberDescriptor._MemberDescriptor) : null;
        
        [System.Runtime.InteropServices.DispId(0)]	public AttributeCollection Attributes {	get {return (AttributeCollection)_MemberDescriptor.Attributes;}}
        [System.Runtime.InteropServices.DispId(1)]	public string Category {	get {return _MemberDescriptor.Category;}}
        [System.Runtime.InteropServices.DispId(2)]	public string Description {	get {return _MemberDescriptor.Description;}}
        [System.Runtime.InteropServices.DispId(3)]	public bool IsBrowsable {	get {return _MemberDescriptor.IsBrowsable;}}
        [System.Runtime.InteropServices.DispId(4)]	public string Name {	get {return _MemberDescriptor.Name;}}
        [System.Runtime.InteropServices.DispId(5)]	public bool DesignTimeOnly {	get {return _MemberDescriptor.DesignTimeOnly;}}
        [System.Runtime.InteropServices.DispId(6)]	public string DisplayName {	get {return _MemberDescriptor.DisplayName;}}
        [System.Runtime.InteropServices.DispId(7)]	public override bool Equals( object obj) => _MemberDescriptor.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispId(8)]	public bool Equals( ClrObject obj) => _MemberDescriptor.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispId(9)]	public override int GetHashCode() => _MemberDescriptor.GetHashCode();
        [System.Runtime.InteropServices.DispId(10)]	public override string ToString() => _MemberDescriptor.ToString();
        /// <summary>
        /// Hides object.GetType and reports the wrapped descriptor's runtime type. GetWrappedType
        /// calls base.GetType and so returns this wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]	public Type GetType() => (Type)_MemberDescriptor.GetType();
        [System.Runtime.InteropServices.DispId(12)]	public Type GetWrappedType() => (Type)base.GetType();
        [System.Runtime.InteropServices.DispId(13)]	public object Unwrap()=> _MemberDescriptor;
        [System.Runtime.InteropServices.DispId(14)]	public  IntPtr AsPointer() => ClrUtils.AsPointer(_MemberDescriptor);
        [System.Runtime.InteropServices.DispId(15)]	public ClrObject AsClrObject() => ClrUtils.AsClrObject(_MemberDescriptor);
	}
}
