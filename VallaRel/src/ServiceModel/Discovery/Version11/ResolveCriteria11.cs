/*
 * Wraps a System.ServiceModel.Discovery.Version11.ResolveCriteria11 behind DispId-numbered members
 * and forwards each call to the one instance held in a private field. Four implicit operators move
 * between this wrapper, the inner object and ClrObject, mapping null to null each way. Getting the
 * schema, converting to a ResolveCriteria and reading or writing XML all act on that inner object.
 * Results come back cast or converted to VallaRel types. With no parameterless constructor, every
 * instance wraps an inner object supplied from outside, directly or through a conversion.
 */
using System;
using VallaRel;
using VallaRel.Xml.Schema;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using VallaRel.Common;
using System.ServiceModel.Discovery.Version11;
using System.ServiceModel.Discovery;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;

namespace VallaRel.ServiceModel.Discovery.Version11
{
   public class ResolveCriteria11 : IClrObject
   {
      /// <summary>
      /// Set only by the constructor, with no null check. A wrapper around null throws
      /// NullReferenceException on ToResolveCriteria, ReadXml and the other forwarding calls.
      /// </summary>
      private System.ServiceModel.Discovery.Version11.ResolveCriteria11 _ResolveCriteria11;
      public ResolveCriteria11(System.ServiceModel.Discovery.Version11.ResolveCriteria11 resolveCriteria11)
         :base()
      {
         _ResolveCriteria11 = resolveCriteria11;
      }
      public static implicit operator VallaRel.ServiceModel.Discovery.Version11.ResolveCriteria11(System.ServiceModel.Discovery.Version11.ResolveCriteria11 resolveCriteria11)
      {
         // The cast to object makes this a reference check, so a null inner object becomes a null
         // wrapper instead of a wrapper around null.
         if((object)resolveCriteria11 != null)
            return new VallaRel.ServiceModel.Discovery.Version11.ResolveCriteria11(resolveCriteria11);
        return null;
      }
      public static implicit operator System.ServiceModel.Discovery.Version11.ResolveCriteria11(VallaRel.ServiceModel.Discovery.Version11.ResolveCriteria11 resolveCriteria11)
      {
        // Returns the stored inner object itself, not a copy.
        if(resolveCriteria11 != null)
            return resolveCriteria11._ResolveCriteria11;
        return null;
      }
      public static implicit operator VallaRel.ServiceModel.Discovery.Version11.ResolveCriteria11(VallaRel.ClrObject rObject)
      {
         // Unwraps with ClrUtils.UnwrapObject and casts to ResolveCriteria11. A non-null result of
         // another type makes the cast throw InvalidCastException.
         if(rObject != (VallaRel.ClrObject)null)
            return new VallaRel.ServiceModel.Discovery.Version11.ResolveCriteria11((System.ServiceModel.Discovery.Version11.ResolveCriteria11)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
         return null;
      }
      public static implicit operator VallaRel.ClrObject(VallaRel.ServiceModel.Discovery.Version11.ResolveCriteria11 resolveCriteria11)
      {
         if(resolveCriteria11 != null)
            return VallaRel.Common.ClrUtils.AsClrObject(resolveCriteria11._ResolveCriteria11);
         return null;
      }
      
      [System.Runtime.InteropServices.DispIdAttribute(0)]
      public VallaRel.Xml.Schema.XmlSchema GetSchema()
      {
         return (VallaRel.Xml.Schema.XmlSchema)_ResolveCriteria11.GetSchema();
      }
      [System.Runtime.InteropServices.DispIdAttribute(1)]
      public VallaRel.ServiceModel.Discovery.ResolveCriteria ToResolveCriteria()
      {
         return _ResolveCriteria11.ToResolveCriteria();
      }
      
      /// <summary>
      /// ReadXml and WriteXml act on the same inner object, so content read in shapes later
      /// ToResolveCriteria and WriteXml results.
      /// </summary>
      [System.Runtime.InteropServices.DispIdAttribute(2)]
      public void ReadXml(VallaRel.Xml.XmlReader reader)
      {
         _ResolveCriteria11.ReadXml(reader);
      }
      
      [System.Runtime.InteropServices.DispIdAttribute(3)]
      public void WriteXml(VallaRel.Xml.XmlWriter writer)
      {
         _ResolveCriteria11.WriteXml(writer);
      }
      [System.Runtime.InteropServices.DispIdAttribute(4)]
      public override string ToString()
      {
         return _ResolveCriteria11.ToString();
      }
      /// <summary>
      /// Compares the inner object with the unwrapped comparand through the inner Equals.
      /// GetHashCode forwards to the same instance, so the two agree.
      /// </summary>
      [System.Runtime.InteropServices.DispIdAttribute(5)]
      public override bool Equals(object obj)
      {
         return _ResolveCriteria11.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }
      
      [System.Runtime.InteropServices.DispIdAttribute(6)]
      public bool Equals(VallaRel.ClrObject obj)
      {
         return _ResolveCriteria11.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }
      
      [System.Runtime.InteropServices.DispIdAttribute(7)]
      public override int GetHashCode()
      {
         return _ResolveCriteria11.GetHashCode();
      }

      [System.Runtime.InteropServices.DispIdAttribute(8)]
      public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable()
      {
         return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_ResolveCriteria11);
      }
      
      /// <summary>
      /// Hides object.GetType, so callers using this class's static type get the inner object's
      /// type.
      /// </summary>
      [System.Runtime.InteropServices.DispIdAttribute(9)]
      public new Type GetType()
      {
         return (Type)_ResolveCriteria11.GetType();
      }
      
      /// <summary>
      /// Returns the runtime type of this wrapper object, not of the ResolveCriteria11 it holds.
      /// </summary>
      [System.Runtime.InteropServices.DispIdAttribute(10)]
      public Type GetWrappedType()
      {
         return (Type)base.GetType();
      }
      
      [System.Runtime.InteropServices.DispIdAttribute(11)]
      public object Unwrap()
      {
         return _ResolveCriteria11;
      }
      
      [System.Runtime.InteropServices.DispIdAttribute(12)]
      public IntPtr AsPointer()
      {
            return VallaRel.Common.ClrUtils.AsPointer(_ResolveCriteria11);
      }
      
      [System.Runtime.InteropServices.DispIdAttribute(13)]
      public VallaRel.ClrObject AsClrObject()
      {
            return VallaRel.Common.ClrUtils.AsClrObject(_ResolveCriteria11);
      }
  }
}
