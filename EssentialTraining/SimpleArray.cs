/*
 * ToString reports the grocery array's length, four items unless the public field is replaced.
 */
namespace EssentialTraining
{
    public class SimpleArray
    {
        public string[] groceryList = { "eggs", "milk", "bread", "apples" };

        public override string ToString()
        {
            return $"There are {groceryList.Length} items in the grocery list";
        }
    }
}
