/*
 * Converts colours to and from comma-separated A,R,G,B text.
 */
namespace GfxLib
{
   public class Colors
   {
      /// <summary>
      /// Gives "A,R,G,B", alpha kept.
      /// </summary>
      public static string ColorToARGBString(System.Drawing.Color aValue)
      {
         return aValue.A + "," + aValue.R + "," + aValue.G + "," + aValue.B;
      }

      /// <summary>
      /// "128,1,2,3" gives alpha 128, red 1, green 2, blue 3; fewer than four parts throw, as do
      /// values outside 0..255.
      /// </summary>
      public static System.Drawing.Color ARGBStringToColor(string aValue)
      {
         string[] Parts = aValue.Split(',');
         return System.Drawing.Color.FromArgb(int.Parse(Parts[0]), int.Parse(Parts[1]), int.Parse(Parts[2]), int.Parse(Parts[3]));
      }
   }
}
