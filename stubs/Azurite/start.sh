#!/usr/bin/env bash
# Stand-in for the platform's Azure blob storage: Azurite's blob service on 127.0.0.1, where the
# gateway stand-in hands out upload addresses. Installs Azurite here (npm) on first use, starts it
# in the background unless its port already answers, and waits until it does.
#   AZURITE_BLOB_PORT (default 10000), AZURITE_LOCATION (data and log, default /tmp/renvalin-azurite)
set -euo pipefail
cd "$(dirname "$0")"
port="${AZURITE_BLOB_PORT:-10000}"
location="${AZURITE_LOCATION:-/tmp/renvalin-azurite}"
answers() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }

answers && exit 0
[ -x node_modules/.bin/azurite-blob ] || npm install --no-audit --no-fund --loglevel=error
mkdir -p "$location"
# The SDK may ask a newer service version than this Azurite knows; the calls used are the same.
nohup node_modules/.bin/azurite-blob --blobHost 127.0.0.1 --blobPort "$port" --location "$location" \
    --skipApiVersionCheck --silent >"$location/azurite.log" 2>&1 &
for _ in $(seq 1 120); do
    answers && exit 0
    sleep 0.5
done
echo "Azurite did not answer on 127.0.0.1:$port; see $location/azurite.log" >&2
exit 1
