/*
 * Holds one immutable, one-based key byte position with its three parameter bytes; the constructor
 * rejects a position below 1 with ArgumentException.
 */
using System;

namespace SendClipboard.Key
{
    public class KeyByteSet
    {
        public KeyByteSet(int keyByteNumber, byte keyByteA, byte keyByteB, byte keyByteC)
        {
            if (keyByteNumber < 1)
            {
                throw new ArgumentException("keyByteNumber should be greater or equal to 1", "keyByteNumber");
            }
            KeyByteNumber = keyByteNumber;
            KeyByteA = keyByteA;
            KeyByteB = keyByteB;
            KeyByteC = keyByteC;
        }

        public int KeyByteNumber { get; }
        public byte KeyByteA { get; }
        public byte KeyByteB { get; }
        public byte KeyByteC { get; }
    }
}
