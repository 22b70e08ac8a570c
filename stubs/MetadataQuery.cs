// Stand-in for the maker's metadata service (GALREVAN.Metadata.Models.Query): only what the content service's models use.
using System.Collections.Generic;

namespace GALREVAN.Metadata.Models.Query
{
    public class MetadataFilterQuery
    {
    }

    public interface IListMetadataFilterQuery
    {
        List<MetadataFilterQuery> MetaDataQueries { get; set; }
    }
}
