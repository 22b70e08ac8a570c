// Stand-in for the maker's framework (GALREVAN.Framework.Entities.Metadata): only what the content service's models use.
namespace GALREVAN.Framework.Entities.Metadata
{
    public class MetadataValue
    {
    }
}
