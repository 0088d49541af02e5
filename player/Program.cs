using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Threading;
using UnityEngine;

namespace Player
{
    /// <summary>
    /// Starts the game and runs frames until standard input ends or says "quit". Input lines are the
    /// engine's input and native bridge: "click X Y" presses the left mouse button at (X, Y) for one
    /// frame; "send OBJECT METHOD ARG" does GameObject.Find(OBJECT).SendMessage(METHOD, ARG).
    /// Options: --data DIR (persistent data folder; a new folder starts as a copy of stubs/data; default a fresh copy),
    /// --platform NAME (a RuntimePlatform name; default the desktop player).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string dataDir = null;
            RuntimePlatform platform = Application.platform;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--data") dataDir = args[i + 1];
                else if (args[i] != "--platform" || !Enum.TryParse(args[i + 1], true, out platform)) { Console.Error.WriteLine("usage: player [--data DIR] [--platform NAME]"); return 2; }
            }
            if (dataDir == null || !Directory.Exists(dataDir)) dataDir = Startup.FreshData(dataDir);
            Console.WriteLine("[Player] data " + dataDir + ", platform " + platform);
            Startup.BuildScene(dataDir, platform);

            BlockingCollection<string> lines = new BlockingCollection<string>();
            Thread reader = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null) lines.Add(line);
                lines.CompleteAdding();
            });
            reader.IsBackground = true;
            reader.Start();

            while (true)
            {
                EngineLoop.RunFrame();
                string line;
                if (lines.TryTake(out line, 16))
                {
                    if (line.Trim() == "quit") break;
                    Run(line);
                }
                else if (lines.IsCompleted)
                {
                    break;
                }
            }
            Console.WriteLine("[Player] quit");
            return 0;
        }

        private static void Run(string line)
        {
            string[] parts = line.Trim().Split(' ', 4, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 3 && parts[0] == "click")
            {
                Input.PressMouseButton(0, new Vector3(float.Parse(parts[1], CultureInfo.InvariantCulture), float.Parse(parts[2], CultureInfo.InvariantCulture), 0));
            }
            else if (parts.Length >= 3 && parts[0] == "send")
            {
                GameObject target = GameObject.Find(parts[1]);
                if (target == null) Debug.LogError("[Player] no object " + parts[1]);
                else if (parts.Length == 4) target.SendMessage(parts[2], parts[3]);
                else target.SendMessage(parts[2]);
            }
            else if (parts.Length > 0)
            {
                Debug.LogError("[Player] unknown input: " + line);
            }
        }
    }
}
