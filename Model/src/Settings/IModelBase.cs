/*
 * Contract for models that carry one untyped, read-write Metadata object.
 */
namespace Model.Settings
{
    public interface IModelBase
    {
        object Metadata { get; set; }
    }
}
