/*
 * Declares an attribute without data, used as a marker on methods.
 */
using System;

namespace App
{
    public class DefineAttribute : Attribute
    {
        public DefineAttribute()
        {

        }
    }
}
