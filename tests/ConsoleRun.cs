using System;
using System.IO;
using System.Reflection;

namespace PartTests
{
    /// <summary>
    /// Runs a program's own Main with the console redirected and hands back what it printed.
    /// </summary>
    static class ConsoleRun
    {
        public static string Main(string assembly, string input = "", params string[] args)
        {
            var output = new StringWriter();
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            Console.SetOut(output);
            Console.SetIn(new StringReader(input));
            try
            {
                MethodInfo main = Assembly.Load(assembly).EntryPoint;
                main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { args });
            }
            catch (TargetInvocationException e) when (e.InnerException is InvalidOperationException)
            {
                // Console.ReadKey refuses redirected input: the program has printed all and waits for a key.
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
