/*
 * Abstract car whose description and price decorators can wrap and extend.
 */
namespace Decorator.Component
{
    public abstract class Car
    {
        public abstract string GetDescription();
        public abstract double GetCarPrice();
        public string Description { get; set; }
    }
}
