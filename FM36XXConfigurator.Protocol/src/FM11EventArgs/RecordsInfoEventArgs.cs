namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;

    /// <summary>
    /// <see cref="EventArgs"/> used in <see cref="GetProtocol.RecordsInfoRecieved"/>.
    /// </summary>
    public class RecordsInfoEventArgs : EventArgs
    {
        /// <summary>
        /// <see cref="RecordsInfoEventArgs"/> constructor.
        /// </summary>
        /// <param name="imei">Tracker's IMEI/model/avl model.</param>
        /// <param name="flashType">Type of flash chip inside device.</param>
        /// <param name="dataBlocks">Number of records blocks read from device.</param>
        public RecordsInfoEventArgs(string imei, string flashType, int dataBlocks)
        {
            // Values are stored as given, with no check on null strings or a negative block count.
            this._imei = imei;
            this._flashType = flashType;
            this._dataBlocks = dataBlocks;
        }

        /// <summary>
        /// Despite the name, this can hold the IMEI, the model or the AVL model.
        /// </summary>
        private readonly string _imei;
        private readonly string _flashType;
        private readonly int _dataBlocks;

        /// <summary>
        /// Gets tracker's IMEI/model/avl model.
        /// </summary>
        public string Imei
        {
            get
            {
                return this._imei;
            }
        }

        /// <summary>
        /// Gets type of flash chip inside device.
        /// </summary>
        public string flashType
        {
            get
            {
                return this._flashType;
            }
        }

        /// <summary>
        /// Gets amount of data blocks copied from device.
        /// </summary>
        public int DataBlocks
        {
            get
            {
                return this._dataBlocks;
            }
        }
    }
}
