/*
 * Wraps a framework FromBase64Transform, which decodes Base64 text bytes into raw bytes, by
 * forwarding every member to one held instance. A caller feeds input in chunks through
 * TransformBlock, then makes one TransformFinalBlock call, which also flushes whatever the
 * framework transform has buffered. Implicit operators convert between the wrapper, the framework
 * type and ClrObject, each turning null into null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IO;
using System.Security.Cryptography;

namespace VallaRel.Security.Cryptography
{
   public class FromBase64Transform : IClrObject
   {
      /// <summary>
      /// The held decoder keeps partial Base64 groups between TransformBlock calls, so two streams
      /// must not be interleaved through one instance.
      /// </summary>
      private System.Security.Cryptography.FromBase64Transform _FromBase64Transform;  
      
      public FromBase64Transform (System.Security.Cryptography.FromBase64Transform fromBase64Transform)
      {
         _FromBase64Transform = fromBase64Transform;
      }
      
      /// <summary>
      /// The framework's parameterless constructor skips whitespace in the input.
      /// </summary>
      public FromBase64Transform ( )
      {
         _FromBase64Transform = new System.Security.Cryptography.FromBase64Transform ( );
      }
      
      /// <summary>
      /// With DoNotIgnoreWhiteSpaces, whitespace in the input is rejected as invalid Base64 instead
      /// of skipped.
      /// </summary>
      public FromBase64Transform (FromBase64TransformMode whitespaces)
      {
         _FromBase64Transform = new System.Security.Cryptography.FromBase64Transform (whitespaces);
      }
      
      public static implicit operator FromBase64Transform (System.Security.Cryptography.FromBase64Transform fromBase64Transform)
      {
         if (fromBase64Transform != null)
         {
            return new FromBase64Transform (fromBase64Transform);
         }
         return null;
      }
      
      public static implicit operator System.Security.Cryptography.FromBase64Transform (FromBase64Transform fromBase64Transform)
      {
         if (fromBase64Transform != null)
         {
            return fromBase64Transform._FromBase64Transform;
         }
         return null;
      }
      
      /// <summary>
      /// Casts the unwrapped object. Anything but a framework FromBase64Transform throws
      /// InvalidCastException.
      /// </summary>
      public static implicit operator FromBase64Transform (ClrObject rObject)
      {
         if (rObject != null)
         {
            return new FromBase64Transform ( (System.Security.Cryptography.FromBase64Transform)(ClrUtils.UnwrapObject (rObject)));
         }
         return null;
      }
      
      
      public static implicit operator ClrObject (FromBase64Transform fromBase64Transform)
      {
         if (fromBase64Transform != null)
         {
            return ClrUtils.AsClrObject (fromBase64Transform._FromBase64Transform);
         }
         return null;
      }
      
      
      
      
      
      #region Properties
      [DispId (0)]
      public Int32 InputBlockSize
      {
         get{ return _FromBase64Transform.InputBlockSize; }
      }
      [DispId (1)]
      public Int32 OutputBlockSize
      {
         get{ return _FromBase64Transform.OutputBlockSize; }
      }
      [DispId (2)]
      public bool CanTransformMultipleBlocks
      {
         get{ return _FromBase64Transform.CanTransformMultipleBlocks; }
      }
      /// <summary>
      /// Tells whether the same instance can start a new decode after TransformFinalBlock.
      /// </summary>
      [DispId (3)]
      public bool CanReuseTransform
      {
         get{ return _FromBase64Transform.CanReuseTransform; }
      }
      #endregion
      #region Functions
      /// <summary>
      /// Returns how many bytes were written into outputBuffer starting at outputOffset. Every 4
      /// Base64 characters yield 3 bytes, so 8 input bytes write 6, and a trailing incomplete group
      /// is held for the next call.
      /// </summary>
      [DispId (4)]
      public Int32 TransformBlock (ByteArray inputBuffer, Int32 inputOffset, Int32 inputCount, ByteArray outputBuffer, Int32 outputOffset)
      {
         return _FromBase64Transform.TransformBlock (inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
      }
      /// <summary>
      /// Decodes these inputCount bytes plus anything still buffered into a new array. Padding
      /// shortens the output, so a final group ending in one '=' gives 2 bytes instead of 3.
      /// </summary>
      [DispId (5)]
      public ByteArray TransformFinalBlock (ByteArray inputBuffer, Int32 inputOffset, Int32 inputCount)
      {
         return _FromBase64Transform.TransformFinalBlock (inputBuffer, inputOffset, inputCount);
      }
      [DispId (6)]
      public void Dispose ()
      {
         _FromBase64Transform.Dispose ();
      }
      [DispId (7)]
      public void Clear ()
      {
         _FromBase64Transform.Clear ();
      }
      [DispId (8)]
      public override string ToString ()
      {
         return _FromBase64Transform.ToString ();
      }
      [DispId (9)]
      public override bool Equals (object obj)
      {
         // Unwraps obj before comparing, so wrapper and framework object are treated alike.
         return _FromBase64Transform.Equals (ClrUtils.UnwrapObject (obj));
      }
      [DispId (10)]
      public bool Equals (ClrObject obj)
      {
         return _FromBase64Transform.Equals (ClrUtils.UnwrapObject (obj));
      }
      [DispId (11)]
      public override Int32 GetHashCode ()
      {
         return _FromBase64Transform.GetHashCode ();
      }
      #endregion
      #region Cast Functions
      /// <summary>
      /// Each cast function builds a view typed as an interface from the wrapped decoder through
      /// ClrUtils.Wrap.
      /// </summary>
      [DispId (12)]
      public ICryptoTransform AsICryptoTransform ()
      {
         return ClrUtils.Wrap<ICryptoTransform> (_FromBase64Transform);
      }
      [DispId (13)]
      public IDisposable AsIDisposable ()
      {
         return ClrUtils.Wrap<IDisposable> (_FromBase64Transform);
      }
      #endregion
      #region IClrObject Methods
      /// <summary>
      /// Hides object.GetType and reports the framework decoder's type.
      /// </summary>
      [DispId (14)]
      public Type GetType ()
      {
         return _FromBase64Transform.GetType ();
      }
      /// <summary>
      /// base.GetType() returns this wrapper class's own type, not the decoder's.
      /// </summary>
      [DispId (15)]
      public Type GetWrappedType ()
      {
         return base.GetType ();
      }
      [DispId (16)]
      public object Unwrap ()
      {
         return _FromBase64Transform;
      }
      [DispId (17)]
      public IntPtr AsPointer ()
      {
         return ClrUtils.AsPointer(_FromBase64Transform);
      }
      [DispId (18)]
      public ClrObject AsClrObject ()
      {
         return ClrUtils.AsClrObject (_FromBase64Transform);
      }
      #endregion
   }
}
