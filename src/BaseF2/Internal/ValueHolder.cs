/*
 * Stores up to six values of any type in public object fields that callers read and write
 * directly, boxing value types.
 */
using System.Runtime.CompilerServices;


namespace BaseF2.Internal {
   internal class ValueHolder {
      public object Value1;
      public object Value2;
      public object Value3;
      public object Value4;
      public object Value5;
      public object Value6;
      /// <summary>
      /// The JIT never inlines this constructor into its callers.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public ValueHolder() {
         GQOOdiNWI3ii8am6UP.SO6EwQEgHEu6hccLA1.KiE1IoCzUwhkI();
      }
   }
}
