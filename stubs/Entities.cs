// Stand-in for the maker's framework (GALREVAN.Framework.Entities): only what the content service's models use.
namespace GALREVAN.Framework.Entities
{
    public class BaseEntity
    {
    }

    public class ACLObject
    {
    }

    public class LabelsObj
    {
    }

    public class RelatedObj
    {
    }
}
