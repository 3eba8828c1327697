/*
 * Wraps a System.InsufficientMemoryException for late-bound access by dispatch ID. All members
 * forward to the one exception kept in the private field and return VallaRel types. The System
 * type derives from System.OutOfMemoryException, so this class converts to and from the
 * OutOfMemoryException wrapper rather than a SystemException one. Implicit operators link the
 * wrapper, the raw System exception and a ClrObject, and each maps null to null.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
namespace VallaRel{
public class InsufficientMemoryException: IClrObject{
     /// <summary>
     /// Every property, method and operator below reads this field, and only the constructors
     /// assign it.
     /// </summary>
     private System.InsufficientMemoryException _InsufficientMemoryException;
     public InsufficientMemoryException(System.InsufficientMemoryException insufficientMemoryException)
     {
         _InsufficientMemoryException = insufficientMemoryException;
     }

     public InsufficientMemoryException()
     {
         // A new System exception with the framework's default message.
         _InsufficientMemoryException = new System.InsufficientMemoryException();
     }

     public InsufficientMemoryException(string message)
     {
         _InsufficientMemoryException = new System.InsufficientMemoryException(message);
     }

     /// <summary>
     /// With no System import, Exception here is the VallaRel type, and it is handed on as the
     /// inner exception.
     /// </summary>
     public InsufficientMemoryException(string message, Exception innerException)
     {
         _InsufficientMemoryException = new System.InsufficientMemoryException(message, innerException);
     }

      /// <summary>
      /// Takes the OutOfMemoryException wrapper, matching the System base type. UnWrap pulls out
      /// the inner instance, and the wrapping constructor then keeps that same object.
      /// </summary>
      public InsufficientMemoryException(OutOfMemoryException outofmemoryexception)
      : this(outofmemoryexception.UnWrap<System.InsufficientMemoryException>())
     {
         
     }

     /// <summary>
     /// A fresh wrapper is made on each conversion, so identity checks between wrappers fail even
     /// when they hold the same exception. Equals still treats them as equal.
     /// </summary>
     public static implicit operator InsufficientMemoryException(System.InsufficientMemoryException insufficientMemoryException)
     {
        if (insufficientMemoryException != null) 
			return new InsufficientMemoryException(insufficientMemoryException); 
		else 
		    return null;
     }

     public static implicit operator System.InsufficientMemoryException(InsufficientMemoryException insufficientMemoryException)
     {
        if (insufficientMemoryException != null) 
			return insufficientMemoryException._InsufficientMemoryException; 
		else 
		    return null;
     }

     public static implicit operator  InsufficientMemoryException(ClrObject rObject)
     {
        // The cast throws InvalidCastException when the unwrapped object is not an
        // InsufficientMemoryException.
        if (rObject != null)
			return new InsufficientMemoryException((System.InsufficientMemoryException)rObject.UnwrapObject() ); 
		else 
		    return null;
     }

     public static implicit operator ClrObject(InsufficientMemoryException insufficientMemoryException) {
        if (insufficientMemoryException != null) 
			return insufficientMemoryException._InsufficientMemoryException.AsClrObject();
		else 
		    return null;
     }
     /// <summary>
     /// The DispId values 0 to 21 are the numbers late-bound clients call by, so changing one
     /// breaks callers that stored it.
     /// </summary>
     [DispId(0)]
      public string Message
           {
           get {
                return  _InsufficientMemoryException.Message;
              } 
            }  

     
      [DispId(1)]
      public IDictionary Data
           {
           get {
                // The System Data dictionary is returned wrapped as the VallaRel IDictionary type.
                return  _InsufficientMemoryException.Data.Wrap<IDictionary>();
              } 
            }  

     
      [DispId(2)]
      public VallaRel.Exception InnerException
           {
           get {
                return  _InsufficientMemoryException.InnerException;
              } 
            }  

     
      [DispId(3)]
      public MethodBase TargetSite
           {
           get {
                return  _InsufficientMemoryException.TargetSite;
              } 
            }  

     
      [DispId(4)]
      public string StackTrace
           {
           get {
                return  _InsufficientMemoryException.StackTrace;
              } 
            }  

     
      [DispId(5)]
      public string HelpLink
           {
           get {
                return  _InsufficientMemoryException.HelpLink;
              } 
            set {
                // Stored on the wrapped exception itself, visible to any holder of the System
                // instance.
                _InsufficientMemoryException.HelpLink = value;
              }
            }  

     
      [DispId(6)]
      public string Source
           {
           get {
                return  _InsufficientMemoryException.Source;
              } 
            set {
                _InsufficientMemoryException.Source = value;
              }
            }  

     
      [DispId(7)]
      public int HResult
           {
           get {
                return  _InsufficientMemoryException.HResult;
              } 
            }  

     
      [DispId(8)]
      public VallaRel.Exception GetBaseException()
               {
           return  _InsufficientMemoryException.GetBaseException();
          }

     
      [DispId(9)]
      public override string ToString()
               {
           return  _InsufficientMemoryException.ToString();
          }

     
      [DispId(10)]
      public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
               {
            _InsufficientMemoryException.GetObjectData(info, context);
          }

     
      [DispId(11)]
      public override bool Equals(object obj)
               {
           // Unwrapping obj lets a wrapper compare equal to the raw exception or to another
           // wrapper over the same instance. Reference equality from System.Exception decides the
           // result.
           return  _InsufficientMemoryException.Equals(obj.UnwrapObject());
          }

     [DispId(12)]
      public  bool Equals(ClrObject obj)
               {
           return  _InsufficientMemoryException.Equals(obj.UnwrapObject());
          }

     
      [DispId(13)]
      public override int GetHashCode()
               {
           // Matches Equals, since both look only at the wrapped instance.
           return  _InsufficientMemoryException.GetHashCode();
          }

     
      [DispId(14)]
      public OutOfMemoryException AsOutOfMemoryException()
               {
            // Wraps the same instance as its direct base type, OutOfMemoryException.
            return  _InsufficientMemoryException.Wrap<OutOfMemoryException>();
          }

     
      [DispId(15)]
      public ISerializable AsISerializable()
               {
            // Same instance, viewed through the ISerializable wrapper.
            return  _InsufficientMemoryException.Wrap<ISerializable>();
          }

     
      [DispId(16)]
      public VallaRel.Runtime.InteropServices._Exception AsIException()
               {
            return  _InsufficientMemoryException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
          }

     
      [DispId(17)]
      public  VallaRel.Type GetType(){
        // Hides object.GetType, so callers get the wrapped System type and not the wrapper's.
        return  _InsufficientMemoryException.GetType();
     }


      [DispId(18)]
      public  VallaRel.Type GetWrappedType()
      {
        // base.GetType() gives this wrapper class's own type, not the wrapped exception's.
        return  base.GetType();
      }


     [DispId(19)]
      public  object Unwrap()
      {
        // Returns the field itself, the object every other member forwards to.
        return  _InsufficientMemoryException;
      }

      [DispId(20)]
      public  VallaRel.IntPtr AsPointer()
      {
        return  _InsufficientMemoryException.AsPointer();
      }

      [DispId(21)]
      public  ClrObject AsClrObject()
      {
        return  _InsufficientMemoryException.AsClrObject();
      }

}


}
