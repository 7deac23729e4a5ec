namespace Calendar
{
   public class Program
   {
      /// <summary>
      /// Works on file 1 of the database kept in the user's application data folder, and shows
      /// the properties dialog.
      /// </summary>
      [System.STAThread]
      public static void Main()
      {
         System.Windows.Forms.Application.EnableVisualStyles();
         Config.Load();
         Shareware.Init();
         string Folder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), AppLib.SoftwareDesc.SoftName);
         System.IO.Directory.CreateDirectory(Folder);
         DataBaseLib.BDObject.Open(System.IO.Path.Combine(Folder, "calendar.db"));
         AppLib.AppData.Id_File = 1;
         AppProperties.Set();
         AppProperties.EditDlg(0);
         Config.Save();
      }
   }
}
