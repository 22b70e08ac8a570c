// Stand-in for the maker's framework (GALREVAN.Framework.Common): only what the content service's models use.
namespace GALREVAN.Framework.Common
{
    /// <summary>
    /// Base of the query models.
    /// </summary>
    public class PaginationRequest
    {
    }
}
