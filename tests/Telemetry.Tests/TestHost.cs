using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Telemetry.Tests
{
    /// <summary>Points the server setting at a free local port before the table is first read, and runs the server stand-in there.</summary>
    internal static class TestHost
    {
        private static GameServer.Server server;

        [ModuleInitializer]
        internal static void PointAtLocalServer()
        {
            Environment.SetEnvironmentVariable("TELEMETRY_SERVER", "http://127.0.0.1:" + FreePort());
        }

        public static GameServer.Server Server
        {
            get
            {
                server ??= new GameServer.Server(Environment.GetEnvironmentVariable("TELEMETRY_SERVER"));
                server.Clear();
                return server;
            }
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Collects what the player logs while the action runs.</summary>
        public static List<(string Message, LogType Type)> Logs(Action action)
        {
            var logs = new List<(string, LogType)>();
            Application.LogCallback collect = (message, _, type) => { lock (logs) logs.Add((message, type)); };
            Application.logMessageReceived += collect;
            try
            {
                action();
            }
            finally
            {
                Application.logMessageReceived -= collect;
            }
            return logs;
        }
    }
}
