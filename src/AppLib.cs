namespace AppLib
{
   public class AppData
   {
      /// <summary>
      /// The open file's id in the database; -1 while no file is open.
      /// </summary>
      public static int Id_File = -1;
      public const string SoftwareRegKey = "Software\\" + SoftwareDesc.SoftName;
   }

   public class SoftwareDesc
   {
      public const string SoftName = "Calendar";
      public const string WebSite = "";
      private const decimal Price = 0;

      public static string GetPriceWithCurrencySymbol()
      {
         return Price.ToString("C", System.Globalization.CultureInfo.CurrentCulture);
      }

      /// <summary>
      /// Major.minor of the program's version.
      /// </summary>
      public static string GetShortVersionString()
      {
         return typeof(SoftwareDesc).Assembly.GetName().Version.ToString(2);
      }
   }
}
