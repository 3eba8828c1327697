/*
 * Restores an HttpStaticObjectsCollection from binary data through the BinaryReader wrapper by
 * calling the framework's static Deserialize.
 */
using VallaRel;
/* Aliasing. */
using _C = System.Collections;
using _IO = System.IO;
using _S = System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Web;

namespace VallaRel.Web
{
    public class HttpStaticObjectsCollectionHelper
    {
        /* (HttpStaticObjectsCollection)Deserialize(BinaryReader reader). */ 
        [System.Runtime.InteropServices.DispId(0)]
        public HttpStaticObjectsCollection Deserialize(VallaRel.IO.BinaryReader reader)

        {
            // The reader must sit at data written by HttpStaticObjectsCollection.Serialize;
            // reading advances its position.
            return (HttpStaticObjectsCollection) (System.Web.HttpStaticObjectsCollection.Deserialize((System.IO.BinaryReader) reader));
        }
    }
}
