/*
 * Runs three calls in order: two methods that print the same fixed greeting, then a method that
 * builds a person's full name by reading both name properties through reflection. Methods are
 * tagged with attributes, but Main calls each method directly by name.
 */
using System;
using System.Reflection;
using App;

class Program
{
    static void Main(string[] args)
    {
        Car c = new Car();
        c.Do();

        Tiger t = new Tiger();
        t.Yo();

        Person p = new Person
        {
            FirstName = "Foo",
            LastName = "Bar"
        };
        Console.WriteLine(p.FullName());
    }
}

public class Car
{
    [Give("Print")]
    public void Do()
    {
        Console.WriteLine("Hello World");
    }
}

public class Tiger
{
    [Give("Print")]
    public void Yo()
    {
        Console.WriteLine("Hello World");
    }
}

public class Person
{
    public string FirstName { get; set; }

    public string LastName { get; set; }

    [Give("FullName")]
    public string FullName()
    {
        // Properties are looked up on the runtime type and read from this instance, so FirstName
        // "Foo" and LastName "Bar" give "Foo Bar"; the char space joins as text.
        Type type = GetType();
        PropertyInfo fN = type.GetProperty("FirstName");
        PropertyInfo lN = type.GetProperty("LastName");
        string fnV = (string)fN.GetValue(this);
        string lnV = (string)lN.GetValue(this);
        return fnV + ' ' + lnV;
    }
}

public class Functions
{
    [Define]
    public static void Print()
    {
        Console.WriteLine("Hello World");
    }

    [Define]
    public string FullName()
    {
        Type type = GetType();
        PropertyInfo fN = type.GetProperty("FirstName");
        PropertyInfo lN = type.GetProperty("LastName");
        string fnV = (string)fN.GetValue(this);
        string lnV = (string)lN.GetValue(this);
        return fnV + ' ' + lnV;
    }
}
