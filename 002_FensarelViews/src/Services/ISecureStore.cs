namespace Fensarel.Services
{
    /// <summary>
    /// The device's secure store for secrets (the platform's keystore), handed in by the platform through DependencyService.
    /// </summary>
    public interface ISecureStore
    {
        bool ContainsKey(string key);
        string Get(string key);
        void Set(string key, string value);
    }
}
