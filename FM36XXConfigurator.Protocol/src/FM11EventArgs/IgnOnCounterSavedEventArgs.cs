namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;

    /// <summary>
    /// <see cref="EventArgs"/> for <see cref="SetProfileProtocol.IgnOnCounterSaved"/>.
    /// </summary>
    public sealed class IgnOnCounterSavedEventArgs : EventArgs
    {
        /// <summary>
        /// <see cref="IgnOnCounterSavedEventArgs"/> constructor.
        /// </summary>
        /// <param name="saved">Ignition on counter saved status: <see langword="true"/> if Ignition on counter was
        /// saved, otherwise <see langword="false"/>.</param>
        public IgnOnCounterSavedEventArgs(bool saved)
        {
            // False means the device did not confirm the save; nothing else about the failure is
            // carried.
            _saved = saved;
        }

        /// <summary>
        /// Readonly, so the saved status is set once in the constructor and cannot change
        /// afterwards.
        /// </summary>
        private readonly bool _saved;

        /// <summary>
        /// Gets Ignition on counter saved status: <see langword="true"/> if Ignition on counter was saved, otherwise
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
