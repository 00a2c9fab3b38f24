/*
 * Three base cars, each setting its own description text in its constructor and returning a fixed
 * price. They sit at the innermost end of a decorator chain, so their price and description are
 * the starting values that every wrapping decorator adds to.
 */
using Decorator.Component;

namespace Decorator.ConcreteComponent
{
    public class MidsizeCar : Car
    {
        public MidsizeCar()
        {
            this.Description = "Midsize Car";
        }

        public override double GetCarPrice()
        {
            return 20000.00;
        }

        public override string GetDescription()
        {
            // Returns the Description property, so a later set of that property changes what this
            // car reports.
            return this.Description;
        }
    }

    public class FullSizeCar : Car
    {
        public FullSizeCar ()
        {
            this.Description = "FullSize Car";
        }

        public override double GetCarPrice()
        {
            return 30000.00;
        }

        public override string GetDescription()
        {
            return this.Description;
        }
    }

    public class CompactCar : Car
    {
        public CompactCar ()
        {
            this.Description = "Compact Car";
        }

        public override double GetCarPrice()
        {
            return 10000.00;
        }

        public override string GetDescription()
        {
            return this.Description;
        }
    }
}
