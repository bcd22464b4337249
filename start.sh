#!/usr/bin/env bash
# Sets up what the program needs and starts it.
set -u
. "$(dirname "$0")/scripts/setup.sh"
cd "$ROOT"
install_missing || exit 1
start_mariadb || exit 1
build_solution || exit 1
# Stand-in of the stamping and licence service (stubs/SofiServer) on the port that the program's App.config names.
sofi_port=$(sed -n 's|.*key="DrateLinApiUrl" value="http://127.0.0.1:\([0-9]*\)/".*|\1|p' 002_eEmpresaPyME/App.config)
mono "$ROOT/stubs/SofiServer/bin/Debug/SofiServer.exe" "$sofi_port" >/tmp/sofiserver.log 2>&1 &
sofi_pid=$!
trap 'kill $sofi_pid 2>/dev/null' EXIT
exe="$ROOT/002_eEmpresaPyME/bin/Debug/eEmpresaPyME.exe"
if [ -n "${DISPLAY:-}" ]; then
    mono "$exe" "$@"
else
    xvfb-run -a mono "$exe" "$@"
fi
