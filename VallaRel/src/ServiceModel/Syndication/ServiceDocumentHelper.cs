/*
 * Gives dispatch-based callers access to the library's ServiceDocument.Load and converts between
 * VallaRel wrapper types and System.ServiceModel.Syndication types. The non-generic Load calls the
 * library directly. The two generic forms call through a ClrObject bound to the ServiceDocument
 * type, naming the method, its type argument and its parameter types at run time.
 */
using System;
using System.Security.Policy;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel.Description;
using Microsoft.VisualBasic;
using System.ComponentModel.Design.Serialization;
using System.Runtime.Versioning;
using Microsoft.VisualBasic.CompilerServices;
using VallaRel.Common;
using VallaRel.Management;
using VallaRel.Xml;


namespace VallaRel.ServiceModel.Syndication
{
    public class ServiceDocumentHelper

    {

#region Backing Fields
        
            private static ClrObject _Instance;
               
            /// <summary>
            /// Created on first read and then kept in the static field, so every generic Load call
            /// after that reuses the same ClrObject.
            /// </summary>
            internal static ClrObject _instance { 
                
                get { 
                    if (_Instance == null)
                    {
                        _Instance = new ClrObject(typeof(System.ServiceModel.Syndication.ServiceDocument), System.IntPtr.Zero);
                    }
                    return _Instance;
                }
                
            }
            
#endregion
        
#region Functions
        
            [DispId(0)]
            public ServiceDocument Load(XmlReader reader)
            {
                return (ServiceDocument)System.ServiceModel.Syndication.ServiceDocument.Load((System.Xml.XmlReader)reader);
            }
        
            [DispId(1)]
            public object Load(Type TServiceDocument, XmlReader reader)
            {
                // The first type array gives TServiceDocument as the generic argument, which the
                // library requires to derive from ServiceDocument and have a parameterless
                // constructor. The second array selects the overload that takes one
                // System.Xml.XmlReader.
                return _instance.InvokeGenericMethod<object>("Load", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TServiceDocument }), ClrUtils.CreateTypeArray(new[] { typeof(System.Xml.XmlReader) }), new object[] { reader });
            }
        
            [DispId(2)]
            public ClrObject Load_(Type TServiceDocument, XmlReader reader)
            {
                // Same call as the overload above but returns a ClrObject handle. C# cannot
                // overload on return type alone, which is why the name differs.
                return _instance.InvokeGenericMethod<ClrObject>("Load", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TServiceDocument }), ClrUtils.CreateTypeArray(new[] { typeof(System.Xml.XmlReader) }), new object[] { reader });
            }
        
#endregion
    }
    
}



#pragma warning restore
