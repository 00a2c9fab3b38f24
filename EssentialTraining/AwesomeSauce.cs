/*
 * A sauce is awesome only when the public list holds that exact, case-sensitive string.
 */
using System.Collections.Generic;

namespace EssentialTraining
{
    public class AwesomeSauce
    {
        public List<string> Sauces = new List<string>();

        public bool isSauceAwesome(string sauce)
        {
            return Sauces.Contains(sauce);
        }
    }
}
