/*
 * Command-line demo that hashes the first argument, or both arguments, with hash id 0, then prints
 * a log activity named by the first argument and a method entry tied to it.
 */
using System;
using System.Reflection;
using VallaLio.Seed.Cryptography;
using VallaLio.Seed.Logging;

namespace VallaLio.Seed.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Without a first key, it prints usage to standard error and exits with 1.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- FIRSTKEY [SECONDKEY]");
                return 1;
            }

            var hash = HashGenerator.Create(0).GenerateHash(args[0], args.Length > 1 ? args[1] : null);
            Console.WriteLine("hash 0: " + hash);

            var activity = new LogActivity(args[0]);
            Console.WriteLine("activity: " + activity.Name + " " + activity.Id);

            var method = new LogMethod(MethodBase.GetCurrentMethod(), null, activity.Id);
            Console.WriteLine("method: " + method.Name + " in activity " + method.ActivityId);
            return 0;
        }
    }
}
