/*
 * Declares an empty model class that carries no fields or methods.
 */
namespace Obsalin.Shared.Models
{
    public class LeadTarget
    {
    }
}
