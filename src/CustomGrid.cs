namespace CustomGrid
{
   public class Draw
   {
      public enum Brush
      {
         Gradient,
         Solid
      }

      /// <summary>
      /// How the grids fill their background.
      /// </summary>
      public static Brush BrushMode = Brush.Gradient;
   }
}
