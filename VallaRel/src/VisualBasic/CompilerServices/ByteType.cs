/*
 * Exposes the Visual Basic runtime's Byte conversions under fixed dispatch ids. Every call is
 * delegated to Microsoft.VisualBasic.CompilerServices.ByteType, and object arguments first run
 * through Common.ClrUtils.UnwrapObject.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Threading;
using System.Runtime.InteropServices;
using CC = VallaRel.Common;
using System.Runtime.CompilerServices;
using VallaRel.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using VallaRel.Reflection;
using VallaRel.IO;

namespace VallaRel.VisualBasic.CompilerServices
{
   public class ByteType
   {
      /// <summary>
      /// Range checks and format errors come from the runtime conversion itself, not from this
      /// method.
      /// </summary>
      [DispId(0)]
      public byte FromString(string Value)
      {
         return Microsoft.VisualBasic.CompilerServices.ByteType.FromString(Value);
      }

      [DispId(1)]
      public byte FromObject(object Value)
      {
         return Microsoft.VisualBasic.CompilerServices.ByteType.FromObject(Common.ClrUtils.UnwrapObject(Value));
      }

      /// <summary>
      /// Follows the same path as the object overload, so ClrObject arguments bind here without a
      /// conversion to object.
      /// </summary>
      [DispId(2)]
      public byte FromObject(ClrObject Value)
      {
         return Microsoft.VisualBasic.CompilerServices.ByteType.FromObject(Common.ClrUtils.UnwrapObject(Value));
      }
   }
}
