/*
 * Wraps a platform FamilyTypeface: one style, weight and stretch combination within a font family,
 * with its underline, strikethrough, caps and x-height metrics and device font data. Every
 * property reads and writes the single wrapped instance, so changes appear in the platform object
 * and in any other wrapper around it. Conversion operators map null to null and otherwise build a
 * new wrapper per conversion. The Equals overloads unwrap or convert their argument before
 * comparing through the platform object.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using VallaRel.Windows;
using VallaRel.Collections.Generic;
using System.Windows.Media;
using System.Windows.Controls;
using VallaRel.Collections;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Media.Effects;
using VallaRel.Windows.Controls;
using VallaRel.Windows.Threading;
using VallaRel.Windows.Input;
using VallaRel.Windows.Documents;
using VallaRel.Common;

namespace VallaRel.Windows.Media
{
    public class FamilyTypeface : IClrObject
    {
        /// <summary>
        /// The sole state. The wrapping constructor stores it without a null check, so a null there
        /// surfaces as NullReferenceException on first member access.
        /// </summary>
        private System.Windows.Media.FamilyTypeface _FamilyTypeface;
        public FamilyTypeface(System.Windows.Media.FamilyTypeface familyTypeface)
        {
            _FamilyTypeface = familyTypeface;
        }

        public FamilyTypeface()
        {
            // Creates a new platform typeface that starts with the platform's default values.
            _FamilyTypeface = new System.Windows.Media.FamilyTypeface();
        }
    
        public static implicit operator FamilyTypeface(System.Windows.Media.FamilyTypeface familyTypeface)
        {
            // Each conversion allocates a fresh wrapper; a null typeface gives a null wrapper.
            if (familyTypeface != null)
                return new FamilyTypeface(familyTypeface);
    
            return null;
        }
    
        public static implicit operator System.Windows.Media.FamilyTypeface(FamilyTypeface familyTypeface)
        {
            if (familyTypeface != null)
                return (familyTypeface._FamilyTypeface);
    
            return null;
        }

        public static implicit operator FamilyTypeface(ClrObject rObject)
        {
            // If UnwrapObject yields null, the cast succeeds and the result is a wrapper with a
            // null field, unlike the null returned for a null rObject. Any other type throws
            // InvalidCastException.
            if (rObject != (ClrObject)null)
                return new FamilyTypeface((System.Windows.Media.FamilyTypeface)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(FamilyTypeface familyTypeface)
        {
            if (familyTypeface != null)
            {
                return familyTypeface._FamilyTypeface.AsClrObject();
            }
            return null;
        }


        /// <summary>
        /// Setters write straight through to the platform object and use its validation; the
        /// wrapper keeps no copy of its own.
        /// </summary>
        [DispId(00000000)]
        public FontStyle Style 
        { 
            get
            { 
                return _FamilyTypeface.Style;
            }
            set 
            {
                _FamilyTypeface.Style = value;
            }
        }
        
        
        [DispId(00000001)]
        public FontWeight Weight 
        { 
            get
            { 
                return _FamilyTypeface.Weight;
            }
            set 
            {
                _FamilyTypeface.Weight = value;
            }
        }
        
        
        [DispId(00000002)]
        public FontStretch Stretch 
        { 
            get
            { 
                return _FamilyTypeface.Stretch;
            }
            set 
            {
                _FamilyTypeface.Stretch = value;
            }
        }
        
        
        [DispId(00000003)]
        public double UnderlinePosition 
        { 
            get
            { 
                return _FamilyTypeface.UnderlinePosition;
            }
            set 
            {
                _FamilyTypeface.UnderlinePosition = value;
            }
        }
        
        
        [DispId(00000004)]
        public double UnderlineThickness 
        { 
            get
            { 
                return _FamilyTypeface.UnderlineThickness;
            }
            set 
            {
                _FamilyTypeface.UnderlineThickness = value;
            }
        }
        
        
        [DispId(00000005)]
        public double StrikethroughPosition 
        { 
            get
            { 
                return _FamilyTypeface.StrikethroughPosition;
            }
            set 
            {
                _FamilyTypeface.StrikethroughPosition = value;
            }
        }
        
        
        [DispId(00000006)]
        public double StrikethroughThickness 
        { 
            get
            { 
                return _FamilyTypeface.StrikethroughThickness;
            }
            set 
            {
                _FamilyTypeface.StrikethroughThickness = value;
            }
        }
        
        
        [DispId(00000007)]
        public double CapsHeight 
        { 
            get
            { 
                return _FamilyTypeface.CapsHeight;
            }
            set 
            {
                _FamilyTypeface.CapsHeight = value;
            }
        }
        
        
        [DispId(00000008)]
        public double XHeight 
        { 
            get
            { 
                return _FamilyTypeface.XHeight;
            }
            set 
            {
                _FamilyTypeface.XHeight = value;
            }
        }
        
        
        [DispId(00000009)]
        public VallaRel.Collections.Generic.GenericIDictionary AdjustedFaceNames
        {
            get
            {
                // Each read passes the platform dictionary, which maps languages to face names, to
                // Wrap<GenericIDictionary> anew.
                return _FamilyTypeface.AdjustedFaceNames.Wrap<VallaRel.Collections.Generic.GenericIDictionary>();
            }
        }
        
        
        [DispId(00000010)]
        public string DeviceFontName 
        { 
            get
            { 
                return _FamilyTypeface.DeviceFontName;
            }
            set 
            {
                _FamilyTypeface.DeviceFontName = value;
            }
        }
        
        
        [DispId(00000011)]
        public CharacterMetricsDictionary DeviceFontCharacterMetrics
        {
            get
            {
                // The platform dictionary is converted into the CharacterMetricsDictionary type by
                // its implicit conversion.
                return _FamilyTypeface.DeviceFontCharacterMetrics;
            }
        }
        
        
        /// <summary>
        /// The argument goes through the implicit conversion to the platform type, so a null
        /// wrapper arrives as null. This overload is chosen over the object and ClrObject ones
        /// whenever the argument's static type is this wrapper class.
        /// </summary>
        [DispId(00000012)]
        public bool Equals(VallaRel.Windows.Media.FamilyTypeface typeface)
        {
            return _FamilyTypeface.Equals((System.Windows.Media.FamilyTypeface)typeface);
        }
        
        
        /// <summary>
        /// Unwrapping is needed because the platform Equals compares against platform typefaces and
        /// would not treat this wrapper class as one.
        /// </summary>
        [DispId(00000013)]
        public override bool Equals(object o) 
        {
            return _FamilyTypeface.Equals(ClrUtils.UnwrapObject(o));
        }
        
        
        [DispId(00000014)]
        public bool Equals(ClrObject o)
        {
            return _FamilyTypeface.Equals(ClrUtils.UnwrapObject(o));
        }
        
        
        [DispId(00000015)]
        public override int GetHashCode() 
        {
            // Taken from the wrapped object, so wrappers that compare equal through Equals also
            // hash alike.
            return _FamilyTypeface.GetHashCode();
        }
        
        
        [DispId(00000016)]
        public override string ToString() 
        {
            return _FamilyTypeface.ToString();
        }
        
    
        [DispId(00000017)]
        public Type GetType()
        {
            // Reports the platform typeface's type; GetWrappedType reports this wrapper class's
            // type.
            return _FamilyTypeface.GetType();
        }
    
        [DispId(00000018)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
    
        [DispId(00000019)]
        public object Unwrap()
        {
            // Returns the held instance itself, so changes made through it are seen by this
            // wrapper.
            return _FamilyTypeface;
        }
    
        [DispId(00000020)]
        public IntPtr AsPointer()
        {
            return _FamilyTypeface.AsPointer();
        }
    
        [DispId(00000021)]
        public ClrObject AsClrObject()
        {
            return _FamilyTypeface.AsClrObject();
        }
    }
}
