/*
 * Tests MusicSynthesisLogger as a static holder for one IMusicSynthesisClient. Calls are forwarded
 * while a client is installed and dropped while none is, and each Init replaces the previous
 * client. RecordingClient tags each call with its kind, so the tests can check routing and order.
 */
using System.Collections.Generic;
using PRIVITIA.MusicSynthesis;
using Xunit;

namespace Tests
{
    // The logger is static: its tests stay in this one class, which xunit never runs in
    // parallel, and each leaves it as Init(null) left it.
    public class MusicSynthesisLoggerTests
    {
        private class RecordingClient : IMusicSynthesisClient
        {
            public readonly List<string> Messages = new List<string>();

            public void Log(string s) { Messages.Add("Log:" + s); }

            public void LogOnce(string s) { Messages.Add("LogOnce:" + s); }
        }

        [Fact]
        public void LogAndLogOnceReachTheClient()
        {
            var client = new RecordingClient();
            MusicSynthesisLogger.Init(client);
            // The finally restores the no-client state even if a call throws, so the other test
            // never starts with this client installed.
            try
            {
                MusicSynthesisLogger.Log("a");
                MusicSynthesisLogger.LogOnce("b");
            }
            finally
            {
                MusicSynthesisLogger.Init(null);
            }

            Assert.Equal(new[] { "Log:a", "LogOnce:b" }, client.Messages);
        }

        [Fact]
        public void MessagesAreDroppedWithoutClientAndALaterInitReplacesTheClient()
        {
            // With no client installed, these calls must neither throw nor reach any recorder.
            MusicSynthesisLogger.Log("dropped");
            MusicSynthesisLogger.LogOnce("dropped");

            var first = new RecordingClient();
            var second = new RecordingClient();
            MusicSynthesisLogger.Init(first);
            // Installing second replaces first, so first must stay empty.
            MusicSynthesisLogger.Init(second);
            MusicSynthesisLogger.Log("to second");
            MusicSynthesisLogger.Init(null);
            // Init(null) removes the client again, so this message reaches neither recorder.
            MusicSynthesisLogger.Log("dropped");

            Assert.Empty(first.Messages);
            Assert.Equal(new[] { "Log:to second" }, second.Messages);
        }
    }
}
