/*
 * Declares an empty model class; session logs are lists of it.
 */
namespace Obsalin.Shared.Models
{
    public class Log
    {
    }
}
