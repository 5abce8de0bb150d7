namespace CheckSum
{
    /// <summary>
    /// CRC-8 (polynomial 0x07, initial value 0, no final XOR) over the frames and NFC tag areas.
    /// With no final XOR the checksum over data followed by its own checksum byte is 0, which is
    /// how the callers check a received frame or a 32-byte area.
    /// </summary>
    internal class CRC
    {
        /// <summary>Checksum of buf[start] up to, not including, buf[end].</summary>
        public byte GetChecksum(byte[] buf, int start, uint end)
        {
            byte crc = 0;
            for (int i = start; i < end; i++)
            {
                crc ^= buf[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x80) != 0 ? (byte)((crc << 1) ^ 0x07) : (byte)(crc << 1);
                }
            }
            return crc;
        }
    }
}
