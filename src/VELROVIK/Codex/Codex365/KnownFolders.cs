using System;
using System.IO;

namespace VELROVIK.Codex.Codex365
{
    public enum KnownFolder
    {
        Downloads
    }

    public static class KnownFolders
    {
        /// <summary>
        /// The folder of that name in the user's profile, e.g. ~/Downloads.
        /// </summary>
        public static string GetPath(KnownFolder knownFolder)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), knownFolder.ToString());
        }
    }
}
