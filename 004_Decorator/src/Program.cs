/*
 * Builds a compact car wrapped in three extras, then prints the combined description and total
 * price.
 */
using System;
using Decorator.ConcreteDecorator;
using Decorator.ConcreteComponent;

namespace Decorator
{
    class Program
    {
        static void Main(string[] args)
        {
            Component.Car comp = new CompactCar();
            comp = new Navigation(comp);
            comp = new Sunroof(comp);
            comp = new LeatherSeats(comp);

            // Prints "Compact Car, Navigation, Sunroof, Leather Seats", with the innermost item
            // first.
            Console.WriteLine(comp.GetDescription());
            // 10000 + 5000 + 2500 + 2500 = 20000, printed in the current culture's currency
            // format.
            Console.WriteLine(String.Format("{0:C2}", comp.GetCarPrice()));
            // Waits for a key so the console output stays visible.
            Console.ReadKey();
        }
    }
}
