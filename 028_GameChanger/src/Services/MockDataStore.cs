namespace GameChanger.Services
{
    /// <summary>
    /// The data store App registers when UseMockDataStore is true (local testing, no backend).
    /// </summary>
    public class MockDataStore
    {
    }
}
