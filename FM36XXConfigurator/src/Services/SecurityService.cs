namespace FM36XXConfigurator.Services
{
    /// <summary>
    /// Keeps the keyword of the device the program is connected to.
    /// </summary>
    public class SecurityService
    {
        public static readonly SecurityService Instance = new SecurityService();

        private SecurityService()
        {
            CurrentlyConnectedDeviceKeyword = string.Empty;
        }

        /// <summary>
        /// The keyword last accepted by the connected device; empty when it has none.
        /// </summary>
        public string CurrentlyConnectedDeviceKeyword { get; set; }
    }
}
