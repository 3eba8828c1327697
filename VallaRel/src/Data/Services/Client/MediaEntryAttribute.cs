/*
 * Wraps a System.Data.Services.Client.MediaEntryAttribute for COM callers, holding the attribute
 * object itself rather than a ClrObject and calling its members directly. Implicit conversions
 * move between this wrapper, the raw attribute and ClrObject, each mapping null to null. Arguments
 * coming from COM are unwrapped before they are compared or matched, so a wrapper is judged by the
 * attribute it holds.
 */
namespace VallaRel.Data.Services.Client
{
   
   
   [System.Runtime.InteropServices.ComVisible(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
    System.Runtime.InteropServices.Guid("582D3ACD-E770-495f-9AFB-493B1429A3F0")]
   [global::SolneLio]
   public class MediaEntryAttribute : IClrObject
   {
      /// <summary>
      /// The wrapped attribute, held directly; Unwrap returns this reference, and the conversion to
      /// ClrObject wraps it anew on each call.
      /// </summary>
      private System.Data.Services.Client.MediaEntryAttribute _MediaEntryAttribute;

      /// <summary>
      /// Stores the given attribute as is; no null check is made, so a null argument leaves a
      /// wrapper whose members throw when used.
      /// </summary>
      public MediaEntryAttribute(System.Data.Services.Client.MediaEntryAttribute mediaEntryAttribute)
      {
         _MediaEntryAttribute = mediaEntryAttribute;
      }
      
      public MediaEntryAttribute(string mediaMemberName)
      {
         _MediaEntryAttribute = new System.Data.Services.Client.MediaEntryAttribute(mediaMemberName);
      }
      
      /// <summary>
      /// Unwraps a general Attribute wrapper to the concrete MediaEntryAttribute before storing it.
      /// </summary>
      public MediaEntryAttribute(Attribute attribute) : 
                                 this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Client.MediaEntryAttribute>(attribute))
      {
      }

      public static implicit operator MediaEntryAttribute(System.Data.Services.Client.MediaEntryAttribute mediaEntryAttribute)
      {
         return ((mediaEntryAttribute != null) ? new MediaEntryAttribute(mediaEntryAttribute) : null);
      }
      
      public static implicit operator System.Data.Services.Client.MediaEntryAttribute(MediaEntryAttribute mediaEntryAttribute)
      {
         return ((mediaEntryAttribute != null) ? mediaEntryAttribute._MediaEntryAttribute : null);
      }

      public static implicit operator MediaEntryAttribute(VallaRel.ClrObject rObject)
      {
         // The unwrapped object is cast to MediaEntryAttribute, so a ClrObject holding any other
         // type throws InvalidCastException.
         return ((rObject != null) ? 
                  new MediaEntryAttribute((System.Data.Services.Client.MediaEntryAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : 
                  null);
      }
      
      public static implicit operator VallaRel.ClrObject(MediaEntryAttribute mediaEntryAttribute)
      {
         return ((mediaEntryAttribute != null) ? VallaRel.Common.ClrUtils.AsClrObject(mediaEntryAttribute._MediaEntryAttribute) : null);
      }

      [System.Runtime.InteropServices.DispId(0)]
      public string MediaMemberName
      {
         get
         {
            return _MediaEntryAttribute.MediaMemberName;
         }
      }

      [System.Runtime.InteropServices.DispId(1)]
      public object TypeId
      {
         get
         {
            // Returns the raw TypeId object; the TypeId_ property below gives the same value
            // wrapped as a ClrObject under its own dispatch id.
            return _MediaEntryAttribute.TypeId;
         }
      }
      
      [System.Runtime.InteropServices.DispId(2)]
      public VallaRel.ClrObject TypeId_
      {
         get
         {
            return VallaRel.Common.ClrUtils.AsClrObject(_MediaEntryAttribute.TypeId);
         }
      }

      [System.Runtime.InteropServices.DispId(3)]
      public override bool Equals(object obj)
      {
         // obj is unwrapped first, so passing another wrapper compares the two underlying
         // attributes rather than the wrapper objects.
         return _MediaEntryAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }

      [System.Runtime.InteropServices.DispId(4)]
      public bool Equals(VallaRel.ClrObject obj)
      {
         return _MediaEntryAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }
      
      [System.Runtime.InteropServices.DispId(5)]
      public override int GetHashCode()
      {
         // Taken from the wrapped attribute, so it stays consistent with the Equals above.
         return _MediaEntryAttribute.GetHashCode();
      }

      [System.Runtime.InteropServices.DispId(6)]
      public bool Match(object obj)
      {
         // Match is evaluated on the unwrapped argument, in the same way as Equals.
         return _MediaEntryAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }

      [System.Runtime.InteropServices.DispId(7)]
      public bool Match(VallaRel.ClrObject obj)
      {
         return _MediaEntryAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }

      [System.Runtime.InteropServices.DispId(8)]
      public bool IsDefaultAttribute()
      {
         return _MediaEntryAttribute.IsDefaultAttribute();
      }

      [System.Runtime.InteropServices.DispId(9)]
      public override string ToString()
      {
         return _MediaEntryAttribute.ToString();
      }

      [System.Runtime.InteropServices.DispId(10)]
      public Attribute AsAttribute()
      {
         // The Attribute and _Attribute views both wrap this same attribute object.
         return VallaRel.Common.ClrUtils.Wrap<Attribute>(_MediaEntryAttribute);
      }

      [System.Runtime.InteropServices.DispId(11)]
      public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
      {
         return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_MediaEntryAttribute);
      }

      [System.Runtime.InteropServices.DispId(12)]
      public Type GetType()
      {
         return _MediaEntryAttribute.GetType();
      }
      
      [System.Runtime.InteropServices.DispId(13)]
      public Type GetWrappedType()
      {
         // base.GetType() is System.Object.GetType, giving this wrapper's runtime type, while the
         // GetType above reports the wrapped attribute's type.
         return base.GetType();
      }
      
      [System.Runtime.InteropServices.DispId(14)]
      public object Unwrap()
      {
         // Returns the held attribute reference directly, with no ClrObject in between.
         return _MediaEntryAttribute;
      }
      
      [System.Runtime.InteropServices.DispId(15)]
      public IntPtr AsPointer()
      {
         return VallaRel.Common.ClrUtils.AsPointer(_MediaEntryAttribute);
      }
      
      [System.Runtime.InteropServices.DispId(16)]
      public VallaRel.ClrObject AsClrObject()
      {
         return VallaRel.Common.ClrUtils.AsClrObject(_MediaEntryAttribute);
      }
   }
}
