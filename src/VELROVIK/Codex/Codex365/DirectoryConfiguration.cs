/*
 * Holds process-wide directory settings in a singleton created on first access. These are the
 * working directory, a download directory that defaults to the user's Downloads folder, and a
 * fresh temp folder. The values are captured once when Instance is first read, and only
 * DownloadDirectory can be changed later. The file also declares integer license-mode constants.
 */
using System;
using System.IO;

namespace VELROVIK.Codex.Codex365
{
   public sealed class DirectoryConfiguration
   {
        private static object syncRoot = new object();
        private static volatile DirectoryConfiguration instance;
        private string _downladDirectory;
        private string _tempDirectory;
        private string _currentDirectory;


        private DirectoryConfiguration()
        {
            this.DefaultValues();
        }


        public static DirectoryConfiguration Instance
        {
            get 
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new DirectoryConfiguration();
                    }
                }
                return instance;
            }
        }

        private void DefaultValues()
        {
            string currentpath = System.Environment.CurrentDirectory;
             _currentDirectory = System.Environment.CurrentDirectory;
            _downladDirectory = KnownFolders.GetPath(KnownFolder.Downloads);


            string tempFolder = System.Environment.GetEnvironmentVariable("TEMP");
            // The folder name is TEMP followed by the current tick count, so it differs between
            // runs. If TEMP is unset, the null concatenates as empty, giving a path that starts at
            // the current drive root.
            tempFolder = tempFolder + "\\" + DateTime.Now.Ticks.ToString();
            //create new folder
            if (!Directory.Exists(tempFolder))
            {
                Directory.CreateDirectory(tempFolder);
            }
            _tempDirectory = tempFolder;


            // Sets the process working directory back to the value read at the start of this
            // method.
            Directory.SetCurrentDirectory(currentpath);
        }

        public string DownloadDirectory
        {
            get { return _downladDirectory; }
            set { _downladDirectory = value; }
        }

        public string TempDirectory
        {
            get { return this._tempDirectory; }
        }

        public string CodexCurrentDirectory
        {
            get { return this._currentDirectory; }
        }
    }

    /// <summary>
    /// Each nonzero constant is a distinct power of two, so values combined with bitwise OR stay
    /// separable; LIC_NONE is zero and means no bits are set.
    /// </summary>
    public class CodexConfiguationModeEnum
    {
        public const int LIC_NONE = 0;
        public const int LIC_WORKSTATION = 1;
        public const int LIC_CLIENT = 2;
        public const int LIC_CLIENT_ADV = 4;
        public const int LIC_WEBCLIENT = 8;
        public const int LIC_WEBCLIENT_ADV = 16;
        public const int LIC_INTERNAL = 32;
        public const int LIC_INTERNAL_ADV = 64;
        public const int LIC_SERVER = 128;
    }
}
