/*
 * Prints a greeting and a welcome line built two ways, by interpolation and by composite
 * formatting, then waits for Enter.
 */
using System;

namespace FirstConsoleApp
{
    class Program
    {
        public static string title = "C# Ess Training";
        public static int whichPart;

        static void Main(string[] args)
        {
            // Set first, because sOut takes whichPart's value at the moment it is built.
            whichPart = 2;
            Console.WriteLine("Hello World!");
            string sOut = $"Welcome to Part {whichPart} of {title}";
            Console.WriteLine("Welcome to {0} Part {1}", title, whichPart);
            Console.WriteLine(sOut);
            Console.WriteLine("Press Enter to continue:");
            Console.ReadLine();
        }
    }
}
