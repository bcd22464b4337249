#!/usr/bin/env bash
# Sets up what the program needs and starts it.
set -u
. "$(dirname "$0")/scripts/setup.sh"
cd "$ROOT"
install_missing || exit 1
start_mariadb || exit 1
build_solution || exit 1
exe="$ROOT/002_eEmpresaPyME/bin/Debug/eEmpresaPyME.exe"
if [ -n "${DISPLAY:-}" ]; then
    exec mono "$exe" "$@"
else
    exec xvfb-run -a mono "$exe" "$@"
fi
