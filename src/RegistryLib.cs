namespace RegistryLib
{
   /// <summary>
   /// Values under HKEY_CURRENT_USER. Read gives the default when the key or the value is absent;
   /// a bool is stored as 1 or 0.
   /// </summary>
   public class Value
   {
      public static int Read(string aKey, string aName, int aDefault)
      {
         int Result = aDefault;
         using (Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(aKey))
         {
            if (Key != null)
            {
               Result = System.Convert.ToInt32(Key.GetValue(aName, aDefault));
            }
         }
         return Result;
      }

      public static bool Read(string aKey, string aName, bool aDefault)
      {
         return Read(aKey, aName, aDefault ? 1 : 0) != 0;
      }

      public static void Write(string aKey, string aName, int aValue)
      {
         using (Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(aKey))
         {
            Key.SetValue(aName, aValue, Microsoft.Win32.RegistryValueKind.DWord);
         }
      }

      public static void Write(string aKey, string aName, bool aValue)
      {
         Write(aKey, aName, aValue ? 1 : 0);
      }
   }
}
