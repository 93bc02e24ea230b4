/*
 * Declares a contract for configuring a container whose type the caller picks.
 */
namespace VallaLio.Seed.Dependency
{
    public interface ICallbackConfigDiContainer
    {
        /// <summary>
        /// TContainer is unconstrained, so any type may be passed.
        /// </summary>
        void Configure<TContainer>(TContainer container);
    }
}
