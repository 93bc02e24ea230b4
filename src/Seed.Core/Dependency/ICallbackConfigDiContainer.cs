namespace VallaLio.Seed.Dependency
{
    /// <summary>
    /// Callback contract: implementers receive a TContainer instance and configure it.
    /// </summary>
    public interface ICallbackConfigDiContainer<TContainer>
    {
        
        void Configure(TContainer container);  // Do something to configure imp types
        
    }
}
