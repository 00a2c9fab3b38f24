/*
 * Base for the extras, holding the inner Car that each call delegates to.
 */
using Decorator.Component;

namespace Decorator.Decorator
{
    public abstract class CarDecorator : Car
    {
        public Car _car;

        public CarDecorator(Car car)
        {
            this._car = car;
        }
    }
}
