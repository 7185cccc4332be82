// A stand-in for the receipt printer (a device), not the real thing. This file holds the
// blocking byte reader that the stand-in's frame handlers read the program's frames with.

using System;
using System.Collections.Generic;
using System.IO;

namespace BRITETO.StandIn
{
    /// <summary>
    /// A blocking reader over the connection's stream: one byte, n bytes, or a line up to CR LF.
    /// Each read waits until its bytes have come; when the connection closes it throws
    /// EndOfStreamException.
    /// </summary>
    public class FrameReader
    {
        private Stream M_Stream;
        private byte[] M_Buffer = new byte[4096];
        private int M_Pos = 0;
        private int M_Len = 0;

        /// <summary>
        /// A reader over tmpfStream.
        /// </summary>
        public FrameReader(Stream tmpfStream)
        {
            this.M_Stream = tmpfStream;
        }

        /// <summary>
        /// Reads one byte, waiting for it.
        /// </summary>
        public byte ReadByte()
        {
            if (M_Pos >= M_Len)
            {
                M_Len = M_Stream.Read(M_Buffer, 0, M_Buffer.Length);
                M_Pos = 0;
                if (M_Len <= 0)
                {
                    M_Len = 0;
                    throw new EndOfStreamException("The connection closed.");
                }
            }
            return M_Buffer[M_Pos++];
        }

        /// <summary>
        /// Reads exactly tmpfCount bytes, waiting for them.
        /// </summary>
        public byte[] ReadBytes(int tmpfCount)
        {
            byte[] tmpData = new byte[tmpfCount];

            for (int i = 0; i < tmpfCount; i++)
            {
                tmpData[i] = ReadByte();
            }
            return tmpData;
        }

        /// <summary>
        /// Reads a little-endian 16-bit number (low byte, high byte).
        /// </summary>
        public ushort ReadUShort()
        {
            byte tmpLow = ReadByte();
            byte tmpHigh = ReadByte();

            return (ushort)(tmpLow | (tmpHigh << 8));
        }

        /// <summary>
        /// Reads the bytes up to CR LF; returns them without the CR LF. A CR not followed by LF
        /// stays in the line.
        /// </summary>
        public byte[] ReadLine()
        {
            List<byte> tmpLine = new List<byte>();
            byte tmpv;

            while (true)
            {
                tmpv = ReadByte();
                if ((tmpv == 0x0A) && (tmpLine.Count > 0) && (tmpLine[tmpLine.Count - 1] == 0x0D))
                {
                    tmpLine.RemoveAt(tmpLine.Count - 1);
                    return tmpLine.ToArray();
                }
                tmpLine.Add(tmpv);
            }
        }
    }
}
