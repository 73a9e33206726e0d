namespace QuaneRio
{
    /// <summary>
    /// Hands on a licence key the user typed
    /// </summary>
    public delegate void RegisterKeyInvoker(string key);
}
