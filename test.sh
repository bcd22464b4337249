#!/usr/bin/env bash
# Builds the solution and runs the tests under mono; ends with the line "N passed, N failed".
set -u
. "$(dirname "$0")/scripts/setup.sh"
cd "$ROOT"
install_missing || exit 1
start_mariadb || exit 1
build_solution || { echo "0 passed, 0 failed (the build broke)"; exit 1; }

runner="$(nuget_packages)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
results="$ROOT/tests/Enterprise.Tests/bin/results.xml"
log="$ROOT/tests/Enterprise.Tests/bin/run.log"
# Mono's libgdiplus can crash in its own native code at random (seen once in CI, a SIGSEGV in a window's paint):
# a run that dies so, leaving no results, is run once more, whole.
for run in 1 2; do
    rm -f "$results"
    echo "== running the tests"
    # -verbose names each test as it starts; a run that hangs is stopped, so that it ends as a failure.
    timeout -k 30 1800 xvfb-run -a mono "$runner" "$ROOT/tests/Enterprise.Tests/bin/Debug/Enterprise.Tests.dll" -noshadow -verbose -xml "$results" "$@" 2>&1 | tee "$log"
    if [ -f "$results" ] || ! grep -q "while executing native code" "$log"; then break; fi
done
if [ ! -f "$results" ]; then
    echo "0 passed, 0 failed (the test run did not finish)"
    exit 1
fi
read -r passed failed < <(python3 - "$results" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().findall("assembly")
print(sum(int(x.get("passed", 0)) for x in a), sum(int(x.get("failed", 0)) + int(x.get("errors", 0)) for x in a))
PY
)
echo "$passed passed, $failed failed"
[ "$failed" = 0 ] && [ "$passed" != 0 ]
