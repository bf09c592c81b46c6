/*
 * Turns address text into the byte form of IPv4 (4 bytes) and IPv6 (16 bytes) addresses, throwing
 * a plain Exception with a format hint on bad input.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace GSM_NBIoT_Module.classes.applicationHelper
{
    public static class BytesConverter
    {
        /// <summary>
        /// "XXX.XXX.XXX.XXX" в 4 байта.
        /// </summary>
        public static byte[] IPv4ToBytes(string address)
        {
            string[] parts = address.Split('.');
            byte[] bytes = new byte[4];
            // Exactly four dot-separated parts are required: "10.0.0" splits into three and is
            // rejected.
            if (parts.Length != bytes.Length)
            {
                throw new Exception("Неверный формат IPv4 адреса. Формат: XXX.XXX.XXX.XXX, где ХХХ это цифры");
            }
            for (int i = 0; i < bytes.Length; i++)
            {
                // byte.TryParse writes straight into bytes[i] and rejects parts outside 0..255 or
                // empty ones, e.g. "256" or the empty part in "1..2.3".
                if (!byte.TryParse(parts[i], out bytes[i]))
                {
                    throw new Exception("Неверный формат IPv4 адреса. Формат: XXX.XXX.XXX.XXX, где ХХХ это цифры");
                }
            }
            return bytes;
        }

        /// <summary>
        /// IPv6 адрес в 16 байт.
        /// </summary>
        public static byte[] IPv6ToBytes(string address)
        {
            IPAddress ipAddress;
            // An IPv4 string parses here too, so the family check is what rejects it.
            if (!IPAddress.TryParse(address, out ipAddress) || ipAddress.AddressFamily != AddressFamily.InterNetworkV6)
            {
                throw new Exception("Неверный формат IPv6 адреса. Формат: XXXX:XXXX:XXXX:XXXX:XXXX:XXXX:XXXX:XXXX, где Х в диапазоне от 0..F (HEX)");
            }
            return ipAddress.GetAddressBytes();
        }
    }
}
