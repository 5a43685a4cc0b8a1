using Jalterex.IO;

namespace Jalterex.Common
{
    /// <summary>
    /// Interface For Encoding or Decoding TCodableData From BitReader/BitWriter
    /// </summary>
    /// <typeparam name="TCodableData">Type Of Data To Encode</typeparam>
    public interface IEncoding<TCodableData>
    {
        /// <summary>
        /// Decode should read the same bit layout that Encode writes, in the same order, so that a
        /// value survives a round trip.
        /// </summary>
        void Encode(TCodableData obj, IBitWriter writer);
        TCodableData Decode(IBitReader reader);
    }
}
