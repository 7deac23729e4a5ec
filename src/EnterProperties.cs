/*
 * Fills every control from the settings of file AppLib.AppData.Id_File when built: the currency
 * symbol and gradient flag straight from BDObject, the agenda time slot through the
 * AppProperties.Data.Agenda.TimeSlot accessors. The two colour buttons keep their colour in
 * BackColor, which the shared buttonColor_Click changes and buttonOK_Click reads. Cancelling
 * writes nothing, since only buttonOK_Click stores.
 */
namespace Calendar
{
   /// <summary>
   /// The properties dialog of the open file: general settings on page 0, agenda on page 1. It
   /// opens showing the stored values and stores them all only on OK.
   /// </summary>
   public partial class EnterProperties : System.Windows.Forms.Form
   {
      /// <summary>
      /// The database must be open and Id_File set before construction, since every control is
      /// filled here.
      /// </summary>
      public EnterProperties(int APageIndex)
      {
         InitializeComponent();
         tabControl.SelectedIndex = APageIndex;
         // With nothing stored, the current culture's symbol is shown, for example $ under en-US.
         textBoxCurrencySymbol.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
         checkBoxGradient.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Interface", "DataGridGradientBackGround", true);
         // Assigning a NumericUpDown a value outside its Minimum..Maximum throws
         // ArgumentOutOfRangeException, so a stored hour beyond the control's range stops the
         // dialog from opening.
         numericUpDownFirstHour.Value = AppProperties.Data.Agenda.TimeSlot.FirstHour.Get();
         numericUpDownLastHour.Value = AppProperties.Data.Agenda.TimeSlot.LastHour.Get();
         checkBoxWorkHourVisible.Checked = AppProperties.Data.Agenda.TimeSlot.WorkHourVisible.Get();
         numericUpDownFirstWorkHour.Value = AppProperties.Data.Agenda.TimeSlot.FirstWorkHour.Get();
         numericUpDownLastWorkHour.Value = AppProperties.Data.Agenda.TimeSlot.LastWorkHour.Get();
         checkBoxNoWorkSaturday.Checked = AppProperties.Data.Agenda.TimeSlot.NoWorkSaturday.Get();
         checkBoxNoWorkSunday.Checked = AppProperties.Data.Agenda.TimeSlot.NoWorkSunday.Get();
         buttonDayColor.BackColor = AppProperties.Data.Agenda.TimeSlot.DayColor.Get();
         buttonWorkAreaColor.BackColor = AppProperties.Data.Agenda.TimeSlot.WorkAreaColor.Get();
      }

      /// <summary>
      /// Each colour button shows its colour and picks another.
      /// </summary>
      private void buttonColor_Click(object sender, System.EventArgs e)
      {
         // Shared by the colour buttons; the cast requires sender to be a Button.
         System.Windows.Forms.Button Button = (System.Windows.Forms.Button)sender;
         colorDialog.Color = Button.BackColor;
         // On Cancel the button keeps its colour, so nothing changes.
         if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
         {
            Button.BackColor = colorDialog.Color;
         }
      }

      private void buttonOK_Click(object sender, System.EventArgs e)
      {
         DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol", textBoxCurrencySymbol.Text);
         DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "Interface", "DataGridGradientBackGround", checkBoxGradient.Checked);
         // The (int) cast drops any fraction of the decimal Value, 7.9 giving 7.
         AppProperties.Data.Agenda.TimeSlot.FirstHour.Set((int)numericUpDownFirstHour.Value);
         AppProperties.Data.Agenda.TimeSlot.LastHour.Set((int)numericUpDownLastHour.Value);
         AppProperties.Data.Agenda.TimeSlot.WorkHourVisible.Set(checkBoxWorkHourVisible.Checked);
         AppProperties.Data.Agenda.TimeSlot.FirstWorkHour.Set((int)numericUpDownFirstWorkHour.Value);
         AppProperties.Data.Agenda.TimeSlot.LastWorkHour.Set((int)numericUpDownLastWorkHour.Value);
         AppProperties.Data.Agenda.TimeSlot.NoWorkSaturday.Set(checkBoxNoWorkSaturday.Checked);
         AppProperties.Data.Agenda.TimeSlot.NoWorkSunday.Set(checkBoxNoWorkSunday.Checked);
         AppProperties.Data.Agenda.TimeSlot.DayColor.Set(buttonDayColor.BackColor);
         AppProperties.Data.Agenda.TimeSlot.WorkAreaColor.Set(buttonWorkAreaColor.BackColor);
      }
   }
}
