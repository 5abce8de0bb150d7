// Stands in for the CPR30 NFC reader (FEIG.FEIG_CPR30), a device these machines lack. It reads
// and writes the tag of SimulatedDriver.
using WindowsFormsApplication_TalraVio;

namespace FEIG
{
    /// <summary>USBHandlecheck is true until USBconnect, then false; Inventory always finds the tag.</summary>
    public class FEIG_CPR30
    {
        /// <summary>The 32 bytes (8 blocks) of the last ReadBlock.</summary>
        public byte[] rspDataRDMBLOCK = new byte[32];
        private bool connected;

        public bool USBHandlecheck()
        {
            return !connected;
        }

        public void USBconnect()
        {
            connected = true;
        }

        public bool Inventory()
        {
            return true;
        }

        public bool ReadBlock(int block)
        {
            byte[] data = SimulatedDriver.ReadTag(block, 8);
            if (data == null) return false;
            rspDataRDMBLOCK = data;
            return true;
        }

        /// <summary>Writes data.Length / 4 blocks from block on.</summary>
        public void WriteBlock(int block, byte[] data)
        {
            SimulatedDriver.WriteTag(block, data, data.Length / 4);
        }

        public byte ReadByteFromBuf(int index)
        {
            return rspDataRDMBLOCK[index];
        }

        /// <summary>Big-endian word at a byte offset.</summary>
        public ushort ReadWordFromBuf(int index)
        {
            return (ushort)((rspDataRDMBLOCK[index] << 8) | rspDataRDMBLOCK[index + 1]);
        }
    }
}
