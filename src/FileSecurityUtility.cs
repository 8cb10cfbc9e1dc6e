/*
 * Grants the Everyone group a broad set of allow rights on one file. It reads the file's access
 * control list, adds a rule and writes the list back, and reports success as a boolean instead of
 * throwing.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using NLog;

namespace ExtensionUtility
{
    public static class FileSecurityUtility
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public static bool SetEveryoneAccess(string fileLocation)
        {
            try
            {
                var fileSecurity = File.GetAccessControl(fileLocation);

                // WorldSid is the well-known Everyone identity, which needs no domain SID.
                var sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                // Read, write, execute and delete are granted, but not ChangePermissions or
                // TakeOwnership; no inheritance flags apply to a single file.
                fileSecurity.AddAccessRule(new FileSystemAccessRule(sid,
                    FileSystemRights.ReadData | FileSystemRights.WriteData | FileSystemRights.AppendData |
                    FileSystemRights.ReadExtendedAttributes | FileSystemRights.WriteExtendedAttributes |
                    FileSystemRights.ExecuteFile | FileSystemRights.ReadAttributes |
                    FileSystemRights.WriteAttributes | FileSystemRights.Delete | FileSystemRights.ReadPermissions |
                    FileSystemRights.Synchronize,
                    InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow));

                // The added rule only exists in memory until it is written back here.
                File.SetAccessControl(fileLocation, fileSecurity);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file or denied access, is logged and turned into
                // false.
                logger.ErrorException(
                    string.Format("Error occurred while setting file '{0}' to everyone permissions.", fileLocation), ex);
                return false;
            }
        }
    }
}
