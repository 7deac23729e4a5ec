/*
 * Reads and writes per-file application settings through DataBaseLib.BDObject, addressing each
 * value by AppLib.AppData.Id_File, a section name and a key name. Each getter passes a default
 * value to the store, and colors are saved as ARGB strings through GfxLib.Colors. The
 * Data.Agenda.TimeSlot classes each pair a Get and a Set on one Agenda key. EditDlg shows the
 * EnterProperties dialog, and on OK it calls Set. Set copies the stored currency symbol and grid
 * brush choice into the static state of CommonLib.Culture and CustomGrid.Draw.
 */
namespace Calendar
{
   public class AppProperties
   {
      /// <summary>
      /// Read-only window-state flags from the Form section; both pass false as their default.
      /// </summary>
      public class Get
      {         
         public static bool FormQueryMaximized()
         {
            return DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Form", "QueryMaximized", false);
         }

         public static bool FormChartMaximized()
         {
            return DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Form", "ChartMaximized", false);
         }
      }

      /// <summary>
      /// Opens the properties dialog on page APageIndex and returns true only when the user
      /// confirms with OK. The dialog is disposed after either result, but not if ShowDialog
      /// throws.
      /// </summary>
      public static bool EditDlg(int APageIndex)
      {
         bool Result = false;
         EnterProperties Dlg = new EnterProperties(APageIndex);
         if (Dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
         {
            // Set runs only on OK, so cancelling leaves the culture and grid settings as they
            // were.
            Set();
            Result = true;
         }
         Dlg.Dispose();
         return Result;
      }

      /// <summary>
      /// Both targets are static, so every later currency formatting and grid drawing in the
      /// process uses what this method sets. It can be called again at any time to re-apply the
      /// stored values.
      /// </summary>
      public static void Set()
      {
         // An Id_File of -1 clears the currency symbol to an empty string. Otherwise the stored
         // symbol is used, falling back to the current culture's symbol, for example "$" under
         // en-US.
         if (AppLib.AppData.Id_File != -1)
         {
            CommonLib.Culture.CurrencySymbolString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
         }
         else
         {
            CommonLib.Culture.CurrencySymbolString = "";
         }
         // This read runs even when Id_File is -1. When no value is found, gradient drawing is the
         // default.
         if (DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Interface", "DataGridGradientBackGround", true))
         {
            CustomGrid.Draw.BrushMode = CustomGrid.Draw.Brush.Gradient;
         }
         else
         {
            CustomGrid.Draw.BrushMode = CustomGrid.Draw.Brush.Solid;
         }
      }

      public class Data
      {
         public class Agenda
         {
            /// <summary>
            /// Day range defaults to 6 to 22 and working hours to 8 to 18, with Saturday and Sunday
            /// off. The setters store the value as given, so keeping first hours before last hours
            /// is left to callers.
            /// </summary>
            public class TimeSlot
            {
               public class FirstHour
               {
                  public static int Get()
                  {
                     return DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Agenda", "FirstHour", 6);
                  }
       
                  public static void Set(int aValue)
                  {
                     DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Agenda", "FirstHour", aValue);
                  }
               }

               public class LastHour
               {
                  public static int Get()
                  {
                     return DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Agenda", "LastHour", 22);
                  }
       
                  public static void Set(int aValue)
                  {
                     DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Agenda", "LastHour", aValue);
                  }
               }

               public class WorkHourVisible
               {
                  public static bool Get()
                  {
                     return DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Agenda", "WorkHourVisible", true);
                  }
       
                  public static void Set(bool aValue)
                  {
                     DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "Agenda", "WorkHourVisible", aValue);
                  }
               }

               public class FirstWorkHour
               {
                  public static int Get()
                  {
                     return DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Agenda", "FirstWorkHour", 8);
                  }
       
                  public static void Set(int aValue)
                  {
                     DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Agenda", "FirstWorkHour", aValue);
                  }
               }

               public class LastWorkHour
               {
                  public static int Get()
                  {
                     return DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Agenda", "LastWorkHour", 18);
                  }
       
                  public static void Set(int aValue)
                  {
                     DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Agenda", "LastWorkHour", aValue);
                  }
               }

               public class NoWorkSaturday
               {
                  public static bool Get()
                  {
                     return DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Agenda", "NoWorkSaturday", true);
                  }
       
                  public static void Set(bool aValue)
                  {
                     DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "Agenda", "NoWorkSaturday", aValue);
                  }
               }

               public class NoWorkSunday
               {
                  public static bool Get()
                  {
                     return DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Agenda", "NoWorkSunday", true);
                  }
       
                  public static void Set(bool aValue)
                  {
                     DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "Agenda", "NoWorkSunday", aValue);
                  }
               }
                  
               /// <summary>
               /// The default color, RGB 250,250,250, is turned into an ARGB string first, so a
               /// stored value and the default go through the same parser. It is stored under the
               /// key "Color".
               /// </summary>
               public class DayColor
               {
                  public static System.Drawing.Color Get()
                  {
                     return GfxLib.Colors.ARGBStringToColor(DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Agenda", "Color", GfxLib.Colors.ColorToARGBString(System.Drawing.Color.FromArgb(250, 250, 250))));
                  }
       
                  public static void Set(System.Drawing.Color aValue)
                  {
                     DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Agenda", "Color", GfxLib.Colors.ColorToARGBString(aValue));
                  }
               }

               /// <summary>
               /// Stored under the key "WorkColor"; defaults to white.
               /// </summary>
               public class WorkAreaColor
               {
                  public static System.Drawing.Color Get()
                  {
                     return GfxLib.Colors.ARGBStringToColor(DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Agenda", "WorkColor", GfxLib.Colors.ColorToARGBString(System.Drawing.Color.White)));
                  }
       
                  public static void Set(System.Drawing.Color aValue)
                  {
                     DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Agenda", "WorkColor", GfxLib.Colors.ColorToARGBString(aValue));
                  }
               }

            }
         }
      }
   }
}
