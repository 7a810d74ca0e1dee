// Stand-in for the component's network class (xnNetworkClass). Linux has no drive letters, so
// the mapped network drives are a table that MapDrive fills.
namespace WelraVan.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class NetworkComponent : xnNetwork
    {
        private static readonly Dictionary<string, string> mappedDrives = new Dictionary<string, string>();

        /// <summary>
        /// Maps a drive letter such as "Z:" to a network share such as \\server\share.
        /// </summary>
        public static void MapDrive(string sDriveLetter, string sUNCPath)
        {
            lock (mappedDrives)
                mappedDrives[DriveOf(sDriveLetter)] = sUNCPath.TrimEnd('\\');
        }

        public string xnWhoCreatedMe()
        {
            return AppDomain.CurrentDomain.FriendlyName;
        }

        public string xnAddressToName(string strIP)
        {
            return Dns.GetHostEntry(IPAddress.Parse(strIP)).HostName;
        }

        public string xnNameToAddress(string strName)
        {
            return FirstIPv4(strName);
        }

        public string xnGetComputerName()
        {
            return Environment.MachineName;
        }

        public string xnGetIpAddress()
        {
            return FirstIPv4(Dns.GetHostName());
        }

        public string xnGetUserName()
        {
            return Environment.UserName;
        }

        public string xnGetDomainName()
        {
            return Environment.UserDomainName;
        }

        /// <summary>
        /// The first iSections sections of the address, each padded to three digits.
        /// </summary>
        public string xnFormatIp(string sIp, short iSections)
        {
            string[] sections = sIp.Split('.');
            return string.Join(".", Enumerable.Range(0, iSections).Select(i => (i < sections.Length ? sections[i] : "").PadLeft(3, '0')));
        }

        public double xnFromIpToNumber(string sIp)
        {
            return sIp.Split('.').Aggregate(0.0, (number, section) => number * 256 + int.Parse(section));
        }

        public string xnSimplifyIp(string sIp)
        {
            return string.Join(".", sIp.Split('.').Select(section => int.Parse(section).ToString()));
        }

        public Array xnGetMACAddresses(string sDelimiter)
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Select(card => card.GetPhysicalAddress().GetAddressBytes())
                .Where(bytes => bytes.Length > 0)
                .Select(bytes => string.Join(sDelimiter, bytes.Select(b => b.ToString("X2"))))
                .ToArray();
        }

        public bool xnCheckMACAddress(string sMACAddress, string sDelimiter)
        {
            return ((string[]) xnGetMACAddresses(sDelimiter)).Contains(sMACAddress, StringComparer.OrdinalIgnoreCase);
        }

        public bool xnSkipMACAddressValidation()
        {
            return false;
        }

        public string xnDriveLetterToUNC(ref string sDriveLetter)
        {
            return ShareOf(sDriveLetter) ?? "";
        }

        /// <summary>
        /// A path on a mapped drive in its UNC form; any other path as it is.
        /// </summary>
        public string xnResolvePathToUNC(string sPath)
        {
            string unc = sPath.Length >= 2 && sPath[1] == ':' ? ShareOf(sPath) : null;
            return unc == null ? sPath : unc + sPath.Substring(2);
        }

        /// <summary>
        /// The UNC path of the network share mapped to the drive that sPath starts with; null
        /// when that drive is not mapped.
        /// </summary>
        private static string ShareOf(string sPath)
        {
            lock (mappedDrives)
                return mappedDrives.TryGetValue(DriveOf(sPath), out string unc) ? unc : null;
        }

        private static string DriveOf(string sPath)
        {
            return sPath.Substring(0, 1).ToUpperInvariant() + ":";
        }

        private static string FirstIPv4(string sHost)
        {
            IPAddress address = Dns.GetHostAddresses(sHost).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return address == null ? "" : address.ToString();
        }
    }
}
