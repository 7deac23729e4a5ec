/*
 * Runs each test against a fresh temporary SQLite file and checks the time-slot accessors,
 * AppProperties.Set and Get, Config's registry round trip, Shareware.Init and the properties
 * dialog. The connection, Id_File, currency symbol and brush mode are static and shared, so each
 * test opens its own database and sets Id_File first.
 */
namespace Calendar.Tests
{
   /// <summary>
   /// One class, so that the tests, which share the program's static state, run one at a time.
   /// </summary>
   public class Tests
   {
      private static string OpenNewDataBase()
      {
         // GetTempFileName creates an empty file, which SQLite opens as a new database.
         string Result = System.IO.Path.GetTempFileName();
         DataBaseLib.BDObject.Open(Result);
         return Result;
      }

      [Xunit.Fact]
      public void TimeSlotKeepsDefaultsValuesAndFilesApart()
      {
         string FileName = OpenNewDataBase();
         AppLib.AppData.Id_File = 1;
         // Nothing is stored yet, so these are the accessors' defaults.
         Xunit.Assert.Equal(6, AppProperties.Data.Agenda.TimeSlot.FirstHour.Get());
         Xunit.Assert.Equal(18, AppProperties.Data.Agenda.TimeSlot.LastWorkHour.Get());
         Xunit.Assert.True(AppProperties.Data.Agenda.TimeSlot.NoWorkSunday.Get());
         Xunit.Assert.Equal(System.Drawing.Color.FromArgb(250, 250, 250), AppProperties.Data.Agenda.TimeSlot.DayColor.Get());
         AppProperties.Data.Agenda.TimeSlot.FirstHour.Set(7);
         // The second Set replaces the first, so 9 is read back.
         AppProperties.Data.Agenda.TimeSlot.FirstHour.Set(9);
         AppProperties.Data.Agenda.TimeSlot.NoWorkSunday.Set(false);
         AppProperties.Data.Agenda.TimeSlot.WorkAreaColor.Set(System.Drawing.Color.FromArgb(128, 1, 2, 3));
         // Reopening the file shows the values reached it, not just the old connection.
         DataBaseLib.BDObject.Open(FileName);
         Xunit.Assert.Equal(9, AppProperties.Data.Agenda.TimeSlot.FirstHour.Get());
         Xunit.Assert.False(AppProperties.Data.Agenda.TimeSlot.NoWorkSunday.Get());
         Xunit.Assert.Equal(System.Drawing.Color.FromArgb(128, 1, 2, 3), AppProperties.Data.Agenda.TimeSlot.WorkAreaColor.Get());
         // Values are keyed by file id, so file 2 still gets the default 6.
         AppLib.AppData.Id_File = 2;
         Xunit.Assert.Equal(6, AppProperties.Data.Agenda.TimeSlot.FirstHour.Get());
      }

      [Xunit.Fact]
      public void SetAppliesCurrencySymbolAndBrush()
      {
         OpenNewDataBase();
         AppLib.AppData.Id_File = 1;
         DataBaseLib.BDObject.SetStringValue(1, "Properties", "CurrencySymbol", "F");
         AppProperties.Set();
         Xunit.Assert.Equal("F", CommonLib.Culture.CurrencySymbolString);
         // No gradient flag is stored, so its default true gives Gradient.
         Xunit.Assert.Equal(CustomGrid.Draw.Brush.Gradient, CustomGrid.Draw.BrushMode);
         DataBaseLib.BDObject.SetBoolValue(1, "Interface", "DataGridGradientBackGround", false);
         AppProperties.Set();
         Xunit.Assert.Equal(CustomGrid.Draw.Brush.Solid, CustomGrid.Draw.BrushMode);
         // With Id_File -1 nothing is stored for the file, and the symbol stored for file 1 must
         // not be used.
         AppLib.AppData.Id_File = -1;
         AppProperties.Set();
         Xunit.Assert.Equal("", CommonLib.Culture.CurrencySymbolString);
      }

      [Xunit.Fact]
      public void GetReadsFormFlags()
      {
         OpenNewDataBase();
         AppLib.AppData.Id_File = 1;
         Xunit.Assert.False(AppProperties.Get.FormQueryMaximized());
         DataBaseLib.BDObject.SetBoolValue(1, "Form", "QueryMaximized", true);
         DataBaseLib.BDObject.SetBoolValue(1, "Form", "ChartMaximized", true);
         Xunit.Assert.True(AppProperties.Get.FormQueryMaximized());
         Xunit.Assert.True(AppProperties.Get.FormChartMaximized());
      }

      [Xunit.Fact]
      public void ConfigLoadReadsWhatSaveWrote()
      {
         Config.ShowAds = false;
         Config.MainFormWidth = 640;
         Config.SaveMainFormPosition = false;
         Config.Save();
         // Changing the fields before Load makes the asserts pass only if Load reads what Save
         // wrote.
         Config.ShowAds = true;
         Config.MainFormWidth = 0;
         Config.SaveMainFormPosition = true;
         Config.Load();
         Xunit.Assert.False(Config.ShowAds);
         Xunit.Assert.False(Config.SaveMainFormPosition);
         Xunit.Assert.Equal(640, Config.MainFormWidth);
         Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(AppLib.AppData.SoftwareRegKey + "\\Config");
      }

      [Xunit.Fact]
      public void SharewareInitFillsTrialDataAndLoadsKey()
      {
         // SoftwareRegKey is Software\Calendar, the key Key.Load reads once SoftwareName is
         // Calendar.
         using (Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(AppLib.AppData.SoftwareRegKey))
         {
            Key.SetValue("SerialKey", "ABC");
         }
         Shareware.Init();
         // Removed before the asserts, so a failing one leaves nothing behind.
         Microsoft.Win32.Registry.CurrentUser.OpenSubKey(AppLib.AppData.SoftwareRegKey, true).DeleteValue("SerialKey");
         Xunit.Assert.Equal("ITEM", SharewareLib.Data.Limitation[0].TableName);
         Xunit.Assert.Equal(20, SharewareLib.Data.Limitation[0].MaxRecord);
         Xunit.Assert.Equal("Calendar", SharewareLib.Data.SoftwareName);
         Xunit.Assert.Equal("ABC", SharewareLib.Data.SerialKey);
      }

      [Xunit.Fact]
      public void EditDlgStoresAndAppliesOnOKOnly()
      {
         OpenNewDataBase();
         AppLib.AppData.Id_File = 1;
         bool Confirm = false;
         // A WinForms Timer ticks on the message loop that the modal dialog runs, so the handler
         // runs while EditDlg blocks.
         System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer();
         Timer.Tick += (sender, e) =>
         {
            // Stopping first keeps the tick from firing again while the dialog is still open.
            Timer.Stop();
            EnterProperties Dlg = (EnterProperties)System.Windows.Forms.Application.OpenForms[0];
            Dlg.textBoxCurrencySymbol.Text = "F";
            Dlg.checkBoxGradient.Checked = false;
            Dlg.numericUpDownFirstHour.Value = 7;
            Dlg.buttonDayColor.BackColor = System.Drawing.Color.Red;
            (Confirm ? Dlg.buttonOK : Dlg.buttonCancel).PerformClick();
         };
         Timer.Start();
         // Cancel returns false and stores nothing, so the first hour is still the default 6.
         Xunit.Assert.False(AppProperties.EditDlg(1));
         Xunit.Assert.Equal(6, AppProperties.Data.Agenda.TimeSlot.FirstHour.Get());
         Confirm = true;
         Timer.Start();
         Xunit.Assert.True(AppProperties.EditDlg(1));
         Xunit.Assert.Equal(7, AppProperties.Data.Agenda.TimeSlot.FirstHour.Get());
         // Compared by ToArgb, since Color equality also compares names and the known colour Red
         // differs from one rebuilt from ARGB values.
         Xunit.Assert.Equal(System.Drawing.Color.Red.ToArgb(), AppProperties.Data.Agenda.TimeSlot.DayColor.Get().ToArgb());
         Xunit.Assert.Equal("F", CommonLib.Culture.CurrencySymbolString);
         Xunit.Assert.Equal(CustomGrid.Draw.Brush.Solid, CustomGrid.Draw.BrushMode);
      }
   }
}
