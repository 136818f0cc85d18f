/*
 * Sends MusicSynthesis logging to the console. ConsoleClient prefixes each message, and Main
 * installs it through MusicSynthesisLogger.Init.
 */
using System;
using System.Collections.Generic;
using PRIVITIA.MusicSynthesis;

namespace MusicSynthesisExample
{
    /// <summary>
    /// The platform's own logging: writes MusicSynthesis messages to the console.
    /// </summary>
    public class ConsoleClient : IMusicSynthesisClient
    {
        /// <summary>
        /// Holds each distinct message LogOnce has written. It keeps growing for the life of the
        /// client.
        /// </summary>
        private readonly HashSet<string> shown = new HashSet<string>();

        public void Log(string s)
        {
            Console.WriteLine("MusicSynthesis: " + s);
        }

        public void LogOnce(string s)
        {
            // HashSet.Add returns false for text already present, so a repeated message is not
            // written again.
            if (shown.Add(s))
                Log(s);
        }
    }

    public static class Program
    {
        public static void Main()
        {
            MusicSynthesisLogger.Init(new ConsoleClient());
            Console.WriteLine("MusicSynthesis logging now goes to the console.");
        }
    }
}
