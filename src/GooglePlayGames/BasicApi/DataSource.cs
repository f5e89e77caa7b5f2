namespace GooglePlayGames.BasicApi
{
    // <summary>
    // Where the data should be retrieved from. If you think your game may be able to
    // access data locally without hitting the network use ReadCacheOrNetwork first because
    // it will be much faster.
    // </summary>
    public enum DataSource
    {
        /// <summary>
        /// ReadCacheOrNetwork is 0, so it is the value an unset DataSource holds.
        /// </summary>
        ReadCacheOrNetwork = 0,
        ReadNetworkOnly = 1
    }
}
