#!/usr/bin/env bash
# Starts the program: the gateway stand-in in the background, then the app on the device stand-in
# (MainActivity, its screen on this console). The gateway ends when the app ends.
set -euo pipefail
cd "$(dirname "$0")"
PORT="${GATEWAY_PORT:-5443}"
dotnet build HRMIS.Droid/src/HRMIS.Droid.csproj -nologo -v q >&2
dotnet build stubs/Gateway/Gateway.csproj -nologo -v q >&2
mkdir -p .certs
dotnet stubs/Gateway/bin/Debug/net10.0/Gateway.dll --port "$PORT" --cert-dir .certs > .certs/gateway.log 2>&1 &
GATEWAY=$!
trap 'kill $GATEWAY 2>/dev/null || true' EXIT
until grep -q "gateway stand-in" .certs/gateway.log; do
  kill -0 $GATEWAY 2>/dev/null || { cat .certs/gateway.log >&2; exit 1; }
  sleep 0.5
done
SSL_CERT_DIR="$PWD/.certs:/etc/ssl/certs" HRMIS_GATEWAY_URL="https://localhost:$PORT/LeaveAppService.svc/soap" \
  dotnet HRMIS.Droid/src/bin/Debug/net10.0/HRMIS.Droid.dll
