/*
 * Wraps a framework XmlSchemaCompilationSettings so late-bound callers can read and change schema
 * compilation options; the only option exposed is the unique particle attribution check. The
 * settings object is held by reference, so a change made here reaches any schema set that uses the
 * same settings instance. Implicit operators convert to and from the framework type and ClrObject,
 * mapping null to null, and the remaining members delegate to the inner object.
 */
using VallaRel.Common;
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using ClrObject = VallaRel.ClrObject;
using Xml = VallaRel.Xml;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaCompilationSettings : IClrObject
    {
        private System.Xml.Schema.XmlSchemaCompilationSettings _XmlSchemaCompilationSettings;
        public XmlSchemaCompilationSettings(System.Xml.Schema.XmlSchemaCompilationSettings xmlSchemaCompilationSettings)
        {
            _XmlSchemaCompilationSettings = xmlSchemaCompilationSettings;
        }
        public XmlSchemaCompilationSettings()
        {
            // A new framework settings object starts with EnableUpaCheck on, which is the
            // framework default.
            _XmlSchemaCompilationSettings = new System.Xml.Schema.XmlSchemaCompilationSettings();
        }


        public static implicit operator XmlSchemaCompilationSettings(System.Xml.Schema.XmlSchemaCompilationSettings xmlSchemaCompilationSettings)
	    {
            return xmlSchemaCompilationSettings != null ? new XmlSchemaCompilationSettings(xmlSchemaCompilationSettings) : null;
	    }
        public static implicit operator System.Xml.Schema.XmlSchemaCompilationSettings(XmlSchemaCompilationSettings xmlSchemaCompilationSettings)
	    {
            return xmlSchemaCompilationSettings != null ? xmlSchemaCompilationSettings._XmlSchemaCompilationSettings : null;
	    }
        
        public static implicit operator VallaRel.Xml.Schema.XmlSchemaCompilationSettings(ClrObject rObject) 
        {
          return (rObject != null) ? new VallaRel.Xml.Schema.XmlSchemaCompilationSettings((System.Xml.Schema.XmlSchemaCompilationSettings) ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(VallaRel.Xml.Schema.XmlSchemaCompilationSettings xmlSchemaCompilationSettings) 
        {
            return xmlSchemaCompilationSettings != null ? ClrUtils.AsClrObject(xmlSchemaCompilationSettings._XmlSchemaCompilationSettings) : null;
        }
        /// <summary>
        /// Dispatch numbers here run 0 to 9; late-bound callers reach members by these numbers.
        /// </summary>
        [DispId(0)]
        public bool EnableUpaCheck
        {
            get
            {
                // When true, compilation rejects a content model in which one element could be
                // matched by two particles, for example a choice between two elements with the
                // same name; setting it false skips that check.
                return this._XmlSchemaCompilationSettings.EnableUpaCheck;
            }
            set
            {
                this._XmlSchemaCompilationSettings.EnableUpaCheck = value;
            }
        }
        [DispId(1)]
        public override string ToString()
        {
            return this._XmlSchemaCompilationSettings.ToString();
        }
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped through ClrUtils.UnwrapObject first, so a wrapper and its bare
            // settings object compare as the same instance.
            return this._XmlSchemaCompilationSettings.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return this._XmlSchemaCompilationSettings.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public override int GetHashCode()
        {
            return this._XmlSchemaCompilationSettings.GetHashCode();
        }
        [DispId(5)]
        public Type GetType()
        {
            return this._XmlSchemaCompilationSettings.GetType();
        }
        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(7)]
        public object Unwrap()
        {
            // Returns the inner settings object itself, the form that framework code taking
            // XmlSchemaCompilationSettings accepts.
            return this._XmlSchemaCompilationSettings;
        }
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object) this._XmlSchemaCompilationSettings);
        }
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object) this._XmlSchemaCompilationSettings);
        }
    }
}
