using System.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.VisualBasic.CompilerServices {
    /// <summary>
    /// Runtime helper class which contains methods which are needed by the XML semantics in VB.
    /// These methods can not be simply replicated by call sites in the users code
    /// and thus need to exist as part of the runtime.
    /// </summary>
    public class InternalXmlHelper {
        /// <summary>
        /// Creates a new XML attribute. Used by the XML Expression Codegen engine.
        /// </summary>
        /// <param name="name" type="System.Xml.Linq.XName">
        /// Name of the attribute.
        /// </param>
        /// <param name="value" type="object">
        /// Value of the attribute. We will call ToString to turn it into a string.
        /// It cannot be a nothing.
        /// </param>
        /// <returns type="System.Xml.Linq.XAttribute">
        /// The newly created attribute.
        /// </returns>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Xml.Linq.XAttribute CreateAttribute(
            VallaRel.Xml.Linq.XName name,
            object value) {
            // The value is unwrapped so the runtime stringifies the underlying value instead of
            // the wrapper; the result is cast back to the wrapper attribute type.
            return (VallaRel.Xml.Linq.XAttribute)Microsoft.VisualBasic.CompilerServices.InternalXmlHelper.CreateAttribute(
                name,
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Creates a new XML attribute. Used by the XML Expression Codegen engine.
        /// </summary>
        /// <param name="name" type="System.Xml.Linq.XName">
        /// Name of the attribute.
        /// </param>
        /// <param name="value" type="VallaRel.Common.ClrObject">
        /// Value of the attribute. We will call ToString to turn it into a string.
        /// It cannot be a nothing.
        /// </param>
        /// <returns type="System.Xml.Linq.XAttribute">
        /// The newly created attribute.
        /// </returns>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Xml.Linq.XAttribute CreateAttribute(
            VallaRel.Xml.Linq.XName name,
            VallaRel.ClrObject value) {
            // Same as the object overload; the attribute text comes from the underlying value.
            return (VallaRel.Xml.Linq.XAttribute)Microsoft.VisualBasic.CompilerServices.InternalXmlHelper.CreateAttribute(
                name,
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Creates a new namespace attribute. Used by the XML Expression Codegen engine.
        /// </summary>
        /// <param name="name" type="System.Xml.Linq.XName">
        /// Name of the attribute.
        /// </param>
        /// <param name="ns" type="System.Xml.Linq.XNamespace">
        /// Namespace for the node.
        /// </param>
        /// <returns type="System.Xml.Linq.XAttribute">
        /// The newly created attribute.
        /// </returns>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Xml.Linq.XAttribute CreateNamespaceAttribute(
            VallaRel.Xml.Linq.XName name,
            VallaRel.Xml.Linq.XNamespace ns) {
            // Name and namespace are passed with no explicit unwrapping, so they rely on
            // conversions to the LINQ to XML types.
            return (VallaRel.Xml.Linq.XAttribute)Microsoft.VisualBasic.CompilerServices.InternalXmlHelper.CreateNamespaceAttribute(
                name,
                ns);
        }
        /// <summary>
        /// This method takes an object and can be used if the call site can not call RemoveNamespaceAttribute directly
        /// because the target type may or may not be an element. If the type does not match we just return the obj.
        /// </summary>
        /// <param name="inScopePrefixes" type="string[]">
        /// Prefixes of all in-scope namespaces. Omit prefix for default namespace.
        /// </param>
        /// <param name="inScopeNs" type="System.Xml.Linq.XNamespace[]">
        /// Paired array of namespaces which correspond to namespace prefixes.
        /// </param>
        /// <param name="attributes" type="System.Collections.Generic.List<System.Xml.Linq.XAttribute>">
        /// Attributes to be removed.
        /// </param>
        /// <param name="obj" type="object">
        /// collection of objects who's namespace we need to remove.
        /// </param>
        /// <returns type="object">
        /// The new objects.
        /// </returns>
        [System.Runtime.InteropServices.DispId(3)]
        public object RemoveNamespaceAttributes(
            StringArray inScopePrefixes,
            VallaRel.Xml.Linq.XNamespaceArray inScopeNs,
            VallaRel.Collections.Generic.GenericList attributes,
            object obj) {
            // The attribute list has to unwrap to a List of XAttribute or the cast throws; obj is
            // returned unchanged when it does not match an element type.
            return Microsoft.VisualBasic.CompilerServices.InternalXmlHelper.RemoveNamespaceAttributes(
                inScopePrefixes,
                inScopeNs,
                (List<System.Xml.Linq.XAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(attributes),
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// This method takes an object and can be used if the call site can not call RemoveNamespaceAttribute directly
        /// because the target type may or may not be an element. If the type does not match we just return the obj.
        /// </summary>
        /// <param name="inScopePrefixes" type="string[]">
        /// Prefixes of all in-scope namespaces. Omit prefix for default namespace.
        /// </param>
        /// <param name="inScopeNs" type="System.Xml.Linq.XNamespace[]">
        /// Paired array of namespaces which correspond to namespace prefixes.
        /// </param>
        /// <param name="attributes" type="System.Collections.Generic.List<System.Xml.Linq.XAttribute>">
        /// Attributes to be removed.
        /// </param>
        /// <param name="obj" type="VallaRel.Common.ClrObject">
        /// collection of objects who's namespace we need to remove.
        /// </param>
        /// <returns type="object">
        /// The new objects.
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.ClrObject RemoveNamespaceAttributes(
            StringArray inScopePrefixes,
            VallaRel.Xml.Linq.XNamespaceArray inScopeNs,
            VallaRel.Collections.Generic.GenericList attributes,
            VallaRel.ClrObject obj) {
            // The result is wrapped, since the runtime may return obj itself or a new object.
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.InternalXmlHelper.RemoveNamespaceAttributes(
                    inScopePrefixes,
                    inScopeNs,
                    (List<System.Xml.Linq.XAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(attributes),
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        /// <summary>
        /// This override is because the compiler can prove the types and we don't need to generate dynamic code.
        /// </summary>
        /// <returns type="System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement>">
        /// The new objects.
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.IEnumerable RemoveNamespaceAttributes(
            StringArray inScopePrefixes,
            VallaRel.Xml.Linq.XNamespaceArray inScopeNs,
            VallaRel.Collections.Generic.GenericList attributes,
            VallaRel.Collections.IEnumerable obj) {
            // The enumerable goes through in both directions: unwrapped for the call and wrapped
            // for the result.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(
                Microsoft.VisualBasic.CompilerServices.InternalXmlHelper.RemoveNamespaceAttributes(
                    inScopePrefixes,
                    inScopeNs,
                    (List<System.Xml.Linq.XAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(attributes),
                    VallaRel.Common.ClrUtils.UnWrap<System.Collections.IEnumerable>(obj)));
        }
        /// <summary>
        /// This override is because the compiler can prove the types and we don't need to generate dynamic code.
        /// </summary>
        /// <returns type="System.Xml.Linq.XElement">
        /// The new objects.
        /// </returns>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Xml.Linq.XElement RemoveNamespaceAttributes(
            StringArray inScopePrefixes,
            VallaRel.Xml.Linq.XNamespaceArray inScopeNs,
            VallaRel.Collections.Generic.GenericList attributes,
            VallaRel.Xml.Linq.XElement e) {
            // The typed element overload lets the runtime skip its type test; the result is cast
            // back to the wrapper element type.
            return (VallaRel.Xml.Linq.XElement)Microsoft.VisualBasic.CompilerServices.InternalXmlHelper.RemoveNamespaceAttributes(
                inScopePrefixes,
                inScopeNs,
                (List<System.Xml.Linq.XAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(attributes),
                e);
        }
    }
}
