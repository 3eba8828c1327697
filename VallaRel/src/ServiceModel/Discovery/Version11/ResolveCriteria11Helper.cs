/*
 * Offers two static methods of System ResolveCriteria11 as instance methods on an object built
 * with a parameterless constructor. GetSchema passes the schema set on and casts the returned name
 * to VallaRel.Xml.XmlQualifiedName. FromResolveCriteria converts a ResolveCriteria and casts the
 * result through ResolveCriteria11's implicit operator, which maps null to null.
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
public class ResolveCriteria11Helper
{
   public ResolveCriteria11Helper()
      :base()
   {
   }
   
   [System.Runtime.InteropServices.DispIdAttribute(0)]
   public VallaRel.Xml.XmlQualifiedName GetSchema(VallaRel.Xml.Schema.XmlSchemaSet schemaSet)
    {
      return (VallaRel.Xml.XmlQualifiedName)System.ServiceModel.Discovery.Version11.ResolveCriteria11.GetSchema(schemaSet);
    }
   
   [System.Runtime.InteropServices.DispIdAttribute(1)]
   public VallaRel.ServiceModel.Discovery.Version11.ResolveCriteria11 FromResolveCriteria(VallaRel.ServiceModel.Discovery.ResolveCriteria resolveCriteria)
    {
      return (VallaRel.ServiceModel.Discovery.Version11.ResolveCriteria11)System.ServiceModel.Discovery.Version11.ResolveCriteria11.FromResolveCriteria(resolveCriteria);
    }
}
}
