/*
 * Declares an empty public class with no members.
 */
namespace Calendar
{
   public class Types
   {
   }
}
