#!/usr/bin/env bash
# Builds every project of the solution; "./build.sh test" also readies the local database
# (run/db) and runs every test assembly under tests/ with the xunit console runner on mono.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build BackOffice.slnx -nologo -clp:ErrorsOnly || exit 1
[ "${1:-}" = test ] || exit 0
if [ -f run/db ]; then bash run/db || exit 1; fi
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
passed=0; failed=0; status=0
for proj in $(grep -o 'tests/[^"]*\.Tests\.csproj' BackOffice.slnx); do
  name=$(basename "$proj" .csproj)
  dll=$(dirname "$proj")/bin/Debug/$name.dll
  log=$(mktemp)
  mono "$runner" "$dll" -noshadow -parallel none 2>&1 | tee "$log"
  [ "${PIPESTATUS[0]}" = 0 ] || status=1
  line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" "$log" | tail -1)
  if [ -z "$line" ]; then status=1; failed=$((failed + 1)); continue; fi
  total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line"); errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
  fail=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line"); skip=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
  passed=$((passed + total - fail - skip)); failed=$((failed + fail + errors))
done
echo "$passed passed, $failed failed"
[ "$failed" = 0 ] && exit $status || exit 1
