/*
 * Writes tagged lines to standard output; Error gets its caller's member name and line number from
 * the compiler, e.g. "Error: Load(42): timeout".
 */
using System;
using System.Runtime.CompilerServices;

namespace CalmeRia.Utils
{
    public static class ConsoleEx
    {
        public static void Error(string message, [CallerMemberName] string member = "", [CallerLineNumber] int line = 0) =>
            Console.WriteLine($"Error: {member}({line}): {message}");

        public static void Info(string message) =>
            Console.WriteLine($"Info: {message}");
    }
}
