/*
 * Holds application-wide options in static fields with built-in initial values. Load reads seven
 * of them from the registry under AppLib.AppData.SoftwareRegKey plus \Config\Properties or
 * \Config\MainForm, and Save writes the same seven back under the same names. MainFormGraph and
 * the two Hide flags are not read or written by these methods, so they keep their initial values
 * unless set elsewhere.
 */
namespace Calendar
{
   public class Config
   {
      public static bool ShowAds = true;
      public static bool LaunchWebSite = true;

      public static bool HideDataBaseLocationInfoMsg = false;
      public static bool HideDataBaseBackupInfoMsg = false;

      /// <summary>
      /// MainFormInfo is persisted. MainFormGraph is not handled by Load or Save.
      /// </summary>
      public static int MainFormInfo = 1;
      public static int MainFormGraph = 1;
      public static bool SaveMainFormPosition = true;
      public static bool MainFormMaximized = false;
      /// <summary>
      /// Zero width and height are the values used until Load reads a saved size.
      /// </summary>
      public static int MainFormWidth = 0;
      public static int MainFormHeight = 0;

      /// <summary>
      /// Each read passes the field's current value as its default, so a missing registry entry
      /// leaves that field unchanged.
      /// </summary>
      public static void Load()
      {
         ShowAds = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "ShowAds", ShowAds);
         LaunchWebSite = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "LaunchWebSite", LaunchWebSite);
         MainFormInfo = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "MainFormInfo", MainFormInfo);
         MainFormMaximized = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Maximized", MainFormMaximized);
         MainFormHeight = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Height", MainFormHeight);
         MainFormWidth = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Width", MainFormWidth);
         SaveMainFormPosition = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "SavePosition", SaveMainFormPosition);
      }

      /// <summary>
      /// Writes exactly the paths and names that Load reads, so a Save followed by a Load restores
      /// the same values.
      /// </summary>
      public static void Save()
      {
         RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "ShowAds", ShowAds);
         RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "LaunchWebSite", LaunchWebSite);
         RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "MainFormInfo", MainFormInfo);
         RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Maximized", MainFormMaximized);
         RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Height", MainFormHeight);
         RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Width", MainFormWidth);
         RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "SavePosition", SaveMainFormPosition);
      }
   }   
}
