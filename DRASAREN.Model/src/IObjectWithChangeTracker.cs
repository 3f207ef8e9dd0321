/*
 * Exposes the change tracker that records an object's tracking state.
 */
namespace DRASAREN.Model
{
    public interface IObjectWithChangeTracker
    {
        ObjectChangeTracker ChangeTracker { get; }
    }
}
