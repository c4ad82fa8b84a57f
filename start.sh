#!/usr/bin/env bash
# Starts the stand-in server (stubs/IsdsServer) and the program pointed at it; a virtual display where there is none.
set -euo pipefail
cd "$(dirname "$0")"
[ -n "${DISPLAY:-}" ] || exec xvfb-run -a bash "$0" "$@"
export MONO_IOMAP=all
source ./printer.sh
port="${ISDS_PORT:-8090}"
dotnet build ISDS.sln -nologo -v q   # also makes the install folder's data.dat again when a first start moved it
bin="$PWD/ISDSWindowsClient/bin/Debug/net48"
cfg="$bin/ISDSWindowsClient.exe.config"
sed -i -e "s|key=\"ISDSServiceAddress\" value=\"[^\"]*\"|key=\"ISDSServiceAddress\" value=\"http://127.0.0.1:$port\"|" \
       -e "s|key=\"ISDSCertificateServiceAddress\" value=\"[^\"]*\"|key=\"ISDSCertificateServiceAddress\" value=\"https://127.0.0.1:$port\"|" \
       -e "s|key=\"UpdateVersionAddress\" value=\"[^\"]*\"|key=\"UpdateVersionAddress\" value=\"http://127.0.0.1:$port/update/version.xml\"|" "$cfg"
mono stubs/IsdsServer/bin/Debug/net48/IsdsServer.exe "$port" & server=$!
trap 'kill $server 2>/dev/null' EXIT
sleep 1
mono "$bin/ISDSWindowsClient.exe" "$@"
# The program restarts itself after a restore or some settings: keep the server while a restarted one runs.
while pgrep -f "$bin/ISDSWindowsClient.exe" >/dev/null; do sleep 2; done
