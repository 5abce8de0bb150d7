// Stands in for the Gen1 NFC reader (NFC_FUNC.NFC), a device these machines lack. It reads and
// writes the tag of SimulatedDriver.
using WindowsFormsApplication_TalraVio;

namespace NFC_FUNC
{
    /// <summary>USBHandlecheck is 1 until USBconnect, then 0; Select always finds the tag.</summary>
    public class NFC
    {
        /// <summary>The 32 bytes (8 blocks) of the last ReadBlock.</summary>
        public byte[] g_aryAnswer = new byte[32];
        private bool connected;

        public void Init()
        {
        }

        public void Exit()
        {
            connected = false;
        }

        public void FieldOff()
        {
        }

        public int USBHandlecheck()
        {
            return connected ? 0 : 1;
        }

        public void USBconnect()
        {
            connected = true;
        }

        public int Select()
        {
            return 0;
        }

        public bool ReadBlock(int block)
        {
            byte[] data = SimulatedDriver.ReadTag(block, 8);
            if (data == null) return false;
            g_aryAnswer = data;
            return true;
        }

        /// <summary>Writes data.Length / 4 blocks from block on.</summary>
        public void WriteBlock(int block, byte[] data)
        {
            SimulatedDriver.WriteTag(block, data, data.Length / 4);
        }

        public void WriteWord(int block, byte[] data)
        {
            SimulatedDriver.WriteTag(block, data, 1);
        }

        public byte ReadByteFromBuffer(int index)
        {
            return g_aryAnswer[index];
        }

        /// <summary>Big-endian word at a byte offset.</summary>
        public ushort ReadWordFromBuffer(int index)
        {
            return (ushort)((g_aryAnswer[index] << 8) | g_aryAnswer[index + 1]);
        }
    }
}
