/*
 * Wraps a framework System.ServiceModel.Channels.ContextBindingElementImporter in a class that
 * implements IClrObject, with each member numbered by a DispId. Every member forwards to the
 * single wrapped instance in the private field. The four import methods pass their arguments on,
 * the identity members (ToString, Equals, GetHashCode) answer for the wrapped object, and the As…
 * methods re-expose it through ClrUtils. Implicit operators convert between the wrapper, the
 * framework type and ClrObject, mapping null to null in each direction, so callers can use either
 * form where the other is expected.
 */
using System;
using System.ServiceModel.Description;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ServiceModel.Description;
using VallaRel.Web.Services.Description;
using VallaRel.Xml.Schema;

namespace VallaRel.ServiceModel.Channels
{
    public class ContextBindingElementImporter : IClrObject
    {
	    /// <summary>
	    /// The one framework instance every member delegates to; only the constructors set it.
	    /// </summary>
	    private System.ServiceModel.Channels.ContextBindingElementImporter _ContextBindingElementImporter;

        /// <summary>
        /// Stores the given reference without copying it, so calls through this wrapper act on the
        /// same importer other holders see. A null argument is stored as is and fails only when a
        /// member is called.
        /// </summary>
        public ContextBindingElementImporter(System.ServiceModel.Channels.ContextBindingElementImporter contextBindingElementImporter)
        {
			_ContextBindingElementImporter = contextBindingElementImporter;
		}

        /// <summary>
        /// Creates a fresh framework importer, so this wrapper starts with an instance nothing else
        /// references.
        /// </summary>
        public ContextBindingElementImporter()
        {
			_ContextBindingElementImporter = new System.ServiceModel.Channels.ContextBindingElementImporter();
		}

		public static implicit operator ContextBindingElementImporter(System.ServiceModel.Channels.ContextBindingElementImporter contextBindingElementImporter)
        {
            // A new wrapper is built on every conversion, so converting the same framework object
            // twice gives two distinct wrapper objects; Equals and GetHashCode still agree for
            // them because both delegate to the wrapped importer.
            return contextBindingElementImporter == null ? null : new ContextBindingElementImporter(contextBindingElementImporter);
        }

        public static implicit operator System.ServiceModel.Channels.ContextBindingElementImporter(ContextBindingElementImporter contextBindingElementImporter)
        {
            return contextBindingElementImporter == null ? null : contextBindingElementImporter._ContextBindingElementImporter;
        }

		public static implicit operator ContextBindingElementImporter(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException if the unwrapped object is not a
            // ContextBindingElementImporter, so only a ClrObject holding this framework type
            // converts.
            return rObject == null ? null : new ContextBindingElementImporter((System.ServiceModel.Channels.ContextBindingElementImporter)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ContextBindingElementImporter contextBindingElementImporter)
        {
            return contextBindingElementImporter == null ? null : ClrUtils.AsClrObject(contextBindingElementImporter._ContextBindingElementImporter);
        }
        /// <summary>
        /// The DispId values run from 0 upward in declaration order; callers that bind by dispatch
        /// ID depend on these numbers, so inserting or reordering members changes what they reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void BeforeImport(VallaRel.Web.Services.Description.ServiceDescriptionCollection wsdlDocuments, VallaRel.Xml.Schema.XmlSchemaSet xmlSchemas, VallaRel.Collections.Generic.GenericICollection policy)
        {
            // The WSDL documents and schema set are passed as they stand, while the policy
            // collection goes through ClrUtils.UnwrapObject and a cast to ICollection<XmlElement>;
            // a collection of any other type fails that cast before the framework method runs.
            _ContextBindingElementImporter.BeforeImport(wsdlDocuments, xmlSchemas, (System.Collections.Generic.ICollection<System.Xml.XmlElement>)ClrUtils.UnwrapObject(policy));
        }	

    
        [System.Runtime.InteropServices.DispId(1)]
        public void ImportContract(VallaRel.ServiceModel.Description.WsdlImporter importer, VallaRel.ServiceModel.Description.WsdlContractConversionContext context)
        {
            _ContextBindingElementImporter.ImportContract(importer, context);
        }	

    
        [System.Runtime.InteropServices.DispId(2)]
        public void ImportEndpoint(VallaRel.ServiceModel.Description.WsdlImporter importer, VallaRel.ServiceModel.Description.WsdlEndpointConversionContext context)
        {
            _ContextBindingElementImporter.ImportEndpoint(importer, context);
        }	

    
        [System.Runtime.InteropServices.DispId(3)]
        public void ImportPolicy(VallaRel.ServiceModel.Description.MetadataImporter importer, VallaRel.ServiceModel.Description.PolicyConversionContext context)
        {
            _ContextBindingElementImporter.ImportPolicy(importer, context);
        }	

    
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString() {
            return _ContextBindingElementImporter.ToString();
        }	

    
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj) {
            // obj is passed through ClrUtils.UnwrapObject first, so the framework object's own
            // Equals decides the result.
            return _ContextBindingElementImporter.Equals(ClrUtils.UnwrapObject(obj));
        }	

    
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj) {
            return _ContextBindingElementImporter.Equals(ClrUtils.UnwrapObject(obj));
        }	

    
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode() {
            return _ContextBindingElementImporter.GetHashCode();
        }	

    
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.ServiceModel.Description.IPolicyImportExtension AsIPolicyImportExtension()
        {
            // Passes this same framework instance to ClrUtils.Wrap under the policy-import
            // interface view.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyImportExtension>(_ContextBindingElementImporter);
        }	

    
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ServiceModel.Description.IWsdlImportExtension AsIWsdlImportExtension()
        {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IWsdlImportExtension>(_ContextBindingElementImporter);
        }	

        [System.Runtime.InteropServices.DispId(10)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and returns a VallaRel.Type built from the wrapped importer's
            // type, not from this wrapper.
            return _ContextBindingElementImporter.GetType();
        }	

    
        [System.Runtime.InteropServices.DispId(11)]
        public System.Type GetWrappedType()
        {
            // base.GetType() is object.GetType called on this wrapper, so the result is the
            // wrapper class's own type, the counterpart of GetType above.
            return base.GetType();
        }	

    
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // Hands out the live framework instance, not a copy; changes made to it are seen by
            // every later call through this wrapper.
            return _ContextBindingElementImporter;
        }	

    
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ContextBindingElementImporter);
        }	

    
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ContextBindingElementImporter);
        }	

    }
}
