// Stand-in for SoftwareActivator.Common (the licensing library): GenerateComputerId, a
// fingerprint of this machine (a hash of machine name and OS platform, so it stays the
// same across OS updates and Windows accounts). It grants nothing.
using System;
using System.Security.Cryptography;
using System.Text;

namespace SoftwareActivator.Common
{
    public static class Validator
    {
        public static string GenerateComputerId()
        {
            string machine = Environment.MachineName + "|" + Environment.OSVersion.Platform;
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(machine)));
        }
    }
}
