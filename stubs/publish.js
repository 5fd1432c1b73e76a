// Publishes an installer to blob storage: node stubs/publish.js CODE FILE [version] [description]
// Creates the "downloads" container, with public read access to its blobs, where it is missing, and
// uploads FILE under its file name with the product code, version and description as metadata.
const path = require('path');
const { BlobServiceClient } = require('@azure/storage-blob');

const [code, file, version = '', description = ''] = process.argv.slice(2);
if (!code || !file) {
    console.error('usage: node stubs/publish.js CODE FILE [version] [description]');
    process.exit(2);
}

(async () => {
    const container = BlobServiceClient.fromConnectionString(process.env.AZURE_STORAGE_CONNECTION_STRING || 'UseDevelopmentStorage=true')
        .getContainerClient('downloads');
    await container.createIfNotExists({ access: 'blob' });
    const blob = container.getBlockBlobClient(path.basename(file));
    await blob.uploadFile(file, { metadata: { application_code: code, version, description } });
    console.log(blob.url);
})().catch((error) => {
    console.error(error.message);
    process.exit(1);
});
