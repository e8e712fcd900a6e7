namespace ALSARIA.Enums
{
    /// <summary>The Configuration rows the start reads the licence from (ConfigurationType ids).</summary>
    public enum ConfigurationTypeBase
    {
        /// <summary>The hashed hardware serial (SoftwareSerial).</summary>
        RefreshRunPassword = 1312,
        /// <summary>The server's licence hash (ServerLicense).</summary>
        AuthenticationRunServer = 1348,
        /// <summary>A client's licence hash (ClientLicense).</summary>
        AuthenticationRunClient = 1349
    }
}
