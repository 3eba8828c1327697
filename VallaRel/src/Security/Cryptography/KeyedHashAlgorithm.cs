/*
 * Wraps any framework KeyedHashAlgorithm, such as an HMAC, for late-bound callers by forwarding
 * each member to one held instance. The constructor taking the HashAlgorithm wrapper unwraps down
 * to this type, AsHashAlgorithm wraps back up, and the HMAC wrapper's constructor narrows further
 * from this one. Bytes pass as ByteArray and streams as the VallaRel Stream. Hashing runs through
 * ComputeHash, or through TransformBlock calls ending in TransformFinalBlock, before Hash is read.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IO;
using System.Security.Cryptography;

namespace VallaRel.Security.Cryptography
{
   public class KeyedHashAlgorithm : IClrObject
   {
      /// <summary>
      /// The framework base class is abstract, so any non-null value here is a concrete subclass
      /// instance that decides the actual algorithm.
      /// </summary>
      private System.Security.Cryptography.KeyedHashAlgorithm _KeyedHashAlgorithm;  
      
      public KeyedHashAlgorithm (System.Security.Cryptography.KeyedHashAlgorithm keyedHashAlgorithm)
      {
         _KeyedHashAlgorithm = keyedHashAlgorithm;
      }
      
      /// <summary>
      /// Narrows a HashAlgorithm wrapper to the framework KeyedHashAlgorithm through
      /// ClrUtils.UnWrap and chains to the wrapping constructor.
      /// </summary>
      public KeyedHashAlgorithm (HashAlgorithm hashalgorithm) : this (ClrUtils.UnWrap<System.Security.Cryptography.KeyedHashAlgorithm>(hashalgorithm)) { }
      public static implicit operator KeyedHashAlgorithm (System.Security.Cryptography.KeyedHashAlgorithm keyedHashAlgorithm)
      {
         if (keyedHashAlgorithm != null)
         {
            return new KeyedHashAlgorithm (keyedHashAlgorithm);
         }
         return null;
      }
      
      public static implicit operator System.Security.Cryptography.KeyedHashAlgorithm (KeyedHashAlgorithm keyedHashAlgorithm)
      {
         if (keyedHashAlgorithm != null)
         {
            return keyedHashAlgorithm._KeyedHashAlgorithm;
         }
         return null;
      }
      
      /// <summary>
      /// Casts the unwrapped object. Anything that is not a framework KeyedHashAlgorithm throws
      /// InvalidCastException.
      /// </summary>
      public static implicit operator KeyedHashAlgorithm (ClrObject rObject)
      {
         if (rObject != null)
         {
            return new KeyedHashAlgorithm ( (System.Security.Cryptography.KeyedHashAlgorithm)(ClrUtils.UnwrapObject (rObject)));
         }
         return null;
      }
      
      
      public static implicit operator ClrObject (KeyedHashAlgorithm keyedHashAlgorithm)
      {
         if (keyedHashAlgorithm != null)
         {
            return ClrUtils.AsClrObject (keyedHashAlgorithm._KeyedHashAlgorithm);
         }
         return null;
      }
      
      
      
      
      
      #region Properties
      /// <summary>
      /// The secret that every later MAC depends on. Set it before hashing begins, because the
      /// framework rejects a change while a TransformBlock sequence is running.
      /// </summary>
      [DispId (0)]
      public ByteArray Key
      {
         get
         {
            return _KeyedHashAlgorithm.Key;
         }
         set
         {
            _KeyedHashAlgorithm.Key = value;
         }
      }
      /// <summary>
      /// Given in bits. For example, 160 means Hash is 160 / 8 = 20 bytes.
      /// </summary>
      [DispId (1)]
      public Int32 HashSize
      {
         get{ return _KeyedHashAlgorithm.HashSize; }
      }
      [DispId (2)]
      public ByteArray Hash
      {
         get{ return _KeyedHashAlgorithm.Hash; }
      }
      [DispId (3)]
      public Int32 InputBlockSize
      {
         get{ return _KeyedHashAlgorithm.InputBlockSize; }
      }
      [DispId (4)]
      public Int32 OutputBlockSize
      {
         get{ return _KeyedHashAlgorithm.OutputBlockSize; }
      }
      [DispId (5)]
      public bool CanTransformMultipleBlocks
      {
         get{ return _KeyedHashAlgorithm.CanTransformMultipleBlocks; }
      }
      [DispId (6)]
      public bool CanReuseTransform
      {
         get{ return _KeyedHashAlgorithm.CanReuseTransform; }
      }
      #endregion
      #region Functions
      [DispId (7)]
      public ByteArray ComputeHash (Stream inputStream)
      {
         return _KeyedHashAlgorithm.ComputeHash (inputStream);
      }
      [DispId (8)]
      public ByteArray ComputeHash (ByteArray buffer)
      {
         return _KeyedHashAlgorithm.ComputeHash (buffer);
      }
      /// <summary>
      /// Hashes only count bytes from offset. For example, offset 0 and count 16 cover the first 16
      /// bytes.
      /// </summary>
      [DispId (9)]
      public ByteArray ComputeHash (ByteArray buffer, Int32 offset, Int32 count)
      {
         return _KeyedHashAlgorithm.ComputeHash (buffer, offset, count);
      }
      /// <summary>
      /// Adds a slice to the running hash and returns inputCount. Hash stays unavailable until
      /// TransformFinalBlock.
      /// </summary>
      [DispId (10)]
      public Int32 TransformBlock (ByteArray inputBuffer, Int32 inputOffset, Int32 inputCount, ByteArray outputBuffer, Int32 outputOffset)
      {
         return _KeyedHashAlgorithm.TransformBlock (inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
      }
      /// <summary>
      /// Finishes the computation so Hash becomes readable, and returns the final input bytes.
      /// </summary>
      [DispId (11)]
      public ByteArray TransformFinalBlock (ByteArray inputBuffer, Int32 inputOffset, Int32 inputCount)
      {
         return _KeyedHashAlgorithm.TransformFinalBlock (inputBuffer, inputOffset, inputCount);
      }
      [DispId (12)]
      public void Dispose ()
      {
         _KeyedHashAlgorithm.Dispose ();
      }
      [DispId (13)]
      public void Clear ()
      {
         // The framework's Clear disposes the object just as Dispose does, so neither should be
         // followed by further hashing.
         _KeyedHashAlgorithm.Clear ();
      }
      [DispId (14)]
      public void Initialize ()
      {
         // Resets the running state so a new message can be hashed with the same key.
         _KeyedHashAlgorithm.Initialize ();
      }
      [DispId (15)]
      public override string ToString ()
      {
         return _KeyedHashAlgorithm.ToString ();
      }
      [DispId (16)]
      public override bool Equals (object obj)
      {
         // Unwraps obj first, so a wrapper and its framework object compare through the framework
         // object's Equals.
         return _KeyedHashAlgorithm.Equals (ClrUtils.UnwrapObject (obj));
      }
      [DispId (17)]
      public bool Equals (ClrObject obj)
      {
         return _KeyedHashAlgorithm.Equals (ClrUtils.UnwrapObject (obj));
      }
      [DispId (18)]
      public override Int32 GetHashCode ()
      {
         return _KeyedHashAlgorithm.GetHashCode ();
      }
      #endregion
      #region Cast Functions
      /// <summary>
      /// Each cast function builds a view typed as a base class or interface from the held
      /// algorithm through ClrUtils.Wrap.
      /// </summary>
      [DispId (19)]
      public HashAlgorithm AsHashAlgorithm ()
      {
         return ClrUtils.Wrap<HashAlgorithm> (_KeyedHashAlgorithm);
      }
      [DispId (20)]
      public IDisposable AsIDisposable ()
      {
         return ClrUtils.Wrap<IDisposable> (_KeyedHashAlgorithm);
      }
      [DispId (21)]
      public ICryptoTransform AsICryptoTransform ()
      {
         return ClrUtils.Wrap<ICryptoTransform> (_KeyedHashAlgorithm);
      }
      #endregion
      #region IClrObject Methods
      /// <summary>
      /// Hides object.GetType and reports the concrete framework subclass.
      /// </summary>
      [DispId (22)]
      public Type GetType ()
      {
         return _KeyedHashAlgorithm.GetType ();
      }
      /// <summary>
      /// base.GetType() returns this wrapper class's type instead of the wrapped algorithm's.
      /// </summary>
      [DispId (23)]
      public Type GetWrappedType ()
      {
         return base.GetType ();
      }
      [DispId (24)]
      public object Unwrap ()
      {
         return _KeyedHashAlgorithm;
      }
      [DispId (25)]
      public IntPtr AsPointer ()
      {
         return ClrUtils.AsPointer(_KeyedHashAlgorithm);
      }
      [DispId (26)]
      public ClrObject AsClrObject ()
      {
         return ClrUtils.AsClrObject (_KeyedHashAlgorithm);
      }
      #endregion
   }
}
