namespace PRIVITIA.MusicSynthesis
{
    /// <summary>
    /// Platform-specific logging, supplied by the caller through MusicSynthesisLogger.Init.
    /// </summary>
    public interface IMusicSynthesisClient
    {
        /// <summary>
        /// Log a debugging message.
        /// </summary>
        /// <param name="s">The message</param>
        void Log(string s);

        /// <summary>
        /// Log a debugging message - just once.
        /// </summary>
        /// <param name="s">The message</param>
        void LogOnce(string s);
    }
}
