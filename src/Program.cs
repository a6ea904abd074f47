using System;
using System.IO;

namespace EditSystemPathVariable
{
    class Program
    {
        static void Main(string[] args)
        {
            //get the path of the current system
            var path = Environment.GetEnvironmentVariable("Path", EnvironmentVariableTarget.Machine);

            //loop through the path to see if we already have this value in the PATH variable
            foreach (var item in path.Split(new[] {";"}, StringSplitOptions.RemoveEmptyEntries))
            {
                // Match is whole-entry and case-insensitive, so "C:\Tools" equals "c:\tools", but
                // quotes around an entry and one trailing directory separator are taken off first.
                if (string.Compare(Path.TrimEndingDirectorySeparator(item.Trim('"')), Directory.GetCurrentDirectory(), true) == 0)
                {
                    //We found this, so we don't need to continue.
                    return;
                }
            }

            //append the current path of the installations dirctory to the path of the previous system variable Path.
            var finalpath = $"{Directory.GetCurrentDirectory()};{Environment.GetEnvironmentVariable("Path", EnvironmentVariableTarget.Machine)}";

            // Writing the Machine-level variable needs administrator rights.
            Environment.SetEnvironmentVariable("Path", finalpath, EnvironmentVariableTarget.Machine);
        }
    }
}
