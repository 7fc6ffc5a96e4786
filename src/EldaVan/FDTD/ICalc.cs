namespace EldaVan.FDTD
{
    /// <summary>A calculator that advances a simulation space by one time step.</summary>
    public interface ICalc
    {
        void Execute();

        /// <summary>Device time of the last step.</summary>
        float ElapsedTimeInMilliseconds { get; }
    }
}
