using System;

namespace SendClipboard.Key
{
    public class KeyBase
    {
        /// <summary>
        ///  normalize key numbers
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected static string FormatKeyForCompare(string key)
        {
            if (key == null)
            {
                key = string.Empty;
            }

            return key.Trim().ToUpper().Replace("-", string.Empty).Replace(" ", string.Empty);
        }

        /// <summary>
        ///  calculate the bytes for a status key
        ///  using the seed and several
        ///  parameter to produce a number in the
        ///  byte range
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="c"></param>
        /// <returns></returns>
        protected static byte GetKeyByte(long seed, byte a, byte b, byte c)
        {
            // Shifts are limited to 0..24 for a and 0..2 for b. Only the low 8 bits survive the
            // cast.
            int bitsA = a % 25,
                bitsB = b % 3;
            long resultLong;
            if (a % 2 == 0)
            {
                // Example: seed 0x1234, a 4, b 1, c 0x10 gives 0x23 ^ 0x91A = 0x939, returned as
                // 0x39.
                resultLong = ((seed >> bitsA) & 0xFF) ^ ((seed >> bitsB) | c);
            }
            else
            {
                resultLong = ((seed >> bitsA) & 0xFF) ^ ((seed >> bitsB) & c);
            }
            return (byte)resultLong;
        }

        /// <summary>
        ///  calculate a 2 byte (hex: 4 digits) long number using
        ///  a simple checksum algorithm adding every byte of the string
        ///  twice, while increasing a changing byte
        ///  it returns a string with a hex notation
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        protected static string GetChecksum(string str)
        {
            ushort i = 0x56,
                   j = 0xAF;

            if (str.Length > 0)
            {
                for (int index = 0; index < str.Length; index++)
                {
                    j += Convert.ToByte(str[index]);
                    if (j > 255)
                    {
                        j -= 255;
                    }

                    i += j;
                    if (i > 255)
                    {
                        i -= 255;
                    }
                }
            }

            ushort result = (ushort)((i << 8) + j);

            return result.ToString("X4");
        }
    }
}
