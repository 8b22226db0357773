/*
 * Declares an empty model class; session results are lists of it.
 */
namespace Obsalin.Shared.Models
{
    public class Lead
    {
    }
}
