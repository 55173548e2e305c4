// Stand-in for the phone, run from a console: starts the app as Android does and takes the user's
// touches from standard input, one a line, printing the screen after each (see README). It ends
// when the app ends or input ends.
using System;
using System.IO;
using System.Reflection;

namespace Launcher
{
    static class Program
    {
        static int Main(string[] args)
        {
            int data = Array.IndexOf(args, "--data");
            string dataFolder = data >= 0 && data + 1 < args.Length ? args[data + 1] : Path.Combine(Path.GetTempPath(), "MisaTec");
            var phone = new Phone(Assembly.Load("MisaTec"), AppContext.BaseDirectory, Path.GetFullPath(dataFolder));
            phone.Start();
            Console.WriteLine(phone.Screen());
            string line;
            while (!phone.Ended && (line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0) continue;
                Console.WriteLine("> " + line.Trim());
                string refused = phone.Do(line);
                Console.WriteLine(refused ?? phone.Screen());
            }
            return phone.Crash == null ? 0 : 1;
        }
    }
}
