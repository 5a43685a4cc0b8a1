namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;

    /// <summary>
    /// <see cref="EventArgs"/> for <see cref="GetProtocol.RecordsDataRecieved"/>.
    /// </summary>
    public class RecordsDataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// <see cref="RecordsDataReceivedEventArgs"/> constructor.
        /// </summary>
        /// <param name="success"><see langword="true"/> if all data received was successfully, otherwise 
        /// <see langword="false"/>.</param>
        /// <param name="data">Received block data.</param>
        public RecordsDataReceivedEventArgs(bool success, byte[] data, int blockNumber)
        {
            // The three values come together: a false flag may still carry partial data and a
            // block number.
            _success = success;
            _data = data;
            _blockNumber = blockNumber;
        }

        private readonly bool _success;
        /// <summary>
        /// The array is stored by reference and not copied, so changes by the caller or a handler
        /// show through.
        /// </summary>
        private readonly byte[] _data;
        /// <summary>
        /// Resume position for reading records. After a full read of pages 0 to 9 it holds 10, the
        /// last page plus one; store it to continue from there.
        /// </summary>
        private readonly int _blockNumber;

        /// <summary>
        /// Gets a value indicating whether records data was retrieved successfully. If received data is broken, it
        /// will return <see langword="false"/>.
        /// </summary>
        public bool Success
        {
            get
            {
                return this._success;
            }
        }

        /// <summary>
        /// Gets retrieved record data. May return <see langword="null"/> or empty array.
        /// </summary>
        public byte[] Data
        {
            get
            {
                return this._data;
            }
        }

        /// <summary>
        /// Gets retrieved page number we currently at. This value is important and must be stored somewhere, so you
        /// could continue receiving records from same position. I.e. if you received all blocks from device, it will
        /// return last page number + 1.
        /// </summary>
        public int DataBlockNumber
        {
            get
            {
                return this._blockNumber;
            }
        }
    }
}
