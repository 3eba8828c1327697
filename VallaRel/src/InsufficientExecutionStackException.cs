/*
 * Wraps a System.InsufficientExecutionStackException so late-bound callers can reach it by
 * dispatch ID while seeing VallaRel types. The private field holds the one exception that every
 * member reads from or writes to. Properties and methods forward their calls, and implicit
 * conversions turn System results into VallaRel ones. Four implicit operators move values between
 * the wrapper, the raw System exception and a ClrObject, and each passes null through as null.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
namespace VallaRel{
public class InsufficientExecutionStackException: IClrObject{
     /// <summary>
     /// Set once by whichever constructor runs and never reassigned, so the wrapper stays tied to
     /// this one exception.
     /// </summary>
     private System.InsufficientExecutionStackException _InsufficientExecutionStackException;
     public InsufficientExecutionStackException(System.InsufficientExecutionStackException insufficientExecutionStackException)
     {
         _InsufficientExecutionStackException = insufficientExecutionStackException;
     }

     /// <summary>
     /// Builds a fresh System exception, which carries the framework's default message.
     /// </summary>
     public InsufficientExecutionStackException()
     {
         _InsufficientExecutionStackException = new System.InsufficientExecutionStackException();
     }

     public InsufficientExecutionStackException(string message)
     {
         _InsufficientExecutionStackException = new System.InsufficientExecutionStackException(message);
     }

     /// <summary>
     /// Exception resolves to VallaRel.Exception here, because the namespace's own type wins and
     /// System is not imported.
     /// </summary>
     public InsufficientExecutionStackException(string message, Exception innerException)
     {
         _InsufficientExecutionStackException = new System.InsufficientExecutionStackException(message, innerException);
     }

      /// <summary>
      /// UnWrap extracts the System exception from the base-class wrapper, and the call then chains
      /// to the wrapping constructor. The result points at the same instance, not a copy.
      /// </summary>
      public InsufficientExecutionStackException(SystemException systemexception)
      : this(systemexception.UnWrap<System.InsufficientExecutionStackException>())
     {
         
     }

     public static implicit operator InsufficientExecutionStackException(System.InsufficientExecutionStackException insufficientExecutionStackException)
     {
        if (insufficientExecutionStackException != null) 
			return new InsufficientExecutionStackException(insufficientExecutionStackException); 
		else 
		    return null;
     }

     /// <summary>
     /// Hands back the stored field, so the caller gets the very object this wrapper forwards to.
     /// </summary>
     public static implicit operator System.InsufficientExecutionStackException(InsufficientExecutionStackException insufficientExecutionStackException)
     {
        if (insufficientExecutionStackException != null) 
			return insufficientExecutionStackException._InsufficientExecutionStackException; 
		else 
		    return null;
     }

     /// <summary>
     /// The cast to the System type throws InvalidCastException if the ClrObject unwraps to some
     /// other kind of object.
     /// </summary>
     public static implicit operator  InsufficientExecutionStackException(ClrObject rObject)
     {
        if (rObject != null)
			return new InsufficientExecutionStackException((System.InsufficientExecutionStackException)rObject.UnwrapObject() ); 
		else 
		    return null;
     }

     /// <summary>
     /// Goes through AsClrObject on the System instance, the same path the AsClrObject method uses.
     /// </summary>
     public static implicit operator ClrObject(InsufficientExecutionStackException insufficientExecutionStackException) {
        if (insufficientExecutionStackException != null) 
			return insufficientExecutionStackException._InsufficientExecutionStackException.AsClrObject();
		else 
		    return null;
     }
     /// <summary>
     /// Each DispId gives its member a fixed dispatch number, 0 to 21 in this class. Late-bound
     /// callers keep using those numbers, so they must stay stable when members are added or moved.
     /// </summary>
     [DispId(0)]
      public string Message
           {
           get {
                return  _InsufficientExecutionStackException.Message;
              } 
            }  

     
      [DispId(1)]
      public IDictionary Data
           {
           get {
                return  _InsufficientExecutionStackException.Data.Wrap<IDictionary>();
              } 
            }  

     
      [DispId(2)]
      public VallaRel.Exception InnerException
           {
           get {
                // The System inner exception is returned as VallaRel.Exception by implicit
                // conversion.
                return  _InsufficientExecutionStackException.InnerException;
              } 
            }  

     
      [DispId(3)]
      public MethodBase TargetSite
           {
           get {
                return  _InsufficientExecutionStackException.TargetSite;
              } 
            }  

     
      [DispId(4)]
      public string StackTrace
           {
           get {
                return  _InsufficientExecutionStackException.StackTrace;
              } 
            }  

     
      [DispId(5)]
      public string HelpLink
           {
           get {
                return  _InsufficientExecutionStackException.HelpLink;
              } 
            set {
                // The setter writes straight into the wrapped exception, and the wrapper holds no
                // copy that would need to be kept in step.
                _InsufficientExecutionStackException.HelpLink = value;
              }
            }  

     
      [DispId(6)]
      public string Source
           {
           get {
                return  _InsufficientExecutionStackException.Source;
              } 
            set {
                _InsufficientExecutionStackException.Source = value;
              }
            }  

     
      [DispId(7)]
      public int HResult
           {
           get {
                // Only a getter is exposed, so callers cannot change the code through this
                // wrapper.
                return  _InsufficientExecutionStackException.HResult;
              } 
            }  

     
      [DispId(8)]
      public VallaRel.Exception GetBaseException()
               {
           return  _InsufficientExecutionStackException.GetBaseException();
          }

     
      [DispId(9)]
      public override string ToString()
               {
           return  _InsufficientExecutionStackException.ToString();
          }

     
      [DispId(10)]
      public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
               {
            // Forwards the VallaRel info and context to the System exception's own serialization
            // method.
            _InsufficientExecutionStackException.GetObjectData(info, context);
          }

     
      [DispId(11)]
      public override bool Equals(object obj)
               {
           // obj is unwrapped before the comparison, so a wrapper is compared by the System object
           // inside it. System.Exception does not override Equals, so two wrappers are equal only
           // over the same instance.
           return  _InsufficientExecutionStackException.Equals(obj.UnwrapObject());
          }

     [DispId(12)]
      public  bool Equals(ClrObject obj)
               {
           return  _InsufficientExecutionStackException.Equals(obj.UnwrapObject());
          }

     
      [DispId(13)]
      public override int GetHashCode()
               {
           // Hashes the wrapped instance so the result agrees with both Equals overloads.
           return  _InsufficientExecutionStackException.GetHashCode();
          }

     
      [DispId(14)]
      public SystemException AsSystemException()
               {
            // Returns the same exception under its base-class wrapper.
            return  _InsufficientExecutionStackException.Wrap<SystemException>();
          }

     
      [DispId(15)]
      public ISerializable AsISerializable()
               {
            return  _InsufficientExecutionStackException.Wrap<ISerializable>();
          }

     
      [DispId(16)]
      public VallaRel.Runtime.InteropServices._Exception AsIException()
               {
            return  _InsufficientExecutionStackException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
          }

     
      [DispId(17)]
      public  VallaRel.Type GetType(){
        // Hides object.GetType and reports the wrapped System type rather than this class.
        return  _InsufficientExecutionStackException.GetType();
     }


      [DispId(18)]
      public  VallaRel.Type GetWrappedType()
      {
        // base.GetType() skips the hiding member above and gives this wrapper class's own runtime
        // type.
        return  base.GetType();
      }


     [DispId(19)]
      public  object Unwrap()
      {
        return  _InsufficientExecutionStackException;
      }

      [DispId(20)]
      public  VallaRel.IntPtr AsPointer()
      {
        return  _InsufficientExecutionStackException.AsPointer();
      }

      [DispId(21)]
      public  ClrObject AsClrObject()
      {
        // Gives the same result as the ClrObject conversion operator, without its null check,
        // since it is called on an existing instance.
        return  _InsufficientExecutionStackException.AsClrObject();
      }

}


}
