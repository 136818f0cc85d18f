namespace PRIVITIA.MusicSynthesis
{
    /// <summary>
    /// Redirects MusicSynthesis logging to platform-specific logging through IMusicSynthesisClient.
    /// </summary>
    public class MusicSynthesisLogger
    {
        // singleton
        private static IMusicSynthesisClient theClient;

        /// <summary>
        /// Log a debugging message.
        /// </summary>
        /// <param name="s">The message</param>
        internal static void Log(string s)
        {
            // Until Init supplies a client, every message is dropped silently, so logging before
            // initialisation is never an error.
            if (theClient != null)
            {
                theClient.Log(s);
            }
        }

        /// <summary>
        /// Log a debugging message - just once.
        /// </summary>
        /// <param name="s">The message</param>
        internal static void LogOnce(string s)
        {
            // Whether the message is shown only once is left to the client.
            if (theClient != null)
            {
                theClient.LogOnce(s);
            }
        }

        /// <summary>
        /// Initialize MusicSynthesis
        /// </summary>
        /// <param name="client">The client that receives the log messages</param>
        public static void Init(IMusicSynthesisClient client)
        {
            // Passing null turns logging off again; a later call replaces the earlier client.
            theClient = client;
        }
    }
}
