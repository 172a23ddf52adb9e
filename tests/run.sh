#!/usr/bin/env bash
# Builds the native OCCwrapCSharp library and the whole solution, then runs the xunit tests under Mono; ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
# The native side of 031_OCC (OpenCascade through libOCCwrapCSharp.so), which OCC.csproj copies
# beside the assemblies.
cmake -S stubs/OCCwrapCSharp -B stubs/OCCwrapCSharp/build -DCMAKE_BUILD_TYPE=Release >/dev/null
cmake --build stubs/OCCwrapCSharp/build -j"$(nproc)" >/dev/null
dotnet build LaserTools.sln -nologo -v q -clp:ErrorsOnly
# A user's home has a desktop: Mono's file dialog goes there when the folder it is given does not exist (the default tool
# library folder), and Open then stops at a box saying the desktop is missing.
mkdir -p "$HOME/Desktop"
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
xvfb-run -a mono "$runner" tests/bin/Debug/tests.dll -noshadow -noappdomain | tee /tmp/xunit.$$.log
rc=${PIPESTATUS[0]}
set -e
line=$(grep -E '^=== TEST EXECUTION SUMMARY ===' -A3 /tmp/xunit.$$.log | grep -E 'Total: ' | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
rm -f /tmp/xunit.$$.log
echo "$((total - failed - skipped)) passed, $failed failed, $skipped skipped"
exit $rc
