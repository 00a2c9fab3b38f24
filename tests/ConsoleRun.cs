using System;
using System.IO;
using System.Reflection;

namespace PartTests
{
    /// <summary>
    /// Runs code with the console redirected and hands back what it printed.
    /// </summary>
    static class ConsoleRun
    {
        /// <summary>
        /// Runs a program's own Main with the given input and arguments.
        /// </summary>
        public static string Main(string assembly, string input = "", params string[] args)
        {
            return Capture(() =>
            {
                try
                {
                    MethodInfo main = Assembly.Load(assembly).EntryPoint;
                    main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { args });
                }
                catch (TargetInvocationException e) when (e.InnerException is InvalidOperationException)
                {
                    // Console.ReadKey refuses redirected input: the program has printed all and waits for a key.
                }
            }, input);
        }

        public static string Capture(Action action, string input = "")
        {
            var output = new StringWriter();
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            Console.SetOut(output);
            Console.SetIn(new StringReader(input));
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
            }
            return output.ToString();
        }
    }
}
