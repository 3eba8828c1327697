/*
 * Offers two static methods of System FindCriteria11 as instance methods on an object built with a
 * parameterless constructor. FromFindCriteria converts a FindCriteria and casts the result to the
 * wrapper through FindCriteria11's implicit operator, so a null result stays null. GetSchema
 * passes the schema set on and casts the returned name to VallaRel.Xml.XmlQualifiedName.
 */
using VallaRel;
using VallaRel.Xml.Schema;
using VallaRel.Xml;
using System.ServiceModel.Discovery.Version11;
using System.ServiceModel.Discovery;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;

namespace VallaRel.ServiceModel.Discovery.Version11
{
public class FindCriteria11Helper
{
   public FindCriteria11Helper()
      :base()
   {
   }
   
   [System.Runtime.InteropServices.DispIdAttribute(0)]
   public VallaRel.ServiceModel.Discovery.Version11.FindCriteria11 FromFindCriteria(VallaRel.ServiceModel.Discovery.FindCriteria findCriteria)
    {
      return (VallaRel.ServiceModel.Discovery.Version11.FindCriteria11)System.ServiceModel.Discovery.Version11.FindCriteria11.FromFindCriteria(findCriteria);
    }
   
   [System.Runtime.InteropServices.DispIdAttribute(1)]
   public VallaRel.Xml.XmlQualifiedName GetSchema(VallaRel.Xml.Schema.XmlSchemaSet schemaSet)
    {
      return (VallaRel.Xml.XmlQualifiedName)System.ServiceModel.Discovery.Version11.FindCriteria11.GetSchema(schemaSet);
    }
}
}
