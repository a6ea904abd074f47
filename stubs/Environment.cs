// Stand-in, for builds off Windows, for the Windows machine environment (the registry key
// HKLM\SYSTEM\CurrentControlSet\Control\Session Manager\Environment): each machine variable
// is a file in the folder that MACHINE_ENVIRONMENT names.
using System;
using System.IO;

namespace EditSystemPathVariable
{
    static class Environment
    {
        public static string GetEnvironmentVariable(string variable, EnvironmentVariableTarget target)
        {
            var file = Path.Combine(System.Environment.GetEnvironmentVariable("MACHINE_ENVIRONMENT"), variable);
            return File.Exists(file) ? File.ReadAllText(file) : null;
        }

        public static void SetEnvironmentVariable(string variable, string value, EnvironmentVariableTarget target)
        {
            File.WriteAllText(Path.Combine(System.Environment.GetEnvironmentVariable("MACHINE_ENVIRONMENT"), variable), value);
        }
    }
}
