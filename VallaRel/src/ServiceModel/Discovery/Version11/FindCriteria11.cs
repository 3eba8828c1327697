/*
 * Wraps a System.ServiceModel.Discovery.Version11.FindCriteria11 behind DispId-numbered members
 * and forwards each call to the one instance held in a private field. Four implicit operators move
 * between this wrapper, the inner object and ClrObject, mapping null to null each way. Reading and
 * writing XML, getting the schema and converting to a FindCriteria all act on the inner object.
 * Framework results come back cast or converted to their VallaRel counterparts. There is no
 * parameterless constructor, so every instance wraps an inner object supplied from outside,
 * directly or through a conversion.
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
   public class FindCriteria11 : IClrObject
   {
      /// <summary>
      /// Assigned only in the constructor and never checked for null. A wrapper around null throws
      /// NullReferenceException on ToFindCriteria, ReadXml and the other forwarding calls.
      /// </summary>
      private System.ServiceModel.Discovery.Version11.FindCriteria11 _FindCriteria11;
      public FindCriteria11(System.ServiceModel.Discovery.Version11.FindCriteria11 findCriteria11)
            :base()
      {
         _FindCriteria11 = findCriteria11;
      }
      public static implicit operator VallaRel.ServiceModel.Discovery.Version11.FindCriteria11(System.ServiceModel.Discovery.Version11.FindCriteria11 findCriteria11)
      {
        // The cast to object keeps this a reference null check. A null inner object converts to
        // null, not to a wrapper around null.
        if((object)findCriteria11 != null)
            return new VallaRel.ServiceModel.Discovery.Version11.FindCriteria11(findCriteria11);
        return null;
      }
      public static implicit operator System.ServiceModel.Discovery.Version11.FindCriteria11(VallaRel.ServiceModel.Discovery.Version11.FindCriteria11 findCriteria11)
      {
        // Returns the stored inner object itself, not a copy.
        if(findCriteria11 != null)
            return findCriteria11._FindCriteria11;
        return null;
      }
      public static implicit operator VallaRel.ServiceModel.Discovery.Version11.FindCriteria11(VallaRel.ClrObject rObject)
      {
        // Unwraps with ClrUtils.UnwrapObject and casts to FindCriteria11. A non-null result of any
        // other type makes the cast throw InvalidCastException.
        if(rObject != (VallaRel.ClrObject)null)
            return new VallaRel.ServiceModel.Discovery.Version11.FindCriteria11((System.ServiceModel.Discovery.Version11.FindCriteria11)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
         return null;
      }
      public static implicit operator VallaRel.ClrObject(VallaRel.ServiceModel.Discovery.Version11.FindCriteria11 findCriteria11)
      {
         if(findCriteria11 != null)
            return VallaRel.Common.ClrUtils.AsClrObject(findCriteria11._FindCriteria11);
         return null;
      }
      /// <summary>
      /// Builds a FindCriteria from the inner object's current state and returns it as the VallaRel
      /// FindCriteria type.
      /// </summary>
      [System.Runtime.InteropServices.DispIdAttribute(0)]
      public VallaRel.ServiceModel.Discovery.FindCriteria ToFindCriteria()
      {
         return _FindCriteria11.ToFindCriteria();
      }
      
      [System.Runtime.InteropServices.DispIdAttribute(1)]
      public VallaRel.Xml.Schema.XmlSchema GetSchema()
      {
         return (VallaRel.Xml.Schema.XmlSchema)_FindCriteria11.GetSchema();
      }
      
      /// <summary>
      /// ReadXml and WriteXml both act on the inner object, so content read in here is what a later
      /// ToFindCriteria or WriteXml sees.
      /// </summary>
      [System.Runtime.InteropServices.DispIdAttribute(2)]
      public void ReadXml(VallaRel.Xml.XmlReader reader)
      {
         _FindCriteria11.ReadXml(reader);
      }
      
      [System.Runtime.InteropServices.DispIdAttribute(3)]
      public void WriteXml(VallaRel.Xml.XmlWriter writer)
      {
         _FindCriteria11.WriteXml(writer);
      }
      [System.Runtime.InteropServices.DispIdAttribute(4)]
      public override string ToString()
      {
         return _FindCriteria11.ToString();
      }
      /// <summary>
      /// Equality belongs to the inner object: the comparand goes through ClrUtils.UnwrapObject,
      /// and GetHashCode forwards to the same instance.
      /// </summary>
      [System.Runtime.InteropServices.DispIdAttribute(5)]
      public override bool Equals(object obj)
      {
         return _FindCriteria11.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }
      
      [System.Runtime.InteropServices.DispIdAttribute(6)]
      public bool Equals(VallaRel.ClrObject obj)
      {
         return _FindCriteria11.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }
      
      [System.Runtime.InteropServices.DispIdAttribute(7)]
      public override int GetHashCode()
      {
         return _FindCriteria11.GetHashCode();
      }

      [System.Runtime.InteropServices.DispIdAttribute(8)]
      public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable()
      {
         return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_FindCriteria11);
      }
      
      /// <summary>
      /// Hides object.GetType, so callers using this class's static type get the inner object's
      /// type.
      /// </summary>
      [System.Runtime.InteropServices.DispIdAttribute(9)]
      public new Type GetType()
      {
         return (Type)_FindCriteria11.GetType();
      }
      
      /// <summary>
      /// base.GetType() gives the runtime type of this wrapper object, not of the FindCriteria11 it
      /// holds.
      /// </summary>
      [System.Runtime.InteropServices.DispIdAttribute(10)]
      public Type GetWrappedType()
      {
         return (Type)base.GetType();
      }
      
      [System.Runtime.InteropServices.DispIdAttribute(11)]
      public object Unwrap()
      {
         return _FindCriteria11;
      }
      
      [System.Runtime.InteropServices.DispIdAttribute(12)]
      public IntPtr AsPointer()
      {
            return VallaRel.Common.ClrUtils.AsPointer(_FindCriteria11);
      }
      
      [System.Runtime.InteropServices.DispIdAttribute(13)]
      public VallaRel.ClrObject AsClrObject()
      {
            return VallaRel.Common.ClrUtils.AsClrObject(_FindCriteria11);
      }
  }
}
