namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;

    /// <summary>
    /// <see cref="EventArgs"/> for <see cref="SetProfileProtocol.OdometerSaved"/>.
    /// </summary>
    public sealed class OdometerSavedEventArgs : EventArgs
    {
        /// <summary>
        /// <see cref="OdometerSavedEventArgs"/> constructor.
        /// </summary>
        /// <param name="saved">Odometer saved status: <see langword="true"/> if metering odometer was saved, otherwise
        /// <see langword="false"/>.</param>
        public OdometerSavedEventArgs(bool saved)
        {
            // False means the metering odometer was not saved.
            this._saved = saved;
        }

        /// <summary>
        /// Readonly; the saved status is fixed once the constructor has run.
        /// </summary>
        private readonly bool _saved;

        /// <summary>
        /// Gets Odometer saved: <see langword="true"/> if metering odometer was saved, otherwise
        /// <see langword="false"/>.
        /// </summary>
        public bool Saved
        {
            get
            {
                return this._saved;
            }
        }
    }
}
