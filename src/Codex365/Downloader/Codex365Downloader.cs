/*
 * Downloads a single blob from Azure Blob Storage to a local file, or twice in parallel into
 * memory, and reports byte progress to the main form. The storage account and blob client are
 * created on first use and cached in fields, so every download shares one client. Each download
 * resolves a block blob reference through GetCloudBlobAsync. It then builds a
 * SingleTransferContext whose progress handler is a ProgressRecorder bound to the form, and hands
 * both to the Data Movement library's TransferManager.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Microsoft.Azure.Storage;
using Microsoft.Azure.Storage.Blob;
using Microsoft.Azure.Storage.DataMovement;

namespace Codex365.Downloader
{
    public class Codex365Downloader
    {
        private CloudBlobClient blobClient;
        private CloudStorageAccount storageAccount;
        private readonly VELROVIK.Codex.Codex365.MainForm _mainFormRef;

        /// <summary>
        /// Creates the client from the cached account on the first call and returns that same
        /// instance on every later call.
        /// </summary>
        private CloudBlobClient GetCloudBlobClient()
        {
            if (this.blobClient == null)
            {
                this.blobClient = this.GetStorageAccount().CreateCloudBlobClient();
            }

            return this.blobClient;
        }

        private CloudStorageAccount GetStorageAccount()
        {
            if (this.storageAccount == null)
            {
                // The connection string comes from the CODEX365_STORAGE environment variable, with
                // a built-in endpoint-only string used when the variable is unset; Parse throws if
                // the string is malformed.
                string connectionString = Environment.GetEnvironmentVariable("CODEX365_STORAGE") ?? "BlobEndpoint=https://update-storage.example/;";
                this.storageAccount = CloudStorageAccount.Parse(connectionString);
            }

            return this.storageAccount;
        }

        public Codex365Downloader(VELROVIK.Codex.Codex365.MainForm mainFormRef)
        {
            _mainFormRef = mainFormRef;
            // Raises the process-wide outbound HTTP connection limit, for example to 32 on a
            // 4-core machine, so parallel transfer requests are not queued behind the default
            // limit.
            ServicePointManager.DefaultConnectionLimit = Environment.ProcessorCount * 8;
        }

        // BlobDownloadAsync
        public async Task BlobDownloadSample(string ContainerName, string SourceBlobName, string ToFileName, bool overwriteDestinationFile)
        {  
            CloudBlob blob = await this.GetCloudBlobAsync(ContainerName, SourceBlobName, BlobType.BlockBlob);

            // Setup the transfer context and track the download progress
            var context = new SingleTransferContext();
            // The transfer calls this when the destination already exists, and it always answers
            // with the caller's flag instead of deciding per file.
            context.ShouldOverwriteCallbackAsync = async (source, dest) =>
            {
                return overwriteDestinationFile;
            };

            var progressLogger = new ProgressRecorder(_mainFormRef);
            context.ProgressHandler = progressLogger;

            context.FileTransferred += SharedTransferContext_FileTransferred;

            var downloadTask = TransferManager.DownloadAsync(blob, ToFileName, null, context);

            var downloadOptions = new DownloadOptions();
            downloadOptions.DisableContentMD5Validation = true;

            await downloadTask;

        }

        private void SharedTransferContext_FileTransferred(object sender, TransferEventArgs e)
        {
        }


        // BlobDownloadStreamAsync
        private async Task BlobDownloadToStreamSample(string ContainerName, string SourceBlobName, string ToFileName)
        {
            CloudBlob blob = await this.GetCloudBlobAsync(ContainerName, SourceBlobName, BlobType.BlockBlob);
            var context = new SingleTransferContext();

           var progressLogger = new ProgressRecorder(_mainFormRef);
            context.ProgressHandler = progressLogger;

            using (MemoryStream stream1 = new MemoryStream(), stream2 = new MemoryStream())
            {
                // Both downloads start before either is awaited, so they run concurrently into
                // separate streams. They share one context and therefore one progress recorder,
                // and the streams are disposed only after both finish.
                var firstDownloadTask = TransferManager.DownloadAsync(blob, stream1, null, context);
                var secondDownloadTask = TransferManager.DownloadAsync(blob, stream2, null, context);

                var downloadOptions = new DownloadOptions();
                downloadOptions.DisableContentMD5Validation = true;


                await firstDownloadTask;
                await secondDownloadTask;
            }
        }

        /// <summary>
        /// Return a CloudBlob based on the containerName, blob name, and blob type.
        /// </summary>
        private async Task<CloudBlob> GetCloudBlobAsync(string containerName, string blobName, BlobType blobType)
        {
             CloudBlobContainer container = this.GetCloudBlobClient().GetContainerReference(containerName);

            CloudBlob blob;
            // Builds a reference of the requested kind without a network call; Unspecified or any
            // other value throws ArgumentException naming blobType.
            switch (blobType)
            {
                case BlobType.AppendBlob:
                    blob = container.GetAppendBlobReference(blobName);
                    break;
                case BlobType.BlockBlob:
                    blob = container.GetBlockBlobReference(blobName);
                    break;
                case BlobType.PageBlob:
                    blob = container.GetPageBlobReference(blobName);
                    break;
                case BlobType.Unspecified:
                default:
                    throw new ArgumentException(string.Format("Invalid blob type {0}", blobType.ToString()), "blobType");
            }
            return blob;
        }

    }
}
