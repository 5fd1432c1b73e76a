/*
 * Downloads one file described by a codex365_downloads record from blob storage into the
 * configured download directory. The destination path is checked to stay inside that directory
 * before any network request. The blob at the record's uri_azure_eu1 is then fetched in parallel
 * ranges, and every failure is logged to the console and rethrown.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Specialized;
using Azure.Storage.Blobs.Models;
using Azure.Storage;
using Azure;
using CodexWebSite.Controllers.Model;

namespace VELROVIK.Codex.Codex365
{
    class BlobDownloader
    {
        Uri accountUri = new Uri("https://MYSTORAGEACCOUNT.blob.core.windows.net/");
        private bool exception = false;

        public BlobDownloader()
        {
            // Process-wide settings: keeps at least 100 worker threads and 4 I/O completion
            // threads ready, and allows 100 concurrent HTTP connections per endpoint.
            ThreadPool.SetMinThreads(100, 4);
            ServicePointManager.DefaultConnectionLimit = 100;
        }


        private async Task DownloadFilesAsync(codex365_downloads download)
    {

            try
            {
                var downloadDirectory = DirectoryConfiguration.Instance.DownloadDirectory;
                var baseDir = Path.GetFullPath(string.IsNullOrEmpty(downloadDirectory) ? Directory.GetCurrentDirectory() : downloadDirectory);
                var destFile = Path.GetFullPath(Path.Combine(baseDir, download.filename));
                var basePrefix = baseDir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // The trailing separator stops a sibling such as C:\Dl2 from matching the base
                // C:\Dl. A filename of ..\x.exe resolves to C:\x.exe, fails the prefix test and
                // throws.
                if (!destFile.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
                {
                    throw new InvalidOperationException("File name '" + download.filename + "' resolves outside the download directory.");
                }

                // No credential is passed, so the URI itself must grant read access.
                BlobClient client = new BlobClient(
                           new Uri(download.uri_azure_eu1));

                StorageTransferOptions options = new StorageTransferOptions
                {
                    MaximumConcurrency = 8,
                    MaximumTransferSize = 50 * 1024 * 1024 // 50MB
                };

                await client.DownloadToAsync(destFile, transferOptions: options);
            }
        catch (RequestFailedException ex)
        {
            Console.WriteLine("Azure request failed: " + ex.Message);
            throw;
        }
        catch (DirectoryNotFoundException ex)
        {
            Console.WriteLine("Error parsing files in the directory: " + ex.Message);
            throw;
        }
        catch (Exception ex)
        {
            Console.WriteLine("Exception: " + ex.Message);
            throw;
        }
    }
    }
}
