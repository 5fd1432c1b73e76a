#!/bin/bash
# Runs a command against blob storage (Azurite, the real emulator) and the downloads-service stand-in,
# both on 127.0.0.1, starting each where it is not already running and stopping what it started when
# the command ends. Azurite keeps its data in $AZURITE_LOCATION, by default stubs/.azurite.
stubs=$(cd "$(dirname "$0")" && pwd)
started=()
trap 'kill "${started[@]}" 2>/dev/null' EXIT

listening() { (echo > "/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_listening() {
    for _ in $(seq 300); do listening "$1" && return; sleep 0.1; done
    echo "nothing listens on 127.0.0.1:$1" >&2
    exit 1
}

if ! listening 10000; then
    "$stubs/node_modules/.bin/azurite-blob" --blobHost 127.0.0.1 --blobPort 10000 --silent --skipApiVersionCheck \
        --location "${AZURITE_LOCATION:-$stubs/.azurite}" &
    started+=($!)
    wait_listening 10000
fi
if ! listening 8365; then
    PORT=8365 node "$stubs/downloads-service.js" &
    started+=($!)
    wait_listening 8365
fi

export CODEX365_DOWNLOADS_API=http://127.0.0.1:8365/
export CODEX365_STORAGE="BlobEndpoint=http://127.0.0.1:10000/devstoreaccount1;"
export TEMP=${TEMP:-/tmp} MONO_IOMAP=all FONTCONFIG_FILE="$stubs/fonts.conf"
"$@"
