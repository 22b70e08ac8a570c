// Stand-in for the maker's framework (GALREVAN.Framework.Entities.Interfaces): the marker interfaces that the
// content service's models implement; nothing reads a model through them.
namespace GALREVAN.Framework.Entities.Interfaces
{
    public interface IBaseEntity
    {
    }

    public interface IApplicationEntity
    {
    }

    public interface IOrderEntity
    {
    }

    public interface ILabelObjectsEntity
    {
    }

    public interface IRelationEntity
    {
    }

    public interface IMetadataContentObjs
    {
    }

    public interface ISeoEntity
    {
    }

    public interface ISocialEntity
    {
    }

    public interface IVisitAnalysisEntity
    {
    }
}
