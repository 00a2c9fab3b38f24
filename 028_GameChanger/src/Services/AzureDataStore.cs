namespace GameChanger.Services
{
    /// <summary>
    /// The data store App registers when UseMockDataStore is false, backed by App.AzureBackendUrl.
    /// </summary>
    public class AzureDataStore
    {
    }
}
