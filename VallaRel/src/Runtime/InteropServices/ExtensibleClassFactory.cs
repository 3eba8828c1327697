namespace VallaRel.Runtime.InteropServices
{
   using System;

   /// <summary>
   /// This class provides methods that can be used to customize the 
   ///   set of COM classes that can be aggregated in the CLR.
   /// </summary>
   public class ExtensibleClassFactory
   {
     /// <summary>
     /// This function sets a callback that will be invoked when a new 
     ///   instance of an aggregated COM component needs to be created.
     /// </summary>
     [System.Runtime.InteropServices.DispId(0)]
     public void RegisterObjectCreationCallback(ObjectCreationDelegate callback)
     {
       // The registration is process-wide and applies to aggregated COM types, so each call
       // affects every later creation.
       global::System.Runtime.InteropServices.ExtensibleClassFactory.RegisterObjectCreationCallback(
           new global::System.Runtime.InteropServices.ObjectCreationDelegate
      (
           delegate(IntPtr aggregator)
           {
             // The managed delegate adapts this library's delegate type to the System one; the
             // captured callback stays alive as long as the runtime keeps the registered delegate.
             return (IntPtr) callback((IntPtr) aggregator);
           }
      )
    );

     }
   }
}
