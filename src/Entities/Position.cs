/*
 * Declares a class with no members of its own.
 */
namespace GALREVAN.ContentService.Entities
{
    public class Position
    {
    }
}
