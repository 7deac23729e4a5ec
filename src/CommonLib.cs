/*
 * Holds the currency symbol that AppProperties.Set applies.
 */
namespace CommonLib
{
   public class Culture
   {
      public static string CurrencySymbolString = "";
   }
}
