/*
 * Fetches the public Codex365 download list as typed records through one shared client. The
 * instance is built on first access and owns one HttpClient, whose base address and JSON Accept
 * header are set once and reused by every call.
 */
using CodexWebSite.Controllers.Model;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;

namespace CodexWebSite.Controllers.Caller
{

    public class CodexServiceExternalCaller
    {
        static volatile CodexServiceExternalCaller _state;
        static object syncRoot = new object();
        private string _BaseURL;
        private HttpClient _httpClient;

        /// Returns the singleton instance.

        public static CodexServiceExternalCaller instance
        {
            get
            {
                // Double-checked locking: the second test inside the lock stops two racing first
                // callers from each building an instance, and volatile publishes the reference to
                // other threads.
                if (_state == null)
                {
                    lock (syncRoot)
                    {
                        if (_state == null)
                        {
                            _state = new CodexServiceExternalCaller();
                        }
                    }
                }
                return _state;
            }
        }

        /// <summary>
        /// set default
        /// </summary>
        private CodexServiceExternalCaller()
        {
            this._BaseURL = System.Environment.GetEnvironmentVariable("CODEX365_DOWNLOADS_API") ?? "https://downloads-api.example/";
            this._httpClient = new HttpClient();
            // The base comes from CODEX365_DOWNLOADS_API, with a built-in fallback. A relative
            // request path is appended only when the base ends with a slash; otherwise it replaces
            // the base's last segment.
            this._httpClient.BaseAddress = new System.Uri(this._BaseURL);
            this._httpClient.DefaultRequestHeaders.Accept.Clear();
            this._httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        /// <summary>
        /// call API
        /// </summary>
        public async System.Threading.Tasks.Task<List<codex365_downloads>> Codex365DowloadsAsync()
        {
            HttpResponseMessage response = await this._httpClient.GetAsync($"api/codex365publicdownloads/v1/downloads");
            // Throws HttpRequestException on any non-success status before the body is read;
            // deserialization is case-insensitive, so a JSON key such as FileName fills filename.
            response.EnsureSuccessStatusCode();
            string jsonString = await response.Content.ReadAsStringAsync();
            return JsonSerializer.Deserialize<List<codex365_downloads>>
                (jsonString, new JsonSerializerOptions() {
                    PropertyNameCaseInsensitive = true
                }
            );
        }
    }

}
