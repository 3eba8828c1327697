/*
 * Wraps a framework HMAC for late-bound callers, forwarding every property and method to one held
 * instance and passing bytes as ByteArray. A caller sets Key and then either calls ComputeHash
 * once or streams TransformBlock calls closed by TransformFinalBlock, after which Hash holds the
 * result. Initialize resets the state for another message. Conversions to and from the framework
 * type and ClrObject map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IO;
using System.Security.Cryptography;

namespace VallaRel.Security.Cryptography
{
   public class HMAC : IClrObject
   {
      /// <summary>
      /// The held HMAC that all members forward to. A null stored through the wrapping constructor
      /// makes them throw NullReferenceException.
      /// </summary>
      private System.Security.Cryptography.HMAC _HMAC;  
      
      public HMAC (System.Security.Cryptography.HMAC hMAC)
      {
         _HMAC = hMAC;
      }
      
      /// <summary>
      /// Narrows a KeyedHashAlgorithm wrapper down to the framework HMAC via ClrUtils.UnWrap.
      /// AsKeyedHashAlgorithm goes the other way.
      /// </summary>
      public HMAC (KeyedHashAlgorithm keyedhashalgorithm) : this (ClrUtils.UnWrap<System.Security.Cryptography.HMAC>(keyedhashalgorithm)) { }
      public static implicit operator HMAC (System.Security.Cryptography.HMAC hMAC)
      {
         if (hMAC != null)
         {
            return new HMAC (hMAC);
         }
         return null;
      }
      
      public static implicit operator System.Security.Cryptography.HMAC (HMAC hMAC)
      {
         if (hMAC != null)
         {
            return hMAC._HMAC;
         }
         return null;
      }
      
      /// <summary>
      /// Casts the unwrapped object. Anything but a framework HMAC throws InvalidCastException.
      /// </summary>
      public static implicit operator HMAC (ClrObject rObject)
      {
         if (rObject != null)
         {
            return new HMAC ( (System.Security.Cryptography.HMAC)(ClrUtils.UnwrapObject (rObject)));
         }
         return null;
      }
      
      
      public static implicit operator ClrObject (HMAC hMAC)
      {
         if (hMAC != null)
         {
            return ClrUtils.AsClrObject (hMAC._HMAC);
         }
         return null;
      }
      
      
      
      
      
      #region Properties
      /// <summary>
      /// Set this before hashing starts, because the framework rejects a new key while a
      /// TransformBlock sequence is in progress.
      /// </summary>
      [DispId (0)]
      public ByteArray Key
      {
         get
         {
            return _HMAC.Key;
         }
         set
         {
            _HMAC.Key = value;
         }
      }
      [DispId (1)]
      public string HashName
      {
         get
         {
            return _HMAC.HashName;
         }
         set
         {
            _HMAC.HashName = value;
         }
      }
      /// <summary>
      /// Given in bits. For a 256-bit variant, Hash holds 256 / 8 = 32 bytes.
      /// </summary>
      [DispId (2)]
      public Int32 HashSize
      {
         get{ return _HMAC.HashSize; }
      }
      /// <summary>
      /// Readable only after ComputeHash or TransformFinalBlock has finished; the framework throws
      /// if it is read before that.
      /// </summary>
      [DispId (3)]
      public ByteArray Hash
      {
         get{ return _HMAC.Hash; }
      }
      [DispId (4)]
      public Int32 InputBlockSize
      {
         get{ return _HMAC.InputBlockSize; }
      }
      [DispId (5)]
      public Int32 OutputBlockSize
      {
         get{ return _HMAC.OutputBlockSize; }
      }
      [DispId (6)]
      public bool CanTransformMultipleBlocks
      {
         get{ return _HMAC.CanTransformMultipleBlocks; }
      }
      [DispId (7)]
      public bool CanReuseTransform
      {
         get{ return _HMAC.CanReuseTransform; }
      }
      #endregion
      #region Functions
      /// <summary>
      /// Resets the running state so the next input starts a fresh MAC under the same key.
      /// </summary>
      [DispId (8)]
      public void Initialize ()
      {
         _HMAC.Initialize ();
      }
      [DispId (9)]
      public ByteArray ComputeHash (Stream inputStream)
      {
         return _HMAC.ComputeHash (inputStream);
      }
      [DispId (10)]
      public ByteArray ComputeHash (ByteArray buffer)
      {
         return _HMAC.ComputeHash (buffer);
      }
      /// <summary>
      /// Covers only count bytes from offset. For example, offset 4 and count 10 MAC bytes 4
      /// through 13.
      /// </summary>
      [DispId (11)]
      public ByteArray ComputeHash (ByteArray buffer, Int32 offset, Int32 count)
      {
         return _HMAC.ComputeHash (buffer, offset, count);
      }
      /// <summary>
      /// Adds a slice to the running MAC and returns inputCount. No MAC value exists until
      /// TransformFinalBlock runs.
      /// </summary>
      [DispId (12)]
      public Int32 TransformBlock (ByteArray inputBuffer, Int32 inputOffset, Int32 inputCount, ByteArray outputBuffer, Int32 outputOffset)
      {
         return _HMAC.TransformBlock (inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
      }
      /// <summary>
      /// Adds the last slice, completes the MAC into Hash, and returns the final input bytes.
      /// </summary>
      [DispId (13)]
      public ByteArray TransformFinalBlock (ByteArray inputBuffer, Int32 inputOffset, Int32 inputCount)
      {
         return _HMAC.TransformFinalBlock (inputBuffer, inputOffset, inputCount);
      }
      [DispId (14)]
      public void Dispose ()
      {
         // The wrapper keeps its reference after this call, so later calls reach a disposed HMAC.
         _HMAC.Dispose ();
      }
      [DispId (15)]
      public void Clear ()
      {
         _HMAC.Clear ();
      }
      [DispId (16)]
      public override string ToString ()
      {
         return _HMAC.ToString ();
      }
      [DispId (17)]
      public override bool Equals (object obj)
      {
         // Unwraps obj first, so a wrapper and a framework object are compared by the framework
         // HMAC's Equals.
         return _HMAC.Equals (ClrUtils.UnwrapObject (obj));
      }
      [DispId (18)]
      public bool Equals (ClrObject obj)
      {
         return _HMAC.Equals (ClrUtils.UnwrapObject (obj));
      }
      [DispId (19)]
      public override Int32 GetHashCode ()
      {
         return _HMAC.GetHashCode ();
      }
      #endregion
      #region Cast Functions
      /// <summary>
      /// Each cast function builds a view typed as a base class or interface from the held HMAC
      /// through ClrUtils.Wrap.
      /// </summary>
      [DispId (20)]
      public KeyedHashAlgorithm AsKeyedHashAlgorithm ()
      {
         return ClrUtils.Wrap<KeyedHashAlgorithm> (_HMAC);
      }
      [DispId (21)]
      public IDisposable AsIDisposable ()
      {
         return ClrUtils.Wrap<IDisposable> (_HMAC);
      }
      [DispId (22)]
      public ICryptoTransform AsICryptoTransform ()
      {
         return ClrUtils.Wrap<ICryptoTransform> (_HMAC);
      }
      #endregion
      #region IClrObject Methods
      /// <summary>
      /// Hides object.GetType and reports the framework HMAC's type. GetWrappedType below returns
      /// the wrapper's type.
      /// </summary>
      [DispId (23)]
      public Type GetType ()
      {
         return _HMAC.GetType ();
      }
      [DispId (24)]
      public Type GetWrappedType ()
      {
         return base.GetType ();
      }
      [DispId (25)]
      public object Unwrap ()
      {
         return _HMAC;
      }
      [DispId (26)]
      public IntPtr AsPointer ()
      {
         return ClrUtils.AsPointer(_HMAC);
      }
      [DispId (27)]
      public ClrObject AsClrObject ()
      {
         return ClrUtils.AsClrObject (_HMAC);
      }
      #endregion
   }
}
