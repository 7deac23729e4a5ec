namespace DataBaseLib
{
   /// <summary>
   /// The settings of each file, kept in an SQLite database as text in the invariant culture and
   /// keyed by file id, section and key name. A getter gives the default passed when nothing is
   /// stored; a Set replaces an earlier value.
   /// </summary>
   public class BDObject
   {
      private static Mono.Data.Sqlite.SqliteConnection Connection;

      /// <summary>
      /// Opens the database file, made when absent, in place of the one open before.
      /// </summary>
      public static void Open(string aFileName)
      {
         if (Connection != null)
         {
            Connection.Dispose();
         }
         Connection = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + aFileName);
         Connection.Open();
         Execute("CREATE TABLE IF NOT EXISTS PROPERTIES (ID_FILE INTEGER, SECTION TEXT, KEYNAME TEXT, VALUE TEXT, PRIMARY KEY (ID_FILE, SECTION, KEYNAME))", 0, "", "", null);
      }

      private static object Execute(string aSql, int aId_File, string aSection, string aKeyName, string aValue)
      {
         using (Mono.Data.Sqlite.SqliteCommand Command = new Mono.Data.Sqlite.SqliteCommand(aSql, Connection))
         {
            Command.Parameters.AddWithValue("@IdFile", aId_File);
            Command.Parameters.AddWithValue("@Section", aSection);
            Command.Parameters.AddWithValue("@KeyName", aKeyName);
            Command.Parameters.AddWithValue("@Value", aValue);
            return Command.ExecuteScalar();
         }
      }

      public static string GetStringValue(int aId_File, string aSection, string aKeyName, string aDefault)
      {
         object Result = Execute("SELECT VALUE FROM PROPERTIES WHERE ID_FILE = @IdFile AND SECTION = @Section AND KEYNAME = @KeyName", aId_File, aSection, aKeyName, null);
         return Result == null ? aDefault : (string)Result;
      }

      public static int GetIntValue(int aId_File, string aSection, string aKeyName, int aDefault)
      {
         return int.Parse(GetStringValue(aId_File, aSection, aKeyName, aDefault.ToString(System.Globalization.CultureInfo.InvariantCulture)), System.Globalization.CultureInfo.InvariantCulture);
      }

      public static bool GetBoolValue(int aId_File, string aSection, string aKeyName, bool aDefault)
      {
         return bool.Parse(GetStringValue(aId_File, aSection, aKeyName, aDefault.ToString()));
      }

      public static void SetStringValue(int aId_File, string aSection, string aKeyName, string aValue)
      {
         Execute("INSERT OR REPLACE INTO PROPERTIES (ID_FILE, SECTION, KEYNAME, VALUE) VALUES (@IdFile, @Section, @KeyName, @Value)", aId_File, aSection, aKeyName, aValue);
      }

      public static void SetIntValue(int aId_File, string aSection, string aKeyName, int aValue)
      {
         SetStringValue(aId_File, aSection, aKeyName, aValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
      }

      public static void SetBoolValue(int aId_File, string aSection, string aKeyName, bool aValue)
      {
         SetStringValue(aId_File, aSection, aKeyName, aValue.ToString());
      }
   }
}
