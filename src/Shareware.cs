/*
 * Fills SharewareLib.Data with the product name, price, short version and registration URL from
 * AppLib.SoftwareDesc. It then sets one record limit, copies the checksum key characters, and
 * finally loads the serial key with SharewareLib.Key.Load after the other data is in place.
 */
namespace Calendar
{
   public class Shareware
   {
      private const string CheckSumKey = "YOUR_CHECKSUM_KEY";

      public static void Init()
      {
         SharewareLib.Data.Price = AppLib.SoftwareDesc.GetPriceWithCurrencySymbol();
         SharewareLib.Data.SoftwareName = AppLib.SoftwareDesc.SoftName;
         SharewareLib.Data.SoftwareVersion = AppLib.SoftwareDesc.GetShortVersionString();
         SharewareLib.Data.RegistrationUrl = AppLib.SoftwareDesc.WebSite;
         // A single limit: at most 20 records in the ITEM table, with Text as its description.
         SharewareLib.Data.Limitation = new SharewareLib.LimitationStruct[1];
         SharewareLib.Data.Limitation[0].MaxRecord = 20;
         SharewareLib.Data.Limitation[0].TableName = "ITEM";
         SharewareLib.Data.Limitation[0].Text = "biens par dossier";
         // Copies the key one character at a time into csk.
         for (int i = 0; i < CheckSumKey.Length; i++)
         {
            SharewareLib.Data.csk[i] = CheckSumKey[i];
         }
         SharewareLib.Data.SerialKey = SharewareLib.Key.Load();
      }
   }
}
