namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;

    /// <summary>
    /// <see cref="System.EventArgs"/> passed to event handler function with signature similar to
    /// <see cref="BaseProtocol.SensorsParagraphRecieved"/>.
    /// </summary>
    public class SensorsEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SensorsEventArgs"/> class.
        /// </summary>
        /// <param name="sensors">The sensors.</param>
        public SensorsEventArgs(params string[] sensors)
        {
            // With params, no arguments give an empty array, while an explicit null argument
            // leaves the field null.
            _sensors = sensors;
        }

        private readonly string[] _sensors;

        /// <summary>
        /// Gets the sensors.
        /// </summary>
        public string[] Sensors
        {
            // The stored array is returned itself, so a handler can change the elements seen by
            // other handlers.
            get
            {
                return _sensors;
            }
        }
    }
}
