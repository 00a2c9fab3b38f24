/*
 * Declares an attribute applied with one name string, such as "Print".
 */
using System;

namespace App
{
    public class GiveAttribute : Attribute
    {
        public GiveAttribute(string name)
        {

        }
    }
}
