/*
 * Holds one entry of the downloads list as deserialized from the API's JSON: file metadata, nine
 * download URIs and SHA-256 and SHA-512 hashes.
 */
using System;

namespace CodexWebSite.Controllers.Model
{
    public class codex365_downloads
    {
        public string application_code { get; set; }
        public string filename { get; set; }
        public string product_grpoup { get; set; }

        public string description { get; set; }
        public DateTime date { get; set; }
        public long size { get; set; }

        public string version { get; set; }

        public string uri_azure_us1 { get; set; }
        public string uri_azure_us2 { get; set; }
        public string uri_azure_us3 { get; set; }

        public string uri_azure_eu1 { get; set; }
        public string uri_azure_eu2 { get; set; }
        public string uri_azure_eu3 { get; set; }

        public string uri_ge1 { get; set; }
        public string uri_ge2 { get; set; }
        public string uri_ge3 { get; set; }

        public string hash_sha512 { get; set; }
        public string hash_sha256 { get; set; }

        /// <summary>
        /// The deserializer runs this constructor before applying JSON values, so these defaults
        /// remain for any key absent from the response. Fields not set here, such as the URIs,
        /// hashes and date, stay null or DateTime.MinValue.
        /// </summary>
        public codex365_downloads()
        {
            this.application_code = "X";         
            this.version = "";
            this.filename = "";
            this.product_grpoup = "CODEX365";
            this.description = "";
            this.size = 0;
        }

    }
}
