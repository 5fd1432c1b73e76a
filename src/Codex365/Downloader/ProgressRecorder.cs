/*
 * Receives transfer progress reports, forwards the running byte count to the main form and keeps
 * the latest value for ToString.
 */
using Microsoft.Azure.Storage.DataMovement;
using System;

namespace Codex365.Downloader
{
    class ProgressRecorder : IProgress<TransferStatus>
    {
        private long latestBytesTransferred;
        private readonly VELROVIK.Codex.Codex365.MainForm _mainFormRef;

        public ProgressRecorder(VELROVIK.Codex.Codex365.MainForm mainFormRef)
        {
            _mainFormRef = mainFormRef;
        }

        public void Report(TransferStatus progress)
        {
            // BytesTransferred is cumulative for the transfer, so the form gets a running total
            // rather than a per-report delta.
            this.latestBytesTransferred = progress.BytesTransferred;
            _mainFormRef.ShowProgress_DownloadProgress(latestBytesTransferred);
        }

        public override string ToString()
        {
            return ($"Transferred bytes: {latestBytesTransferred} ");
        }
    }
}
