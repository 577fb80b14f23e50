using System;
using System.IO;

namespace Start
{
    /// <summary>
    /// dotnet run --project start -- [--scene N|NAME] [--seed N] [--screen WxH] [--prefs FILE]
    /// Reads one command a line from standard input until its end or "quit".
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string scene = "0", prefs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".unity-standin", "prefs.json");
            int seed = Environment.TickCount & 0xffff, width = 1280, height = 800;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string v = args[i + 1];
                switch (args[i])
                {
                    case "--scene": scene = v; break;
                    case "--seed": seed = int.Parse(v); break;
                    case "--prefs": prefs = v; break;
                    case "--screen":
                        string[] wh = v.ToLowerInvariant().Split('x');
                        width = int.Parse(wh[0]); height = int.Parse(wh[1]);
                        break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            if (!Scenes.Table.ContainsKey(scene)) { Console.Error.WriteLine("no scene " + scene); return 2; }
            Console.WriteLine("seed " + seed + ", screen " + width + "x" + height + ", prefs " + prefs);
            Session session = new Session(Console.Out, scene, seed, width, height, prefs);
            string line;
            while ((line = Console.ReadLine()) != null && session.Execute(line)) { }
            return 0;
        }
    }
}
