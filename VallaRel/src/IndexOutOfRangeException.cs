/*
 * Exposes a System.IndexOutOfRangeException through a wrapper class that late-bound clients can
 * call by dispatch ID. Each instance holds one System exception in a private field. Every property
 * and method forwards to that exception and turns results into VallaRel types on the way out.
 * Implicit operators let the wrapper, the raw System exception and a ClrObject stand in for one
 * another, and null maps to null in every direction.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
namespace VallaRel{
public class IndexOutOfRangeException: IClrObject{
     /// <summary>
     /// The only state the wrapper keeps, so two wrappers over the same exception behave the same
     /// way.
     /// </summary>
     private System.IndexOutOfRangeException _IndexOutOfRangeException;
     public IndexOutOfRangeException(System.IndexOutOfRangeException indexOutOfRangeException)
     {
         _IndexOutOfRangeException = indexOutOfRangeException;
     }

     public IndexOutOfRangeException()
     {
         _IndexOutOfRangeException = new System.IndexOutOfRangeException();
     }

     public IndexOutOfRangeException(string message)
     {
         _IndexOutOfRangeException = new System.IndexOutOfRangeException(message);
     }

     /// <summary>
     /// The file does not import System, so Exception here names the VallaRel type rather than
     /// System.Exception.
     /// </summary>
     public IndexOutOfRangeException(string message, Exception innerException)
     {
         _IndexOutOfRangeException = new System.IndexOutOfRangeException(message, innerException);
     }

      /// <summary>
      /// Pulls the underlying System exception out of the base-class wrapper with UnWrap and then
      /// runs the first constructor. The new wrapper shares that instance instead of copying it.
      /// </summary>
      public IndexOutOfRangeException(SystemException systemexception)
      : this(systemexception.UnWrap<System.IndexOutOfRangeException>())
     {
         
     }

     /// <summary>
     /// Each call builds a new wrapper, so converting the same System exception twice gives two
     /// distinct wrapper objects over one instance.
     /// </summary>
     public static implicit operator IndexOutOfRangeException(System.IndexOutOfRangeException indexOutOfRangeException)
     {
        if (indexOutOfRangeException != null) 
			return new IndexOutOfRangeException(indexOutOfRangeException); 
		else 
		    return null;
     }

     public static implicit operator System.IndexOutOfRangeException(IndexOutOfRangeException indexOutOfRangeException)
     {
        if (indexOutOfRangeException != null) 
			return indexOutOfRangeException._IndexOutOfRangeException; 
		else 
		    return null;
     }

     /// <summary>
     /// The cast throws InvalidCastException when the object behind the ClrObject is not an
     /// IndexOutOfRangeException.
     /// </summary>
     public static implicit operator  IndexOutOfRangeException(ClrObject rObject)
     {
        if (rObject != null)
			return new IndexOutOfRangeException((System.IndexOutOfRangeException)rObject.UnwrapObject() ); 
		else 
		    return null;
     }

     public static implicit operator ClrObject(IndexOutOfRangeException indexOutOfRangeException) {
        if (indexOutOfRangeException != null) 
			return indexOutOfRangeException._IndexOutOfRangeException.AsClrObject();
		else 
		    return null;
     }
     /// <summary>
     /// DispId fixes the dispatch number that late-bound callers use for each member, numbered 0
     /// through 21 in this class. Renumbering them changes which member an existing client reaches.
     /// </summary>
     [DispId(0)]
      public string Message
           {
           get {
                return  _IndexOutOfRangeException.Message;
              } 
            }  

     
      [DispId(1)]
      public IDictionary Data
           {
           get {
                return  _IndexOutOfRangeException.Data.Wrap<IDictionary>();
              } 
            }  

     
      [DispId(2)]
      public VallaRel.Exception InnerException
           {
           get {
                // The System inner exception comes back as VallaRel.Exception through an implicit
                // conversion.
                return  _IndexOutOfRangeException.InnerException;
              } 
            }  

     
      [DispId(3)]
      public MethodBase TargetSite
           {
           get {
                return  _IndexOutOfRangeException.TargetSite;
              } 
            }  

     
      [DispId(4)]
      public string StackTrace
           {
           get {
                return  _IndexOutOfRangeException.StackTrace;
              } 
            }  

     
      [DispId(5)]
      public string HelpLink
           {
           get {
                return  _IndexOutOfRangeException.HelpLink;
              } 
            set {
                // Writes through to the wrapped exception, so any code holding the System instance
                // sees the new value.
                _IndexOutOfRangeException.HelpLink = value;
              }
            }  

     
      [DispId(6)]
      public string Source
           {
           get {
                return  _IndexOutOfRangeException.Source;
              } 
            set {
                _IndexOutOfRangeException.Source = value;
              }
            }  

     
      [DispId(7)]
      public int HResult
           {
           get {
                return  _IndexOutOfRangeException.HResult;
              } 
            }  

     
      [DispId(8)]
      public VallaRel.Exception GetBaseException()
               {
           return  _IndexOutOfRangeException.GetBaseException();
          }

     
      [DispId(9)]
      public override string ToString()
               {
           return  _IndexOutOfRangeException.ToString();
          }

     
      [DispId(10)]
      public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
               {
            _IndexOutOfRangeException.GetObjectData(info, context);
          }

     
      [DispId(11)]
      public override bool Equals(object obj)
               {
           // obj is unwrapped first, so comparing against another wrapper compares the two
           // underlying exceptions. System.Exception keeps reference equality, so two wrappers are
           // equal only when they share one instance.
           return  _IndexOutOfRangeException.Equals(obj.UnwrapObject());
          }

     [DispId(12)]
      public  bool Equals(ClrObject obj)
               {
           return  _IndexOutOfRangeException.Equals(obj.UnwrapObject());
          }

     
      [DispId(13)]
      public override int GetHashCode()
               {
           // Delegates the same way Equals does, so equal wrappers also hash alike.
           return  _IndexOutOfRangeException.GetHashCode();
          }

     
      [DispId(14)]
      public SystemException AsSystemException()
               {
            // Re-wraps the same System instance as the base-class wrapper type.
            return  _IndexOutOfRangeException.Wrap<SystemException>();
          }

     
      [DispId(15)]
      public ISerializable AsISerializable()
               {
            return  _IndexOutOfRangeException.Wrap<ISerializable>();
          }

     
      [DispId(16)]
      public VallaRel.Runtime.InteropServices._Exception AsIException()
               {
            return  _IndexOutOfRangeException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
          }

     
      /// <summary>
      /// Hides object.GetType and reports the wrapped exception's type,
      /// System.IndexOutOfRangeException, not the wrapper's own type.
      /// </summary>
      [DispId(17)]
      public  VallaRel.Type GetType(){
        return  _IndexOutOfRangeException.GetType();
     }


      [DispId(18)]
      public  VallaRel.Type GetWrappedType()
      {
        // base.GetType() bypasses the hiding member above and returns the runtime type of this
        // wrapper class itself.
        return  base.GetType();
      }


     [DispId(19)]
      public  object Unwrap()
      {
        // Returns the stored reference itself, so changes made through it show up in this wrapper
        // too.
        return  _IndexOutOfRangeException;
      }

      [DispId(20)]
      public  VallaRel.IntPtr AsPointer()
      {
        return  _IndexOutOfRangeException.AsPointer();
      }

      [DispId(21)]
      public  ClrObject AsClrObject()
      {
        return  _IndexOutOfRangeException.AsClrObject();
      }

}


}
