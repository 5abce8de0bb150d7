// Stands in for the Gen2 NFC programmer on a COM port (NFC_V2), a device these machines lack. It
// reads and writes the tag of SimulatedDriver and keeps the offline profile there.
namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Each request gets one reply: Read() returns true once and ReadBuffer then holds it. The
    /// version request answers [major, minor], a block read count*4 raw bytes, a block write
    /// nothing. A port that was not opened answers nothing.
    /// </summary>
    public class NFC_V2
    {
        public byte[] ReadBuffer = new byte[0];
        private byte[] reply;
        private bool open;

        /// <summary>Opens the port named by PrgNfcV2cfg (any non-empty name).</summary>
        public void InitComm(string comm)
        {
            open = !string.IsNullOrEmpty(comm);
            reply = null;
        }

        public bool IsOpen()
        {
            return open;
        }

        public void Query_PrgFwVer()
        {
            Answer(new byte[] { 2, 1 });
        }

        public bool Read()
        {
            if (reply == null) return false;
            ReadBuffer = reply;
            reply = null;
            return true;
        }

        public byte ReadByteFromBuf(int index)
        {
            return ReadBuffer[index];
        }

        /// <summary>Big-endian word at a byte offset.</summary>
        public ushort ReadWordFromBuf(int index)
        {
            return (ushort)((ReadBuffer[index] << 8) | ReadBuffer[index + 1]);
        }

        public void Read_NFC_blocks(byte start, byte count)
        {
            Answer(SimulatedDriver.ReadTag(start, count));
        }

        public void Write_NFC_blocks(byte start, byte count, byte[] data)
        {
            if (open) Answer(SimulatedDriver.WriteTag(start, data, count) ? new byte[0] : null);
        }

        public void offline_reset()
        {
            if (!open) return;
            SimulatedDriver.OfflineName = null;
            SimulatedDriver.OfflineBlocks.Clear();
            SimulatedDriver.OfflineSaved = false;
        }

        public void offline_write_name(string name)
        {
            if (open) SimulatedDriver.OfflineName = name;
        }

        /// <summary>Stores the first 4 bytes of data as the profile's block.</summary>
        public void offline_write_singal_block(byte block, byte[] data)
        {
            if (open) SimulatedDriver.OfflineBlocks[block] = new[] { data[0], data[1], data[2], data[3] };
        }

        public void offline_save()
        {
            if (open) SimulatedDriver.OfflineSaved = true;
        }

        /// <summary>Restarts the programmer; the saved profile stays.</summary>
        public void reset()
        {
            reply = null;
        }

        private void Answer(byte[] data)
        {
            reply = open ? data : null;
        }
    }
}
