// Stand-in for the maker's downloads service, which can't be had here. On 127.0.0.1:$PORT it answers
// GET /api/codex365publicdownloads/v1/downloads with one codex365_downloads record for each blob in
// the "downloads" container of blob storage, read from storage at each request; anything else is 404.
const http = require('http');
const { BlobServiceClient } = require('@azure/storage-blob');

const container = BlobServiceClient.fromConnectionString(process.env.AZURE_STORAGE_CONNECTION_STRING || 'UseDevelopmentStorage=true')
    .getContainerClient('downloads');

http.createServer(async (request, response) => {
    if (request.method !== 'GET' || request.url !== '/api/codex365publicdownloads/v1/downloads') {
        response.writeHead(404).end();
        return;
    }
    try {
        const records = [];
        if (await container.exists()) {
            for await (const blob of container.listBlobsFlat({ includeMetadata: true })) {
                const uri = container.getBlobClient(blob.name).url;
                records.push({
                    application_code: blob.metadata.application_code,
                    filename: blob.name,
                    size: blob.properties.contentLength,
                    date: blob.properties.lastModified,
                    version: blob.metadata.version,
                    description: blob.metadata.description,
                    uri_azure_us1: uri,
                    uri_azure_eu1: uri,
                });
            }
        }
        response.writeHead(200, { 'Content-Type': 'application/json' }).end(JSON.stringify(records));
    } catch (error) {
        response.writeHead(502).end(String(error));
    }
}).listen(Number(process.env.PORT), '127.0.0.1');
