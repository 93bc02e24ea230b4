/*
 * Declares an empty dependency-container interface with no members to implement.
 */
namespace VallaLio.Seed.Dependency
{
    public interface IDiContainer
    {
    }
}
