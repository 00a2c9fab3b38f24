/*
 * Adds two ints; overflow wraps unless the build checks arithmetic.
 */
namespace EssentialTraining
{
    public class Class1
    {
        public int AddTwo(int a, int b)
        {
            return a + b;
        }
    }
}
