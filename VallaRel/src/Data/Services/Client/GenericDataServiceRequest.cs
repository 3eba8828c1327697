/*
 * Wraps a System.Data.Services.Client.DataServiceRequest<T> whose type argument is a run-time Type
 * value and exposes it to COM with fixed dispatch ids. The live request is held in a ClrObject
 * together with its type argument, and ElementType, RequestUri and the object members are read or
 * invoked by name through that ClrObject. An instance either adopts an existing request after its
 * generic type is checked, or builds a new DataServiceRequest<T> for a request URI with Activator.
 */
namespace VallaRel.Data.Services.Client
{
   
   
   [System.Runtime.InteropServices.ComVisible(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
    System.Runtime.InteropServices.Guid("125F299E-2CD4-4f16-9BE2-9E45B7927FBB")]
   [global::SolneLio] 
   public class GenericDataServiceRequest : IClrObject
   {
      /// <summary>
      /// Holds the live DataServiceRequest&lt;T&gt;; the conversion to ClrObject returns this same
      /// reference.
      /// </summary>
      private VallaRel.ClrObject _instance;
      
      /// <summary>
      /// The type argument T, from the adopted object's generic argument or from the Type given to
      /// the creating constructor.
      /// </summary>
      private Type _t;

      /// <summary>
      /// paramName is used only in the exception messages, so each public entry point passes its
      /// own argument name.
      /// </summary>
      internal GenericDataServiceRequest(object genericObject, string paramName)
      {
         if (genericObject == null)
            throw new System.ArgumentNullException(paramName);
         
         System.Type currType = genericObject.GetType();

         // There is no base-type fallback here, so an object whose own type is not generic is
         // rejected even if a base class is DataServiceRequest<T>.
         if (!currType.IsGenericType)
            throw new System.ApplicationException(paramName + 
                                                  " is not a generic type");

         // The open type DataServiceRequest<> is the pattern that the object's type must match, or
         // the constructor throws before storing anything.
         if (!VallaRel.Common.ClrUtils.ValidateGenericType(
                  currType, 
                  typeof(System.Data.Services.Client.DataServiceRequest<>)))
         {
            throw new System.ApplicationException(
               paramName + 
               " object is not of generic type 'System.Data.Services.Client.DataServiceRequest<>'");
         }
         else
         {
            _instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
            // For DataServiceRequest<string>, this stores typeof(string).
            _t = (System.Type)currType.GetGenericArguments()[0];
         }
      }
      
      /// <summary>
      /// The argument is unwrapped first, so either a raw request or a wrapped one is accepted.
      /// </summary>
      public GenericDataServiceRequest(
         object genericObject) :  this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject),
                                       "genericObject")
      {
      }

      public GenericDataServiceRequest(
         DataServiceRequest dataservicerequest) :
         this(
            VallaRel.Common.ClrUtils.UnwrapObject(dataservicerequest), 
            "dataservicerequest")
      {
      }
      
      /// <summary>
      /// Builds a new DataServiceRequest&lt;t&gt; for the given URI; the unwrapped URI is the
      /// single constructor argument Activator matches against.
      /// </summary>
      public GenericDataServiceRequest(Type t, 
                                       Uri requestUri)
      {
         CreateGenericDataServiceRequest(t, VallaRel.Common.ClrUtils.UnwrapObject(requestUri));
      }

      /// <summary>
      /// null converts to null; any other ClrObject runs the full generic-type check and throws if
      /// it is not a DataServiceRequest&lt;T&gt;.
      /// </summary>
      public static implicit operator GenericDataServiceRequest(
         VallaRel.ClrObject rObject)
      {
         return ((rObject != null) ? 
                  new GenericDataServiceRequest(VallaRel.Common.ClrUtils.UnwrapObject(rObject), 
                                                  "CorObject") : 
                  null);
      }
      
      public static implicit operator VallaRel.ClrObject(
         GenericDataServiceRequest genericObj)
      {
         return ((genericObj != null) ? genericObj._instance : null);
      }

      [System.Runtime.InteropServices.DispId(0)]
      public Type T { 
         get { return _t; }
      }

      [System.Runtime.InteropServices.DispId(1)]
      public Type ElementType { 
         // Read by property name through reflection on every access.
         get { return _instance.GetPropertyValue<Type>("ElementType"); }
      }

      [System.Runtime.InteropServices.DispId(2)]
      public Uri RequestUri { 
         get { return _instance.GetPropertyValue<Uri>("RequestUri"); }
      }
      
      /// <summary>
      /// Closes DataServiceRequest&lt;&gt; over t and creates it with args when any are given,
      /// otherwise with the parameterless constructor, then records t.
      /// </summary>
      private void CreateGenericDataServiceRequest(Type t, 
                                                   params object[] args)
      {
         System.Type wrappedtype = typeof(System.Data.Services.Client.DataServiceRequest<>).MakeGenericType(new System.Type[] { t });
         
         if (args.Length != 0)
            _instance = new VallaRel.ClrObject(System.Activator.CreateInstance(wrappedtype, 
                                                                                   args));
         else
            _instance = new VallaRel.ClrObject(System.Activator.CreateInstance(wrappedtype));

         _t = t;
      }

      [System.Runtime.InteropServices.DispId(3)]
      public override string ToString()
      {
         return _instance.InvokeMethod <string>("ToString");
      }
      
      [System.Runtime.InteropServices.DispId(4)]
      public override bool Equals(object obj)
      {
         // The typeof(object) signature selects Equals(Object) on the wrapped request; obj is
         // passed through without unwrapping.
         return _instance.InvokeMethod<bool>("Equals", 
                                             VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                                          {
                                                                                             typeof(object)
                                                                                          }), 
                                             new object[]
                                             {
                                                obj
                                             });

      }

      [System.Runtime.InteropServices.DispId(5)]
      public bool Equals(VallaRel.ClrObject obj)
      {
         return _instance.InvokeMethod<bool>("Equals", 
                                             VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]
                                                                                          {
                                                                                             typeof(object)
                                                                                          }), 
                                             new object[]
                                             {
                                                obj
                                             });
      }

      [System.Runtime.InteropServices.DispId(6)]
      public override int GetHashCode()
      {
         return _instance.InvokeMethod<int>("GetHashCode");
      }

      [System.Runtime.InteropServices.DispId(7)]
      public Type GetType()
      {
         // Hides object.GetType and asks _instance, so the result does not come from
         // object.GetType on this wrapper.
         return _instance.GetType();
      }

      [System.Runtime.InteropServices.DispId(8)]
      public DataServiceRequest AsDataServiceRequest()
      {
         // Wraps the same ClrObject as the non-generic DataServiceRequest wrapper, so both views
         // share one request.
         return VallaRel.Common.ClrUtils.Wrap<DataServiceRequest>(_instance);
      }
      
      [System.Runtime.InteropServices.DispId(9)]
      public Type GetWrappedType()
      {
         // base.GetType() is System.Object.GetType, which reports this wrapper's own runtime type.
         return base.GetType();
      }
      
      [System.Runtime.InteropServices.DispId(10)]
      public object Unwrap()
      {
         return _instance.Unwrap();
      }
      
      [System.Runtime.InteropServices.DispId(11)]
      public IntPtr AsPointer()
      {
         return _instance.AsPointer();
      }
      
      [System.Runtime.InteropServices.DispId(12)]
      public VallaRel.ClrObject AsClrObject()
      {
         return _instance.AsClrObject();
      }
   }
}
