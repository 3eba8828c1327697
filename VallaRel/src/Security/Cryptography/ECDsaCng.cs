/*
 * Exposes a framework ECDsaCng signer to late-bound callers by holding one instance and forwarding
 * every property and method to it. Bytes, key-size lists and streams cross the boundary as
 * ByteArray, KeySizesArray and the VallaRel Stream, which rely on implicit conversions to the
 * framework types. Implicit operators let the wrapper, the framework object and a ClrObject stand
 * in for one another, and each operator maps null to null. The DispId numbers give each member a
 * fixed dispatch ID, so renumbering changes what existing late-bound clients invoke.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IO;
using System.Security.Cryptography;

namespace VallaRel.Security.Cryptography
{
   public class ECDsaCng : IClrObject
   {
      /// <summary>
      /// The wrapped signer that every member reads or changes. The wrapping constructor stores its
      /// argument unchecked, so a null here makes each forwarding member throw
      /// NullReferenceException.
      /// </summary>
      private System.Security.Cryptography.ECDsaCng _ECDsaCng;  
      
      public ECDsaCng (System.Security.Cryptography.ECDsaCng eCDsaCng)
      {
         _ECDsaCng = eCDsaCng;
      }
      
      public ECDsaCng ( )
      {
         _ECDsaCng = new System.Security.Cryptography.ECDsaCng ( );
      }
      
      public ECDsaCng (Int32 keySize)
      {
         _ECDsaCng = new System.Security.Cryptography.ECDsaCng (keySize);
      }
      
      public ECDsaCng (CngKey key)
      {
         _ECDsaCng = new System.Security.Cryptography.ECDsaCng (key);
      }
      
      /// <summary>
      /// Unwraps the generic ECDsa wrapper to the framework ECDsaCng through ClrUtils.UnWrap, then
      /// chains to the wrapping constructor.
      /// </summary>
      public ECDsaCng (ECDsa ecdsa) : this (ClrUtils.UnWrap<System.Security.Cryptography.ECDsaCng>(ecdsa)) { }
      public static implicit operator ECDsaCng (System.Security.Cryptography.ECDsaCng eCDsaCng)
      {
         if (eCDsaCng != null)
         {
            return new ECDsaCng (eCDsaCng);
         }
         return null;
      }
      
      public static implicit operator System.Security.Cryptography.ECDsaCng (ECDsaCng eCDsaCng)
      {
         if (eCDsaCng != null)
         {
            return eCDsaCng._ECDsaCng;
         }
         return null;
      }
      
      /// <summary>
      /// Casts whatever the ClrObject unwraps to. Anything other than a framework ECDsaCng throws
      /// InvalidCastException here rather than returning null.
      /// </summary>
      public static implicit operator ECDsaCng (ClrObject rObject)
      {
         if (rObject != null)
         {
            return new ECDsaCng ( (System.Security.Cryptography.ECDsaCng)(ClrUtils.UnwrapObject (rObject)));
         }
         return null;
      }
      
      
      public static implicit operator ClrObject (ECDsaCng eCDsaCng)
      {
         if (eCDsaCng != null)
         {
            return ClrUtils.AsClrObject (eCDsaCng._ECDsaCng);
         }
         return null;
      }
      
      
      
      
      
      #region Properties
      /// <summary>
      /// Selects the digest that SignData and VerifyData compute before signing or checking.
      /// SignHash and VerifyHash take an already computed hash and do not apply it.
      /// </summary>
      [DispId (0)]
      public CngAlgorithm HashAlgorithm
      {
         get
         {
            return _ECDsaCng.HashAlgorithm;
         }
         set
         {
            _ECDsaCng.HashAlgorithm = value;
         }
      }
      [DispId (1)]
      public CngKey Key
      {
         get
         {
            return _ECDsaCng.Key;
         }
      }
      [DispId (2)]
      public string KeyExchangeAlgorithm
      {
         get{ return _ECDsaCng.KeyExchangeAlgorithm; }
      }
      [DispId (3)]
      public string SignatureAlgorithm
      {
         get{ return _ECDsaCng.SignatureAlgorithm; }
      }
      [DispId (4)]
      public Int32 KeySize
      {
         get
         {
            return _ECDsaCng.KeySize;
         }
         set
         {
            _ECDsaCng.KeySize = value;
         }
      }
      [DispId (5)]
      public KeySizesArray LegalKeySizes
      {
         get
         {
            return _ECDsaCng.LegalKeySizes;
         }
      }
      #endregion
      #region Functions
      [DispId (6)]
      public void FromXmlString (string xmlString)
      {
         _ECDsaCng.FromXmlString (xmlString);
      }
      [DispId (7)]
      public void FromXmlString (string xml, ECKeyXmlFormat format)
      {
         _ECDsaCng.FromXmlString (xml, format);
      }
      [DispId (8)]
      public ByteArray SignData (ByteArray data)
      {
         return _ECDsaCng.SignData (data);
      }
      /// <summary>
      /// Signs only count bytes starting at offset. For example, offset 2 and count 3 cover data
      /// bytes 2, 3 and 4.
      /// </summary>
      [DispId (9)]
      public ByteArray SignData (ByteArray data, Int32 offset, Int32 count)
      {
         return _ECDsaCng.SignData (data, offset, count);
      }
      [DispId (10)]
      public ByteArray SignData (Stream data)
      {
         return _ECDsaCng.SignData (data);
      }
      [DispId (11)]
      public ByteArray SignHash (ByteArray hash)
      {
         return _ECDsaCng.SignHash (hash);
      }
      [DispId (12)]
      public string ToXmlString (bool includePrivateParameters)
      {
         return _ECDsaCng.ToXmlString (includePrivateParameters);
      }
      [DispId (13)]
      public string ToXmlString (ECKeyXmlFormat format)
      {
         return _ECDsaCng.ToXmlString (format);
      }
      [DispId (14)]
      public bool VerifyData (ByteArray data, ByteArray signature)
      {
         return _ECDsaCng.VerifyData (data, signature);
      }
      /// <summary>
      /// Checks the signature against the same offset/count slice, so the slice must match the one
      /// that was signed, not the whole array.
      /// </summary>
      [DispId (15)]
      public bool VerifyData (ByteArray data, Int32 offset, Int32 count, ByteArray signature)
      {
         return _ECDsaCng.VerifyData (data, offset, count, signature);
      }
      [DispId (16)]
      public bool VerifyData (Stream data, ByteArray signature)
      {
         return _ECDsaCng.VerifyData (data, signature);
      }
      [DispId (17)]
      public bool VerifyHash (ByteArray hash, ByteArray signature)
      {
         return _ECDsaCng.VerifyHash (hash, signature);
      }
      /// <summary>
      /// Disposes the wrapped signer. The wrapper keeps its reference, so any later call reaches a
      /// disposed object.
      /// </summary>
      [DispId (18)]
      public void Dispose ()
      {
         _ECDsaCng.Dispose ();
      }
      [DispId (19)]
      public void Clear ()
      {
         _ECDsaCng.Clear ();
      }
      [DispId (20)]
      public override string ToString ()
      {
         return _ECDsaCng.ToString ();
      }
      /// <summary>
      /// Unwraps obj first, so a wrapper and a framework object are compared by the framework
      /// object's own Equals.
      /// </summary>
      [DispId (21)]
      public override bool Equals (object obj)
      {
         return _ECDsaCng.Equals (ClrUtils.UnwrapObject (obj));
      }
      [DispId (22)]
      public bool Equals (ClrObject obj)
      {
         return _ECDsaCng.Equals (ClrUtils.UnwrapObject (obj));
      }
      [DispId (23)]
      public override Int32 GetHashCode ()
      {
         return _ECDsaCng.GetHashCode ();
      }
      #endregion
      #region Cast Functions
      /// <summary>
      /// Each cast function builds a view typed as a base class or interface from the wrapped
      /// signer through ClrUtils.Wrap.
      /// </summary>
      [DispId (24)]
      public ECDsa AsECDsa ()
      {
         return ClrUtils.Wrap<ECDsa> (_ECDsaCng);
      }
      [DispId (25)]
      public IDisposable AsIDisposable ()
      {
         return ClrUtils.Wrap<IDisposable> (_ECDsaCng);
      }
      #endregion
      #region IClrObject Methods
      /// <summary>
      /// Hides object.GetType and reports the framework signer's type. Code holding the wrapper as
      /// object still gets the wrapper class from the inherited method.
      /// </summary>
      [DispId (26)]
      public Type GetType ()
      {
         return _ECDsaCng.GetType ();
      }
      /// <summary>
      /// base.GetType() bypasses the hiding method above and returns this wrapper class's own type.
      /// </summary>
      [DispId (27)]
      public Type GetWrappedType ()
      {
         return base.GetType ();
      }
      [DispId (28)]
      public object Unwrap ()
      {
         return _ECDsaCng;
      }
      [DispId (29)]
      public IntPtr AsPointer ()
      {
         return ClrUtils.AsPointer(_ECDsaCng);
      }
      [DispId (30)]
      public ClrObject AsClrObject ()
      {
         return ClrUtils.AsClrObject (_ECDsaCng);
      }
      #endregion
   }
}
