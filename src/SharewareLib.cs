namespace SharewareLib
{
   /// <summary>
   /// A trial limit: at most MaxRecord records in the table TableName; Text names them.
   /// </summary>
   public struct LimitationStruct
   {
      public int MaxRecord;
      public string TableName;
      public string Text;
   }

   /// <summary>
   /// The trial data, filled in by Calendar.Shareware.Init.
   /// </summary>
   public class Data
   {
      public static string Price;
      public static string SoftwareName;
      public static string SoftwareVersion;
      public static string RegistrationUrl;
      public static LimitationStruct[] Limitation;
      public static char[] csk = new char[32];
      public static string SerialKey = "";
   }

   public class Key
   {
      /// <summary>
      /// The serial key stored in the registry under Software\SoftwareName, or "" when none is.
      /// </summary>
      public static string Load()
      {
         using (Microsoft.Win32.RegistryKey RegKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\" + Data.SoftwareName))
         {
            return RegKey == null ? "" : (string)RegKey.GetValue("SerialKey", "");
         }
      }
   }
}
