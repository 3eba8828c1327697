/*
 * Wraps a System.OutOfMemoryException so late-bound clients can use it by dispatch ID, with
 * VallaRel types on every member. One System exception lives in the private field, and all members
 * forward to it. Implicit operators convert between the wrapper, the raw System exception and a
 * ClrObject, mapping null to null. InsufficientMemoryException's wrapper can be built from this
 * one, since its System type derives from System.OutOfMemoryException.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
namespace VallaRel{
public class OutOfMemoryException: IClrObject{
     /// <summary>
     /// The single wrapped exception, assigned only in the constructors.
     /// </summary>
     private System.OutOfMemoryException _OutOfMemoryException;
     public OutOfMemoryException(System.OutOfMemoryException outOfMemoryException)
     {
         _OutOfMemoryException = outOfMemoryException;
     }

     public OutOfMemoryException()
     {
         _OutOfMemoryException = new System.OutOfMemoryException();
     }

     public OutOfMemoryException(string message)
     {
         _OutOfMemoryException = new System.OutOfMemoryException(message);
     }

     /// <summary>
     /// Exception means VallaRel.Exception here, since System is not imported.
     /// </summary>
     public OutOfMemoryException(string message, Exception innerException)
     {
         _OutOfMemoryException = new System.OutOfMemoryException(message, innerException);
     }

      /// <summary>
      /// UnWrap extracts the System exception from the SystemException wrapper, and the first
      /// constructor then stores that same object.
      /// </summary>
      public OutOfMemoryException(SystemException systemexception)
      : this(systemexception.UnWrap<System.OutOfMemoryException>())
     {
         
     }

     /// <summary>
     /// Wraps on every call, so repeated conversions produce separate wrappers over one exception.
     /// </summary>
     public static implicit operator OutOfMemoryException(System.OutOfMemoryException outOfMemoryException)
     {
        if (outOfMemoryException != null) 
			return new OutOfMemoryException(outOfMemoryException); 
		else 
		    return null;
     }

     public static implicit operator System.OutOfMemoryException(OutOfMemoryException outOfMemoryException)
     {
        if (outOfMemoryException != null) 
			return outOfMemoryException._OutOfMemoryException; 
		else 
		    return null;
     }

     public static implicit operator  OutOfMemoryException(ClrObject rObject)
     {
        // The cast throws InvalidCastException if the ClrObject holds something other than an
        // OutOfMemoryException.
        if (rObject != null)
			return new OutOfMemoryException((System.OutOfMemoryException)rObject.UnwrapObject() ); 
		else 
		    return null;
     }

     public static implicit operator ClrObject(OutOfMemoryException outOfMemoryException) {
        if (outOfMemoryException != null) 
			return outOfMemoryException._OutOfMemoryException.AsClrObject();
		else 
		    return null;
     }
     /// <summary>
     /// DispId numbers 0 to 21 are how late-bound callers address these members, so they must not
     /// shift.
     /// </summary>
     [DispId(0)]
      public string Message
           {
           get {
                return  _OutOfMemoryException.Message;
              } 
            }  

     
      [DispId(1)]
      public IDictionary Data
           {
           get {
                return  _OutOfMemoryException.Data.Wrap<IDictionary>();
              } 
            }  

     
      [DispId(2)]
      public VallaRel.Exception InnerException
           {
           get {
                // The inner exception is converted to VallaRel.Exception implicitly.
                return  _OutOfMemoryException.InnerException;
              } 
            }  

     
      [DispId(3)]
      public MethodBase TargetSite
           {
           get {
                return  _OutOfMemoryException.TargetSite;
              } 
            }  

     
      [DispId(4)]
      public string StackTrace
           {
           get {
                return  _OutOfMemoryException.StackTrace;
              } 
            }  

     
      [DispId(5)]
      public string HelpLink
           {
           get {
                return  _OutOfMemoryException.HelpLink;
              } 
            set {
                // Goes straight onto the wrapped exception.
                _OutOfMemoryException.HelpLink = value;
              }
            }  

     
      [DispId(6)]
      public string Source
           {
           get {
                return  _OutOfMemoryException.Source;
              } 
            set {
                _OutOfMemoryException.Source = value;
              }
            }  

     
      [DispId(7)]
      public int HResult
           {
           get {
                return  _OutOfMemoryException.HResult;
              } 
            }  

     
      [DispId(8)]
      public VallaRel.Exception GetBaseException()
               {
           return  _OutOfMemoryException.GetBaseException();
          }

     
      [DispId(9)]
      public override string ToString()
               {
           return  _OutOfMemoryException.ToString();
          }

     
      [DispId(10)]
      public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
               {
            _OutOfMemoryException.GetObjectData(info, context);
          }

     
      [DispId(11)]
      public override bool Equals(object obj)
               {
           // Wrappers compare by the exception they hold; with reference equality, only wrappers
           // over the same instance are equal.
           return  _OutOfMemoryException.Equals(obj.UnwrapObject());
          }

     [DispId(12)]
      public  bool Equals(ClrObject obj)
               {
           return  _OutOfMemoryException.Equals(obj.UnwrapObject());
          }

     
      [DispId(13)]
      public override int GetHashCode()
               {
           // Consistent with both Equals overloads, which also use only the wrapped instance.
           return  _OutOfMemoryException.GetHashCode();
          }

     
      [DispId(14)]
      public SystemException AsSystemException()
               {
            // Re-wraps this same exception as the SystemException wrapper.
            return  _OutOfMemoryException.Wrap<SystemException>();
          }

     
      [DispId(15)]
      public ISerializable AsISerializable()
               {
            return  _OutOfMemoryException.Wrap<ISerializable>();
          }

     
      [DispId(16)]
      public VallaRel.Runtime.InteropServices._Exception AsIException()
               {
            return  _OutOfMemoryException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
          }

     
      [DispId(17)]
      public  VallaRel.Type GetType(){
        // Reports System.OutOfMemoryException, or a derived System type, instead of this class.
        return  _OutOfMemoryException.GetType();
     }


      [DispId(18)]
      public  VallaRel.Type GetWrappedType()
      {
        // base.GetType() returns this wrapper class's type and bypasses the hiding GetType.
        return  base.GetType();
      }


     [DispId(19)]
      public  object Unwrap()
      {
        // The stored reference, returned as is.
        return  _OutOfMemoryException;
      }

      [DispId(20)]
      public  VallaRel.IntPtr AsPointer()
      {
        return  _OutOfMemoryException.AsPointer();
      }

      [DispId(21)]
      public  ClrObject AsClrObject()
      {
        // The same path the ClrObject conversion uses for a non-null wrapper.
        return  _OutOfMemoryException.AsClrObject();
      }

}


}
