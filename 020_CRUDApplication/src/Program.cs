/*
 * Tries once to open a MySQL connection, printing its settings without the password beforehand and
 * the error message on failure.
 */
namespace CRUDApplication;

using MySql.Data.MySqlClient;

class Program
{
    static void Main(string[] args)
    {
        Console.WriteLine("Hello World");

        // The connection string is a setting: the first argument, else the one written here.
        var connectionstring = args.Length > 0 ? args[0] : @"server=203.0.113.10:3306;uid=DBAdmin;pwd=<password>;database=TestSQL.db;";

        // Only this display copy loses the password; the connection uses the full string.
        var displayBuilder = new MySqlConnectionStringBuilder(connectionstring) { Password = string.Empty };
        Console.WriteLine(displayBuilder.ConnectionString);

        try
        {
            using MySqlConnection connection = new MySqlConnection();
            connection.ConnectionString = connectionstring;
            // The using declaration disposes the connection right after opening.
            connection.Open();
        }
        catch(MySqlException ex) 
        {
            Console.WriteLine(ex.Message);
        }
    }
}
