/*
 * Lists IPv4 unicast addresses of the machine's network interfaces and sends ICMP pings.
 * GetAllIPAddress filters by interfaces and operational states chosen by the caller, while
 * GetActiveIPAddress keeps only Ethernet and Wi-Fi interfaces that are Up. Both skip IPv6
 * addresses, and both skip loopback addresses unless includeLoopBack is set. The ping methods
 * parse a text address and rethrow parse or ping failures as plain Exceptions with fixed messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace SydaRen.CommonComponents.Helpers
{
    public class TCPIPHelper
    {
        /// <summary>
        /// A null networkInterfaces argument means all interfaces on the machine. An empty array
        /// yields an empty result.
        /// </summary>
        public static IPAddress[] GetAllIPAddress(NetworkInterface[] networkInterfaces = null, OperationalStatus[] operationalStatus = null, bool includeLoopBack = false)
        {
            List<IPAddress> rValue = new List<IPAddress>();

            NetworkInterface[] interfaces = null;

            if (networkInterfaces == null)
                interfaces = NetworkInterface.GetAllNetworkInterfaces();
            else
                interfaces = networkInterfaces;

            // A null or empty status list applies no filter; for example, passing only Up keeps
            // just the interfaces whose OperationalStatus is Up.
            if (operationalStatus != null && operationalStatus.Length > 0)
            {
                interfaces = interfaces.Where(c => operationalStatus.Contains(c.OperationalStatus)).ToArray();
            }

            foreach (NetworkInterface networkInterface in interfaces)
            {
                IPInterfaceProperties properties = networkInterface.GetIPProperties();

                foreach (IPAddressInformation address in properties.UnicastAddresses)
                {
                    if (address.Address.AddressFamily != AddressFamily.InterNetwork)
                        continue;

                    if (IPAddress.IsLoopback(address.Address) && includeLoopBack == false)
                        continue;

                    rValue.Add(address.Address);
                }
            }

            // Distinct drops an address that appears on more than one interface, comparing
            // IPAddress values rather than references.
            return rValue.Distinct().ToArray();
        }

        /// <summary>
        /// Returns null, not an empty array, when no address qualifies.
        /// </summary>
        public static IPAddress[] GetActiveIPAddress()
        {
            List<IPAddress> rValue = new List<IPAddress>();

            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();

            // Sorting by NetworkInterfaceType puts Ethernet addresses before wireless ones,
            // because Ethernet's enum value is lower than Wireless80211's.
            interfaces = interfaces.Where(c => c.NetworkInterfaceType == NetworkInterfaceType.Ethernet || c.NetworkInterfaceType == NetworkInterfaceType.Wireless80211).Where(c => c.OperationalStatus == OperationalStatus.Up).OrderBy(c => c.NetworkInterfaceType).ToArray();
            foreach (NetworkInterface networkInterface in interfaces)
            {
                IPInterfaceProperties properties = networkInterface.GetIPProperties();

                foreach (IPAddressInformation address in properties.UnicastAddresses)
                {
                    if (address.Address.AddressFamily != AddressFamily.InterNetwork)
                        continue;

                    if (IPAddress.IsLoopback(address.Address))
                        continue;

                    rValue.Add(address.Address);
                }
            }

            return (rValue.Count > 0) ? rValue.ToArray() : null;
        }

        /// <summary>
        /// Returns false only for a null reply or a non-success status; an unparsable address or a
        /// ping failure still throws from GetPingReply.
        /// </summary>
        public static bool IsPingSuccessfull(string address)
        {
            PingReply reply = GetPingReply(address);

            if (reply != null)
            {
                return reply.Status == IPStatus.Success;
            }

            return false;
        }

        public static PingReply GetPingReply(string address)
        {
            IPAddress ipAddress = null;
            try
            {
                // IPAddress.Parse accepts only literal addresses, so a host name ends in the
                // "Invalid IP Address" exception.
                ipAddress = IPAddress.Parse(address);
            }
            catch (Exception ex)
            {
                throw new Exception("Invalid IP Address");
            }

            return GetPingReply(ipAddress);
        }

        public static PingReply GetPingReply(IPAddress ipAddress)
        {
            PingReply reply = null;
            try
            {
                Ping pingSender = new Ping();
                // A timeout is reported through the reply's Status rather than thrown.
                reply = pingSender.Send(ipAddress);
            }
            catch (PingException ex)
            {

                // Only PingException is converted here; any other exception propagates unchanged.
                throw new Exception("Ping Operation Failure");
            }

            return reply;
        }
    }
}
