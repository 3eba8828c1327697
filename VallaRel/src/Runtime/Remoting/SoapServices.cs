/*
 * Exposes the platform SoapServices to dispatch callers. The instance wrapper only forwards object
 * members to a held SoapServices reference and has no parameterless constructor, so it is built
 * from an existing object or by conversion. The SOAP mapping operations are static on the platform
 * side and are reached through a stateless helper class whose instance methods forward each call.
 * Registration methods record XML element, type and SOAP action mappings, and lookup methods read
 * them back through out parameters, several of them also returning a bool.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting
{
    public class SoapServices : IClrObject
    {
        private System.Runtime.Remoting.SoapServices _SoapServices;

        public SoapServices(System.Runtime.Remoting.SoapServices soapServices)
        {
            _SoapServices = soapServices;
        }

        /// <summary>
        /// Conversions in both directions map null to null, and the one to the platform type hands
        /// back the held reference itself.
        /// </summary>
        public static implicit operator SoapServices(System.Runtime.Remoting.SoapServices soapServices) { if (soapServices != null) { return new SoapServices(soapServices); } return null; }
        public static implicit operator System.Runtime.Remoting.SoapServices(SoapServices soapServices) { if (soapServices != null) { return soapServices._SoapServices; } return null; }
        public static implicit operator SoapServices(ClrObject rObject) { if (rObject != null) { return new SoapServices((System.Runtime.Remoting.SoapServices) ClrUtils.UnwrapObject(rObject)); } return null; }
        public static implicit operator ClrObject(SoapServices soapServices) { if (soapServices != null) { return ClrUtils.AsClrObject(soapServices._SoapServices); } return null; }

        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString() { return _SoapServices.ToString(); }

        /// <summary>
        /// Equality and hashing defer to the held object, with the argument first passed through
        /// ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj) { return _SoapServices.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj) { return _SoapServices.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode() { return _SoapServices.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(4)]
        public new Type GetType() { return _SoapServices.GetType(); }

        /// <summary>
        /// Goes to the base class, unlike GetType above, which reports the held object's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(6)]
        public new object Unwrap() { return _SoapServices; }
        [System.Runtime.InteropServices.DispId(7)]
        public new VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_SoapServices); }

        [System.Runtime.InteropServices.DispId(8)]
        public new ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SoapServices); }
    }

    /// <summary>
    /// Stateless: every member reads or calls the matching static on the platform SoapServices, so
    /// all instances behave the same.
    /// </summary>
    public class SoapServicesHelper
    {
        /// <summary>
        /// Read from the platform on every access rather than cached here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string XmlNsForClrType { get { return System.Runtime.Remoting.SoapServices.XmlNsForClrType; } }

        [System.Runtime.InteropServices.DispId(1)]
        public string XmlNsForClrTypeWithAssembly { get { return System.Runtime.Remoting.SoapServices.XmlNsForClrTypeWithAssembly; } }

        [System.Runtime.InteropServices.DispId(2)]
        public string XmlNsForClrTypeWithNs { get { return System.Runtime.Remoting.SoapServices.XmlNsForClrTypeWithNs; } }

        [System.Runtime.InteropServices.DispId(3)]
        public string XmlNsForClrTypeWithNsAndAssembly { get { return System.Runtime.Remoting.SoapServices.XmlNsForClrTypeWithNsAndAssembly; } }

        /// <summary>
        /// Registrations are made on the static platform class, so every helper instance shares
        /// them instead of each holding its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void RegisterInteropXmlElement(string xmlElement, string xmlNamespace, Type type) { System.Runtime.Remoting.SoapServices.RegisterInteropXmlElement(xmlElement, xmlNamespace, type); return; }

        [System.Runtime.InteropServices.DispId(5)]
        public void RegisterInteropXmlType(string xmlType, string xmlTypeNamespace, Type type) { System.Runtime.Remoting.SoapServices.RegisterInteropXmlType(xmlType, xmlTypeNamespace, type); return; }

        /// <summary>
        /// Two overloads forward either a Type or an assembly wrapper to the matching platform
        /// PreLoad.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void PreLoad(Type type) { System.Runtime.Remoting.SoapServices.PreLoad(type); return; }

        [System.Runtime.InteropServices.DispId(7)]
        public void PreLoad(VallaRel.Reflection.Assembly assembly) { System.Runtime.Remoting.SoapServices.PreLoad(assembly); return; }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetInteropTypeFromXmlElement(string xmlElement, string xmlNamespace) { return System.Runtime.Remoting.SoapServices.GetInteropTypeFromXmlElement(xmlElement, xmlNamespace); }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetInteropTypeFromXmlType(string xmlType, string xmlTypeNamespace) { return System.Runtime.Remoting.SoapServices.GetInteropTypeFromXmlType(xmlType, xmlTypeNamespace); }

        /// <summary>
        /// The Type used here is distinct from System.Type, as the separate System.Type local
        /// shows. An out argument must match its parameter type exactly, so the platform result
        /// lands in type_Out and is converted into type after the call. The name parameter is
        /// already a string, so it is passed straight through.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetInteropFieldTypeAndNameFromXmlElement(Type containingType, string xmlElement, string xmlNamespace, out Type type, out string name)
        {

            // Starts as the default of the wrapper type, and the value set after the platform call
            // replaces it.
            type = ClrUtils.GetDefault<Type>();
            System.Type type_Out = ClrUtils.GetDefault<System.Type>();
            System.Runtime.Remoting.SoapServices.GetInteropFieldTypeAndNameFromXmlElement(containingType, xmlElement, xmlNamespace, out type_Out, out name); type = type_Out;
            return;
        }

        /// <summary>
        /// Follows the same pattern as the element lookup above, with an XML attribute name in
        /// place of the element name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void GetInteropFieldTypeAndNameFromXmlAttribute(Type containingType, string xmlAttribute, string xmlNamespace, out Type type, out string name)
        {

            type = ClrUtils.GetDefault<Type>();
            System.Type type_Out = ClrUtils.GetDefault<System.Type>();
            System.Runtime.Remoting.SoapServices.GetInteropFieldTypeAndNameFromXmlAttribute(containingType, xmlAttribute, xmlNamespace, out type_Out, out name); type = type_Out;
            return;
        }

        /// <summary>
        /// Input Type arguments convert implicitly, unlike out arguments, so type is passed
        /// straight in and the out strings go directly to the platform.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool GetXmlElementForInteropType(Type type, out string xmlElement, out string xmlNamespace) { return System.Runtime.Remoting.SoapServices.GetXmlElementForInteropType(type, out xmlElement, out xmlNamespace); }

        [System.Runtime.InteropServices.DispId(13)]
        public bool GetXmlTypeForInteropType(Type type, out string xmlType, out string xmlTypeNamespace) { return System.Runtime.Remoting.SoapServices.GetXmlTypeForInteropType(type, out xmlType, out xmlTypeNamespace); }

        /// <summary>
        /// Method wrappers are handed to the platform as they are, relying on a conversion to the
        /// platform MethodBase.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public string GetXmlNamespaceForMethodCall(VallaRel.Reflection.MethodBase mb) { return System.Runtime.Remoting.SoapServices.GetXmlNamespaceForMethodCall(mb); }

        [System.Runtime.InteropServices.DispId(15)]
        public string GetXmlNamespaceForMethodResponse(VallaRel.Reflection.MethodBase mb) { return System.Runtime.Remoting.SoapServices.GetXmlNamespaceForMethodResponse(mb); }

        [System.Runtime.InteropServices.DispId(16)]
        public void RegisterSoapActionForMethodBase(VallaRel.Reflection.MethodBase mb) { System.Runtime.Remoting.SoapServices.RegisterSoapActionForMethodBase(mb); return; }

        /// <summary>
        /// This overload supplies the SOAP action explicitly, while the one above passes only the
        /// method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void RegisterSoapActionForMethodBase(VallaRel.Reflection.MethodBase mb, string soapAction) { System.Runtime.Remoting.SoapServices.RegisterSoapActionForMethodBase(mb, soapAction); return; }

        [System.Runtime.InteropServices.DispId(18)]
        public string GetSoapActionFromMethodBase(VallaRel.Reflection.MethodBase mb) { return System.Runtime.Remoting.SoapServices.GetSoapActionFromMethodBase(mb); }

        [System.Runtime.InteropServices.DispId(19)]
        public bool IsSoapActionValidForMethodBase(string soapAction, VallaRel.Reflection.MethodBase mb) { return System.Runtime.Remoting.SoapServices.IsSoapActionValidForMethodBase(soapAction, mb); }

        /// <summary>
        /// The bool from the platform is returned unchanged, and both names come back through out
        /// parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public bool GetTypeAndMethodNameFromSoapAction(string soapAction, out string typeName, out string methodName) { return System.Runtime.Remoting.SoapServices.GetTypeAndMethodNameFromSoapAction(soapAction, out typeName, out methodName); }

        [System.Runtime.InteropServices.DispId(21)]
        public bool IsClrTypeNamespace(string namespaceString) { return System.Runtime.Remoting.SoapServices.IsClrTypeNamespace(namespaceString); }

        /// <summary>
        /// This method and DecodeXmlNamespaceForClrTypeNamespace below are the encode and decode
        /// forms of the same namespace mapping, and the decode form reports success as a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public string CodeXmlNamespaceForClrTypeNamespace(string typeNamespace, string assemblyName) { return System.Runtime.Remoting.SoapServices.CodeXmlNamespaceForClrTypeNamespace(typeNamespace, assemblyName); }

        [System.Runtime.InteropServices.DispId(23)]
        public bool DecodeXmlNamespaceForClrTypeNamespace(string inNamespace, out string typeNamespace, out string assemblyName) { return System.Runtime.Remoting.SoapServices.DecodeXmlNamespaceForClrTypeNamespace(inNamespace, out typeNamespace, out assemblyName); }
    }
}
