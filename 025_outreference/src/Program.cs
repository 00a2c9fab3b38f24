/*
 * Shows an out parameter replacing a caller's variable; prints 2, 5, 5.
 */
using System;
namespace outreference
{
    class Program
    {
        static void Main(string[] args)
        {
            var a = 2;
            Console.WriteLine(a);
            // Five cannot read the old 2 and must assign a before returning.
            Five(out a);
            Console.WriteLine(a);
        }
        static void Five(out int a)
        {
            a = 5;
            Console.WriteLine(a);
        }
    }
}
