/*
 * Exposes the Visual Basic runtime's Boolean conversions under fixed dispatch ids. Each method
 * forwards to Microsoft.VisualBasic.CompilerServices.BooleanType, and object arguments first pass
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
   public class BooleanType
   {
      /// <summary>
      /// Hands the string straight to the runtime conversion, so its parsing rules and exceptions
      /// apply unchanged.
      /// </summary>
      [DispId(0)]
      public bool FromString(string Value)
      {
         return Microsoft.VisualBasic.CompilerServices.BooleanType.FromString(Value);
      }

      [DispId(1)]
      public bool FromObject(object Value)
      {
         return Microsoft.VisualBasic.CompilerServices.BooleanType.FromObject(Common.ClrUtils.UnwrapObject(Value));
      }

      /// <summary>
      /// Takes the same route as the object overload and gives ClrObject arguments an exact
      /// overload match.
      /// </summary>
      [DispId(2)]
      public bool FromObject(ClrObject Value)
      {
         return Microsoft.VisualBasic.CompilerServices.BooleanType.FromObject(Common.ClrUtils.UnwrapObject(Value));
      }
   }
}
