/*
 * Wraps a System.Speech SayAs object for COM callers and exposes its three text properties for
 * reading and writing. Because the wrapped SayAs is a reference type, the conversions pass the
 * same object around, so a setter called here changes it for every holder.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

///<summary> 
///Speech Synthesis SayAs Structure.
///</summary>

namespace VallaRel.Speech.Synthesis.TtsEngine
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class SayAs : IClrObject
    {
         #region Internal Member Variables

         private System.Speech.Synthesis.TtsEngine.SayAs _SayAs;

         #endregion

         #region Constructors, Destructors, and the operators of Constructors.

         public SayAs(System.Speech.Synthesis.TtsEngine.SayAs sayAs)
         {
             _SayAs = sayAs;
         }

        public SayAs()
        {
            // Starts from a fresh inner SayAs not shared with anyone.
            _SayAs = new System.Speech.Synthesis.TtsEngine.SayAs();
        }

        public static implicit operator SayAs(System.Speech.Synthesis.TtsEngine.SayAs sayAs)
        {
            // Null stays null in both directions, unlike FragmentState, whose struct has no null.
            return sayAs == null ? null : new SayAs(sayAs);
        }

        public static implicit operator System.Speech.Synthesis.TtsEngine.SayAs(SayAs sayAs)
        {
            return sayAs == null ? null : sayAs._SayAs;
        }

        public static implicit operator SayAs(ClrObject rObject)
        {
            // The cast throws unless the ClrObject holds a SayAs.
            return rObject == null ? null : new SayAs((System.Speech.Synthesis.TtsEngine.SayAs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SayAs sayAs)
        {
            return sayAs == null ? null : ClrUtils.AsClrObject(sayAs._SayAs);
        }

        #endregion

        #region API Functions

        [DispId(0)]
        public string InterpretAs
        {
            get { return _SayAs.InterpretAs; }
            // Writes straight into the shared inner object, so other holders see the change.
            set { _SayAs.InterpretAs = value; }
        }

        [DispId(1)]
        public string Format
        {
            get { return _SayAs.Format; }
            set { _SayAs.Format = value; }
        }

        [DispId(2)]
        public string Detail
        {
            get { return _SayAs.Detail; }
            set { _SayAs.Detail = value; }
        }

        [DispId(3)]
        public override string ToString()
        {
            return _SayAs.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Equality and GetHashCode are those of the inner SayAs, applied to what UnwrapObject
            // gives for obj.
            return _SayAs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _SayAs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _SayAs.GetHashCode();
        }

        [DispId(7)]
        public new Type GetType()
        {
            return _SayAs.GetType();
        }

        [DispId(8)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        #endregion

        #region IClrObject 成员

        [DispId(9)]
        public object Unwrap()
        {
            return _SayAs;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
             return  ClrUtils.AsPointer(_SayAs);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SayAs);
        }

        #endregion
    }

}
