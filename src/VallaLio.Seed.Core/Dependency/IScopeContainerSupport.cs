namespace VallaLio.Seed.Dependency
{
    /// <summary>
    /// Lets an instance be bound to a scope container and report whether it is one.
    /// </summary>
    internal interface IScopeContainerSupport
    {
        #region Methods

        /// <summary>
        /// Gets the container this instance uses.
        /// </summary>
        IDiContainer GetContainer();

        /// <summary>
        /// Determines whether this instance is the scope container.
        /// </summary>
        bool IsScopeContainer();

        /// <summary>
        /// Sets the scope container.
        /// </summary>
        /// <param name="scopeContainer">The scope container.</param>
        void SetScopeContainer(IDiContainer scopeContainer);

        #endregion
    }
}
