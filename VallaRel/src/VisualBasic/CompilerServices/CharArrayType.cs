/*
 * Exposes the Visual Basic runtime's char-array conversions under fixed dispatch ids. Each method
 * forwards to Microsoft.VisualBasic.CompilerServices.CharArrayType and casts the returned char[]
 * to CharArray, which relies on a conversion declared on CharArray.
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
   public class CharArrayType
   {
      [DispId(0)]
      public CharArray FromString(string Value)
      {
         return (CharArray)Microsoft.VisualBasic.CompilerServices.CharArrayType.FromString(Value);
      }

      /// <summary>
      /// Runs the argument through Common.ClrUtils.UnwrapObject first, then casts the runtime
      /// result the same way FromString does.
      /// </summary>
      [DispId(1)]
      public CharArray FromObject(object Value)
      {
         return (CharArray)Microsoft.VisualBasic.CompilerServices.CharArrayType.FromObject(Common.ClrUtils.UnwrapObject(Value));
      }

      [DispId(2)]
      public CharArray FromObject(ClrObject Value)
      {
         return (CharArray)Microsoft.VisualBasic.CompilerServices.CharArrayType.FromObject(Common.ClrUtils.UnwrapObject(Value));
      }
   }
}
