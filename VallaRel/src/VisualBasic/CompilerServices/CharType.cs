/*
 * Exposes the Visual Basic runtime's Char conversions under fixed dispatch ids. Each call is
 * forwarded to Microsoft.VisualBasic.CompilerServices.CharType, and object arguments are first
 * passed through Common.ClrUtils.UnwrapObject.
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
using System;
using VallaRel.IO;

namespace VallaRel.VisualBasic.CompilerServices
{
   public class CharType
   {
      /// <summary>
      /// The (Char) cast matches the runtime's char return type, so it changes no value.
      /// </summary>
      [DispId(0)]
      public Char FromString(string Value)
      {
         return (Char)Microsoft.VisualBasic.CompilerServices.CharType.FromString(Value);
      }

      [DispId(1)]
      public Char FromObject(object Value)
      {
         return (Char)Microsoft.VisualBasic.CompilerServices.CharType.FromObject(Common.ClrUtils.UnwrapObject(Value));
      }

      [DispId(2)]
      public Char FromObject(ClrObject Value)
      {
         return (Char)Microsoft.VisualBasic.CompilerServices.CharType.FromObject(Common.ClrUtils.UnwrapObject(Value));
      }
   }
}
