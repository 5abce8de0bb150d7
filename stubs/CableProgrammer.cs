// Stands in for the cable programmer (CBL) that FrmMain drives over USB, a device these machines
// lack. It decodes the request frames FrmMain builds and answers them from SimulatedDriver.
using System;
using System.Collections.Generic;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Request: 55, N-2, cmd (05 read, 50 write), FF FF FF, register, data..., checksum over bytes
    /// 1..N-2. Reply: 55, N-2, status, FF FF FF, register, data..., checksum; status 0x06 answers,
    /// 0x15 refuses a frame with a wrong checksum or a register this driver does not know. Reads of
    /// 0xEE and 0xF6 carry a sub-index that the reply echoes before the data. Register 0x20 picks
    /// the driver (0) or the programmer's own memory (5); 0xF7 reads the channel count and writes
    /// the bank.
    /// </summary>
    public class CBL
    {
        private const byte ACK = 0x06, NAK = 0x15;
        private static readonly byte[] Readable = { 0xE9, 0xE3, 0xEC, 0xED, 0xEA, 0xE5, 0xF4, 0xEE, 0xF6 };
        private static readonly byte[] Writable = { 0xE9, 0xEC, 0xED, 0xEA, 0xF4, 0xEE, 0xF6 };

        private readonly CheckSum.CRC crc = new CheckSum.CRC();
        private byte[] reply;
        private byte target;

        /// <summary>Sends the first len bytes; a reply not yet received is dropped.</summary>
        public bool SendMessage(byte[] buf, uint len)
        {
            reply = Answer(buf, (int)Math.Min(len, (uint)buf.Length));
            return true;
        }

        /// <summary>Copies the pending reply frame to buf and sets len; len is 0 when none.</summary>
        public void ReceiveMessage(byte[] buf, ref uint len)
        {
            len = 0;
            if (reply == null) return;
            len = (uint)Math.Min(reply.Length, buf.Length);
            Array.Copy(reply, buf, (int)len);
            reply = null;
        }

        public void Close()
        {
            reply = null;
        }

        private byte[] Answer(byte[] f, int len)
        {
            if (len < 8 || f[0] != 0x55 || f[1] != len - 2 || crc.GetChecksum(f, 1, (uint)len) != 0)
                return Frame(NAK, len > 6 ? f[6] : (byte)0xFF, null);
            byte reg = f[6];
            byte[] data = new byte[len - 8];
            Array.Copy(f, 7, data, 0, data.Length);
            bool sub = reg == 0xEE || reg == 0xF6;
            if (sub && data.Length == 0) return Frame(NAK, reg, null);
            string key = sub ? SimulatedDriver.Key(reg, data[0]) : SimulatedDriver.Key(reg);
            Dictionary<string, byte[]> store = target == 5 ? SimulatedDriver.ProgrammerMemory : SimulatedDriver.Registers;
            string found;

            if (f[2] == 0x05)
            {
                byte[] value = null;
                if (reg == 0x03 || reg == 0xF7)
                    value = SimulatedDriver.Find(SimulatedDriver.Registers, key, out found);
                else if (Array.IndexOf(Readable, reg) >= 0)
                    value = SimulatedDriver.Find(store, key, out found);
                if (value == null) return Frame(NAK, reg, null);
                if (!sub) return Frame(ACK, reg, value);
                byte[] echo = new byte[value.Length + 1];
                echo[0] = data[0];
                value.CopyTo(echo, 1);
                return Frame(ACK, reg, echo);
            }
            if (f[2] != 0x50) return Frame(NAK, reg, null);

            // 0xE5 sub 1 sets the low dim-off level (bytes 0-1), 2 the high one (2-3), 0x0A the
            // enable (4-5).
            int dimAt = data.Length != 3 ? -1 : data[0] == 1 ? 0 : data[0] == 2 ? 2 : data[0] == 0x0A ? 4 : -1;
            if (reg == 0x20 && data.Length == 1 && (data[0] == 0 || data[0] == 5))
                target = data[0];
            else if (reg == 0xF7 && data.Length == 1)
                SimulatedDriver.Bank = data[0];
            else if (reg == 0xE0 || reg == 0xE1)
            {
                // Password and "apply": nothing to store.
            }
            else if (reg == 0xE5 && dimAt >= 0)
                SimulatedDriver.Put(store, key, dimAt, data, 1);
            else if (Array.IndexOf(Writable, reg) >= 0 && data.Length > (sub ? 1 : 0))
                SimulatedDriver.Put(store, key, 0, data, sub ? 1 : 0);
            else
                return Frame(NAK, reg, null);
            return Frame(ACK, reg, null);
        }

        private byte[] Frame(byte status, byte reg, byte[] data)
        {
            int n = data == null ? 0 : data.Length;
            byte[] r = new byte[8 + n];
            r[0] = 0x55;
            r[1] = (byte)(r.Length - 2);
            r[2] = status;
            r[3] = r[4] = r[5] = 0xFF;
            r[6] = reg;
            if (n > 0) data.CopyTo(r, 7);
            r[r.Length - 1] = crc.GetChecksum(r, 1, (uint)r.Length - 1);
            return r;
        }
    }
}
