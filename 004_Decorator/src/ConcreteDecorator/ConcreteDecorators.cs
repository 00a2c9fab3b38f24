/*
 * Optional extras that wrap another Car. Each one asks the wrapped car first, then appends its own
 * name to the description and adds a fixed surcharge to the price. Because every call recurses
 * inward, the outermost wrapper reports the totals for the whole chain, with names listed in
 * wrapping order.
 */
using Decorator.Component;

namespace Decorator.ConcreteDecorator
{
    public class LeatherSeats : Decorator.CarDecorator
    {
        public LeatherSeats(Car car) : base(car)
        {
            this.Description = "Leather Seats";
        }

        public override string GetDescription()
        {
            // The inner text comes first, so "Compact Car" wrapped here becomes "Compact Car,
            // Leather Seats".
            return string.Format("{0}, {1}", _car.GetDescription(), this.Description);
        }

        public override double GetCarPrice()
        {
            return _car.GetCarPrice() + 2500.00;
        }
    }

    public class Sunroof : Decorator.CarDecorator
    {
        public Sunroof(Car car) : base(car)
        {
            this.Description = "Sunroof";
        }

        public override string GetDescription()
        {
            return string.Format("{0}, {1}", _car.GetDescription(), this.Description);
        }

        public override double GetCarPrice()
        {
            return _car.GetCarPrice() + 2500.00;
        }
    }

    public class Navigation : Decorator.CarDecorator
    {
        public Navigation(Car car) : base(car)
        {
            this.Description = "Navigation";
        }

        public override string GetDescription()
        {
            return string.Format("{0}, {1}", _car.GetDescription(), this.Description);
        }

        public override double GetCarPrice()
        {
            return _car.GetCarPrice() + 5000.00;
        }
    }
}
