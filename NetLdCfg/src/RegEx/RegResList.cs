namespace RegEx
{
    #region Directives

    using System;
    using Microsoft.Win32;

    #endregion Directives

    /// <summary>
    /// Reads a REG_RESOURCE_LIST value (CM_RESOURCE_LIST) of a device key.
    /// </summary>
    public static class RegResList
    {
        // CM_PARTIAL_RESOURCE_DESCRIPTOR as 64-bit Windows stores it: Type, ShareDisposition,
        // Flags and a 16-byte union.
        private const int PartialSize = 20;
        private const byte CmResourceTypeInterrupt = 2;

        /// <summary>
        /// Returns the Vector of the first interrupt descriptor in the value, or 0 when the key,
        /// the value or an interrupt is missing. An empty machine name means this machine.
        /// </summary>
        public static uint GetRegVectorInResourceList(string strMachine, string strKey, string strValue)
        {
            RegistryKey regBase = string.IsNullOrEmpty(strMachine)
                ? Registry.LocalMachine
                : RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, strMachine);

            byte[] data;
            using (RegistryKey regKey = regBase.OpenSubKey(strKey))
            {
                if (regKey == null)
                {
                    return 0;
                }
                data = regKey.GetValue(strValue) as byte[];
            }
            if (data == null || data.Length < 4)
            {
                return 0;
            }

            uint fullCount = BitConverter.ToUInt32(data, 0);
            int offset = 4;
            for (uint full = 0; full < fullCount; full++)
            {
                // InterfaceType, BusNumber, Version, Revision, then the partial count.
                if (data.Length < offset + 16)
                {
                    return 0;
                }
                uint partialCount = BitConverter.ToUInt32(data, offset + 12);
                offset += 16;
                for (uint partial = 0; partial < partialCount; partial++, offset += PartialSize)
                {
                    if (data.Length < offset + PartialSize)
                    {
                        return 0;
                    }
                    if (data[offset] == CmResourceTypeInterrupt)
                    {
                        return BitConverter.ToUInt32(data, offset + 8);
                    }
                }
            }
            return 0;
        }
    }
}
